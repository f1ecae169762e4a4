namespace ImportConfig
{
    partial class FrmServiceControl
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
            this.components = new System.ComponentModel.Container();
            this.lblServiceLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceState = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnControl = new DevExpress.XtraEditors.SimpleButton();
            this.lblAdmin = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblServiceLocation
            // 
            this.lblServiceLocation.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblServiceLocation.Appearance.Options.UseFont = true;
            this.lblServiceLocation.Location = new System.Drawing.Point(22, 12);
            this.lblServiceLocation.Name = "lblServiceLocation";
            this.lblServiceLocation.Size = new System.Drawing.Size(32, 14);
            this.lblServiceLocation.TabIndex = 0;
            this.lblServiceLocation.Text = "C:\\....";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "State:";
            // 
            // lblServiceState
            // 
            this.lblServiceState.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblServiceState.Appearance.Options.UseFont = true;
            this.lblServiceState.Location = new System.Drawing.Point(58, 36);
            this.lblServiceState.Name = "lblServiceState";
            this.lblServiceState.Size = new System.Drawing.Size(3, 13);
            this.lblServiceState.TabIndex = 2;
            this.lblServiceState.Text = ".";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnControl
            // 
            this.btnControl.Location = new System.Drawing.Point(199, 74);
            this.btnControl.Name = "btnControl";
            this.btnControl.Size = new System.Drawing.Size(75, 23);
            this.btnControl.TabIndex = 3;
            this.btnControl.Text = "Stop";
            this.btnControl.Click += new System.EventHandler(this.btnControl_Click);
            // 
            // lblAdmin
            // 
            this.lblAdmin.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.lblAdmin.Appearance.Options.UseFont = true;
            this.lblAdmin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdmin.Location = new System.Drawing.Point(75, 102);
            this.lblAdmin.Name = "lblAdmin";
            this.lblAdmin.Size = new System.Drawing.Size(322, 13);
            this.lblAdmin.TabIndex = 4;
            this.lblAdmin.Text = "Note: Not running with Admin privileges.  Operation may not work.";
            // 
            // FrmServiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 122);
            this.Controls.Add(this.lblAdmin);
            this.Controls.Add(this.btnControl);
            this.Controls.Add(this.lblServiceState);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblServiceLocation);
            this.Name = "FrmServiceControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OpenDX Service Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmServiceControl_FormClosing);
            this.Load += new System.EventHandler(this.FrmServiceControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblServiceLocation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblServiceState;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnControl;
        private DevExpress.XtraEditors.LabelControl lblAdmin;
    }
}
