namespace ImportConfig
{
    partial class UcSchByMinute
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
            this.seMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.seMinutes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Every";
            // 
            // seMinutes
            // 
            this.seMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMinutes.Location = new System.Drawing.Point(45, 5);
            this.seMinutes.Name = "seMinutes";
            this.seMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMinutes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMinutes.Properties.IsFloatValue = false;
            this.seMinutes.Properties.MaskSettings.Set("mask", "N00");
            this.seMinutes.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.seMinutes.Size = new System.Drawing.Size(61, 20);
            this.seMinutes.TabIndex = 1;
            this.seMinutes.EditValueChanged += new System.EventHandler(this.seMinutes_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(112, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "minutes.";
            // 
            // UcSchByMinute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.seMinutes);
            this.Controls.Add(this.labelControl1);
            this.Name = "UcSchByMinute";
            this.Size = new System.Drawing.Size(289, 83);
            ((System.ComponentModel.ISupportInitialize)(this.seMinutes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seMinutes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
