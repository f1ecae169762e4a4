using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmLogViewer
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
            lbxFiles = new DevExpress.XtraEditors.ListBoxControl();
            lbxLines = new DevExpress.XtraEditors.ListBoxControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)lbxFiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lbxLines).BeginInit();
            SuspendLayout();
            // 
            // lbxFiles
            // 
            lbxFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lbxFiles.Location = new System.Drawing.Point(12, 12);
            lbxFiles.Name = "lbxFiles";
            lbxFiles.Size = new System.Drawing.Size(200, 500);
            lbxFiles.TabIndex = 0;
            lbxFiles.SelectedIndexChanged += lbxFiles_SelectedIndexChanged;
            // 
            // lbxLines
            // 
            lbxLines.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxLines.Font = new System.Drawing.Font("Consolas", 9F);
            lbxLines.Location = new System.Drawing.Point(218, 12);
            lbxLines.Name = "lbxLines";
            lbxLines.Size = new System.Drawing.Size(583, 500);
            lbxLines.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(726, 526);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            // 
            // FrmLogViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(813, 561);
            Controls.Add(btnClose);
            Controls.Add(lbxLines);
            Controls.Add(lbxFiles);
            Name = "FrmLogViewer";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "OpenDX - Log Viewer";
            Load += FrmLogViewer_Load;
            ((System.ComponentModel.ISupportInitialize)lbxFiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)lbxLines).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lbxFiles;
        private DevExpress.XtraEditors.ListBoxControl lbxLines;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
