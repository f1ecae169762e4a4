namespace ImportConfig
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barItemAbout;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraTreeList.TreeList tlSettings;
        private DevExpress.XtraEditors.PanelControl pnlSettings;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.BarButtonItem barMenuSave;
        private DevExpress.XtraBars.BarButtonItem barBtnClose;
        private DevExpress.XtraBars.BarButtonItem barBtnAddPackage;
        private DevExpress.XtraBars.BarButtonItem barBtnDeletePackage;
        private DevExpress.XtraBars.BarButtonItem barBtnService;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonWatchLog;
        private DevExpress.XtraBars.BarButtonItem barBtnLogViewer;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipSave = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleSave = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemSave = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SuperToolTip superToolTipAddPackage = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemAddPackage = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipDeletePackage = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemDeletePackage = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipService = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemService = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipExplorer = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemExplorer = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipLogViewer = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemLogViewer = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipWatchLog = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemWatchLog = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barMenuSave = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barItemAbout = new DevExpress.XtraBars.BarSubItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAddPackage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeletePackage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnService = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLogViewer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWatchLog = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlSettings = new DevExpress.XtraEditors.PanelControl();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.tlSettings = new DevExpress.XtraTreeList.TreeList();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).BeginInit();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barItemAbout,
            this.barButtonItem1,
            this.barBtnSave,
            this.barBtnClose,
            this.barMenuSave,
            this.barBtnAddPackage,
            this.barBtnDeletePackage,
            this.barBtnService,
            this.barButtonItem5,
            this.barButtonWatchLog,
            this.barBtnLogViewer});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 15;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "MainMenu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemAbout)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "MainMenu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "File";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barMenuSave
            // 
            this.barMenuSave.Caption = "Save";
            this.barMenuSave.Id = 8;
            this.barMenuSave.Name = "barMenuSave";
            this.barMenuSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
            // 
            // barBtnClose
            // 
            this.barBtnClose.Caption = "Exit";
            this.barBtnClose.Hint = "Closes program.";
            this.barBtnClose.Id = 7;
            this.barBtnClose.Name = "barBtnClose";
            this.barBtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnClose_ItemClick);
            // 
            // barItemAbout
            // 
            this.barItemAbout.Caption = "About";
            this.barItemAbout.Id = 2;
            this.barItemAbout.Name = "barItemAbout";
            this.barItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AboutButton_Click);
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAddPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeletePackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnService),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnLogViewer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonWatchLog)});
            this.bar2.Text = "Tools";
            // 
            // barBtnSave
            // 
            this.barBtnSave.Caption = "Save";
            this.barBtnSave.Hint = "Save Change";
            this.barBtnSave.Id = 4;
            this.barBtnSave.ImageOptions.SvgImage = global::ImportConfig.Properties.Resources.save;
            this.barBtnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barBtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barBtnSave.Name = "barBtnSave";
            this.barBtnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnSave.ShowCaptionOnBar = false;
            toolTipTitleSave.Text = "Save Changes";
            toolTipItemSave.Text = "Saves any changes made in this session to the ImportSettings.ini file.";
            superToolTipSave.Items.Add(toolTipTitleSave);
            superToolTipSave.Items.Add(toolTipItemSave);
            this.barBtnSave.SuperTip = superToolTipSave;
            this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
            // 
            // barBtnAddPackage
            // 
            this.barBtnAddPackage.Caption = "Add Package";
            this.barBtnAddPackage.Id = 9;
            this.barBtnAddPackage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnAddPackage.ImageOptions.SvgImage")));
            this.barBtnAddPackage.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barBtnAddPackage.Name = "barBtnAddPackage";
            toolTipItemAddPackage.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemAddPackage.Text = "<b>Add new Package</b><br>\r\nAdd a new package</br>";
            superToolTipAddPackage.Items.Add(toolTipItemAddPackage);
            this.barBtnAddPackage.SuperTip = superToolTipAddPackage;
            this.barBtnAddPackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddPackage_ItemClick);
            // 
            // barBtnDeletePackage
            // 
            this.barBtnDeletePackage.Caption = "Remove Package";
            this.barBtnDeletePackage.Id = 10;
            this.barBtnDeletePackage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnDeletePackage.ImageOptions.SvgImage")));
            this.barBtnDeletePackage.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barBtnDeletePackage.Name = "barBtnDeletePackage";
            toolTipItemDeletePackage.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemDeletePackage.Text = "<b>Remove Package</b><br>\r\nRemove the selected package</br>";
            superToolTipDeletePackage.Items.Add(toolTipItemDeletePackage);
            this.barBtnDeletePackage.SuperTip = superToolTipDeletePackage;
            this.barBtnDeletePackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeletePackage_ItemClick);
            // 
            // barBtnService
            // 
            this.barBtnService.Caption = "Control OpenDX Service";
            this.barBtnService.Id = 11;
            this.barBtnService.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnService.ImageOptions.Image")));
            this.barBtnService.Name = "barBtnService";
            toolTipItemService.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemService.Text = "<b>Service Control</b><br>\r\nAllows you to start/stop the OpenDX service without having to use Windows Service Control module.</br><br><i>NOTE: Requires Admin privileges</i></br>";
            superToolTipService.Items.Add(toolTipItemService);
            this.barBtnService.SuperTip = superToolTipService;
            this.barBtnService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnService_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Open File Explorer";
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barButtonItem5.Name = "barButtonItem5";
            toolTipItemExplorer.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemExplorer.Text = "<b>Explorer</b><br>\r\nOpen File Explorer in OpenDX directory</br>";
            superToolTipExplorer.Items.Add(toolTipItemExplorer);
            this.barButtonItem5.SuperTip = superToolTipExplorer;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOpenFileExplorer);
            // 
            // barBtnLogViewer
            // 
            this.barBtnLogViewer.Caption = "Log Viewer";
            this.barBtnLogViewer.Id = 14;
            this.barBtnLogViewer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnLogViewer.ImageOptions.SvgImage")));
            this.barBtnLogViewer.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barBtnLogViewer.Name = "barBtnLogViewer";
            toolTipItemLogViewer.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemLogViewer.Text = "<b>Log Viewer</b><br>\r\nLaunch a viewer to view and analyze existing log files.\r\nYou can also transmit the log files to Northwind Support for analysis.</br>";
            superToolTipLogViewer.Items.Add(toolTipItemLogViewer);
            this.barBtnLogViewer.SuperTip = superToolTipLogViewer;
            this.barBtnLogViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLogViewer_ItemClick);
            // 
            // barButtonWatchLog
            // 
            this.barButtonWatchLog.Caption = "Watch Log";
            this.barButtonWatchLog.Id = 13;
            this.barButtonWatchLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonWatchLog.ImageOptions.SvgImage")));
            this.barButtonWatchLog.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barButtonWatchLog.Name = "barButtonWatchLog";
            toolTipItemWatchLog.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemWatchLog.Text = "<b>Live Logging</b><br>\r\nLaunch a live log viewer to see what is currently occurring with the OpenDX service.</br>";
            superToolTipWatchLog.Items.Add(toolTipItemWatchLog);
            this.barButtonWatchLog.SuperTip = superToolTipWatchLog;
            this.barButtonWatchLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWatchLog_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "StatusBar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "StatusBar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(952, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 632);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(952, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 579);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(952, 53);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 579);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("gear", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.gear"))));
            this.svgImageCollection1.Add("bo_product", "image://svgimages/business objects/bo_product.svg");
            this.svgImageCollection1.Add("data", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.data"))));
            this.svgImageCollection1.Add("bo_report", "image://svgimages/business objects/bo_report.svg");
            this.svgImageCollection1.Add("note", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.note"))));
            this.svgImageCollection1.Add("view-list", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.view-list"))));
            this.svgImageCollection1.Add("document-text", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.document-text"))));
            this.svgImageCollection1.Add("document-text-disabled", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.document-text-disabled"))));
            this.svgImageCollection1.Add("showallfieldcodes", "image://svgimages/richedit/showallfieldcodes.svg");
            this.svgImageCollection1.Add("snapinsertheader", "image://svgimages/snap/snapinsertheader.svg");
            this.svgImageCollection1.Add("script", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.script"))));
            this.svgImageCollection1.Add("RemovePackage", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.RemovePackage"))));
            this.svgImageCollection1.Add("document-text-cancel-2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.document-text-cancel-2"))));
            this.svgImageCollection1.Add("script-add-2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.script-add-2"))));
            this.svgImageCollection1.Add("script-cancel-2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.script-cancel-2"))));
            this.svgImageCollection1.Add("CopyPackage", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CopyPackage"))));
            this.svgImageCollection1.Add("removeheader", "image://svgimages/snap/removeheader.svg");
            this.svgImageCollection1.Add("addcalculatedfield", "image://svgimages/dashboards/addcalculatedfield.svg");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlSettings);
            this.panelControl1.Controls.Add(this.sidePanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 53);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(952, 579);
            this.panelControl1.TabIndex = 7;
            // 
            // pnlSettings
            // 
            this.pnlSettings.AutoSize = true;
            this.pnlSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(251, 2);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(699, 575);
            this.pnlSettings.TabIndex = 1;
            // 
            // sidePanel1
            // 
            this.sidePanel1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sidePanel1.Appearance.Options.UseBorderColor = true;
            this.sidePanel1.BorderThickness = 2;
            this.sidePanel1.Controls.Add(this.tlSettings);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel1.Location = new System.Drawing.Point(2, 2);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(249, 575);
            this.sidePanel1.TabIndex = 10;
            this.sidePanel1.Text = "sidePanel1";
            // 
            // tlSettings
            // 
            this.tlSettings.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.tlSettings.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.White;
            this.tlSettings.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tlSettings.Appearance.FocusedCell.Options.UseBackColor = true;
            this.tlSettings.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.tlSettings.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.tlSettings.Appearance.SelectedRow.Options.UseFont = true;
            this.tlSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSettings.Location = new System.Drawing.Point(0, 0);
            this.tlSettings.MenuManager = this.barManager1;
            this.tlSettings.Name = "tlSettings";
            this.tlSettings.OptionsBehavior.Editable = false;
            this.tlSettings.OptionsFind.AllowIncrementalSearch = true;
            this.tlSettings.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.tlSettings.OptionsNavigation.UseTabKey = false;
            this.tlSettings.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.tlSettings.OptionsSelection.KeepSelectedOnClick = true;
            this.tlSettings.OptionsSelection.SelectNodesOnRightClick = true;
            this.tlSettings.OptionsSelection.UseIndicatorForSelection = true;
            this.tlSettings.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.True;
            this.tlSettings.Size = new System.Drawing.Size(247, 575);
            this.tlSettings.StateImageList = this.svgImageCollection1;
            this.tlSettings.TabIndex = 0;
            this.tlSettings.ToolTipController = this.toolTipController1;
            this.tlSettings.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeList;
            this.tlSettings.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tlSettings_GetStateImage);
            this.tlSettings.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.tlSettings_BeforeFocusNode);
            this.tlSettings.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlSettings_AfterFocusNode);
            this.tlSettings.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tlSettings_CustomDrawNodeCell);
            this.tlSettings.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tlSettings_PopupMenuShowing);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolTipController1.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.toolTipController1.Appearance.Options.UseBackColor = true;
            this.toolTipController1.AppearanceTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolTipController1.AppearanceTitle.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.toolTipController1.AppearanceTitle.Options.UseBackColor = true;
            this.toolTipController1.AutoPopDelay = 3000;
            this.toolTipController1.InitialDelay = 1000;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightCenter;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 652);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMain.IconOptions.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OpenDX - Configuration Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
