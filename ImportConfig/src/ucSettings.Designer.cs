namespace ImportConfig
{
    partial class ucSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSettings));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.grpEmail = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.chkUseSsl = new DevExpress.XtraEditors.CheckEdit();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtReturnAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkSendDailyCardAdditions = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendDailyDeactivationList = new DevExpress.XtraEditors.CheckEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.chkUseAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.seChgLogDuration = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtDateFormat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.seAppLogDuration = new DevExpress.XtraEditors.SpinEdit();
            this.chkVerboseLogging = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowDefaultAccessLevels = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowAudits = new DevExpress.XtraEditors.CheckEdit();
            this.chkLogToDb = new DevExpress.XtraEditors.CheckEdit();
            this.chkFilterCardAudits = new DevExpress.XtraEditors.CheckEdit();
            this.seScanDelay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnImportSMTPSettings = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).BeginInit();
            this.grpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendDailyCardAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendDailyDeactivationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seChgLogDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAppLogDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerboseLogging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDefaultAccessLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowAudits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogToDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilterCardAudits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seScanDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEmail
            // 
            this.grpEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEmail.Controls.Add(this.btnImportSMTPSettings);
            this.grpEmail.Controls.Add(this.label1);
            this.grpEmail.Controls.Add(this.chkUseSsl);
            this.grpEmail.Controls.Add(this.txtPort);
            this.grpEmail.Controls.Add(this.labelControl8);
            this.grpEmail.Controls.Add(this.txtReturnAddress);
            this.grpEmail.Controls.Add(this.labelControl5);
            this.grpEmail.Controls.Add(this.txtEmailServer);
            this.grpEmail.Controls.Add(this.labelControl4);
            this.grpEmail.Controls.Add(this.chkSendDailyCardAdditions);
            this.grpEmail.Controls.Add(this.chkSendDailyDeactivationList);
            this.grpEmail.Controls.Add(this.txtPassword);
            this.grpEmail.Controls.Add(this.txtUserName);
            this.grpEmail.Controls.Add(this.chkUseAuthentication);
            this.grpEmail.Controls.Add(this.labelControl3);
            this.grpEmail.Controls.Add(this.labelControl2);
            this.grpEmail.Controls.Add(this.txtEmailAddress);
            this.grpEmail.Controls.Add(this.labelControl1);
            this.grpEmail.Location = new System.Drawing.Point(17, 274);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(525, 281);
            this.grpEmail.TabIndex = 1;
            this.grpEmail.Text = "Email Settings";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(13, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(496, 2);
            this.label1.TabIndex = 10;
            // 
            // chkUseSsl
            // 
            this.chkUseSsl.Location = new System.Drawing.Point(428, 34);
            this.chkUseSsl.Name = "chkUseSsl";
            this.chkUseSsl.Properties.Caption = "Use &SSL";
            this.chkUseSsl.Size = new System.Drawing.Size(75, 20);
            this.chkUseSsl.TabIndex = 4;
            this.chkUseSsl.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(352, 34);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPort.Size = new System.Drawing.Size(62, 20);
            this.txtPort.TabIndex = 3;
            this.txtPort.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(320, 36);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Port:";
            // 
            // txtReturnAddress
            // 
            this.txtReturnAddress.Location = new System.Drawing.Point(106, 217);
            this.txtReturnAddress.Name = "txtReturnAddress";
            this.txtReturnAddress.Size = new System.Drawing.Size(405, 20);
            this.txtReturnAddress.TabIndex = 13;
            this.txtReturnAddress.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 220);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(79, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Return Address:";
            // 
            // txtEmailServer
            // 
            this.txtEmailServer.Location = new System.Drawing.Point(106, 33);
            this.txtEmailServer.Name = "txtEmailServer";
            this.txtEmailServer.Size = new System.Drawing.Size(208, 20);
            this.txtEmailServer.TabIndex = 1;
            this.txtEmailServer.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Email Server:";
            // 
            // chkSendDailyCardAdditions
            // 
            this.chkSendDailyCardAdditions.Location = new System.Drawing.Point(299, 253);
            this.chkSendDailyCardAdditions.Name = "chkSendDailyCardAdditions";
            this.chkSendDailyCardAdditions.Properties.Caption = "Send Daily &Card Additions/Removal List";
            this.chkSendDailyCardAdditions.Size = new System.Drawing.Size(209, 20);
            this.chkSendDailyCardAdditions.TabIndex = 15;
            this.chkSendDailyCardAdditions.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkSendDailyDeactivationList
            // 
            this.chkSendDailyDeactivationList.Location = new System.Drawing.Point(104, 253);
            this.chkSendDailyDeactivationList.Name = "chkSendDailyDeactivationList";
            this.chkSendDailyDeactivationList.Properties.Caption = "Send &Daily Card Deactivation List";
            this.chkSendDailyDeactivationList.Size = new System.Drawing.Size(180, 20);
            this.chkSendDailyDeactivationList.TabIndex = 14;
            this.chkSendDailyDeactivationList.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(105, 114);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(405, 20);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(105, 88);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(405, 20);
            this.txtUserName.TabIndex = 7;
            this.txtUserName.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkUseAuthentication
            // 
            this.chkUseAuthentication.Location = new System.Drawing.Point(14, 61);
            this.chkUseAuthentication.Name = "chkUseAuthentication";
            this.chkUseAuthentication.Properties.Caption = "Use &Authentication";
            this.chkUseAuthentication.Size = new System.Drawing.Size(158, 20);
            this.chkUseAuthentication.TabIndex = 5;
            this.chkUseAuthentication.CheckedChanged += new System.EventHandler(this.chkUseAuthentication_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Password:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Username:";
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(106, 189);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(405, 20);
            this.txtEmailAddress.TabIndex = 11;
            this.txtEmailAddress.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 192);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Email Address:";
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.labelControl11);
            this.grpGeneral.Controls.Add(this.seChgLogDuration);
            this.grpGeneral.Controls.Add(this.labelControl10);
            this.grpGeneral.Controls.Add(this.txtDateFormat);
            this.grpGeneral.Controls.Add(this.labelControl9);
            this.grpGeneral.Controls.Add(this.seAppLogDuration);
            this.grpGeneral.Controls.Add(this.chkVerboseLogging);
            this.grpGeneral.Controls.Add(this.chkAllowDefaultAccessLevels);
            this.grpGeneral.Controls.Add(this.chkAllowAudits);
            this.grpGeneral.Controls.Add(this.chkLogToDb);
            this.grpGeneral.Controls.Add(this.chkFilterCardAudits);
            this.grpGeneral.Controls.Add(this.seScanDelay);
            this.grpGeneral.Controls.Add(this.labelControl7);
            this.grpGeneral.Controls.Add(this.txtPhotoPath);
            this.grpGeneral.Controls.Add(this.labelControl6);
            this.grpGeneral.Location = new System.Drawing.Point(17, 15);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(525, 248);
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.Text = "General Settings";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(308, 100);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(105, 13);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Change Log Duration:";
            // 
            // seChgLogDuration
            // 
            this.seChgLogDuration.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seChgLogDuration.Location = new System.Drawing.Point(419, 97);
            this.seChgLogDuration.Name = "seChgLogDuration";
            this.seChgLogDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seChgLogDuration.Properties.DisplayFormat.FormatString = "{0} days";
            this.seChgLogDuration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seChgLogDuration.Properties.EditFormat.FormatString = "f0";
            this.seChgLogDuration.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seChgLogDuration.Properties.IsFloatValue = false;
            this.seChgLogDuration.Properties.MaskSettings.Set("mask", "N00");
            this.seChgLogDuration.Size = new System.Drawing.Size(83, 20);
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "<b>Change Log Duration</b><br>\r\nThe number of days to maintain the <i>Change logs</i> before purging them.  This is different than standard logs. Contact Contoso support for more information.</br>";
            superToolTip1.Items.Add(toolTipItem1);
            this.seChgLogDuration.SuperTip = superToolTip1;
            this.seChgLogDuration.TabIndex = 9;
            this.seChgLogDuration.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(308, 74);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Log Duration:";
            // 
            // txtDateFormat
            // 
            this.txtDateFormat.Location = new System.Drawing.Point(97, 97);
            this.txtDateFormat.Name = "txtDateFormat";
            this.txtDateFormat.Size = new System.Drawing.Size(117, 20);
            toolTipItem2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem2.Text = "<b>Date Format</b><br>\r\nUsed in specialized situations where the regional date formats are non US.  Contact Contoso Support for more information.</br>";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtDateFormat.SuperTip = superToolTip2;
            this.txtDateFormat.TabIndex = 7;
            this.txtDateFormat.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(22, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Date Format:";
            // 
            // seAppLogDuration
            // 
            this.seAppLogDuration.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAppLogDuration.Location = new System.Drawing.Point(419, 71);
            this.seAppLogDuration.Name = "seAppLogDuration";
            this.seAppLogDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAppLogDuration.Properties.DisplayFormat.FormatString = "{0} days";
            this.seAppLogDuration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAppLogDuration.Properties.EditFormat.FormatString = "f0";
            this.seAppLogDuration.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAppLogDuration.Properties.IsFloatValue = false;
            this.seAppLogDuration.Properties.MaskSettings.Set("mask", "N00");
            this.seAppLogDuration.Size = new System.Drawing.Size(83, 20);
            toolTipItem8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = "<b>Log Duration</b><br>\r\nThe number of days to maintain the daily log files before purging them.</br>";
            superToolTip8.Items.Add(toolTipItem8);
            this.seAppLogDuration.SuperTip = superToolTip8;
            this.seAppLogDuration.TabIndex = 5;
            this.seAppLogDuration.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkVerboseLogging
            // 
            this.chkVerboseLogging.Location = new System.Drawing.Point(22, 216);
            this.chkVerboseLogging.Name = "chkVerboseLogging";
            this.chkVerboseLogging.Properties.Caption = "Verbose Logging";
            this.chkVerboseLogging.Size = new System.Drawing.Size(106, 20);
            toolTipItem3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipItem3);
            this.chkVerboseLogging.SuperTip = superToolTip3;
            this.chkVerboseLogging.TabIndex = 15;
            this.chkVerboseLogging.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            this.chkVerboseLogging.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkAllowDefaultAccessLevels
            // 
            this.chkAllowDefaultAccessLevels.Location = new System.Drawing.Point(22, 170);
            this.chkAllowDefaultAccessLevels.Name = "chkAllowDefaultAccessLevels";
            this.chkAllowDefaultAccessLevels.Properties.Caption = "Allow Default Access Level Processing";
            this.chkAllowDefaultAccessLevels.Size = new System.Drawing.Size(207, 20);
            toolTipItem4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipItem4);
            this.chkAllowDefaultAccessLevels.SuperTip = superToolTip4;
            this.chkAllowDefaultAccessLevels.TabIndex = 13;
            this.chkAllowDefaultAccessLevels.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkAllowAudits
            // 
            this.chkAllowAudits.Location = new System.Drawing.Point(22, 124);
            this.chkAllowAudits.Name = "chkAllowAudits";
            this.chkAllowAudits.Properties.Caption = "Allow Audits";
            this.chkAllowAudits.Size = new System.Drawing.Size(121, 20);
            toolTipItem5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            superToolTip5.Items.Add(toolTipItem5);
            this.chkAllowAudits.SuperTip = superToolTip5;
            this.chkAllowAudits.TabIndex = 11;
            this.chkAllowAudits.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkLogToDb
            // 
            this.chkLogToDb.Location = new System.Drawing.Point(22, 193);
            this.chkLogToDb.Name = "chkLogToDb";
            this.chkLogToDb.Properties.Caption = "Log to Database";
            this.chkLogToDb.Size = new System.Drawing.Size(121, 20);
            toolTipItem6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip6.Items.Add(toolTipItem6);
            this.chkLogToDb.SuperTip = superToolTip6;
            this.chkLogToDb.TabIndex = 14;
            this.chkLogToDb.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // chkFilterCardAudits
            // 
            this.chkFilterCardAudits.Location = new System.Drawing.Point(22, 147);
            this.chkFilterCardAudits.Name = "chkFilterCardAudits";
            this.chkFilterCardAudits.Properties.Caption = "Filter Card Audits";
            this.chkFilterCardAudits.Size = new System.Drawing.Size(121, 20);
            toolTipItem7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem7.Text = resources.GetString("toolTipItem7.Text");
            superToolTip7.Items.Add(toolTipItem7);
            this.chkFilterCardAudits.SuperTip = superToolTip7;
            this.chkFilterCardAudits.TabIndex = 12;
            this.chkFilterCardAudits.CheckedChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // seScanDelay
            // 
            this.seScanDelay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seScanDelay.Location = new System.Drawing.Point(97, 71);
            this.seScanDelay.Name = "seScanDelay";
            this.seScanDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seScanDelay.Properties.DisplayFormat.FormatString = "{0} seconds";
            this.seScanDelay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seScanDelay.Properties.EditFormat.FormatString = "f0";
            this.seScanDelay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seScanDelay.Properties.IsFloatValue = false;
            this.seScanDelay.Properties.MaskSettings.Set("mask", "N00");
            this.seScanDelay.Size = new System.Drawing.Size(98, 20);
            toolTipItem9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "<b>Scan Delay</b><br>\r\nWhen OpenDX has run through all packages this is the number of seconds to delay before starting the process again.  Normally 5-10 seconds works well.</br>";
            superToolTip9.Items.Add(toolTipItem9);
            this.seScanDelay.SuperTip = superToolTip9;
            this.seScanDelay.TabIndex = 3;
            this.seScanDelay.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(22, 74);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Scan Delay:";
            // 
            // txtPhotoPath
            // 
            this.txtPhotoPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhotoPath.Location = new System.Drawing.Point(97, 43);
            this.txtPhotoPath.Name = "txtPhotoPath";
            this.txtPhotoPath.Size = new System.Drawing.Size(405, 20);
            toolTipItem10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "<b>Photo Path</b><br>\r\nPath to store imported photos in.  This should be the same path defined in DNAFUsion</br>\r\n\r\n";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtPhotoPath.SuperTip = superToolTip10;
            this.txtPhotoPath.TabIndex = 1;
            this.txtPhotoPath.EditValueChanged += new System.EventHandler(this.SettingsValuesChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(57, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Photo Path:";
            // 
            // btnImportSMTPSettings
            // 
            this.btnImportSMTPSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImportSMTPSettings.Location = new System.Drawing.Point(150, 143);
            this.btnImportSMTPSettings.Name = "btnImportSMTPSettings";
            this.btnImportSMTPSettings.Size = new System.Drawing.Size(224, 23);
            this.btnImportSMTPSettings.TabIndex = 16;
            this.btnImportSMTPSettings.Text = "Import SMTP Settings from DNAFusion";
            this.btnImportSMTPSettings.Click += new System.EventHandler(this.btnImportSMTPSettings_Click);
            // 
            // ucSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpGeneral);
            this.Controls.Add(this.grpEmail);
            this.Name = "ucSettings";
            this.Size = new System.Drawing.Size(565, 567);
            this.Load += new System.EventHandler(this.ucSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).EndInit();
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendDailyCardAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendDailyDeactivationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seChgLogDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAppLogDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerboseLogging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDefaultAccessLevels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowAudits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogToDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilterCardAudits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seScanDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpEmail;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtEmailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private DevExpress.XtraEditors.CheckEdit chkUseAuthentication;
        private DevExpress.XtraEditors.CheckEdit chkSendDailyCardAdditions;
        private DevExpress.XtraEditors.CheckEdit chkSendDailyDeactivationList;
        private DevExpress.XtraEditors.TextEdit txtReturnAddress;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtEmailServer;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seScanDelay;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPhotoPath;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit chkUseSsl;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit seChgLogDuration;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtDateFormat;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit seAppLogDuration;
        private DevExpress.XtraEditors.CheckEdit chkVerboseLogging;
        private DevExpress.XtraEditors.CheckEdit chkAllowDefaultAccessLevels;
        private DevExpress.XtraEditors.CheckEdit chkAllowAudits;
        private DevExpress.XtraEditors.CheckEdit chkLogToDb;
        private DevExpress.XtraEditors.CheckEdit chkFilterCardAudits;
        private DevExpress.XtraEditors.SimpleButton btnImportSMTPSettings;
    }
}
