using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmPreview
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
            gridPreview = new DevExpress.XtraGrid.GridControl();
            gvPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridPreview).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPreview).BeginInit();
            SuspendLayout();
            // 
            // gridPreview
            // 
            gridPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridPreview.Location = new System.Drawing.Point(12, 12);
            gridPreview.MainView = gvPreview;
            gridPreview.Name = "gridPreview";
            gridPreview.Size = new System.Drawing.Size(776, 500);
            gridPreview.TabIndex = 0;
            gridPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPreview });
            // 
            // gvPreview
            // 
            gvPreview.GridControl = gridPreview;
            gvPreview.Name = "gvPreview";
            gvPreview.OptionsBehavior.ReadOnly = true;
            gvPreview.OptionsView.ShowGroupPanel = false;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(713, 524);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            // 
            // FrmPreview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(800, 559);
            Controls.Add(btnClose);
            Controls.Add(gridPreview);
            Name = "FrmPreview";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preview";
            Load += FrmPreview_Load;
            ((System.ComponentModel.ISupportInitialize)gridPreview).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPreview).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPreview;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
