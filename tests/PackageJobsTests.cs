/*
 * Exercises the package editors. Each test gets its own entered work folder, builds packages in
 * code or loads them from a settings file it writes, and drives UcPackages or FrmMain and the
 * dialogs they open. It then checks the package object, the saved file or a reload. Load rebuilds
 * a package from its section the way the editors receive one, while Time, LoadFile, Cell and
 * ClickRow imitate user input on date pickers, file dialogs and the row grid. The last two tests
 * call Schedule and the rows window's validity check directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ImportConfig;
using ImportConfig.PackageUI;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// Package details, schedules, columns, rows, access level mapping and scripts, through
    /// UcPackages, FrmMain and the dialogs they open, then the rules these rest on.
    /// </summary>
    public class PackageJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test has its own folder, which
        /// Dispose removes.
        /// </summary>
        readonly WorkFolder w = new WorkFolder().Enter();

        public void Dispose() => w.Dispose();

        string IniPath => w.P("Northwind Systems/OpenDX/ImportSettings.ini");

        [Fact]
        public void PackageDetailsOfEachTypeAreStoredOnSave()
        {
            Start().Dispose();
            var csv = new CsvPackage("Package1", null);
            var ad = new AdPackage("Package2", null);
            var db = new DbPackage("Package3", null);
            var xml = new XmlPackage("Package4", null);
            using (var uc = new UcPackages())
            {
                // One UcPackages is reused for all four packages. Each InitializeFromPackage call
                // switches to the details editor for that package's type, and edits go into the
                // package passed last.
                uc.InitializeFromPackage(csv);
                var ed = Get<UcCsvFile>(uc, "_csvFileDetails");
                Find<Control>(ed, "txtPath").Text = "/data/in";
                Find<CheckEdit>(ed, "chkHeaderRow").Checked = false;
                Find<ComboBox>(ed, "cbxFieldDelimiter").SelectedIndex = 1;
                Find<ComboBox>(ed, "cbxTextDelimiter").SelectedIndex = 1;
                Find<Control>(uc, "txtPackageEmail").Text = "hr@example.org";

                uc.InitializeFromPackage(ad);
                var ade = Get<ucActiveDir>(uc, "_activeDirDetails");
                Find<Control>(ade, "txtServer").Text = "dc1";
                Find<Control>(ade, "txtFilter").Text = "(uSNChanged>={LastUSN})";
                Find<Control>(ade, "txtUserName").Text = "reader";
                Find<Control>(ade, "txtPassword").Text = "pä ss";
                Find<NumericUpDown>(ade, "seLastUsn").Value = 4711;
                Find<CheckEdit>(ade, "chkSsl").Checked = true;
                Find<CheckEdit>(ade, "chkReadonlyServer").Checked = false;
                // SetBasePath fills the base path field as a picker would, and the assertion
                // checks that the value reached the text box.
                ade.SetBasePath("LDAP://dc1/ou=staff");
                Assert.Equal("LDAP://dc1/ou=staff", Find<Control>(ade, "txtBasePath").Text);

                uc.InitializeFromPackage(db);
                var dbe = Get<ucDatabase>(uc, "_dbDetails");
                Find<Control>(dbe, "txtProvider").Text = "SQLOLEDB";
                Find<Control>(dbe, "txtLocation").Text = "sql1";
                Find<Control>(dbe, "txtDatabase").Text = "hr";
                Find<Control>(dbe, "txtConnectionString").Text = "Data Source=hr.db";
                Find<Control>(dbe, "memoQuery").Text = "SELECT Id\r\nFROM Staff";

                uc.InitializeFromPackage(xml);
                var xe = Get<ucXmlFile>(uc, "_xmlFileDetails");
                Find<Control>(xe, "txtPath").Text = "/data/badges.xml";
                Find<Control>(xe, "txtFilter").Text = "badge";
            }
            foreach (var p in new BasePackage[] { csv, ad, db, xml })
            {
                // Each package was marked modified by the edits made to it.
                Assert.True(p.Modified);
                ImportSettings.Instance.SavePackage(p);
            }
            ImportSettings.Instance.WriteToFile();

            w.Enter();
            var c = (CsvPackage)Load("Package1");
            // The path gains a trailing separator when stored, and both delimiters come back as
            // character codes.
            Assert.Equal(("/data/in/", false, 0x3b, 0x27, "hr@example.org"), (c.Path, c.HasHeaderRow, c.FieldDelimeter, c.TextDelimeter, c.PackageEmail));
            var a = (AdPackage)Load("Package2");
            // With SSL checked and the read-only server option cleared, the authentication value
            // read back is 3.
            Assert.Equal(("dc1", "LDAP://dc1/ou=staff", "(uSNChanged>={LastUSN})", "reader", "pä ss", 4711L, 3),
                (a.Server, a.BasePath, a.Filter, a.UserName, a.Password, a.LastUsn, a.AdAuthentication));
            // The AD user name is never written to the file in plain text.
            Assert.DoesNotContain("reader", File.ReadAllText(IniPath));
            var d = (DbPackage)Load("Package3");
            Assert.Equal(("SQLOLEDB", "sql1", "hr", "Data Source=hr.db", "SELECT Id\r\nFROM Staff"), (d.Provider, d.Location, d.Database, d.ConnectionString, d.SqlQuery));
            var x = (XmlPackage)Load("Package4");
            Assert.Equal(("/data/badges.xml", "badge"), (x.Path, x.Filter));
        }

        [Fact]
        public void ScheduleEditorsSetTheKeyAndTheNextRun()
        {
            // Package1 and Package2 share the last run of 10:00 on 01/15/2025. Package4's one-time
            // date has month 13 and day 45, and Package5's time is 25:99.
            File.WriteAllText(IniPath, "[Package1]\nName=A\nType=T\nPkgSchedule=C\nPkgLastRun=01/15/2025 10:00:00\nrows=0\n" +
                "[Package2]\nName=B\nType=T\nPkgSchedule=N45\nPkgLastRun=01/15/2025 10:00:00\nrows=0\n" +
                "[Package3]\nName=C\nType=X\nPkgSchedule=\nrows=0\n" +
                "[Package4]\nName=D\nType=X\nPkgSchedule=O2025-13-45[06:05]\nrows=0\n[Package5]\nName=E\nType=X\nPkgSchedule=O2025-03-01[25:99]\nrows=0\n");
            w.Enter();
            // Run dates are read and written month first whatever the culture.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // The culture is restored in finally, so a failing assertion cannot leave German
            // formatting in place for later tests.
            try
            {
                var (p1, p2, p3) = (Load("Package1"), Load("Package2"), Load("Package3"));
                using (var uc = new UcPackages())
                {
                    uc.InitializeFromPackage(p1);
                    var type = Find<ComboBox>(uc, "cbxScheduleType");
                    var next = Find<Control>(uc, "lblNextRun");
                    void Expect(string key, string run)
                    {
                        Assert.Equal(key, p1.PackageSchedule);
                        Assert.Equal(run, next.Text);
                    }

                    // Each schedule type writes its key at once, and the label shows the next run
                    // counted from the last run: 10:00 plus 20 minutes is 10:20.
                    type.SelectedIndex = 1;
                    Find<NumericUpDown>(uc, "seMinutes").Value = 20;
                    Expect("N20", "01/15/2025 10:20:00");
                    type.SelectedIndex = 2;
                    Find<NumericUpDown>(uc, "seHours").Value = 3;
                    // Three hours after 10:00 is 13:00.
                    Expect("H03", "01/15/2025 13:00:00");
                    type.SelectedIndex = 3;
                    Find<ComboBox>(uc, "cbxDailyType").SelectedIndex = 2;
                    Time(Get<Control>(uc, "_scheduleDaily"), 7, 30);
                    // Daily type index 2 gives DE; from Wednesday 01/15 the expected next run
                    // falls on Saturday 01/18.
                    Expect("DE[07:30]", "01/18/2025 07:30:00");
                    type.SelectedIndex = 4;
                    var weekly = Get<UcSchWeekly>(uc, "_scheduleWeekly");
                    Find<ComboBox>(weekly, "cbxDayNo").SelectedIndex = 1;
                    Find<ComboBox>(weekly, "cbxDayName").SelectedIndex = 4;
                    // No time is set here, so the 18:00 default shows. The expected 01/24 is one
                    // week past the first Friday after the last run.
                    Expect("W02fr[18:00]", "01/24/2025 18:00:00");
                    type.SelectedIndex = 5;
                    var monthly = Get<UcSchMonthly>(uc, "_scheduleMonthly");
                    Find<ComboBox>(monthly, "cbxDayOfMonth").SelectedIndex = 30;
                    // Day index 30 is the 31st of the month.
                    Expect("MD31[18:00]", "01/31/2025 18:00:00");
                    Find<ComboBox>(monthly, "cbxMonthlyType").SelectedIndex = 1;
                    Find<ComboBox>(monthly, "cbxWeekOfMonth").SelectedIndex = 4;
                    Find<ComboBox>(monthly, "cbxDayName").SelectedIndex = 4;
                    // Week index 4 and day index 4 give n and fr. January 31, 2025 is the month's
                    // last Friday.
                    Expect("MXnfr[18:00]", "01/31/2025 18:00:00");
                    // Switching the monthly type resets the choices of the form switched to. Day
                    // 31 comes back as MD01 (02/01), and the last Friday comes back as MX1mo, the
                    // first Monday, 02/03.
                    foreach (var (index, key, run) in new[] { (0, "MD01[18:00]", "02/01/2025 18:00:00"), (1, "MX1mo[18:00]", "02/03/2025 18:00:00"), (0, "MD01[18:00]", "02/01/2025 18:00:00") })
                    {
                        Find<ComboBox>(monthly, "cbxMonthlyType").SelectedIndex = index;
                        Expect(key, run);
                    }
                    type.SelectedIndex = 6;
                    Find<DateTimePicker>(uc, "deOneTimeDate").Value = new DateTime(2025, 3, 1);
                    Time(Get<Control>(uc, "_scheduleOneTime"), 6, 5);
                    // The one-time run is the picked date plus the picked time, whatever the last
                    // run was.
                    Expect("O2025-03-01[06:05]", "03/01/2025 06:05:00");
                    type.SelectedIndex = 0;
                    // Custom keeps the next run equal to the last run.
                    Expect("C", "01/15/2025 10:00:00");

                    // The next package has the same schedule type: its editor must now write into it.
                    type.SelectedIndex = 1;
                    uc.InitializeFromPackage(p2);
                    Find<NumericUpDown>(uc, "seMinutes").Value = 50;
                    // p1 got N05 when its type was set back to minutes. Only p2, the package now
                    // shown, takes the 50, and its next run of 10:50 is counted from its own last
                    // run.
                    Assert.Equal(("N05", "N50", "01/15/2025 10:50:00"), (p1.PackageSchedule, p2.PackageSchedule, next.Text));
                    type.SelectedIndex = 0;
                    uc.InitializeFromPackage(p3);
                    // A blank schedule key is read as custom.
                    Assert.Equal("C", p3.PackageSchedule);
                    // Editing schedules leaves the last run text untouched.
                    Assert.Equal("01/15/2025 10:00:00", p1.LastRunText);

                    // A one-time key whose date or time cannot be read falls back to today at 18:00.
                    foreach (var p in new[] { Load("Package4"), Load("Package5") })
                    {
                        uc.InitializeFromPackage(p);
                        Assert.Equal($"O{DateTime.Today:yyyy-MM-dd}[18:00]", p.PackageSchedule);
                        Assert.Equal(DateTime.Today, Find<DateTimePicker>(uc, "deOneTimeDate").Value.Date);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DefinedColumnsBecomeThePackageFields()
        {
            // customAttributes.txt adds names to the AD attribute list, as legacyCode shows below.
            File.WriteAllText(w.P("Sample Vendor, Inc/OpenDX/customAttributes.txt"), "legacyCode\n");
            // With ';' between fields and the apostrophe as text delimiter, 'Last;Name' is read as
            // one header.
            File.WriteAllText(w.P("staff.csv"), "Emp;'Last;Name';Card\n1;Lee;100\n");
            // head has no children while each badge has id and holder, so only the children of the
            // filter element become columns.
            File.WriteAllText(w.P("badges.xml"), "<badges><head/><badge><id>1</id><holder>Ann</holder></badge></badges>");
            File.WriteAllText(w.P("broken.xml"), "<badges><badge>");
            var csv = new CsvPackage("Package1", null) { HasHeaderRow = true, FieldDelimeter = ';', TextDelimeter = '\'' };
            var ad = new AdPackage("Package2", null) { Fields = "cn" };
            var db = new DbPackage("Package3", null) { SqlQuery = "SELECT p.Id, [First Name], COUNT(*) AS Total FROM People p" };
            var xml = new XmlPackage("Package4", null) { Filter = "badge" };
            using (var uc = new UcPackages())
            {
                uc.InitializeFromPackage(csv);
                Answer(() => Call(uc, "btnDefineColumns_Click", null, EventArgs.Empty), ("FrmCsvColumns", f =>
                {
                    LoadFile(f, "staff.csv");
                    Find<Button>(f, "btnClose").PerformClick();
                }));
                // Fields are stored comma-joined, and the quoted header keeps its semicolon.
                Assert.Equal("Emp,Last;Name,Card", csv.Fields);

                uc.InitializeFromPackage(ad);
                Answer(() => Call(uc, "btnDefineColumns_Click", null, EventArgs.Empty), ("FrmAdAttributes", f =>
                {
                    var available = Find<ListBox>(f, "lbxAvailable");
                    // Attributes already in the package's fields are not offered again.
                    Assert.DoesNotContain("cn", available.Items.Cast<string>());
                    available.SelectedItems.Add("legacyCode");
                    available.SelectedItems.Add("mail");
                    Find<Button>(f, "btnAdd").PerformClick();
                    Find<Button>(f, "btnOk").PerformClick();
                }));
                // New attributes are added after those already chosen. mail ends up before
                // legacyCode even though legacyCode was selected first.
                Assert.Equal("cn,mail,legacyCode", ad.Fields);

                uc.InitializeFromPackage(db);
                Answer(() => Call(uc, "btnDefineColumns_Click", null, EventArgs.Empty), ("FrmDbColumns", f =>
                {
                    var available = Find<ListBox>(f, "lbxAvailable");
                    // Column names come from the select list: the table prefix is dropped, the
                    // brackets are removed, and an alias replaces its expression.
                    Assert.Equal(new[] { "Id", "First Name", "Total" }, available.Items.Cast<string>());
                    available.SelectedItems.Add("First Name");
                    Find<Button>(f, "btnAdd").PerformClick();
                    Find<Button>(f, "btnOk").PerformClick();
                }));
                Assert.Equal("First Name", db.Fields);

                uc.InitializeFromPackage(xml);
                Answer(() => Call(uc, "btnDefineColumns_Click", null, EventArgs.Empty), ("FrmXmlColumns", f =>
                {
                    LoadFile(f, "badges.xml");
                    // A file that fails to parse shows a message and keeps the columns already
                    // read from badges.xml.
                    Answer(() => Find<Button>(f, "btnLoadFromFile").PerformClick(), ("DialogForm", PickFile(w.P("broken.xml"))), ("MessageBox", Click("OK")));
                    Find<Button>(f, "btnClose").PerformClick();
                }));
                Assert.Equal("id,holder", xml.Fields);
            }
        }

        [Fact]
        public void ConfiguredRowsAreCheckedThenSavedWithThePackage()
        {
            var csv = new CsvPackage("Package1", null) { Name = "HR", Fields = "EmpNo,Card,Dept" };
            var errors = new List<string>();
            using (var uc = new UcPackages())
            {
                uc.InitializeFromPackage(csv);
                Answer(() => Call(uc, "btnConfigureRows_Click", null, EventArgs.Empty),
                    ("FrmConfigureColumns", f =>
                    {
                        // Moving down before any rows exist changes nothing, as the final row
                        // order shows.
                        Call(f, "barBtnMoveDown_ItemClick", null, null);
                        // Auto fill adds one row per field, EmpNo, Card and Dept, in field order.
                        Call(f, "barBtnAutoFill_ItemClick", null, null);
                        Cell(f, "colDest", 1, "Keycard");
                        // The ticks apply to the current row, Card, which Cell has just made
                        // current; together they give Options 9.
                        Find<CheckEdit>(f, "chkUnique").Checked = true;
                        Find<CheckEdit>(f, "chkIgnoreEmptySource").Checked = true;
                        // A User Field row without a parameter makes OK show the error list, after
                        // which the rows window opens again with its rows kept.
                        Cell(f, "colDest", 2, "User Field");
                        Cell(f, "colDest", 0, "Employee ID");
                        Find<Button>(f, "btnOk").PerformClick();
                    }),
                    ("FrmColumnErrors", f =>
                    {
                        errors.AddRange(Find<ListBox>(f, "lbxErrors").Items.Cast<string>());
                        Find<Button>(f, "btnClose").PerformClick();
                    }),
                    ("FrmConfigureColumns", f =>
                    {
                        Cell(f, "colParam", 2, "7");
                        var sources = Find<ListBox>(f, "lbxSources");
                        // The {Constant} entry is added as a fourth row, given its destination and
                        // parameter, and then moved up above Dept.
                        sources.SelectedItems.Add(sources.Items.Cast<SourceFieldItem>().First(i => i.Name == "{Constant}"));
                        Find<Button>(f, "btnAddToRows").PerformClick();
                        Cell(f, "colDest", 3, "First Name");
                        Cell(f, "colParam", 3, "Temp");
                        Call(f, "barBtnRowUp_ItemClick", null, null);
                        // The second add appends a fifth row at index 4, which is then clicked and
                        // removed.
                        Find<Button>(f, "btnAddToRows").PerformClick();
                        ClickRow(f, 4);
                        Call(f, "barBtnRemoveRow_ItemClick", null, null);
                        Find<Button>(f, "btnOk").PerformClick();
                    }));
            }
            // Only the first OK failed, and the row number in its message counts from 1.
            Assert.Equal(new[] { "Row 3 (User Field) requires a parameter" }, errors);
            Assert.Equal(new[] { "EmpNo>Employee ID::0", "Card>Keycard::9", "{Constant}>First Name:Temp:0", "Dept>User Field:7:0" },
                csv.Rows.Select(r => $"{r.Source}>{r.Destination}:{r.Parameter}:{r.Options}"));
            ImportSettings.Instance.SavePackage(csv);
            ImportSettings.Instance.WriteToFile();
            var lines = File.ReadAllLines(IniPath);
            // The file stores the row count and numbers each row's keys from 1 in the saved order.
            Assert.Contains("rows=4", lines);
            // Card is row 2 and carries its options, 9.
            Assert.Equal(new[] { "Source2=Card", "Destination2=Keycard", "Parameter2=", "Options2=9" }, lines.SkipWhile(l => l != "Source2=Card").Take(4));
            Assert.Equal(new[] { "Source3={Constant}", "Destination3=First Name", "Parameter3=Temp" }, lines.SkipWhile(l => l != "Source3={Constant}").Take(3));
        }

        [Fact]
        public void RowOptionsStayOnTheirRowsWhileRowsAreClicked()
        {
            var csv = new CsvPackage("Package1", null) { Name = "HR", Fields = "EmpNo,Card" };
            using (var uc = new UcPackages())
            {
                uc.InitializeFromPackage(csv);
                Answer(() => Call(uc, "btnConfigureRows_Click", null, EventArgs.Empty),
                    ("FrmConfigureColumns", f =>
                    {
                        Call(f, "barBtnAutoFill_ItemClick", null, null);
                        Cell(f, "colDest", 0, "Employee ID");
                        Cell(f, "colDest", 1, "Keycard");
                        // Clicking a row makes it current, so the Unique tick applies to row 0
                        // only.
                        ClickRow(f, 0);
                        Find<CheckEdit>(f, "chkUnique").Checked = true;
                        // Clicking away and back must neither move nor lose that tick.
                        ClickRow(f, 1);
                        ClickRow(f, 0);
                        // Clicking row 1's indicator selects that row, so Ignore Empty Source goes
                        // to row 1 alone.
                        ClickRow(f, 1, indicator: true);
                        Find<CheckEdit>(f, "chkIgnoreEmptySource").Checked = true;
                        // A second row joins the selection, as a Ctrl+click adds it.
                        Get<DataGridView>(f, "gridRows").Rows[0].Selected = true;
                        // Row 0 joining the selection after the tick does not receive it. Row 0
                        // ends with 8 (Unique alone) and row 1 with 1 (Ignore Empty Source alone).
                        Find<Button>(f, "btnOk").PerformClick();
                    }));
            }
            Assert.Equal(new[] { "EmpNo>Employee ID:8", "Card>Keycard:1" }, csv.Rows.Select(r => $"{r.Source}>{r.Destination}:{r.Options}"));
        }

        [Fact]
        public void CancelLeavesThePackageRowsAsTheyWere()
        {
            var csv = new CsvPackage("Package1", null) { Name = "HR", Fields = "EmpNo,Card,Dept" };
            csv.Rows = new List<PackageRow>
            {
                new PackageRow { Source = "EmpNo", Destination = "Employee ID", Parameter = "", Options = 8, SortOrder = 1 },
                new PackageRow { Source = "Card", Destination = "Keycard", Parameter = "", SortOrder = 2 },
                new PackageRow { Source = "Dept", Destination = "User Field", Parameter = "7", SortOrder = 3 },
            };
            using (var uc = new UcPackages())
            {
                uc.InitializeFromPackage(csv);
                Answer(() => Call(uc, "btnConfigureRows_Click", null, EventArgs.Empty),
                    ("FrmConfigureColumns", f =>
                    {
                        // A changed destination and a removed row must both be discarded on
                        // Cancel.
                        Cell(f, "colDest", 1, "Email");
                        ClickRow(f, 0);
                        Call(f, "barBtnRemoveRow_ItemClick", null, null);
                        Find<Button>(f, "btnCancel").PerformClick();
                    }));
            }
            // The package keeps its rows, destinations and sort orders unchanged.
            Assert.Equal(new[] { "EmpNo>Employee ID:1", "Card>Keycard:2", "Dept>User Field:3" }, csv.Rows.Select(r => $"{r.Source}>{r.Destination}:{r.SortOrder}"));
        }

        [Fact]
        public void AccessLevelMappingIsSavedInItsSection()
        {
            var csv = new CsvPackage("Package7", null) { Name = "HR" };
            using (var uc = new UcPackages())
            {
                uc.InitializeFromPackage(csv);
                // Ticking mapping enables its configure button.
                Find<CheckEdit>(uc, "chkAccessLevelMapping").Checked = true;
                Assert.True(Find<Control>(uc, "btnConfigureALMapping").Enabled);
                Answer(() => Call(uc, "btnConfigureALMapping_Click", null, EventArgs.Empty), ("FrmAccessLevelMapping", f =>
                {
                    // The second pair has an empty source name.
                    foreach (var pair in new[] { ("staff", "Staff Doors"), ("", "Orphan"), ("Admin", "All Doors") })
                    {
                        Find<Button>(f, "btnAdd").PerformClick();
                        var row = Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvMap").FocusedRowHandle;
                        Cell(f, "colFrom", row, pair.Item1);
                        Cell(f, "colTo", row, pair.Item2);
                    }
                    Find<Button>(f, "btnOk").PerformClick();
                }));
            }
            // The pair with an empty source is dropped, and the remaining pairs come back ordered
            // by source name.
            Assert.Equal(new[] { "Admin=All Doors", "staff=Staff Doors" }, csv.Almappings.Select(m => m.FromName + "=" + m.ToName));
            ImportSettings.Instance.SavePackage(csv);
            ImportSettings.Instance.WriteToFile();
            var lines = File.ReadAllLines(IniPath);
            // The section is named after the package number, 7, with one source=target line per
            // mapping.
            Assert.Equal(new[] { "[ALMapping_7]", "Admin=All Doors", "staff=Staff Doors" }, lines.SkipWhile(l => l != "[ALMapping_7]").Take(3));
            w.Enter();
            // Reloading reads both mappings back.
            Assert.Equal(2, Load("Package7").Almappings.Count);
        }

        [Fact]
        public void NewScriptIsWrittenAndRegisteredWhenFocusLeavesIt()
        {
            // PackageCount is 0 and there is no Scripts section, so the tree starts without
            // scripts.
            File.WriteAllText(IniPath, "[General]\nPackageCount=0\n");
            w.Enter();
            using (var main = Start())
            {
                var tree = Tree(main);
                // An OK with no name is refused with a message, and the dialog opens again to take
                // fix.vbs.
                Answer(() => Call(main, "AddScriptClick", null, EventArgs.Empty),
                    ("FrmAddScript", f => Find<Button>(f, "btnOk").PerformClick()),
                    ("MessageBox", Click("OK")),
                    ("FrmAddScript", f => { Find<Control>(f, "txtName").Text = "fix.vbs"; Find<Button>(f, "btnOk").PerformClick(); }));
                Find<Control>(main, "memoScript").Text = "Function Main(v)\r\nEnd Function";
                // Typing in the editor alone writes nothing to disk.
                Assert.False(File.Exists(w.P("Northwind Systems/OpenDX/Scripts/fix.vbs")));
                // Moving focus to another node writes the script file.
                tree.FocusedNode = tree.Nodes[0];
                Assert.Equal("Function Main(v)\r\nEnd Function", File.ReadAllText(w.P("Northwind Systems/OpenDX/Scripts/fix.vbs")));
                // Saving registers the script in the Scripts list and gives it its own section.
                Get<DevExpress.XtraBars.BarItem>(main, "barBtnSave").PerformClick();
            }
            var text = File.ReadAllText(IniPath);
            Assert.Contains("ScriptCount=1", text);
            Assert.Contains("S1=fix.vbs", text);
            Assert.Contains("[fix.vbs]", text);
        }

        [Fact]
        public void ScriptUsedByAPackageIsNotRemoved()
        {
            // used.vbs is the source of HR's only row, while spare.vbs is used nowhere.
            File.WriteAllText(IniPath, "[General]\nPackageCount=1\n[Package1]\nName=HR\nType=T\nPkgSchedule=C\nrows=1\n" +
                "Source1=used.vbs\nDestination1=Keycard\nParameter1=\nOptions1=0\n[Scripts]\nScriptCount=2\nS1=used.vbs\nS2=spare.vbs\n" +
                "[used.vbs]\nFile=x\n[spare.vbs]\nFile=y\n");
            w.Enter();
            string refusal = null;
            using (var main = Start())
            {
                var tree = Tree(main);
                // Selects the script node, confirms removal with Yes, and then answers any further
                // dialogs in order.
                void Remove(string name, params (string, Action<Form>)[] answers)
                {
                    tree.SelectNode(Node(tree, 2, name));
                    Answer(() => Call(main, "RemoveScriptClick", null, EventArgs.Empty),
                        new[] { ("MessageBox", Click("Yes")) }.Concat(answers).ToArray());
                }
                Remove("used.vbs", ("MessageBox", f =>
                {
                    // Keeps the refusal's text so it can be checked after the window closes.
                    refusal = Get<string>(f, "msgbox_text");
                    Click("OK")(f);
                }));
                Remove("spare.vbs");
                Assert.Equal(new[] { "used.vbs" }, tree.Nodes[2].Nodes.Select(n => Row(tree, n).Name));
            }
            // The refusal lists each package that uses the script on its own tab-indented line.
            Assert.Contains("used in the following packages:\r\n\r\n\tHR", refusal);
            // The settings' script list keeps only used.vbs.
            Assert.Equal(new[] { "used.vbs" }, ImportSettings.Instance.Scripts());
        }

        [Fact]
        public void EveryScheduleKeyGivesItsNextRun()
        {
            // Each case gives a key, the last run and the expected next run, all month first. An
            // empty expected value means no next run: a one-time key already run at its time, an
            // unknown type letter and an unreadable time.
            var cases = new[]
            {
                ("C", "01/15/2025 10:00:00", "01/15/2025 10:00:00"),
                ("N05", "01/15/2025 23:58:00", "01/16/2025 00:03:00"),
                ("H12", "01/15/2025 18:30:00", "01/16/2025 06:30:00"),
                ("DA[08:00]", "01/15/2025 07:59:00", "01/15/2025 08:00:00"),
                ("DD[08:00]", "01/17/2025 09:00:00", "01/20/2025 08:00:00"),
                ("DE[08:00]", "01/15/2025 09:00:00", "01/18/2025 08:00:00"),
                ("W01mo[06:00]", "01/13/2025 06:00:00", "01/20/2025 06:00:00"),
                ("W03su[06:00]", "01/15/2025 06:00:00", "02/02/2025 06:00:00"),
                ("MD01[22:00]", "01/01/2025 22:00:00", "02/01/2025 22:00:00"),
                ("MD31[22:00]", "01/31/2025 22:00:00", "02/28/2025 22:00:00"),
                ("MX4th[07:00]", "01/01/2025 00:00:00", "01/23/2025 07:00:00"),
                ("MXnfr[18:00]", "01/01/2025 00:00:00", "01/31/2025 18:00:00"),
                ("O2025-03-01[06:05]", "01/15/2025 10:00:00", "03/01/2025 06:05:00"),
                ("O2025-03-01[06:05]", "03/01/2025 06:05:00", ""),
                ("X15", "01/15/2025 10:00:00", ""),
                ("DA[25:99]", "01/15/2025 10:00:00", ""),
            };
            // Worked cases: N05 from 23:58 crosses midnight to 00:03, and H12 from 18:30 lands at
            // 06:30 the next day. DD moves from Friday 01/17 to Monday 01/20, and a weekly run
            // made exactly at its time moves a full week on. MD31 after January gives 02/28, and
            // MX4th gives Thursday 01/23, the month's fourth Thursday.
            foreach (var (key, last, next) in cases)
            {
                // The failure message shows the value actually returned.
                Assert.True(next == Schedule.CalculateNextRunDate(key, last), $"{key} after {last}: {Schedule.CalculateNextRunDate(key, last)}");
            }

            var before = DateTime.Now;
            // A last run that is not a date counts from now, so the result is checked against the
            // clock on both sides. The lower bound allows one second because the format drops
            // milliseconds.
            var run = DateTime.ParseExact(Schedule.CalculateNextRunDate("N30", "never"), "MM/dd/yyyy HH:mm:ss", null);
            Assert.InRange(run, before.AddMinutes(30).AddSeconds(-1), DateTime.Now.AddMinutes(30));
        }

        [Fact]
        public void PackageValidityNamesEachFault()
        {
            // Builds rows from source>destination>parameter>options strings, numbering SortOrder
            // from 1. It returns the messages of the rows window's check in the order the check
            // gives them.
            string[] Check(BasePackage p, params string[] rows)
            {
                p.Rows = rows.Select(r => r.Split('>')).Select((r, i) => new PackageRow
                {
                    Source = r[0], Destination = r[1], Parameter = r.Length > 2 ? r[2] : "", Options = r.Length > 3 ? int.Parse(r[3]) : 0, SortOrder = i + 1
                }).ToList();
                using (var f = new FrmConfigureColumns(p))
                {
                    return ((List<string>)Call(f, "CheckPackageValidity")).ToArray();
                }
            }
            var csv = new CsvPackage("Package1", null);
            // A key row with Options 8, the Unique value seen in the row option tests.
            const string keyed = "Id>Employee ID>>8";

            // Two Access Level destinations are allowed in one package.
            Assert.Empty(Check(csv, keyed, "First>First Name", "Lvl>Access Level", "Lvl2>Access Level"));
            // A {Find Card} row with a parameter satisfies both the key field rule and the Unique
            // rule.
            Assert.Empty(Check(csv, "Id>{Find Card}>Employee ID", "Id>{Copy Card}", "Id>{Exclusive Activate}"));
            Assert.Equal(new[] { "Package does not have a Key field (Keycard, Employee ID, {Find Card})", "Package has no destinations with the \"Unique\" option set." },
                Check(csv, "First>First Name"));
            Assert.Equal(new[] { "Package has no destinations with the \"Unique\" option set." }, Check(csv, "Id>Employee ID"));
            // Two Unique rows and a repeated Employee ID each get their own message.
            Assert.Equal(new[] { "Package has more than 1 destination with the \"Unique\" option set.", "Destination Employee ID can only occur one time per package." },
                Check(csv, keyed, "Card>Keycard>>8", "Id2>Employee ID"));
            // Missing parameters are reported by 1-based row number and destination.
            Assert.Equal(new[] { "Row 2 ({Constant}) requires a parameter", "Row 3 (User Field) requires a parameter", "Row 4 ({Find Card}) requires a parameter" },
                Check(csv, keyed, "{Constant}>First Name", "Dept>User Field", "Id>{Find Card}"));
            Assert.Equal(new[] { "The (uSNChanged >={LastUSN}) element is missing from the Active Directory filter." },
                Check(new AdPackage("Package2", null) { Filter = "(cn=*)" }, keyed, "usn>{AD Track USN}"));
            // A lower-case {lastusn} without the space shown in the message is accepted.
            Assert.Empty(Check(new AdPackage("Package2", null) { Filter = "(uSNChanged>={lastusn})" }, keyed, "usn>{AD Track USN}"));
            Assert.Equal(new[] { "The {LastUSN} element is missing from the SQL Query." },
                Check(new DbPackage("Package3", null) { SqlQuery = "SELECT Id FROM Staff" }, keyed, "usn>{AD Track USN}"));
            // USN tracking is refused in a CSV package.
            Assert.Equal(new[] { "The {LastUSN} destination is only supported in Active Directory and Database packages." },
                Check(csv, keyed, "usn>{AD Track USN}"));
            Assert.Equal(new[] { "The {Find Card} destination is required by the {Exclusive Activate} command.", "The {Find Card} destination is required by the {Copy Card} command." },
                Check(csv, keyed, "x>{Exclusive Activate}", "x>{Copy Card}"));
            // {Corp Card} cannot be combined with {Find Card}, nor, below, with a Keycard
            // destination.
            Assert.Equal(new[] { "The {Find Card} destination is not compatible with the {Corp Card} command." },
                Check(csv, "Id>{Find Card}>Employee ID", "x>{Corp Card}"));
            Assert.Equal(new[] { "The 'Keycard' destination is not compatible with the {Corp Card} command." },
                Check(csv, "Card>Keycard>>8", "x>{Corp Card}"));
        }

        /// <summary>
        /// Reads a package back from its section. GetUiPackage picks the class by type letter, and
        /// the read runs between BeginInitializing and EndInitializing, with SuppressModified
        /// cleared before the end. GetUiPackage gives null for an unknown type, so callers pass
        /// only sections whose type is known.
        /// </summary>
        BasePackage Load(string name)
        {
            var p = ImportSettings.Instance.GetUiPackage(name);
            p.BeginInitializing();
            p.IniToPackage(name);
            p.SuppressModified = false;
            p.EndInitializing();
            return p;
        }

        /// <summary>
        /// The date part is today; the schedule keys built from it take only hours and minutes.
        /// </summary>
        static void Time(Control editor, int hour, int minute) =>
            Find<DateTimePicker>(editor, "teTimeToRun").Value = DateTime.Today.AddHours(hour).AddMinutes(minute);

        /// <summary>Loads from a file of the work folder through the window's open file dialog, as the user picks it there.</summary>
        void LoadFile(Form form, string file) =>
            Answer(() => Find<Button>(form, "btnLoadFromFile").PerformClick(), ("DialogForm", PickFile(w.P(file))));

        /// <summary>Sets a grid cell as the user's editor would, the row made current first.</summary>
        static void Cell(Form f, string column, int row, object value)
        {
            // The column field holds the object placed in the grid column's Tag, matched by
            // reference to find both the grid and the column index.
            var tag = Get<object>(f, column);
            var grid = AllControls(f).OfType<DataGridView>().First(g => g.Columns.Cast<DataGridViewColumn>().Any(c => c.Tag == tag));
            var index = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == tag).Index;
            grid.CurrentCell = grid[index, row];
            grid[index, row].Value = value;
        }

        /// <summary>Clicks a cell of a row of the rows window, or the row's indicator, with the mouse's button down and up.</summary>
        static void ClickRow(Form f, int row, bool indicator = false)
        {
            var grid = Get<DataGridView>(f, "gridRows");
            // The point is taken from column 1 of the row. With the indicator option, x = 5 falls
            // in the row header at the left edge.
            var cell = grid.GetCellDisplayRectangle(1, row, true);
            // lParam packs y into the high word and x into the low word, as mouse messages expect.
            var lParam = (IntPtr)(((cell.Y + cell.Height / 2) << 16) | (indicator ? 5 : cell.X + 5));
            // WndProc is protected, so it is reached by reflection to feed the messages to the
            // grid directly.
            var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // 0x201 and 0x202 are the left button down and up messages, and wParam 1 marks the
            // left button as held during the press.
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x201, (IntPtr)1, lParam) });
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x202, IntPtr.Zero, lParam) });
            // Lets queued messages raised by the click be handled before the test reads the grid.
            Application.DoEvents();
        }

        /// <summary>
        /// Depth first, each control listed before its children.
        /// </summary>
        static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
    }
}
