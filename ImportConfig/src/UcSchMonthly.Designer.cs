namespace ImportConfig
{
    partial class UcSchMonthly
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
            this.cbxMonthlyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxDayOfMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDayOfTheMonth = new DevExpress.XtraEditors.LabelControl();
            this.cbxWeekOfMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxDayName = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMonthlyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayOfMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWeekOfMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 5;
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
            this.teTimeToRun.TabIndex = 6;
            this.teTimeToRun.EditValueChanged += new System.EventHandler(this.teTimeToRun_EditValueChanged);
            // 
            // cbxMonthlyType
            // 
            this.cbxMonthlyType.Location = new System.Drawing.Point(11, 5);
            this.cbxMonthlyType.Name = "cbxMonthlyType";
            this.cbxMonthlyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMonthlyType.Properties.Items.AddRange(new object[] {
            "Day of the Month",
            "Day of the Week"});
            this.cbxMonthlyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMonthlyType.Size = new System.Drawing.Size(108, 20);
            this.cbxMonthlyType.TabIndex = 0;
            this.cbxMonthlyType.SelectedIndexChanged += new System.EventHandler(this.cbxMonthlyType_SelectedIndexChanged);
            // 
            // cbxDayOfMonth
            // 
            this.cbxDayOfMonth.Location = new System.Drawing.Point(125, 5);
            this.cbxDayOfMonth.Name = "cbxDayOfMonth";
            this.cbxDayOfMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDayOfMonth.Properties.Items.AddRange(new object[] {
            "1st",
            "2nd",
            "3rd",
            "4th",
            "5th",
            "6th",
            "7th",
            "8th",
            "9th",
            "10th",
            "11th",
            "12th",
            "13th",
            "14th",
            "15th",
            "16th",
            "17th",
            "18th",
            "19th",
            "20th",
            "21st",
            "22nd",
            "23rd",
            "24th",
            "25th",
            "26th",
            "27th",
            "28th",
            "29th",
            "30th",
            "31st",
            "Last"});
            this.cbxDayOfMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDayOfMonth.Size = new System.Drawing.Size(79, 20);
            this.cbxDayOfMonth.TabIndex = 1;
            this.cbxDayOfMonth.SelectedIndexChanged += new System.EventHandler(this.cbxDayOfMonth_SelectedIndexChanged);
            // 
            // lblDayOfTheMonth
            // 
            this.lblDayOfTheMonth.Location = new System.Drawing.Point(210, 31);
            this.lblDayOfTheMonth.Name = "lblDayOfTheMonth";
            this.lblDayOfTheMonth.Size = new System.Drawing.Size(63, 13);
            this.lblDayOfTheMonth.TabIndex = 2;
            this.lblDayOfTheMonth.Text = "labelControl4";
            // 
            // cbxWeekOfMonth
            // 
            this.cbxWeekOfMonth.Location = new System.Drawing.Point(125, 28);
            this.cbxWeekOfMonth.Name = "cbxWeekOfMonth";
            this.cbxWeekOfMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxWeekOfMonth.Properties.Items.AddRange(new object[] {
            "1st",
            "2nd",
            "3rd",
            "4th",
            "Last"});
            this.cbxWeekOfMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxWeekOfMonth.Size = new System.Drawing.Size(79, 20);
            this.cbxWeekOfMonth.TabIndex = 3;
            this.cbxWeekOfMonth.SelectedIndexChanged += new System.EventHandler(this.cbxWeekOfMonth_SelectedIndexChanged);
            // 
            // cbxDayName
            // 
            this.cbxDayName.Location = new System.Drawing.Point(210, 5);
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
            this.cbxDayName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDayName.Size = new System.Drawing.Size(99, 20);
            this.cbxDayName.TabIndex = 4;
            this.cbxDayName.SelectedIndexChanged += new System.EventHandler(this.cbxDayName_SelectedIndexChanged);
            // 
            // UcSchMonthly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxDayName);
            this.Controls.Add(this.cbxWeekOfMonth);
            this.Controls.Add(this.lblDayOfTheMonth);
            this.Controls.Add(this.cbxDayOfMonth);
            this.Controls.Add(this.teTimeToRun);
            this.Controls.Add(this.cbxMonthlyType);
            this.Controls.Add(this.labelControl2);
            this.Name = "UcSchMonthly";
            this.Size = new System.Drawing.Size(316, 89);
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMonthlyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayOfMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWeekOfMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TimeEdit teTimeToRun;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMonthlyType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDayOfMonth;
        private DevExpress.XtraEditors.LabelControl lblDayOfTheMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cbxWeekOfMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDayName;
    }
}
