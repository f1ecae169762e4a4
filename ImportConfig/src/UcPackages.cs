/*
 * Edits one import package in place. InitializeFromPackage binds a BasePackage to the controls,
 * and from then on each edit handler writes its value straight back to that package, so there is
 * no separate apply step. The control holds four source-type detail editors (CSV, Active
 * Directory, database, XML) and seven schedule editors, each created once and stacked in one of
 * two panels. Loading a package shows the matching detail editor, and the schedule combo box shows
 * only the selected schedule editor. Schedule state flows from PackageSchedule into _scheduleKey,
 * through the chosen scheduler, and back into PackageSchedule. All handlers dereference
 * _basePackage, so they depend on InitializeFromPackage having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ImportConfig.PackageUI;

namespace ImportConfig
{
    public partial class UcPackages : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Source-type detail editors. All four sit in pnlSettings at once, and
        /// InitializeFromPackage makes at most one of them visible.
        /// </summary>
        readonly UcCsvFile _csvFileDetails = new UcCsvFile();
        readonly ucActiveDir _activeDirDetails = new ucActiveDir();
        readonly ucDatabase _dbDetails = new ucDatabase();
        readonly ucXmlFile _xmlFileDetails = new ucXmlFile();

        /// <summary>
        /// Schedule editors, one per combo box item. Each ScheduleItem pairs a display name with
        /// one of these instances, and the selection handler toggles their visibility through
        /// ShowUI.
        /// </summary>
        private readonly UcSchContinuous _scheduleContinuous = new UcSchContinuous();
        private readonly UcSchByMinute _scheduleByMinute = new UcSchByMinute();
        private readonly UcSchHourly _scheduleHourly = new UcSchHourly();
        private readonly UcSchDaily _scheduleDaily = new UcSchDaily();
        private readonly UcSchWeekly _scheduleWeekly = new UcSchWeekly();
        private readonly UcSchMonthly _scheduleMonthly = new UcSchMonthly();
        private readonly UcSchOneTime _scheduleOneTime = new UcSchOneTime();

        /// <summary>
        /// The package being edited. Every handler reads or writes it, so it must be assigned
        /// before any control value changes.
        /// </summary>
        private BasePackage _basePackage;
        /// <summary>
        /// Schedule string captured when a package loads. It is written only in
        /// InitializeFromPackage, so when the user picks another schedule type, the new editor
        /// starts from the package's loaded key, not from the key a previous selection produced.
        /// </summary>
        private string _scheduleKey;
        #endregion

        #region UI - Event Handlers

        public UcPackages()
        {
            InitializeComponent();

            // Every editor fills its panel, so the stacked editors overlap exactly and visibility
            // alone decides which one the user sees.
            _csvFileDetails.Dock = DockStyle.Fill;
            _activeDirDetails.Dock = DockStyle.Fill;
            _dbDetails.Dock = DockStyle.Fill;
            _xmlFileDetails.Dock = DockStyle.Fill;

            _scheduleMonthly.Dock = DockStyle.Fill;
            _scheduleContinuous.Dock = DockStyle.Fill;
            _scheduleByMinute.Dock = DockStyle.Fill;
            _scheduleDaily.Dock = DockStyle.Fill;
            _scheduleHourly.Dock = DockStyle.Fill;
            _scheduleOneTime.Dock = DockStyle.Fill;
            _scheduleWeekly.Dock = DockStyle.Fill;

            pnlSettings.Controls.Add(_csvFileDetails);
            pnlSettings.Controls.Add(_activeDirDetails);
            pnlSettings.Controls.Add(_dbDetails);
            pnlSettings.Controls.Add(_xmlFileDetails);

            pnlPackageSchedule.Controls.Add(_scheduleContinuous);
            pnlPackageSchedule.Controls.Add(_scheduleByMinute);
            pnlPackageSchedule.Controls.Add(_scheduleHourly);
            pnlPackageSchedule.Controls.Add(_scheduleDaily);
            pnlPackageSchedule.Controls.Add(_scheduleWeekly);
            pnlPackageSchedule.Controls.Add(_scheduleMonthly);
            pnlPackageSchedule.Controls.Add(_scheduleOneTime);

            // Clear drops the six plain strings the designer put in the list, so the list holds
            // only ScheduleItem objects and a selection leads straight to its scheduler. The list
            // order only sets what the user sees, because SetScheduleType matches by ScheduleCode,
            // not by position.
            cbxScheduleType.Properties.Items.BeginUpdate();
            cbxScheduleType.Properties.Items.Clear();
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "Continuous",
                Scheduler = _scheduleContinuous
            });
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "By the Minute",
                Scheduler = _scheduleByMinute
            });
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "Hourly",
                Scheduler = _scheduleHourly
            });
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "Daily",
                Scheduler = _scheduleDaily
            });
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "Weekly",
                Scheduler = _scheduleWeekly
            });
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "Monthly",
                Scheduler = _scheduleMonthly
            });
            cbxScheduleType.Properties.Items.Add(new ScheduleItem
            {
                Name = "One Time",
                Scheduler = _scheduleOneTime
            });
            cbxScheduleType.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Loads a package into the control. _basePackage is assigned first because setting each
        /// control below raises its change handler, and that handler writes the same value back
        /// into the package.
        /// </summary>
        public void InitializeFromPackage(BasePackage package)
        {
            _basePackage = package;
            txtName.Text = package.Name;
            lblPackageType.Text = package.PackageTypeText;
            chkEnabled.Checked = package.Enabled;

            chkDebugLogging.Checked = package.DebugLogging;
            chkMultiAccessLevel.Checked = package.MultiAccessLevel;
            chkSwapCards.Checked = package.SwapCards;
            // This runs after chkMultiAccessLevel is set. If that assignment unchecked the box,
            // its handler has already emptied MultiAccessLevelMask, so the editor gets an empty
            // string.
            txtMultiAccessLevel.Text = package.MultiAccessLevelMask;
            // The dependent editors are enabled here directly, since the checkbox handlers that
            // also do this run only when the check state actually changes.
            txtMultiAccessLevel.Enabled = package.MultiAccessLevel;
            chkAccessLevelMapping.Checked = package.UseAccessLevelMapping;
            btnConfigureALMapping.Enabled = package.UseAccessLevelMapping;
            txtPackageEmail.Text = package.PackageEmail;

            lblLastRun.Text = package.LastRunText;
            lblNextRun.Text = package.NextRunText;
            // This must be set before SetScheduleType, which hands it to the matching scheduler.
            _scheduleKey = package.PackageSchedule;

            // All detail editors are hidden first. The switch below shows only the one for this
            // package's type, and a type it does not list leaves all four hidden.
            _csvFileDetails.Visible = false;
            _activeDirDetails.Visible = false;
            _dbDetails.Visible = false;
            _xmlFileDetails.Visible = false;
            // Selecting the item runs cbxScheduleType_SelectedIndexChanged, also when the item was
            // already selected. That handler regenerates the key and writes it back to PackageSchedule, so loading a package also
            // rewrites its schedule string.
            SetScheduleType(package.PackageSchedule);

            // Run times stored on disk override the ones taken from the package object. item is
            // null when nothing is stored, and only keys that are present get applied.
            var item = ImportSettings.Instance.PackageDataFromDisk(package.PackageName);
            if (item != null)
            {
                package.BeginInitializing();
                // Modified is saved and restored around these updates so that refreshing run times
                // from disk does not count as a user edit.
                var lModified = package.Modified;

                if (item.ContainsKey("PkgNextRun"))
                {
                    package.NextRunText = item["PkgNextRun"];
                    lblNextRun.Text = package.NextRunText;
                }

                if (item.ContainsKey("PkgLastRun"))
                {
                    package.LastRunText = item["PkgLastRun"];
                    lblLastRun.Text = package.LastRunText;
                }

                package.Modified = lModified;
                package.EndInitializing();
            }
            
            // Each case initialises the matching detail editor with the package cast to its
            // concrete type, shows that editor, and lines the email box up with its edit column
            // through EditLeft and EditWidth.
            switch (package.PckType)
            {
                case PackageType.CsvFile:
                    _csvFileDetails.InitializeFromPackage(package as CsvPackage);
                    _csvFileDetails.Visible = true;
                    txtPackageEmail.Left = _csvFileDetails.EditLeft;
                    txtPackageEmail.Width = _csvFileDetails.EditWidth;
                    break;

                case PackageType.ActiveDirectory:
                    // The stored LastUSN goes through Convert.ToInt64, so a value that is not a
                    // whole number throws FormatException out of this method. Modified is
                    // preserved the same way as in the disk block above.
                    if (item != null && item.ContainsKey("LastUSN"))
                    {
                        var lModified = package.Modified;
                        package.BeginInitializing();
                        (package as AdPackage).LastUsn = Convert.ToInt64(item["LastUSN"]);
                        package.Modified = lModified;
                        package.EndInitializing();
                    }
                    _activeDirDetails.InitializeFromPackage(package as AdPackage);
                    _activeDirDetails.Visible = true;
                    txtPackageEmail.Left = _activeDirDetails.EditLeft;
                    txtPackageEmail.Width = _activeDirDetails.EditWidth;
                    break;

                case PackageType.Database:
                    _dbDetails.InitializeFromPackage(package as DbPackage);
                    _dbDetails.Visible = true;
                    txtPackageEmail.Left = _dbDetails.EditLeft;
                    txtPackageEmail.Width = _dbDetails.EditWidth;
                    break;

                case PackageType.Xml:
                    _xmlFileDetails.InitializeFromPackage(package as XmlPackage);
                    _xmlFileDetails.Visible = true;
                    txtPackageEmail.Left = _xmlFileDetails.EditLeft;
                    txtPackageEmail.Width = _xmlFileDetails.EditWidth;
                    break;
            }
            package.UpdateNextRunAction = UpdateNextRunTime;
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // This also fires for programmatic changes, including during InitializeFromPackage,
            // where it writes back the value just read.
            _basePackage.Enabled = chkEnabled.Checked;
        }

        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            // Name is updated on each change of the edit value, so the package always holds the
            // text currently shown.
            _basePackage.Name = txtName.Text;
        }

        private void chkDebugLogging_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the check state straight to the package, like the other simple handlers.
            _basePackage.DebugLogging = chkDebugLogging.Checked;
        }

        /// <summary>
        /// Opens the column picker for the package's source type. Fields is kept as one
        /// comma-separated string: it is split into names for the dialog and, on OK, rejoined with
        /// commas. Cancel leaves it unchanged. For example, "First,Last,Badge" opens with three
        /// names, and a name containing a comma would come back as two.
        /// </summary>
        private void btnDefineColumns_Click(object sender, EventArgs e)
        {
            switch (_basePackage.PckType)
            {
                case PackageType.CsvFile:
                    var csv = _basePackage as CsvPackage;
                    if (csv != null)
                    {
                        // Only this branch maps a null Fields to an empty list; the other branches
                        // split Fields directly.
                        string[] columns = csv.Fields == null ? new string[] {} : csv.Fields.Split(',');
                        // The CSV dialog receives the header flag and both delimiters along with
                        // the current names.
                        var frm = new FrmCsvColumns(csv.HasHeaderRow, csv.FieldDelimeter, csv.TextDelimeter, columns);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            csv.Fields = string.Join(",", frm.Columns);
                        }
                    }
                    break;

                case PackageType.ActiveDirectory:
                    var ad = _basePackage as AdPackage;
                    if (ad != null)
                    {
                        var frm = new FrmAdAttributes(ad.Fields.Split(','));
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ad.Fields = string.Join(",", frm.Attributes);
                        }
                    }
                    break;

                case PackageType.Database:
                    var db = _basePackage as DbPackage;
                    if (db != null)
                    {
                        // The available columns come from Util.ExtractDbColumns, run against the
                        // fully converted query and the connection string. The current selection
                        // is passed separately.
                        var frm = new FrmDbColumns(db.Fields.Split(','), Util.ExtractDbColumns(db.SqlQueryFullyConverted, db.ConnectionString));
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            db.Fields = string.Join(",", frm.Columns);
                        }
                    }
                    break;

                case PackageType.Xml:
                    var xml = _basePackage as XmlPackage;
                    if (xml != null)
                    {
                        // Stored XML field names may be wrapped in double quotes. Trim strips them
                        // from both ends, so "\"Name\"" is shown as Name.
                        var frm = new FrmXmlColumns(xml.Filter, xml.Fields.Split(',').Select(f => f.Trim('\"')));
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            xml.Fields = string.Join(",", frm.Columns);
                        }
                    }
                    break;
            }
        }

        private void btnConfigureRows_Click(object sender, EventArgs e)
        {
            // The dialog receives the package itself, and nothing is copied back here on OK.
            var frm = new FrmConfigureColumns(_basePackage);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // we explicitly suppress the modified event here, since the subrows of the packages are always copied to 
                // save, we need to know the editing is done through the UI
                _basePackage.SuppressModified = true;
            }
        }

        /// <summary>
        /// Selects the schedule editor whose ScheduleCode equals the first character of the
        /// schedule string, or "C" when the string is null or empty. For example, a key beginning
        /// with "W" picks the scheduler that reports code "W". If no scheduler matches, both the
        /// selection and the package's schedule are left untouched.
        /// </summary>
        private void SetScheduleType(string schedule)
        {
            string selected = "C";
            if (!string.IsNullOrEmpty(schedule))
            {
                selected = schedule[0].ToString();
            }

            foreach (ScheduleItem item in cbxScheduleType.Properties.Items)
            {
                if (item.Scheduler.ScheduleCode == selected)
                {
                    // The handler runs before EndUpdate here is reached: called directly when the
                    // item is already selected, else raised by assigning SelectedItem. So the
                    // handler's own BeginUpdate/EndUpdate pair runs inside this one.
                    item.Scheduler.BeginUpdate();
                    item.Scheduler.ScheduleKey = _scheduleKey;
                    // Assigning the item that is already selected does not change the index, so no
                    // SelectedIndexChanged is raised. Calling the handler here makes sure the
                    // editor is shown and the package key is regenerated.
                    if (cbxScheduleType.SelectedItem == item)
                        cbxScheduleType_SelectedIndexChanged(cbxScheduleType, EventArgs.Empty);
                    cbxScheduleType.SelectedItem = item;
                    item.Scheduler.EndUpdate();
                    break;
                }
            }
        }

        /// <summary>
        /// Shows only the selected editor and hides the rest. It then binds that editor to the
        /// package, has it rebuild the schedule string from _scheduleKey, and stores the result in
        /// PackageSchedule.
        /// </summary>
        private void cbxScheduleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ScheduleItem item in cbxScheduleType.Properties.Items)
            {
                // Items without a scheduler are skipped.
                if (item.Scheduler != null)
                    item.Scheduler.ShowUI(item == cbxScheduleType.SelectedItem);
            }

            ScheduleItem selItem = cbxScheduleType.SelectedItem as ScheduleItem;
            // SelectedItem is null when nothing is selected; in that case only visibility changes
            // and PackageSchedule is not written.
            if (selItem != null)
            {
                selItem.Scheduler.SetPackageReference(_basePackage);
                selItem.Scheduler.BeginUpdate();
                selItem.Scheduler.ScheduleKey = _scheduleKey;
                selItem.Scheduler.CreateScheduleString();
                selItem.Scheduler.EndUpdate();
                _basePackage.PackageSchedule = selItem.Scheduler.ScheduleKey;
            }
        }

        /// <summary>
        /// This is assigned to the package's UpdateNextRunAction at the end of
        /// InitializeFromPackage, so the package can push a new next-run time to lblNextRun. It
        /// reads the text from the package loaded most recently.
        /// </summary>
        internal void UpdateNextRunTime()
        {
            lblNextRun.Text = _basePackage.NextRunText;
        }

        /// <summary>
        /// Refuses to preview until at least one column is defined. A Fields value of null, "" or
        /// ",," counts as none, because empty entries are dropped. Each source type then loads its
        /// data its own way into the same FrmPreview, and errors raised while loading inside a
        /// branch are shown in a message box rather than thrown.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (_basePackage.Fields == null ||
                _basePackage.Fields.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == 0)
            {
                XtraMessageBox.Show("There are no columns defined for this package.  Use the 'Define Columns' option first.",
                                         "Preview", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The window title carries the package name, for example "Preview - [Staff]".
            var frm = new FrmPreview {Text = $"Preview - [{_basePackage.Name}]"};

            switch (_basePackage.PckType)
            {
                case PackageType.CsvFile:
                    var csv = _basePackage as CsvPackage;
                    if (csv != null)
                    {
                        // The dialog is shared with the XML branch, so the filter is set again on
                        // each use. It opens in the package's configured path.
                        xtraOpenFileDialog1.Filter = @"csv files (*.csv)|*.csv|txt files (*.txt)|*.txt|All files (*.*)|*.*";
                        xtraOpenFileDialog1.FilterIndex = 0;
                        xtraOpenFileDialog1.InitialDirectory = csv.Path;
                        if (xtraOpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                // With BadDataFound set to null, CsvHelper does not call a
                                // bad-data callback or throw on malformed fields. The delimiter
                                // stored on the package is converted to a single character and
                                // then to the string CsvHelper expects.
                                var config = new CsvConfiguration(CultureInfo.InvariantCulture)
                                {
                                    HasHeaderRecord = csv.HasHeaderRow,
                                    BadDataFound = null,
                                    Delimiter = Convert.ToChar(csv.FieldDelimeter).ToString()
                                };
                                var tbl = new DataTable();
                                DataTable schemaTable = null;
                                // Without a header row the file supplies no column names, so a
                                // schema table built from the defined Fields provides them. With a
                                // header row, schemaTable stays null and the names come from the
                                // file.
                                if (!csv.HasHeaderRow)
                                {
                                    schemaTable = new DataTable("SchemaTable");
                                    schemaTable.Columns.Add("AllowDBNull", typeof(bool));
                                    schemaTable.Columns.Add("AutoIncrementSeed", typeof(long));
                                    schemaTable.Columns.Add("AutoIncrementStep", typeof(long));
                                    schemaTable.Columns.Add("BaseCatalogName", typeof(string));
                                    schemaTable.Columns.Add("BaseColumnName", typeof(string));
                                    schemaTable.Columns.Add("BaseColumnNamespace", typeof(string));
                                    schemaTable.Columns.Add("BaseSchemaName", typeof(string));
                                    schemaTable.Columns.Add("BaseTableName", typeof(string));
                                    schemaTable.Columns.Add("BaseTableNamespace", typeof(string));
                                    schemaTable.Columns.Add("ColumnName", typeof(string));
                                    schemaTable.Columns.Add("ColumnMapping", typeof(MappingType));
                                    schemaTable.Columns.Add("ColumnOrdinal", typeof(int));
                                    schemaTable.Columns.Add("ColumnSize", typeof(int));
                                    schemaTable.Columns.Add("DataType", typeof(Type));
                                    schemaTable.Columns.Add("DefaultValue", typeof(object));
                                    schemaTable.Columns.Add("Expression", typeof(string));
                                    schemaTable.Columns.Add("IsAutoIncrement", typeof(bool));
                                    schemaTable.Columns.Add("IsKey", typeof(bool));
                                    schemaTable.Columns.Add("IsLong", typeof(bool));
                                    schemaTable.Columns.Add("IsReadOnly", typeof(bool));
                                    schemaTable.Columns.Add("IsRowVersion", typeof(bool));
                                    schemaTable.Columns.Add("IsUnique", typeof(bool));
                                    schemaTable.Columns.Add("NumericPrecision", typeof(short));
                                    schemaTable.Columns.Add("NumericScale", typeof(short));
                                    schemaTable.Columns.Add("ProviderType", typeof(int));
                                    // Each defined name becomes one read-only string column at its
                                    // zero-based position. For Fields "First,Last", First is
                                    // ordinal 0 and Last is ordinal 1. This split keeps empty
                                    // entries, so "A,,B" gives an empty name at ordinal 1.
                                    var cols = csv.Fields.Split(',');
                                    for (var i = 0; i < cols.Length; i++)
                                    {
                                        DataRow row = schemaTable.NewRow();
                                        row["AllowDBNull"] = true;
                                        row["AutoIncrementSeed"] = DBNull.Value;
                                        row["AutoIncrementStep"] = DBNull.Value;
                                        row["BaseCatalogName"] = null;
                                        row["BaseColumnName"] = cols[i];
                                        row["BaseColumnNamespace"] = null;
                                        row["BaseSchemaName"] = null;
                                        row["BaseTableName"] = null;
                                        row["BaseTableNamespace"] = null;
                                        row["ColumnName"] = cols[i];
                                        row["ColumnMapping"] = MappingType.Element;
                                        row["ColumnOrdinal"] = i;
                                        row["ColumnSize"] = int.MaxValue;
                                        row["DataType"] = typeof(string);
                                        row["DefaultValue"] = null;
                                        row["Expression"] = null;
                                        row["IsAutoIncrement"] = false;
                                        row["IsKey"] = false;
                                        row["IsLong"] = false;
                                        row["IsReadOnly"] = true;
                                        row["IsRowVersion"] = false;
                                        row["IsUnique"] = false;
                                        row["NumericPrecision"] = DBNull.Value;
                                        row["NumericScale"] = DBNull.Value;
                                        row["ProviderType"] = DbType.String;
                                        schemaTable.Rows.Add(row);
                                    }
                                }
                                // The three readers are disposed in reverse order when loading
                                // ends. Passing false to CsvReader means it does not leave the
                                // StreamReader open. DataTable.Load reads every remaining row.
                                using (var reader = new StreamReader(xtraOpenFileDialog1.FileName))
                                using (var csvReader = new CsvReader(reader, config, false))
                                using (var dataReader = new CsvDataReader(csvReader, schemaTable))
                                {
                                    tbl.Load(dataReader);
                                }

                                // Auto-width is on only below 13 columns: 12 columns gives true
                                // and 13 gives false. The other branches use the same limit.
                                frm.ColumnAutoWidth = tbl.Columns.Count < 13;
                                frm.DataTable = tbl;
                                frm.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    break;

                case PackageType.ActiveDirectory:
                    var ad = _basePackage as AdPackage;
                    if (ad != null)
                    {
                        try
                        {
                            // The column count comes from the defined fields, not from the
                            // returned data.
                            var colCount = ad.Fields.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
                            var pth = ad.BasePath;
                            if (!pth.StartsWith(@"LDAP://"))
                            {
                                XtraMessageBox.Show(@"Base path does not start with LDAP:// - This will be added automatically.",
                                    @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _activeDirDetails.SetBasePath($"LDAP://{pth}");
                            }

                            var xlate = new AdToSqlite(ad.BasePath, ad.UserName, ad.Password, ad.Fields);
                            // Util.ReplaceCaseInsensitive receives the filter, the {lastusn}
                            // placeholder and the stored LastUsn as text, so the preview query
                            // carries the package's current USN value.
                            var sql = Util.ReplaceCaseInsensitive(ad.Filter, "{lastusn}", ad.LastUsn.ToString());
                            frm.ColumnAutoWidth = colCount < 13;
                            // The HourGlass scope covers only building the data set and ends
                            // before the preview window opens.
                            using (new HourGlass())
                            {
                                frm.Data = xlate.CreateDataSet(sql);
                            }

                            // A null data set means there is nothing to show, so the preview opens
                            // only when data came back.
                            if (frm.Data != null)
                                frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;

                case PackageType.Database:
                    var db = _basePackage as DbPackage;
                    if (db != null)
                    {
                        var tbl = new DataTable();
                        try
                        {
                            // The adapter builds its own connection from the connection string.
                            // Fill opens and closes that connection itself, and disposing the
                            // adapter ends the block. The query is the converted SQL with the same
                            // {lastusn} handling as the Active Directory branch.
                            using (OleDbDataAdapter adapter = new OleDbDataAdapter(Util.ReplaceCaseInsensitive(db.SqlQueryConverted, "{lastusn}", db.LastUsn.ToString()), db.ConnectionString))
                            {
                                // Fill the dataset. 
                                adapter.Fill(tbl);

                                frm.ColumnAutoWidth = tbl.Columns.Count < 13;
                                frm.DataTable = tbl;
                                // The preview gets the defined column names alongside the full
                                // query result.
                                frm.SelectedColumns = db.Fields.Split(',').ToList();
                                frm.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;

                case PackageType.Xml:
                    var xml = _basePackage as XmlPackage;
                    if (xml != null)
                    {
                        xtraOpenFileDialog1.Filter = @"xml files (*.xml)|*.xml|All files (*.*)|*.*";
                        xtraOpenFileDialog1.FilterIndex = 0;
                        if (xtraOpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Names are split with empty entries dropped and their surrounding
                            // double quotes removed, as in Define Columns. Util.XmlToDataTable
                            // then receives them with the package's filter.
                            IEnumerable<string> columns =
                                xml.Fields.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                    .Select(f => f.Trim('\"'));
                            try
                            {
                                frm.DataTable = Util.XmlToDataTable(xtraOpenFileDialog1.FileName, columns, xml.Filter);
                                frm.ColumnAutoWidth = frm.DataTable.Columns.Count < 13;
                                frm.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    break;
            }
        }

        private void chkMultiAccessLevel_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the stored mask in the package. The text editor is only disabled
            // and keeps its text.
            _basePackage.MultiAccessLevel = chkMultiAccessLevel.Checked;
            if (!chkMultiAccessLevel.Checked)
            {
                _basePackage.MultiAccessLevelMask = "";
            }
            txtMultiAccessLevel.Enabled = chkMultiAccessLevel.Checked;
        }

        private void chkAccessLevelMapping_CheckedChanged(object sender, EventArgs e)
        {
            // The Configure button is enabled only while mapping is on. Turning mapping off leaves
            // the existing entries in Almappings.
            _basePackage.UseAccessLevelMapping = chkAccessLevelMapping.Checked;
            btnConfigureALMapping.Enabled = chkAccessLevelMapping.Checked;
        }

        private void txtMultiAccessLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the mask text goes straight to the package.
            _basePackage.MultiAccessLevelMask = txtMultiAccessLevel.Text;
        }

        private void btnConfigureALMapping_Click(object sender, EventArgs e)
        {
            var frm = new FrmAccessLevelMapping(_basePackage);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the package's mappings are replaced as a whole by the dialog's list.
                // Clearing first keeps old entries from being duplicated, and Cancel leaves them
                // as they were.
                _basePackage.Almappings.Clear();
                // The dialog's list is sorted in place by FromName with a case-insensitive ordinal
                // compare, so "beta", "Alpha", "alpha2" become "Alpha", "alpha2", "beta".
                frm.Map.Sort((x, y) => string.Compare(x.FromName, y.FromName, StringComparison.OrdinalIgnoreCase));
                _basePackage.Almappings.AddRange(frm.Map);
                // we explicitly suppress the modified event here, since the subrows of the packages are always copied to 
                // save, we need to know the editing is done through the UI
                _basePackage.SuppressModified = true;
            }
        }
        #endregion

        private void txtPackageEmail_EditValueChanged(object sender, EventArgs e)
        {
            // The notification address is stored as typed; nothing here checks its format.
            _basePackage.PackageEmail = txtPackageEmail.Text;
        }

        private void chkSwapCards_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the check state straight to the package, like the other simple handlers.
            _basePackage.SwapCards = chkSwapCards.Checked;
        }
    }
}
