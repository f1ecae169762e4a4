namespace ImportConfig
{
    partial class UcPackages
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPackages));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPackageType = new DevExpress.XtraEditors.LabelControl();
            this.lblNextRun = new DevExpress.XtraEditors.LabelControl();
            this.grpScheduling = new DevExpress.XtraEditors.GroupControl();
            this.pnlPackageSchedule = new DevExpress.XtraEditors.PanelControl();
            this.lblLastRun = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbxScheduleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSchedule = new DevExpress.XtraEditors.LabelControl();
            this.grpSettings = new DevExpress.XtraEditors.GroupControl();
            this.pnlSettings = new DevExpress.XtraEditors.PanelControl();
            this.panelPackageSettings = new DevExpress.XtraEditors.PanelControl();
            this.btnConfigureALMapping = new DevExpress.XtraEditors.SimpleButton();
            this.chkAccessLevelMapping = new DevExpress.XtraEditors.CheckEdit();
            this.chkMultiAccessLevel = new DevExpress.XtraEditors.CheckEdit();
            this.txtMultiAccessLevel = new DevExpress.XtraEditors.TextEdit();
            this.chkSwapCards = new DevExpress.XtraEditors.CheckEdit();
            this.chkDebugLogging = new DevExpress.XtraEditors.CheckEdit();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.txtPackageEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigureRows = new DevExpress.XtraEditors.SimpleButton();
            this.btnDefineColumns = new DevExpress.XtraEditors.SimpleButton();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkEnabled = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpScheduling)).BeginInit();
            this.grpScheduling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPackageSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScheduleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSettings)).BeginInit();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPackageSettings)).BeginInit();
            this.panelPackageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccessLevelMapping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiAccessLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiAccessLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwapCards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDebugLogging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(26, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "&Name:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(26, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Type:";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 101);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Next Run:";
            // 
            // lblPackageType
            // 
            this.lblPackageType.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackageType.Appearance.Options.UseFont = true;
            this.lblPackageType.Location = new System.Drawing.Point(81, 47);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Size = new System.Drawing.Size(68, 13);
            this.lblPackageType.TabIndex = 3;
            this.lblPackageType.Text = "package type";
            // 
            // lblNextRun
            // 
            this.lblNextRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextRun.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextRun.Appearance.Options.UseFont = true;
            this.lblNextRun.Location = new System.Drawing.Point(73, 101);
            this.lblNextRun.Name = "lblNextRun";
            this.lblNextRun.Size = new System.Drawing.Size(47, 13);
            this.lblNextRun.TabIndex = 6;
            this.lblNextRun.Text = "Next Run";
            // 
            // grpScheduling
            // 
            this.grpScheduling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpScheduling.Controls.Add(this.pnlPackageSchedule);
            this.grpScheduling.Controls.Add(this.lblLastRun);
            this.grpScheduling.Controls.Add(this.labelControl2);
            this.grpScheduling.Controls.Add(this.lblNextRun);
            this.grpScheduling.Controls.Add(this.cbxScheduleType);
            this.grpScheduling.Controls.Add(this.lblSchedule);
            this.grpScheduling.Controls.Add(this.labelControl1);
            this.grpScheduling.Location = new System.Drawing.Point(22, 481);
            this.grpScheduling.Name = "grpScheduling";
            this.grpScheduling.Size = new System.Drawing.Size(519, 121);
            this.grpScheduling.TabIndex = 5;
            this.grpScheduling.Text = "Scheduling";
            // 
            // pnlPackageSchedule
            // 
            this.pnlPackageSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPackageSchedule.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPackageSchedule.Location = new System.Drawing.Point(215, 31);
            this.pnlPackageSchedule.Name = "pnlPackageSchedule";
            this.pnlPackageSchedule.Size = new System.Drawing.Size(297, 83);
            this.pnlPackageSchedule.TabIndex = 2;
            // 
            // lblLastRun
            // 
            this.lblLastRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastRun.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastRun.Appearance.Options.UseFont = true;
            this.lblLastRun.Location = new System.Drawing.Point(73, 81);
            this.lblLastRun.Name = "lblLastRun";
            this.lblLastRun.Size = new System.Drawing.Size(47, 13);
            this.lblLastRun.TabIndex = 4;
            this.lblLastRun.Text = "Last Run:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Last Run:";
            // 
            // cbxScheduleType
            // 
            this.cbxScheduleType.Location = new System.Drawing.Point(73, 35);
            this.cbxScheduleType.Name = "cbxScheduleType";
            this.cbxScheduleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxScheduleType.Properties.Items.AddRange(new object[] {
            "Continuous",
            "By the minute",
            "By the hour",
            "Daily",
            "Weekly",
            "Monthly"});
            this.cbxScheduleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxScheduleType.Size = new System.Drawing.Size(136, 20);
            toolTipTitleItem1.Text = "Scheduling Option";
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cbxScheduleType.SuperTip = superToolTip1;
            this.cbxScheduleType.TabIndex = 1;
            this.cbxScheduleType.SelectedIndexChanged += new System.EventHandler(this.cbxScheduleType_SelectedIndexChanged);
            // 
            // lblSchedule
            // 
            this.lblSchedule.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchedule.Appearance.Options.UseFont = true;
            this.lblSchedule.Location = new System.Drawing.Point(15, 38);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(50, 13);
            this.lblSchedule.TabIndex = 0;
            this.lblSchedule.Text = "&Schedule:";
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSettings.Controls.Add(this.pnlSettings);
            this.grpSettings.Controls.Add(this.panelPackageSettings);
            this.grpSettings.Controls.Add(this.pnlButtons);
            this.grpSettings.Location = new System.Drawing.Point(22, 75);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(519, 397);
            this.grpSettings.TabIndex = 4;
            this.grpSettings.Text = "Settings";
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(2, 89);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(515, 239);
            this.pnlSettings.TabIndex = 1;
            // 
            // panelPackageSettings
            // 
            this.panelPackageSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPackageSettings.Controls.Add(this.btnConfigureALMapping);
            this.panelPackageSettings.Controls.Add(this.chkAccessLevelMapping);
            this.panelPackageSettings.Controls.Add(this.chkMultiAccessLevel);
            this.panelPackageSettings.Controls.Add(this.txtMultiAccessLevel);
            this.panelPackageSettings.Controls.Add(this.chkSwapCards);
            this.panelPackageSettings.Controls.Add(this.chkDebugLogging);
            this.panelPackageSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPackageSettings.Location = new System.Drawing.Point(2, 23);
            this.panelPackageSettings.Name = "panelPackageSettings";
            this.panelPackageSettings.Size = new System.Drawing.Size(515, 66);
            this.panelPackageSettings.TabIndex = 0;
            // 
            // btnConfigureALMapping
            // 
            this.btnConfigureALMapping.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConfigureALMapping.Location = new System.Drawing.Point(289, 13);
            this.btnConfigureALMapping.Name = "btnConfigureALMapping";
            this.btnConfigureALMapping.Size = new System.Drawing.Size(71, 20);
            this.btnConfigureALMapping.TabIndex = 3;
            this.btnConfigureALMapping.Text = "&Configure";
            this.btnConfigureALMapping.Click += new System.EventHandler(this.btnConfigureALMapping_Click);
            // 
            // chkAccessLevelMapping
            // 
            this.chkAccessLevelMapping.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAccessLevelMapping.Location = new System.Drawing.Point(142, 13);
            this.chkAccessLevelMapping.Name = "chkAccessLevelMapping";
            this.chkAccessLevelMapping.Properties.Caption = "&Use Access Level Mapping";
            this.chkAccessLevelMapping.Size = new System.Drawing.Size(152, 20);
            toolTipTitleItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            toolTipTitleItem2.Appearance.Options.UseFont = true;
            toolTipTitleItem2.Text = "Access Level Mapping";
            toolTipItem2.Text = "Allows you to substitute access level names from your input source to match a corresponding Group Access Level name in NorneVik rather than force either source or NorneVik to adopt the given name.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkAccessLevelMapping.SuperTip = superToolTip2;
            this.chkAccessLevelMapping.TabIndex = 2;
            this.chkAccessLevelMapping.CheckedChanged += new System.EventHandler(this.chkAccessLevelMapping_CheckedChanged);
            // 
            // chkMultiAccessLevel
            // 
            this.chkMultiAccessLevel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkMultiAccessLevel.Location = new System.Drawing.Point(142, 36);
            this.chkMultiAccessLevel.Name = "chkMultiAccessLevel";
            this.chkMultiAccessLevel.Properties.Caption = "Multi Access &Level Mask";
            this.chkMultiAccessLevel.Size = new System.Drawing.Size(144, 20);
            toolTipTitleItem3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            toolTipTitleItem3.Appearance.Options.UseFont = true;
            toolTipTitleItem3.Text = "Multi Access Level Masking";
            toolTipItem3.Text = "This is a \"one off\" feature.  Contact Fabrikam support for more information";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.chkMultiAccessLevel.SuperTip = superToolTip3;
            this.chkMultiAccessLevel.TabIndex = 4;
            this.chkMultiAccessLevel.CheckedChanged += new System.EventHandler(this.chkMultiAccessLevel_CheckedChanged);
            // 
            // txtMultiAccessLevel
            // 
            this.txtMultiAccessLevel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMultiAccessLevel.Location = new System.Drawing.Point(289, 36);
            this.txtMultiAccessLevel.Name = "txtMultiAccessLevel";
            this.txtMultiAccessLevel.Size = new System.Drawing.Size(152, 20);
            this.txtMultiAccessLevel.TabIndex = 5;
            this.txtMultiAccessLevel.EditValueChanged += new System.EventHandler(this.txtMultiAccessLevel_EditValueChanged);
            // 
            // chkSwapCards
            // 
            this.chkSwapCards.Location = new System.Drawing.Point(13, 36);
            this.chkSwapCards.Name = "chkSwapCards";
            this.chkSwapCards.Properties.Caption = "&Swap Cards";
            this.chkSwapCards.Size = new System.Drawing.Size(90, 20);
            toolTipTitleItem4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            toolTipTitleItem4.Appearance.Options.UseFont = true;
            toolTipTitleItem4.Text = "Swap Cards";
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkSwapCards.SuperTip = superToolTip4;
            this.chkSwapCards.TabIndex = 1;
            this.chkSwapCards.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.chkSwapCards.CheckedChanged += new System.EventHandler(this.chkSwapCards_CheckedChanged);
            // 
            // chkDebugLogging
            // 
            this.chkDebugLogging.Location = new System.Drawing.Point(13, 13);
            this.chkDebugLogging.Name = "chkDebugLogging";
            this.chkDebugLogging.Properties.Caption = "Detailed &Logging";
            this.chkDebugLogging.Size = new System.Drawing.Size(123, 20);
            toolTipTitleItem5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            toolTipTitleItem5.Appearance.Options.UseFont = true;
            toolTipTitleItem5.Text = "Detailed Logging";
            toolTipItem5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = "Normally used at the request of Fabrikam support for troubleshooting. \r\n\r\n<b>NOTE:</b> It will produce large log files and should be used sparingly.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.chkDebugLogging.SuperTip = superToolTip5;
            this.chkDebugLogging.TabIndex = 0;
            this.chkDebugLogging.CheckedChanged += new System.EventHandler(this.chkDebugLogging_CheckedChanged);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.txtPackageEmail);
            this.pnlButtons.Controls.Add(this.labelControl5);
            this.pnlButtons.Controls.Add(this.btnPreview);
            this.pnlButtons.Controls.Add(this.btnConfigureRows);
            this.pnlButtons.Controls.Add(this.btnDefineColumns);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(2, 328);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(515, 67);
            this.pnlButtons.TabIndex = 2;
            // 
            // txtPackageEmail
            // 
            this.txtPackageEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPackageEmail.Location = new System.Drawing.Point(73, 3);
            this.txtPackageEmail.Name = "txtPackageEmail";
            this.txtPackageEmail.Size = new System.Drawing.Size(430, 20);
            toolTipTitleItem6.Text = "Package Email";
            toolTipItem6.Text = "This email will be used for notification emails when using Scheduled packages.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.txtPackageEmail.SuperTip = superToolTip6;
            this.txtPackageEmail.TabIndex = 1;
            this.txtPackageEmail.EditValueChanged += new System.EventHandler(this.txtPackageEmail_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Email:";
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPreview.ImageOptions.SvgImage")));
            this.btnPreview.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPreview.Location = new System.Drawing.Point(206, 35);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(102, 23);
            toolTipTitleItem7.Text = "Preview Data";
            toolTipItem7.Text = "Once the source columns have been defined use this option to view the data (or a sample thereof) for accuracy.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnPreview.SuperTip = superToolTip7;
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "&Preview Data";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnConfigureRows
            // 
            this.btnConfigureRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigureRows.Location = new System.Drawing.Point(382, 35);
            this.btnConfigureRows.Name = "btnConfigureRows";
            this.btnConfigureRows.Size = new System.Drawing.Size(112, 23);
            toolTipTitleItem8.Text = "Configure Mapping";
            toolTipItem8.Text = "This is the most important function as it allows you to instruct ElleTor exactly how fields are mapped and what logic you wish to employ when importing your source data.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnConfigureRows.SuperTip = superToolTip8;
            this.btnConfigureRows.TabIndex = 4;
            this.btnConfigureRows.Text = "Configure &Mapping";
            this.btnConfigureRows.Click += new System.EventHandler(this.btnConfigureRows_Click);
            // 
            // btnDefineColumns
            // 
            this.btnDefineColumns.Location = new System.Drawing.Point(13, 35);
            this.btnDefineColumns.Name = "btnDefineColumns";
            this.btnDefineColumns.Size = new System.Drawing.Size(102, 23);
            toolTipTitleItem9.Text = "Define Columns";
            toolTipItem9.Text = "Define the desired columns from the source data to be used when mapping the source data to NorneVik";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnDefineColumns.SuperTip = superToolTip9;
            this.btnDefineColumns.TabIndex = 2;
            this.btnDefineColumns.Text = "&Define Columns";
            this.btnDefineColumns.Click += new System.EventHandler(this.btnDefineColumns_Click);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            this.xtraOpenFileDialog1.Filter = "csv files (*.csv)|*.csv|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(81, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(279, 20);
            this.txtName.TabIndex = 1;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            // 
            // chkEnabled
            // 
            this.chkEnabled.Location = new System.Drawing.Point(370, 19);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Properties.Caption = "&Enabled";
            this.chkEnabled.Size = new System.Drawing.Size(75, 20);
            this.chkEnabled.TabIndex = 2;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // UcPackages
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpScheduling);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Name = "UcPackages";
            this.Size = new System.Drawing.Size(565, 616);
            ((System.ComponentModel.ISupportInitialize)(this.grpScheduling)).EndInit();
            this.grpScheduling.ResumeLayout(false);
            this.grpScheduling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPackageSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScheduleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSettings)).EndInit();
            this.grpSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPackageSettings)).EndInit();
            this.panelPackageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAccessLevelMapping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiAccessLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiAccessLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwapCards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDebugLogging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkEnabled;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblPackageType;
        private DevExpress.XtraEditors.LabelControl lblNextRun;
        private DevExpress.XtraEditors.GroupControl grpScheduling;
        private DevExpress.XtraEditors.LabelControl lblLastRun;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxScheduleType;
        private DevExpress.XtraEditors.LabelControl lblSchedule;
        private DevExpress.XtraEditors.GroupControl grpSettings;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnConfigureRows;
        private DevExpress.XtraEditors.SimpleButton btnDefineColumns;
        private DevExpress.XtraEditors.PanelControl pnlSettings;
        private DevExpress.XtraEditors.PanelControl pnlPackageSchedule;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelPackageSettings;
        private DevExpress.XtraEditors.CheckEdit chkDebugLogging;
        private DevExpress.XtraEditors.CheckEdit chkMultiAccessLevel;
        private DevExpress.XtraEditors.TextEdit txtMultiAccessLevel;
        private DevExpress.XtraEditors.CheckEdit chkSwapCards;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.CheckEdit chkAccessLevelMapping;
        private DevExpress.XtraEditors.SimpleButton btnConfigureALMapping;
        private DevExpress.XtraEditors.TextEdit txtPackageEmail;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
