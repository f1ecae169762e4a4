using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmAccessLevelMapping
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
            gridMap = new DevExpress.XtraGrid.GridControl();
            gvMap = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnRemove = new DevExpress.XtraEditors.SimpleButton();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridMap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMap).BeginInit();
            SuspendLayout();
            // 
            // gridMap
            // 
            gridMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridMap.Location = new System.Drawing.Point(12, 12);
            gridMap.MainView = gvMap;
            gridMap.Name = "gridMap";
            gridMap.Size = new System.Drawing.Size(420, 300);
            gridMap.TabIndex = 0;
            gridMap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMap });
            // 
            // gvMap
            // 
            gvMap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFrom, colTo });
            gvMap.GridControl = gridMap;
            gvMap.Name = "gvMap";
            gvMap.OptionsCustomization.AllowSort = false;
            gvMap.OptionsView.ShowGroupPanel = false;
            // 
            // colFrom
            // 
            colFrom.Caption = "From";
            colFrom.FieldName = "FromName";
            colFrom.Name = "colFrom";
            colFrom.Visible = true;
            colFrom.VisibleIndex = 0;
            // 
            // colTo
            // 
            colTo.Caption = "To";
            colTo.FieldName = "ToName";
            colTo.Name = "colTo";
            colTo.Visible = true;
            colTo.VisibleIndex = 1;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAdd.Location = new System.Drawing.Point(12, 322);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "Add";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnRemove
            // 
            btnRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRemove.Location = new System.Drawing.Point(93, 322);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(75, 23);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "Remove";
            btnRemove.Click += btnRemove_Click;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(276, 322);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(357, 322);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            // 
            // FrmAccessLevelMapping
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(444, 357);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(btnRemove);
            Controls.Add(btnAdd);
            Controls.Add(gridMap);
            Name = "FrmAccessLevelMapping";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Access Level Mapping";
            ((System.ComponentModel.ISupportInitialize)gridMap).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMap).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridMap;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMap;
        private DevExpress.XtraGrid.Columns.GridColumn colFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
