namespace ImportConfig
{
    partial class ucWallPaper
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
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(330, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Choose an item on the left, or right-click a heading to add one.";
            // 
            // ucWallPaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Name = "ucWallPaper";
            this.Size = new System.Drawing.Size(565, 616);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
