namespace ImportConfig
{
    partial class UcSchDaily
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
            this.teTimeToRun = new DevExpress.XtraEditors.TimeEdit();
            this.cbxDailyType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDailyType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Time of day to run:";
            // 
            // teTimeToRun
            // 
            this.teTimeToRun.EditValue = new System.DateTime(2022, 6, 6, 0, 0, 0, 0);
            this.teTimeToRun.Location = new System.Drawing.Point(109, 41);
            this.teTimeToRun.Name = "teTimeToRun";
            this.teTimeToRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTimeToRun.Properties.MaskSettings.Set("mask", "HH:mm");
            this.teTimeToRun.Size = new System.Drawing.Size(59, 20);
            this.teTimeToRun.TabIndex = 3;
            this.teTimeToRun.EditValueChanged += new System.EventHandler(this.teTimeToRun_EditValueChanged);
            // 
            // cbxDailyType
            // 
            this.cbxDailyType.Location = new System.Drawing.Point(11, 5);
            this.cbxDailyType.Name = "cbxDailyType";
            this.cbxDailyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDailyType.Properties.Items.AddRange(new object[] {
            "Every day of the week",
            "Weekdays (Monday - Friday)",
            "Weekends (Saturday - Sunday)"});
            this.cbxDailyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxDailyType.Size = new System.Drawing.Size(254, 20);
            this.cbxDailyType.TabIndex = 2;
            this.cbxDailyType.SelectedIndexChanged += new System.EventHandler(this.cbxDailyType_SelectedIndexChanged);
            // 
            // UcSchDaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.teTimeToRun);
            this.Controls.Add(this.cbxDailyType);
            this.Controls.Add(this.labelControl2);
            this.Name = "UcSchDaily";
            this.Size = new System.Drawing.Size(283, 89);
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDailyType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDailyType;
        private DevExpress.XtraEditors.TimeEdit teTimeToRun;
    }
}
