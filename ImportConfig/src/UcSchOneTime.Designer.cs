namespace ImportConfig
{
    partial class UcSchOneTime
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
            this.teTimeToRun = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deOneTimeDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOneTimeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOneTimeDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teTimeToRun
            // 
            this.teTimeToRun.EditValue = new System.DateTime(2022, 6, 6, 0, 0, 0, 0);
            this.teTimeToRun.Location = new System.Drawing.Point(215, 5);
            this.teTimeToRun.Name = "teTimeToRun";
            this.teTimeToRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTimeToRun.Properties.MaskSettings.Set("mask", "HH:mm");
            this.teTimeToRun.Size = new System.Drawing.Size(59, 20);
            this.teTimeToRun.TabIndex = 2;
            this.teTimeToRun.EditValueChanged += new System.EventHandler(this.teTimeToRun_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(117, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Time of day to run:";
            // 
            // deOneTimeDate
            // 
            this.deOneTimeDate.EditValue = null;
            this.deOneTimeDate.Location = new System.Drawing.Point(11, 5);
            this.deOneTimeDate.Name = "deOneTimeDate";
            this.deOneTimeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOneTimeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOneTimeDate.Size = new System.Drawing.Size(100, 20);
            this.deOneTimeDate.TabIndex = 0;
            this.deOneTimeDate.DateTimeChanged += new System.EventHandler(this.deOneTimeDate_DateTimeChanged);
            // 
            // UcSchOneTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deOneTimeDate);
            this.Controls.Add(this.teTimeToRun);
            this.Controls.Add(this.labelControl2);
            this.Name = "UcSchOneTime";
            this.Size = new System.Drawing.Size(289, 89);
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOneTimeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOneTimeDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TimeEdit teTimeToRun;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deOneTimeDate;
    }
}
