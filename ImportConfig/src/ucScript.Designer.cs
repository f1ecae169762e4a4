namespace ImportConfig
{
    partial class ucScript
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
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.memoScript = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoScript.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(14, 11);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(0, 13);
            this.lblFileName.TabIndex = 0;
            // 
            // memoScript
            // 
            this.memoScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoScript.Location = new System.Drawing.Point(14, 32);
            this.memoScript.Name = "memoScript";
            this.memoScript.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9F);
            this.memoScript.Properties.Appearance.Options.UseFont = true;
            this.memoScript.Size = new System.Drawing.Size(537, 570);
            this.memoScript.TabIndex = 1;
            this.memoScript.EditValueChanged += new System.EventHandler(this.memoScript_EditValueChanged);
            // 
            // ucScript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoScript);
            this.Controls.Add(this.lblFileName);
            this.Name = "ucScript";
            this.Size = new System.Drawing.Size(565, 616);
            ((System.ComponentModel.ISupportInitialize)(this.memoScript.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.MemoEdit memoScript;
    }
}
