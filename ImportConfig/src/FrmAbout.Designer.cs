using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmAbout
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
            lblName = new DevExpress.XtraEditors.LabelControl();
            lblVersion = new DevExpress.XtraEditors.LabelControl();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            lblName.Appearance.Options.UseFont = true;
            lblName.Location = new System.Drawing.Point(22, 18);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(100, 19);
            lblName.TabIndex = 0;
            lblName.Text = "Name";
            // 
            // lblVersion
            // 
            lblVersion.Location = new System.Drawing.Point(22, 48);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(100, 13);
            lblVersion.TabIndex = 1;
            lblVersion.Text = "Version";
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(197, 80);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            // 
            // FrmAbout
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOk;
            ClientSize = new System.Drawing.Size(284, 115);
            Controls.Add(btnOk);
            Controls.Add(lblVersion);
            Controls.Add(lblName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAbout";
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
