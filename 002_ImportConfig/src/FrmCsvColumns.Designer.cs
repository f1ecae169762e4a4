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
            txtColumn = new DevExpress.XtraEditors.TextEdit();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnRemove = new DevExpress.XtraEditors.SimpleButton();
            btnLoadFromFile = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            ((System.ComponentModel.ISupportInitialize)lbxColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtColumn.Properties).BeginInit();
            SuspendLayout();
            // 
            // lbxColumns
            // 
            lbxColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxColumns.Location = new System.Drawing.Point(12, 12);
            lbxColumns.Name = "lbxColumns";
            lbxColumns.SelectionMode = SelectionMode.MultiExtended;
            lbxColumns.Size = new System.Drawing.Size(373, 380);
            lbxColumns.TabIndex = 0;
            // 
            // txtColumn
            // 
            txtColumn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtColumn.Location = new System.Drawing.Point(12, 401);
            txtColumn.Name = "txtColumn";
            txtColumn.Properties.NullValuePrompt = "Column name";
            txtColumn.Size = new System.Drawing.Size(211, 20);
            txtColumn.TabIndex = 1;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAdd.Location = new System.Drawing.Point(229, 399);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Add";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnRemove
            // 
            btnRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRemove.Location = new System.Drawing.Point(310, 399);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(75, 23);
            btnRemove.TabIndex = 3;
            btnRemove.Text = "Remove";
            btnRemove.Click += btnRemove_Click;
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
            btnClose.Location = new System.Drawing.Point(211, 435);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(93, 23);
            btnClose.TabIndex = 5;
            btnClose.Text = "Save and Close";
            btnClose.Click += btnClose_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(310, 435);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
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
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(398, 466);
            Controls.Add(btnCancel);
            Controls.Add(btnClose);
            Controls.Add(btnLoadFromFile);
            Controls.Add(btnRemove);
            Controls.Add(btnAdd);
            Controls.Add(txtColumn);
            Controls.Add(lbxColumns);
            Name = "FrmCsvColumns";
            StartPosition = FormStartPosition.CenterParent;
            Text = "CSV File Column Definition";
            Load += FrmCsvColumns_Load;
            ((System.ComponentModel.ISupportInitialize)lbxColumns).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtColumn.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lbxColumns;
        private DevExpress.XtraEditors.TextEdit txtColumn;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnLoadFromFile;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
    }
}
