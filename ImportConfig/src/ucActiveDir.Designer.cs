namespace ImportConfig.PackageUI
{
    partial class ucActiveDir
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
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBasePath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seLastUsn = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkSecure = new DevExpress.XtraEditors.CheckEdit();
            this.chkSsl = new DevExpress.XtraEditors.CheckEdit();
            this.chkReadonlyServer = new DevExpress.XtraEditors.CheckEdit();
            this.chkServerBind = new DevExpress.XtraEditors.CheckEdit();
            this.chkFastBind = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLastUsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadonlyServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServerBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFastBind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Server:";
            // 
            // txtServer
            // 
            this.txtServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServer.Location = new System.Drawing.Point(110, 8);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(393, 20);
            this.txtServer.TabIndex = 1;
            this.txtServer.EditValueChanged += new System.EventHandler(this.txtServer_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "&Base path:";
            // 
            // txtBasePath
            // 
            this.txtBasePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBasePath.Location = new System.Drawing.Point(110, 34);
            this.txtBasePath.Name = "txtBasePath";
            this.txtBasePath.Size = new System.Drawing.Size(393, 20);
            this.txtBasePath.TabIndex = 3;
            this.txtBasePath.EditValueChanged += new System.EventHandler(this.txtBasePath_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "&Filter:";
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Location = new System.Drawing.Point(110, 60);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(393, 20);
            this.txtFilter.TabIndex = 5;
            this.txtFilter.EditValueChanged += new System.EventHandler(this.txtFilter_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "&User name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Location = new System.Drawing.Point(110, 86);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(393, 20);
            this.txtUserName.TabIndex = 7;
            this.txtUserName.EditValueChanged += new System.EventHandler(this.txtUserName_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Pass&word:";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(110, 112);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(393, 20);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "&Last USN:";
            // 
            // seLastUsn
            // 
            this.seLastUsn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLastUsn.Location = new System.Drawing.Point(110, 138);
            this.seLastUsn.Name = "seLastUsn";
            this.seLastUsn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seLastUsn.Properties.IsFloatValue = false;
            this.seLastUsn.Properties.MaskSettings.Set("mask", "N00");
            this.seLastUsn.Properties.MaxValue = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.seLastUsn.Size = new System.Drawing.Size(136, 20);
            this.seLastUsn.TabIndex = 11;
            this.seLastUsn.EditValueChanged += new System.EventHandler(this.seLastUsn_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 167);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Bind flags:";
            // 
            // chkSecure
            // 
            this.chkSecure.Location = new System.Drawing.Point(108, 164);
            this.chkSecure.Name = "chkSecure";
            this.chkSecure.Properties.Caption = "Secure";
            this.chkSecure.Size = new System.Drawing.Size(125, 20);
            this.chkSecure.TabIndex = 13;
            this.chkSecure.Tag = "1";
            this.chkSecure.CheckedChanged += new System.EventHandler(this.BindFlag_CheckedChanged);
            // 
            // chkSsl
            // 
            this.chkSsl.Location = new System.Drawing.Point(238, 164);
            this.chkSsl.Name = "chkSsl";
            this.chkSsl.Properties.Caption = "Secure sockets layer";
            this.chkSsl.Size = new System.Drawing.Size(125, 20);
            this.chkSsl.TabIndex = 14;
            this.chkSsl.Tag = "2";
            this.chkSsl.CheckedChanged += new System.EventHandler(this.BindFlag_CheckedChanged);
            // 
            // chkReadonlyServer
            // 
            this.chkReadonlyServer.Location = new System.Drawing.Point(368, 164);
            this.chkReadonlyServer.Name = "chkReadonlyServer";
            this.chkReadonlyServer.Properties.Caption = "Read-only server";
            this.chkReadonlyServer.Size = new System.Drawing.Size(125, 20);
            this.chkReadonlyServer.TabIndex = 15;
            this.chkReadonlyServer.Tag = "4";
            this.chkReadonlyServer.CheckedChanged += new System.EventHandler(this.BindFlag_CheckedChanged);
            // 
            // chkServerBind
            // 
            this.chkServerBind.Location = new System.Drawing.Point(108, 187);
            this.chkServerBind.Name = "chkServerBind";
            this.chkServerBind.Properties.Caption = "Server bind";
            this.chkServerBind.Size = new System.Drawing.Size(125, 20);
            this.chkServerBind.TabIndex = 16;
            this.chkServerBind.Tag = "512";
            this.chkServerBind.CheckedChanged += new System.EventHandler(this.BindFlag_CheckedChanged);
            // 
            // chkFastBind
            // 
            this.chkFastBind.Location = new System.Drawing.Point(238, 187);
            this.chkFastBind.Name = "chkFastBind";
            this.chkFastBind.Properties.Caption = "Fast bind";
            this.chkFastBind.Size = new System.Drawing.Size(125, 20);
            this.chkFastBind.TabIndex = 17;
            this.chkFastBind.Tag = "32";
            this.chkFastBind.CheckedChanged += new System.EventHandler(this.BindFlag_CheckedChanged);
            // 
            // ucActiveDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkFastBind);
            this.Controls.Add(this.chkServerBind);
            this.Controls.Add(this.chkReadonlyServer);
            this.Controls.Add(this.chkSsl);
            this.Controls.Add(this.chkSecure);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.seLastUsn);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtBasePath);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.labelControl1);
            this.Name = "ucActiveDir";
            this.Size = new System.Drawing.Size(515, 239);
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLastUsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadonlyServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServerBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFastBind.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtBasePath;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFilter;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit seLastUsn;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit chkSecure;
        private DevExpress.XtraEditors.CheckEdit chkSsl;
        private DevExpress.XtraEditors.CheckEdit chkReadonlyServer;
        private DevExpress.XtraEditors.CheckEdit chkServerBind;
        private DevExpress.XtraEditors.CheckEdit chkFastBind;
    }
}
