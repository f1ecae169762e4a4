using System.Windows.Forms;

namespace ImportConfig
{
    partial class FrmXmlColumns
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
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnLoadFromFile = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lbxColumns = new DevExpress.XtraEditors.ListBoxControl();
            xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            ((System.ComponentModel.ISupportInitialize)lbxColumns).BeginInit();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new System.Drawing.Point(292, 435);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(93, 23);
            btnClose.TabIndex = 7;
            btnClose.Text = "Save and Close";
            btnClose.Click += btnClose_Click;
            // 
            // btnLoadFromFile
            // 
            btnLoadFromFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnLoadFromFile.Location = new System.Drawing.Point(12, 435);
            btnLoadFromFile.Name = "btnLoadFromFile";
            btnLoadFromFile.Size = new System.Drawing.Size(93, 23);
            btnLoadFromFile.TabIndex = 6;
            btnLoadFromFile.Text = "Load From File";
            btnLoadFromFile.Click += btnLoadFromFile_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(39, -15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(40, 13);
            labelControl1.TabIndex = 5;
            labelControl1.Text = "Columns";
            // 
            // lbxColumns
            // 
            lbxColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxColumns.Location = new System.Drawing.Point(12, 12);
            lbxColumns.Name = "lbxColumns";
            lbxColumns.Size = new System.Drawing.Size(373, 416);
            lbxColumns.TabIndex = 4;
            // 
            // xtraOpenFileDialog1
            // 
            xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            xtraOpenFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // FrmXmlColumns
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(398, 466);
            Controls.Add(btnClose);
            Controls.Add(btnLoadFromFile);
            Controls.Add(labelControl1);
            Controls.Add(lbxColumns);
            KeyPreview = true;
            Name = "FrmXmlColumns";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Xml File Column Definition";
            Load += FrmXmlColumns_Load;
            KeyPress += FrmXmlColumns_KeyPress;
            ((System.ComponentModel.ISupportInitialize)lbxColumns).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnClose;

        private DevExpress.XtraEditors.SimpleButton btnLoadFromFile;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl lbxColumns;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
    }
}
