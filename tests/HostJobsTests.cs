/*
 * Each test drives ImportConfig through its windows inside a WorkFolder, with SQLite files, a
 * Slapd, a registry key and a stubs/explorer folder on PATH in place of the systems it reaches.
 * The access-control database is a SQLite file named by NOBJ32_DATABASE, built by AccessDb, and
 * databases behind OleDb connection strings are SQLite files built by PeopleDb, both through
 * Query. Previews go through Preview, which hosts a UcPackages, clicks its Preview button and lets
 * Answer pick the file and read whichever window opens. Pump runs the message loop until timers or
 * background work have updated what a test checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ImportConfig;
using Microsoft.Win32;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// ImportConfig's jobs that reach outside the program: the access-control database, previews,
    /// the service, the logs and Explorer, each driven through the window the user works in.
    /// </summary>
    public class HostJobsTests
    {
        /// <summary>
        /// The stubs' ServiceController keeps a service's state as the State value under
        /// Services\&lt;name&gt;, so this key holds DNAImport's state, and without it the service
        /// counts as not installed.
        /// </summary>
        const string ServiceKey = @"SYSTEM\CurrentControlSet\Services\DNAImport";
        /// <summary>
        /// DNASettings rows are written with this machine's name as StationName, which lets a row
        /// for another station be told apart.
        /// </summary>
        static readonly string Station = Environment.MachineName;

        [Fact]
        public void ImportSmtpSettingsAndLogToDb()
        {
            using (var work = new WorkFolder().Enter())
            {
                // Each row is (SettingName, ValueSetting1, StringSetting1): the port is numeric,
                // the server is text, the auth is Base64 of USERNAME/PASSWORD XML, and UseTLS 1 is
                // expected to check chkUseSsl.
                var db = AccessDb(work, ("SiteDriverSMTPServer", 0, "mail.example.com"), ("SiteDriverSMTPPort", 587, ""),
                    ("SiteDriverSMTPAuth", 0, Auth("<USERNAME>mailer</USERNAME><PASSWORD>p@ss</PASSWORD>")),
                    ("SiteDriverSMTPUseTLS", 1, ""));
                // A row for another station with a different server; the check on mail.example.com
                // below shows that only this machine's row is used.
                Query(db, "INSERT INTO DNASettings VALUES (@p0, @p1, @p2, @p3)", "SiteDriverSMTPServer", "OTHERPC", 0, "other.example.com");
                using (var main = Start())
                {
                    var settings = Get<ucSettings>(main, "_settingsCtrl");
                    Get<SimpleButton>(settings, "btnImportSMTPSettings").PerformClick();

                    Assert.Equal(new[] { "mail.example.com", "587", "mailer", "p@ss" },
                        new[] { "txtEmailServer", "txtPort", "txtUserName", "txtPassword" }.Select(n => Get<Control>(settings, n).Text));
                    Assert.True(Get<CheckEdit>(settings, "chkUseSsl").Checked);
                    Assert.True(Get<CheckEdit>(settings, "chkUseAuthentication").Checked);
                    var s = ImportSettings.Instance;
                    Assert.Equal("mail.example.com", s.ReadGeneralSection("EmailServer", ""));
                    // The password is stored encrypted: it must differ from p@ss yet give p@ss
                    // back through Util.DecryptUsingLb, reached by reflection.
                    var stored = s.ReadGeneralSection("EmailPassword", "");
                    Assert.NotEqual("p@ss", stored);
                    Assert.Equal("p@ss", typeof(FrmMain).Assembly.GetType("ImportConfig.Util").GetMethod("DecryptUsingLb").Invoke(null, new object[] { stored }));
                    Assert.True(s.ReadGeneralSection("EmailUseSSL", false));

                    // Checking the box alone must save LogToDB and send the table-creation
                    // statement; the NOBJ32Lib stub records statements in ExecutedSql, so Single
                    // also proves it was sent exactly once.
                    Get<CheckEdit>(settings, "chkLogToDb").Checked = true;
                    Assert.True(s.ReadGeneralSection("LogToDB", false));
                    var sql = Query(db, "SELECT Sql FROM ExecutedSql").Rows.Cast<DataRow>().Select(r => (string)r[0]).Single();
                    Assert.Contains("CREATE TABLE [dbo].[DNAImport_Change]", sql);
                }
            }
        }

        [Fact]
        public void PreviewCsvWithAndWithoutHeaderRow()
        {
            using (var work = new WorkFolder().Enter())
            {
                var file = work.P("people.csv");
                // Semicolon-delimited, with a quoted field that holds the delimiter, so "Jones;
                // Alice" must stay one value.
                File.WriteAllText(file, "Id;Name\n1;\"Jones; Alice\"\n2;Bob\n");
                // Path is only the folder; the file itself is chosen in the open dialog by
                // Preview.
                var csv = new CsvPackage("Package1", null) { Name = "People", Fields = "Id,Name", FieldDelimeter = ';', Path = work.Dir };
                var table = Preview(csv, file).Table;
                Assert.Equal(new[] { "Id", "Name" }, Columns(table));
                Assert.Equal(new[] { "1|Jones; Alice", "2|Bob" }, Rows(table));

                // Without a header row the first line becomes a data row, giving three rows while
                // the column count stays two.
                csv.HasHeaderRow = false;
                csv.Fields = "Number,FullName";
                table = Preview(csv, file).Table;
                Assert.Equal(2, table.Columns.Count);
                Assert.Equal(new[] { "Id|Name", "1|Jones; Alice", "2|Bob" }, Rows(table));

                // A Fields value holding only a comma gives no column names; the preview is
                // refused with a message and no file dialog, so no file is passed.
                csv.Fields = ",";
                var shown = Preview(csv);
                Assert.Null(shown.Table);
                Assert.StartsWith("There are no columns defined for this package.", shown.Message);
            }
        }

        [Fact]
        public void PreviewXmlThroughItsFilter()
        {
            using (var work = new WorkFolder().Enter())
            {
                var file = work.P("people.xml");
                // The group element lies outside the filter, the title element outside Fields, and
                // the third person has no name, which must show as an empty value (3|).
                File.WriteAllText(file, "<people><person><id>1</id><name>Alice</name></person><group><id>9</id></group>" +
                                        "<person><id>2</id><name>Bob</name><title>Engineer</title></person><person><id>3</id></person></people>");
                var xml = new XmlPackage("Package1", null) { Name = "Xml", Fields = "\"id\",\"name\"", Filter = "person" };
                var table = Preview(xml, file).Table;
                Assert.Equal(new[] { "id", "name" }, Columns(table));
                Assert.Equal(new[] { "1|Alice", "2|Bob", "3|" }, Rows(table));

                // Truncated XML: the preview must show a message instead of a table.
                File.WriteAllText(file, "<people><person>");
                var shown = Preview(xml, file);
                Assert.Null(shown.Table);
                Assert.NotNull(shown.Message);
            }
        }

        [Fact]
        public void PreviewDatabaseThroughOleDb()
        {
            using (var work = new WorkFolder().Enter())
            {
                var file = PeopleDb(work);
                // With LastUsn 1 in place of {LastUsn} only Ids above 1 come back (Bob and Carol);
                // SELECT * also returns Secret, which Fields leaves out of the columns.
                var db = new DbPackage("Package1", null)
                {
                    Name = "Db", Fields = "Id,Name", LastUsn = 1,
                    ConnectionString = $"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={file};Persist Security Info=False",
                    SqlQuery = "SELECT *{lf}FROM People WHERE Id > {LastUsn} ORDER BY Id"
                };
                var table = Preview(db).Table;
                Assert.Equal(new[] { "Id", "Name" }, Columns(table));
                Assert.Equal(new[] { "2|Bob", "3|Carol" }, Rows(table));
            }
        }

        [Fact]
        public void PreviewActiveDirectoryFromSlapd()
        {
            using (new WorkFolder().Enter())
            using (var slapd = new Slapd())
            {
                var ad = new AdPackage("Package1", null)
                {
                    Name = "Ad", Fields = "uid,cn,telephoneNumber", BasePath = slapd.BasePath,
                    UserName = Slapd.RootDn, Password = Slapd.RootPw, Filter = "(&(objectClass=inetOrgPerson)(title=Engineer))"
                };
                // Rows are compared sorted, so the directory's order does not matter; with three
                // columns, the last row means both of cdavis's telephone numbers end up in one
                // cell, joined by a bar.
                var table = Preview(ad).Table;
                Assert.Equal(new[] { "uid", "cn", "telephoneNumber" }, Columns(table));
                Assert.Equal(new[] { "ajones|Alice Jones|555-0101", "bsmith|Bob Smith|555-0102", "cdavis|Carol Davis|555-0103|555-0104" },
                    Rows(table).OrderBy(r => r));
            }
        }

        [Fact]
        public void ServiceControlShowsStartsAndStopsTheService()
        {
            using (new WorkFolder().Enter())
            {
                try
                {
                    using (var key = Registry.LocalMachine.CreateSubKey(ServiceKey))
                    {
                        // ImagePath is quoted and holds an environment variable; the location
                        // label must show it expanded and without the quotes.
                        key.SetValue("ImagePath", "\"%OPENDX_TEST_DIR%/DNAImport.exe\"");
                    }
                    Environment.SetEnvironmentVariable("OPENDX_TEST_DIR", "/opt/Open DX");
                    using (var main = new FrmMain())
                    {
                        Get<BarItem>(main, "barBtnService").PerformClick();
                        var form = Application.OpenForms.OfType<FrmServiceControl>().Single();
                        var state = Get<Control>(form, "lblServiceState");
                        var button = Get<SimpleButton>(form, "btnControl");
                        Assert.Equal("/opt/Open DX/DNAImport.exe", Get<Control>(form, "lblServiceLocation").Text);
                        // The label and button follow the state on the form's timer, so messages
                        // are pumped until they show Stopped; in the stub a missing State value
                        // reads as Stopped.
                        Pump(() => state.Text == "Stopped" && button.Enabled);
                        Assert.Equal("Start", button.Text);

                        button.PerformClick();
                        // The click must write State at once, as it is read straight after; the
                        // label only follows on a later tick.
                        Assert.Equal("Running", State());
                        Pump(() => state.Text == "Running" && button.Text == "Stop");
                        button.PerformClick();
                        Assert.Equal("Stopped", State());
                        Pump(() => state.Text == "Stopped" && button.Text == "Start");
                        form.Close();
                    }

                    // With the key removed the service counts as not installed: the location stays
                    // empty and a tick must disable the button without throwing.
                    Registry.LocalMachine.DeleteSubKeyTree(ServiceKey);
                    using (var form = new FrmServiceControl())
                    {
                        form.Show();
                        Assert.Equal("", Get<Control>(form, "lblServiceLocation").Text);
                        // The tick handler is called directly through reflection so the check does
                        // not wait on the timer.
                        Call(form, "timer1_Tick", form, EventArgs.Empty);
                        Assert.False(Get<SimpleButton>(form, "btnControl").Enabled);
                        form.Close();
                    }
                }
                finally
                {
                    // Deleted with throwOnMissing false, as the key is already gone when the test
                    // got this far, or may never have been made.
                    Registry.LocalMachine.DeleteSubKeyTree(ServiceKey, false);
                }
            }
        }

        [Fact]
        public void WatchLogTailsTodaysLogWithFilterAndClear()
        {
            using (var work = new WorkFolder().Enter())
            {
                // The tail reads today's log, named by the date in yyyyMMdd form.
                var log = work.P($"Northwind Systems/OpenDX/Logs/ObmeVex_{DateTime.Today:yyyyMMdd}.log");
                Directory.CreateDirectory(Path.GetDirectoryName(log));
                File.WriteAllLines(log, Enumerable.Range(1, 50).Select(i => $"INFO line {i}"));
                using (var main = new FrmMain())
                {
                    Get<BarItem>(main, "barButtonWatchLog").PerformClick();
                    var form = Application.OpenForms.OfType<FrmTailView>().Single();
                    var lines = (DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "gridLog").DataSource;
                    Pump(() => lines.Rows.Count == 40);
                    Assert.Equal("INFO line 11", lines.Rows[0][0]);

                    // Appended with CRLF; the new row must hold the text without the line break.
                    File.AppendAllText(log, "INFO appended\r\n");
                    Pump(() => lines.Rows.Count == 41);
                    Assert.Equal("INFO appended", lines.Rows[40][0]);

                    // The lowercase filter must still match ERROR, apply only to lines added later
                    // and keep the rows already shown (41 + 1 = 42).
                    Get<Control>(form, "txtFilter").Text = "error";
                    Get<SimpleButton>(form, "btnApplyFilter").PerformClick();
                    File.AppendAllText(log, "INFO skipped\nERROR kept\n");
                    Pump(() => lines.Rows.Count == 42);
                    Assert.Equal("ERROR kept", lines.Rows[41][0]);

                    Get<SimpleButton>(form, "btnClearLog").PerformClick();
                    // Clear must empty the grid's view.
                    Assert.Equal(0, Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvLog").RowCount);
                    form.Close();
                }
            }
        }

        [Fact]
        public void LogViewerAboutAndFileExplorer()
        {
            using (var work = new WorkFolder().Enter())
            {
                var logs = work.P("Northwind Systems/OpenDX/Logs");
                Directory.CreateDirectory(logs);
                File.WriteAllText(Path.Combine(logs, "ObmeVex_20240101.log"), "old\n");
                File.WriteAllText(Path.Combine(logs, "ObmeVex_20240102.log"), "first\nsecond\n");
                // Both the names and the write times put 20240102 after 20240101, and the list
                // must show it first.
                File.SetLastWriteTime(Path.Combine(logs, "ObmeVex_20240101.log"), DateTime.Now.AddDays(-2));
                File.SetLastWriteTime(Path.Combine(logs, "ObmeVex_20240102.log"), DateTime.Now.AddDays(-1));
                var explorerLog = work.P("explorer.txt");
                var path = Environment.GetEnvironmentVariable("PATH");
                using (var main = Start())
                {
                    // Filled in by the step while the modal window is open and checked once Answer
                    // has returned.
                    List<object> files = null, lines = null;
                    Answer(() => Get<BarItem>(main, "barBtnLogViewer").PerformClick(), ("FrmLogViewer", f =>
                    {
                        var list = Get<ListBoxControl>(f, "lbxFiles");
                        files = list.Items.Cast<object>().ToList();
                        // Selecting the first file must load its lines into lbxLines.
                        list.SelectedIndex = 0;
                        lines = Get<ListBoxControl>(f, "lbxLines").Items.Cast<object>().ToList();
                        f.Close();
                    }));
                    Assert.Equal(new object[] { "ObmeVex_20240102.log", "ObmeVex_20240101.log" }, files);
                    Assert.Equal(new object[] { "first", "second" }, lines);

                    string name = null, version = null;
                    Answer(() => Get<BarItem>(main, "barItemAbout").PerformClick(), ("FrmAbout", f =>
                    {
                        name = Get<Control>(f, "lblName").Text;
                        version = Get<Control>(f, "lblVersion").Text;
                        f.Close();
                    }));
                    Assert.Equal("Import Config", name);
                    Assert.Equal($"Version {typeof(FrmMain).Assembly.GetName().Version}", version);

                    try
                    {
                        // The stubs/explorer folder goes first on PATH, with ':' as separator, and
                        // EXPLORER_LOG names the file in which the folder it was asked to open is
                        // expected to show up.
                        Environment.SetEnvironmentVariable("PATH", Path.Combine(WorkFolder.Root, "stubs/explorer") + ":" + path);
                        Environment.SetEnvironmentVariable("EXPLORER_LOG", explorerLog);
                        Get<BarItem>(main, "barButtonItem5").PerformClick();
                        // The folder is opened outside the test's thread of control, so messages
                        // are pumped until the file exists.
                        Pump(() => File.Exists(explorerLog));
                        Assert.True(File.Exists(Path.Combine(work.P(File.ReadAllText(explorerLog).Trim()), "ObmeVex_20240101.log")));
                    }
                    finally
                    {
                        // PATH and EXPLORER_LOG are restored even on failure, as later tests share
                        // the process environment.
                        Environment.SetEnvironmentVariable("PATH", path);
                        Environment.SetEnvironmentVariable("EXPLORER_LOG", null);
                    }
                }
            }
        }

        [Fact]
        public void ErrorPaths()
        {
            using (var work = new WorkFolder().Enter())
            {
                // A missing log: the tail shows nothing until the file appears, then all its lines.
                var log = work.P($"Northwind Systems/OpenDX/Logs/ObmeVex_{DateTime.Today:yyyyMMdd}.log");
                using (var form = new FrmTailView(log, ""))
                {
                    form.Show();
                    var lines = (DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "gridLog").DataSource;
                    // Pumps for 600 ms to give the tail time to look for the missing file; no row
                    // may appear meanwhile.
                    var until = DateTime.Now.AddMilliseconds(600);
                    Pump(() => DateTime.Now > until);
                    Assert.Equal(0, lines.Rows.Count);
                    Directory.CreateDirectory(Path.GetDirectoryName(log));
                    File.WriteAllText(log, "started\n");
                    Pump(() => lines.Rows.Count == 1);
                    form.Close();
                }

                // Malformed auth data (not Base64, or not XML) is logged and leaves user and password
                // unset, while the other settings, one without a number among them, are still read.
                AccessDb(work, ("SiteDriverSMTPAuth", 0, "not base64!"), ("SiteDriverSMTPServer", null, "mail.example.org"), ("SiteDriverSMTPPort", 2525, ""));
                // dnaSmtpSettings must read DNASettings when constructed, through the
                // NOBJ32_DATABASE that AccessDb has just set.
                var smtp = new dnaSmtpSettings();
                Assert.Null(smtp.UserName);
                Assert.Null(smtp.Password);
                Assert.Equal(("mail.example.org", 2525), (smtp.ServerName, smtp.Port));
                Assert.Contains("Unable to retrieve User/Password", File.ReadAllText(work.P("Northwind Systems/OpenDX/Logs/ImportConfig.log")));
                // Base64 of XML cut off after USERNAME: extraction must return false, and the
                // empty joined text means both outs are null or empty.
                Assert.False(smtp.ExtractSmtpAuthData(Auth("<USERNAME>mailer"), out var user, out var password));
                Assert.Equal("", user + password);

                // A query that fails is reported and no preview opens.
                var db = new DbPackage("Package1", null)
                {
                    Name = "Db", Fields = "Id", ConnectionString = $"Data Source={PeopleDb(work)}", SqlQuery = "SELECT Id FROM Staff"
                };
                var shown = Preview(db);
                Assert.Null(shown.Table);
                // The SQLite error text must reach the message box.
                Assert.Contains("no such table: Staff", shown.Message);
            }
        }

        /// <summary>
        /// Clicks the package's Preview as UcPackages shows it: picks the file, if given, in the open dialog,
        /// returns the previewed table or the message shown instead.
        /// </summary>
        static (DataTable Table, string Message) Preview(BasePackage package, string file = null)
        {
            DataTable table = null;
            string message = null;
            using (var host = new Form())
            {
                var uc = new UcPackages { Dock = DockStyle.Fill };
                host.Controls.Add(uc);
                host.Show();
                uc.InitializeFromPackage(package);
                // The pick step matches Mono's file dialog by DialogForm; the read step's empty
                // name is contained in every type name, so it takes whichever window comes next,
                // the preview or a message box.
                var pick = ("DialogForm", PickFile(file));
                var read = ("", (Action<Form>)(f =>
                {
                    // Mono's message box keeps its text in msgbox_text.
                    if (f is FrmPreview preview) table = preview.DataTable;
                    else message = Get<string>(f, "msgbox_text");
                    f.Close();
                }));
                // Without a file no dialog step is queued; Answer fails if a queued step was never
                // used.
                Answer(() => Get<SimpleButton>(uc, "btnPreview").PerformClick(), file == null ? new[] { read } : new[] { pick, read });
            }
            return (table, message);
        }

        /// <summary>Runs the message loop until the condition holds, failing after five seconds.</summary>
        static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
                Application.DoEvents();
                // The sleep keeps the loop from spinning while timers and other threads catch up;
                // the condition is checked about every 20 ms.
                Thread.Sleep(20);
            }
        }

        static string State()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(ServiceKey)) return (string)key.GetValue("State");
        }

        /// <summary>
        /// Base64 of the ASCII XML, the form the SiteDriverSMTPAuth rows hold.
        /// </summary>
        static string Auth(string xml) => Convert.ToBase64String(Encoding.ASCII.GetBytes(xml));

        /// <summary>The access-control database the NOBJ32Lib stand-in reads, holding this machine's DNASettings rows.</summary>
        static string AccessDb(WorkFolder work, params (string Name, int? Value, string Text)[] rows)
        {
            var file = work.P("dna.sqlite");
            // The table is created on every call without IF NOT EXISTS, so AccessDb can run only
            // once per work folder.
            Query(file, "CREATE TABLE DNASettings (SettingName TEXT, StationName TEXT, ValueSetting1 INTEGER, StringSetting1 TEXT)");
            foreach (var r in rows)
            {
                Query(file, "INSERT INTO DNASettings VALUES (@p0, @p1, @p2, @p3)", r.Name, Station, r.Value, r.Text);
            }
            // Points the NOBJ32Lib stub at this file; the variable is not reset afterwards.
            Environment.SetEnvironmentVariable("NOBJ32_DATABASE", file);
            return file;
        }

        static string PeopleDb(WorkFolder work)
        {
            var file = work.P("people.sqlite");
            Query(file, "CREATE TABLE People (Id INTEGER, Name TEXT, Secret TEXT)");
            var names = new[] { "Alice", "Bob", "Carol" };
            for (var i = 0; i < names.Length; i++)
            {
                // Ids run 1 to 3 from i + 1, and every Secret is x, a column that Fields leaves
                // out.
                Query(file, "INSERT INTO People VALUES (@p0, @p1, @p2)", i + 1, names[i], "x");
            }
            return file;
        }

        static DataTable Query(string file, string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection($"Data Source={file}"))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                // Parameters are named @p0, @p1 and so on by position, matching the placeholders
                // in the SQL.
                for (var i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                using (var reader = command.ExecuteReader()) table.Load(reader);
                return table;
            }
        }

        static string[] Columns(DataTable table) => table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

        /// <summary>
        /// Values are joined with bars; DBNull and empty text both give nothing, so a person
        /// without a name shows as 3|.
        /// </summary>
        static IEnumerable<string> Rows(DataTable table) =>
            table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v.ToString())));
    }
}
