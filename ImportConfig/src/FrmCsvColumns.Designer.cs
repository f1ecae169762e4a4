using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmCsvColumns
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
            lbxColumns = new DevExpress.XtraEditors.ListBoxControl();
            btnLoadFromFile = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            ((System.ComponentModel.ISupportInitialize)lbxColumns).BeginInit();
            SuspendLayout();
            // 
            // lbxColumns
            // 
            lbxColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxColumns.Location = new System.Drawing.Point(12, 12);
            lbxColumns.Name = "lbxColumns";
            lbxColumns.Size = new System.Drawing.Size(373, 416);
            lbxColumns.TabIndex = 0;
            // 
            // btnLoadFromFile
            // 
            btnLoadFromFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnLoadFromFile.Location = new System.Drawing.Point(12, 435);
            btnLoadFromFile.Name = "btnLoadFromFile";
            btnLoadFromFile.Size = new System.Drawing.Size(93, 23);
            btnLoadFromFile.TabIndex = 4;
            btnLoadFromFile.Text = "Load From File";
            btnLoadFromFile.Click += btnLoadFromFile_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new System.Drawing.Point(292, 435);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(93, 23);
            btnClose.TabIndex = 5;
            btnClose.Text = "Save and Close";
            btnClose.Click += btnClose_Click;
            // 
            // xtraOpenFileDialog1
            // 
            xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            xtraOpenFileDialog1.Filter = "csv files (*.csv)|*.csv|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // FrmCsvColumns
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(398, 466);
            Controls.Add(btnClose);
            Controls.Add(btnLoadFromFile);
            Controls.Add(lbxColumns);
            KeyPreview = true;
            Name = "FrmCsvColumns";
            StartPosition = FormStartPosition.CenterParent;
            Text = "CSV File Column Definition";
            Load += FrmCsvColumns_Load;
            KeyPress += FrmCsvColumns_KeyPress;
            ((System.ComponentModel.ISupportInitialize)lbxColumns).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lbxColumns;
        private DevExpress.XtraEditors.SimpleButton btnLoadFromFile;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
    }
}
