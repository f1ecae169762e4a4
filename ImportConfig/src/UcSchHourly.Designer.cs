namespace ImportConfig
{
    partial class UcSchHourly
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seHours = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.seHours.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(114, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "hours.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Every";
            // 
            // seHours
            // 
            this.seHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seHours.Location = new System.Drawing.Point(45, 5);
            this.seHours.Name = "seHours";
            this.seHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seHours.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seHours.Properties.IsFloatValue = false;
            this.seHours.Properties.MaskSettings.Set("mask", "N00");
            this.seHours.Properties.MaxLength = 2;
            this.seHours.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.seHours.Size = new System.Drawing.Size(61, 20);
            this.seHours.TabIndex = 4;
            this.seHours.EditValueChanged += new System.EventHandler(this.seHours_EditValueChanged);
            // 
            // UcSchHourly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.seHours);
            this.Controls.Add(this.labelControl1);
            this.Name = "UcSchHourly";
            this.Size = new System.Drawing.Size(289, 83);
            ((System.ComponentModel.ISupportInitialize)(this.seHours.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seHours;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
