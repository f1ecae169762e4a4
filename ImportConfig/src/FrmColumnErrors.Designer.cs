using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmColumnErrors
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
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lbxErrors = new DevExpress.XtraEditors.ListBoxControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)lbxErrors).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(250, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "The rows cannot be saved until these are corrected:";
            // 
            // lbxErrors
            // 
            lbxErrors.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxErrors.Location = new System.Drawing.Point(12, 31);
            lbxErrors.Name = "lbxErrors";
            lbxErrors.Size = new System.Drawing.Size(460, 190);
            lbxErrors.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new System.Drawing.Point(397, 229);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            // 
            // FrmColumnErrors
            // 
            AcceptButton = btnClose;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(484, 264);
            Controls.Add(btnClose);
            Controls.Add(lbxErrors);
            Controls.Add(labelControl1);
            Name = "FrmColumnErrors";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Row Errors";
            ((System.ComponentModel.ISupportInitialize)lbxErrors).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl lbxErrors;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
