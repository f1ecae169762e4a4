namespace ImportConfig.PackageUI
{
    partial class UcCsvFile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.chkHeaderRow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbxFieldDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTextDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeaderRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFieldDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTextDelimiter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Path:";
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.Location = new System.Drawing.Point(110, 8);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(393, 20);
            this.txtPath.TabIndex = 1;
            this.txtPath.EditValueChanged += new System.EventHandler(this.txtPath_EditValueChanged);
            // 
            // chkHeaderRow
            // 
            this.chkHeaderRow.Location = new System.Drawing.Point(108, 34);
            this.chkHeaderRow.Name = "chkHeaderRow";
            this.chkHeaderRow.Properties.Caption = "First row holds the column &names";
            this.chkHeaderRow.Size = new System.Drawing.Size(250, 20);
            this.chkHeaderRow.TabIndex = 2;
            this.chkHeaderRow.CheckedChanged += new System.EventHandler(this.chkHeaderRow_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "&Field delimiter:";
            // 
            // cbxFieldDelimiter
            // 
            this.cbxFieldDelimiter.Location = new System.Drawing.Point(110, 60);
            this.cbxFieldDelimiter.Name = "cbxFieldDelimiter";
            this.cbxFieldDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFieldDelimiter.Properties.Items.AddRange(new object[] {
            "Comma (,)",
            "Semicolon (;)",
            "Tab",
            "Pipe (|)"});
            this.cbxFieldDelimiter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxFieldDelimiter.Size = new System.Drawing.Size(136, 20);
            this.cbxFieldDelimiter.TabIndex = 4;
            this.cbxFieldDelimiter.SelectedIndexChanged += new System.EventHandler(this.cbxFieldDelimiter_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "&Text delimiter:";
            // 
            // cbxTextDelimiter
            // 
            this.cbxTextDelimiter.Location = new System.Drawing.Point(110, 86);
            this.cbxTextDelimiter.Name = "cbxTextDelimiter";
            this.cbxTextDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTextDelimiter.Properties.Items.AddRange(new object[] {
            "Double quote (\")",
            "Single quote (\')"});
            this.cbxTextDelimiter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxTextDelimiter.Size = new System.Drawing.Size(136, 20);
            this.cbxTextDelimiter.TabIndex = 6;
            this.cbxTextDelimiter.SelectedIndexChanged += new System.EventHandler(this.cbxTextDelimiter_SelectedIndexChanged);
            // 
            // UcCsvFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxTextDelimiter);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cbxFieldDelimiter);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.chkHeaderRow);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.labelControl1);
            this.Name = "UcCsvFile";
            this.Size = new System.Drawing.Size(515, 239);
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeaderRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFieldDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTextDelimiter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraEditors.CheckEdit chkHeaderRow;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFieldDelimiter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTextDelimiter;
    }
}
