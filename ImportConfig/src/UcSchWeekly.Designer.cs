namespace ImportConfig
{
    partial class UcSchWeekly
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
            this.cbxDayName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTimeToRun = new DevExpress.XtraEditors.TimeEdit();
            this.cbxDayNo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Time of day to run:";
            // 
            // cbxDayName
            // 
            this.cbxDayName.Location = new System.Drawing.Point(108, 5);
            this.cbxDayName.Name = "cbxDayName";
            this.cbxDayName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDayName.Properties.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.cbxDayName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxDayName.Size = new System.Drawing.Size(128, 20);
            this.cbxDayName.TabIndex = 2;
            this.cbxDayName.SelectedIndexChanged += new System.EventHandler(this.cbxDayName_SelectedIndexChanged);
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
            this.teTimeToRun.TabIndex = 4;
            this.teTimeToRun.EditValueChanged += new System.EventHandler(this.teTimeToRun_EditValueChanged);
            // 
            // cbxDayNo
            // 
            this.cbxDayNo.Location = new System.Drawing.Point(11, 5);
            this.cbxDayNo.Name = "cbxDayNo";
            this.cbxDayNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDayNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxDayNo.Size = new System.Drawing.Size(90, 20);
            this.cbxDayNo.TabIndex = 1;
            this.cbxDayNo.SelectedIndexChanged += new System.EventHandler(this.cbxDayNo_SelectedIndexChanged);
            // 
            // UcSchWeekly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxDayName);
            this.Controls.Add(this.teTimeToRun);
            this.Controls.Add(this.cbxDayNo);
            this.Controls.Add(this.labelControl2);
            this.Name = "UcSchWeekly";
            this.Size = new System.Drawing.Size(289, 89);
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TimeEdit teTimeToRun;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDayNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDayName;
    }
}
