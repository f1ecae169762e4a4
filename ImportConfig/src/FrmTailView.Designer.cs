namespace ImportConfig
{
    partial class FrmTailView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            tblLogFilter = new DevExpress.XtraEditors.LabelControl();
            txtFilter = new DevExpress.XtraEditors.TextEdit();
            Cancel = new DevExpress.XtraEditors.SimpleButton();
            btnApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            gridLog = new DevExpress.XtraGrid.GridControl();
            gvLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLine = new DevExpress.XtraGrid.Columns.GridColumn();
            lblRowCount = new DevExpress.XtraEditors.LabelControl();
            btnClearLog = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFilter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvLog).BeginInit();
            SuspendLayout();
            // 
            // tblLogFilter
            // 
            tblLogFilter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            tblLogFilter.Location = new System.Drawing.Point(99, 531);
            tblLogFilter.Name = "tblLogFilter";
            tblLogFilter.Size = new System.Drawing.Size(28, 13);
            tblLogFilter.TabIndex = 3;
            tblLogFilter.Text = "Filter:";
            // 
            // txtFilter
            // 
            txtFilter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            txtFilter.Location = new System.Drawing.Point(133, 528);
            txtFilter.Name = "txtFilter";
            txtFilter.Properties.NullValuePrompt = "Enter text (or RegEx expression) to filter by";
            txtFilter.Size = new System.Drawing.Size(250, 20);
            txtFilter.TabIndex = 4;
            txtFilter.KeyPress += txtFilter_KeyPress;
            // 
            // Cancel
            // 
            Cancel.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel.Location = new System.Drawing.Point(726, 526);
            Cancel.Name = "Cancel";
            Cancel.Size = new System.Drawing.Size(75, 23);
            Cancel.TabIndex = 6;
            Cancel.Text = "Close";
            Cancel.Click += Cancel_Click;
            // 
            // btnApplyFilter
            // 
            btnApplyFilter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            btnApplyFilter.Location = new System.Drawing.Point(389, 528);
            btnApplyFilter.Name = "btnApplyFilter";
            btnApplyFilter.Size = new System.Drawing.Size(49, 21);
            btnApplyFilter.TabIndex = 5;
            btnApplyFilter.Text = "Apply";
            btnApplyFilter.Click += btnApplyFilter_Click;
            // 
            // gridLog
            // 
            gridLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridLog.Font = new System.Drawing.Font("Consolas", 9F);
            gridLog.Location = new System.Drawing.Point(13, 32);
            gridLog.MainView = gvLog;
            gridLog.Name = "gridLog";
            gridLog.Size = new System.Drawing.Size(788, 484);
            gridLog.TabIndex = 1;
            gridLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvLog });
            // 
            // gvLog
            // 
            gvLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLine });
            gvLog.GridControl = gridLog;
            gvLog.Name = "gvLog";
            gvLog.OptionsBehavior.ReadOnly = true;
            gvLog.OptionsCustomization.AllowSort = false;
            gvLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvLog.OptionsSelection.MultiSelect = true;
            gvLog.OptionsSelection.UseIndicatorForSelection = false;
            gvLog.OptionsView.ShowAutoFilterRow = true;
            gvLog.OptionsView.ShowColumnHeaders = false;
            gvLog.OptionsView.ShowGroupPanel = false;
            gvLog.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gvLog.OptionsView.ShowIndicator = false;
            gvLog.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gvLog.RowCountChanged += gvLog_RowCountChanged;
            // 
            // colLine
            // 
            colLine.Caption = "Lines";
            colLine.FieldName = "Line";
            colLine.Name = "colLine";
            colLine.Visible = true;
            colLine.VisibleIndex = 0;
            // 
            // lblRowCount
            // 
            lblRowCount.Location = new System.Drawing.Point(13, 13);
            lblRowCount.Name = "lblRowCount";
            lblRowCount.Size = new System.Drawing.Size(37, 13);
            lblRowCount.TabIndex = 0;
            lblRowCount.Text = "Lines: 0";
            // 
            // btnClearLog
            // 
            btnClearLog.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            btnClearLog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClearLog.Location = new System.Drawing.Point(13, 525);
            btnClearLog.Name = "btnClearLog";
            btnClearLog.Size = new System.Drawing.Size(75, 23);
            btnClearLog.TabIndex = 2;
            btnClearLog.Text = "Clear Logs";
            btnClearLog.Click += btnClearLog_Click;
            // 
            // FrmTailView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(813, 563);
            Controls.Add(btnClearLog);
            Controls.Add(lblRowCount);
            Controls.Add(gridLog);
            Controls.Add(btnApplyFilter);
            Controls.Add(Cancel);
            Controls.Add(txtFilter);
            Controls.Add(tblLogFilter);
            DoubleBuffered = true;
            KeyPreview = true;
            Name = "FrmTailView";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "OpenDX - Live Log View";
            FormClosing += FrmTailView_FormClosing;
            Load += FrmTailView_Load;
            KeyPress += FrmTailView_KeyPress;
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFilter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLog).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvLog).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LabelControl tblLogFilter;
        private DevExpress.XtraEditors.TextEdit txtFilter;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilter;
        private DevExpress.XtraGrid.GridControl gridLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLog;
        private DevExpress.XtraGrid.Columns.GridColumn colLine;
        private DevExpress.XtraEditors.LabelControl lblRowCount;
        private DevExpress.XtraEditors.SimpleButton btnClearLog;
    }
}
