/*
 * Drives the configuration tool in a scratch folder. Prepare lays down a scripts folder holding
 * one script and, when given text, the settings file, then enters the folder. Each test then
 * either starts FrmMain over that folder or calls ImportSettings directly. UI steps go through the
 * Forms helpers: controls are read by name, private handlers run through Call, and Answer replies
 * to each dialog in the order it opens. Saved state is checked by reading the file back or by
 * starting a second window over it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using ImportConfig;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// ImportConfig's start, general settings and package list, through FrmMain as the user works
    /// it, then the ImportSettings rules these rest on.
    /// </summary>
    public class ImportConfigTests
    {
        /// <summary>
        /// Two packages numbered 1 and 3 while PackageCount says 2. Package3 is disabled, Package1
        /// has one mapped row, and the Scripts section lists the script that Prepare writes.
        /// </summary>
        const string Ini = "[General]\nAppLogDuration=14\nEmailServer=mail.example.org\nEmailPort=25\nEmailUseAuth=1\nPackageCount=2\n\n" +
            "[Package1]\nName=HR Staff\nType=T\nPkgEnabled=1\nPath=in\\\nPkgSchedule=DA[08:00]\nPkgEmail=\nPkgLastRun=03/01/2024 08:00:00\n" +
            "PkgNextRun=03/05/2024 08:00:00\nrows=1\nSource1=EmpNo\nDestination1=Keycard\nParameter1=\nOptions1=0\n\n" +
            "[Package3]\nName=Directory\nType=A\nPkgEnabled=0\nPkgSchedule=C\nPkgEmail=\nrows=0\n\n" +
            "[Scripts]\nScriptCount=1\nS1=fixname.vbs\n\n[fixname.vbs]\nFile=Northwind Systems\\OpenDX\\Scripts\\fixname.vbs\n";

        [Fact]
        public void StartWritesHelpersAndShowsTreeWithSettingsFirst()
        {
            using (var work = Prepare(Ini))
            using (var main = Start())
            {
                // Starting the window alone writes these two helper files into the settings
                // folder.
                Assert.True(File.Exists(work.P("Northwind Systems/OpenDX/LockBox.exe")));
                Assert.True(File.Exists(work.P("Northwind Systems/OpenDX/DataConnection.xml")));

                var tree = Tree(main);
                // The top-level order is fixed: Settings, Packages, Scripts.
                Assert.Equal(new[] { "Settings", "Packages", "Scripts" }, tree.Nodes.Select(n => Row(tree, n).Name));
                // Packages are listed by name, not by section number, so Package3's Directory
                // comes before Package1's HR Staff.
                Assert.Equal(new[] { "Directory", "HR Staff" }, tree.Nodes[1].Nodes.Select(n => Row(tree, n).Name));
                Assert.Equal(new[] { "fixname.vbs" }, tree.Nodes[2].Nodes.Select(n => Row(tree, n).Name));

                // State image indexes follow the same name order: Directory, the disabled package,
                // gets 7 and the enabled HR Staff gets 6.
                Assert.Equal(new[] { 7, 6 }, tree.Nodes[1].Nodes.Select(n =>
                {
                    var args = new GetStateImageEventArgs(n, -1);
                    Call(main, "tlSettings_GetStateImage", tree, args);
                    return args.NodeImageIndex;
                }));

                // After start the Settings node is focused and its editor is the active one.
                Assert.Equal("Settings", Row(tree, tree.FocusedNode).Name);
                Assert.IsType<ucSettings>(Call(main, "ActiveEditor"));
            }
        }

        [Fact]
        public void GeneralSettingsSaveEncryptedPasswordAndAskOnClose()
        {
            using (var work = Prepare(Ini))
            {
                using (var main = Start())
                {
                    // Save stays disabled until a field changes; editing the port enables it.
                    var save = Get<DevExpress.XtraBars.BarItem>(main, "barBtnSave");
                    Assert.False(save.Enabled);
                    Find<Control>(main, "txtPort").Text = "587";
                    Assert.True(save.Enabled);
                    // The password holds a space and a non-ASCII letter, so the encrypted round
                    // trip is checked on more than plain ASCII.
                    Find<Control>(main, "txtPassword").Text = "S3cret pä";
                    Find<CheckBox>(main, "chkUseSsl").Checked = true;
                    save.PerformClick();
                    // A successful save disables the button again.
                    Assert.False(save.Enabled);

                    var text = File.ReadAllText(work.P("Northwind Systems/OpenDX/ImportSettings.ini"));
                    Assert.Contains("EmailPort=587", text);
                    Assert.Contains("EmailUseSSL=1", text);
                    // Only the encrypted form of the password may reach the file.
                    Assert.DoesNotContain("S3cret", text);

                    Find<Control>(main, "txtPhotoPath").Text = @"C:\Photos";
                    // An unsaved change makes closing ask first. Cancel keeps the window open and
                    // Yes closes it, and the reload below shows that Yes also saved the photo
                    // path.
                    Answer(main.Close, ("MessageBox", Click("Cancel")));
                    Assert.True(main.Visible);
                    Answer(main.Close, ("MessageBox", Click("Yes")));
                    Assert.False(main.Visible);
                }

                work.Enter();
                using (var main = Start())
                {
                    // Reading the file back decrypts the password to exactly the text typed.
                    Assert.Equal("S3cret pä", Find<Control>(main, "txtPassword").Text);
                    Assert.True(Find<CheckBox>(main, "chkUseSsl").Checked);
                    Assert.Equal(@"C:\Photos", Find<Control>(main, "txtPhotoPath").Text);
                }
            }
        }

        [Fact]
        public void PackagesAddCopyRemoveSaveAndTooltip()
        {
            using (var work = Prepare(Ini))
            {
                using (var main = Start())
                {
                    var tree = Tree(main);
                    // An OK with no name is refused with a message and the dialog opens again, and
                    // the second answer names the package. The fourth type entry becomes type X,
                    // as the checks after the reload show.
                    Answer(() => Call(main, "AddPackageClick", null, null),
                        ("FrmAddPackage", f => { Find<ComboBox>(f, "cbxType").SelectedIndex = 3; Find<Button>(f, "btnOk").PerformClick(); }),
                        ("MessageBox", Click("OK")),
                        ("FrmAddPackage", f => { Find<Control>(f, "txtName").Text = "Badges"; Find<Button>(f, "btnOk").PerformClick(); }));

                    tree.SelectNode(Node(tree, 1, "HR Staff"));
                    // A copy's name is compared without regard to case, so directory clashes with
                    // Directory and is refused before HR Contractors is accepted.
                    Answer(() => Call(main, "CopyPackageClick", null, null),
                        ("FrmPackageName", f => { Find<Control>(f, "txtName").Text = "directory"; Find<Button>(f, "btnOk").PerformClick(); }),
                        ("MessageBox", Click("OK")),
                        ("FrmPackageName", f => { Find<Control>(f, "txtName").Text = "HR Contractors"; Find<Button>(f, "btnOk").PerformClick(); }));

                    tree.SelectNode(Node(tree, 1, "Directory"));
                    // Removing asks for confirmation, and the list stays sorted by name after all
                    // three changes.
                    Answer(() => Call(main, "RemovePackageClick", null, null), ("MessageBox", Click("Yes")));
                    Assert.Equal(new[] { "Badges", "HR Contractors", "HR Staff" }, tree.Nodes[1].Nodes.Select(n => Row(tree, n).Name));

                    tree.FocusedNode = Node(tree, 1, "HR Staff");
                    var node = ((TreeView)tree).Nodes[1].Nodes.Cast<TreeNode>().Single(n => n.Text == "HR Staff");
                    // The point lies a few pixels inside the HR Staff node's bounds, so the
                    // tooltip handler finds that node.
                    var tip = new ToolTipControllerGetActiveObjectInfoEventArgs(tree, new Point(node.Bounds.X + 5, node.Bounds.Y + 3));
                    Call(main, "toolTipController1_GetActiveObjectInfo", null, tip);
                    // The title carries the package number. The text holds tab-separated fields,
                    // with the type letter T shown as CSV File.
                    Assert.Equal("HR Staff (1)", tip.Info.Title);
                    Assert.Equal("Type:\tCSV File\r\nEnabled:\tYes\r\nLast Run:\t03/01/2024 08:00:00\r\nNext Run:\t03/05/2024 08:00:00", tip.Info.Text);

                    Get<DevExpress.XtraBars.BarItem>(main, "barBtnSave").PerformClick();
                }

                work.Enter();
                var s = ImportSettings.Instance;
                // Package3 is gone, and the two new packages took 4 and 5, after the highest
                // number in use (3), so the unused number 2 is not filled in.
                Assert.Equal(new[] { "Package1", "Package4", "Package5" }, s.GetPackageNames().OrderBy(n => n));
                Assert.Equal(new[] { "HR Staff", "Badges", "HR Contractors" }, new[] { 1, 4, 5 }.Select(i => s.GetPackageKeys("Package" + i)["Name"]));
                Assert.Equal("X", s.GetPackageKeys("Package4")["Type"]);
                // The copy carries the rows of the package it was made from.
                Assert.Equal("Keycard", s.GetPackageRows("Package5").Single().Destination);
                // PackageCount is rewritten to the number of packages actually saved.
                Assert.Equal("3", s.ReadGeneralSection("PackageCount", ""));
                using (var main = Start())
                {
                    var tree = Tree(main);
                    Assert.Equal(new[] { "Badges", "HR Contractors", "HR Staff" }, tree.Nodes[1].Nodes.Select(n => Row(tree, n).Name));
                }
            }
        }

        [Fact]
        public void PackageSectionsAreReadWhateverTheirCaseAndUnknownTypesAreSkipped()
        {
            // Lower-case section names, key names and type letters are still read, and {LF} inside
            // the query marks a line break.
            using (Prepare("[package8]\nname=Old\ntype=d\nLastUsn=77\nQuery=SELECT 1{LF}FROM t\n\n[Package9]\nName=Odd\nType=Q\n"))
            {
                var old = Assert.IsType<DbPackage>(ImportSettings.Instance.GetUiPackage("Package8"));
                old.IniToPackage("Package8");
                // The {LF} marker comes back as CRLF.
                Assert.Equal(("Old", 77L, "SELECT 1\r\nFROM t"), (old.Name, old.LastUsn, old.SqlQuery));
                // An unknown type letter gives no package rather than an error.
                Assert.Null(ImportSettings.Instance.GetUiPackage("Package9"));
            }
        }

        [Fact]
        public void RowsAndAccessLevelMappingsAreKeptWithTheirPackage()
        {
            // A mapping section whose package does not exist is left in place for cleanup to find.
            using (Prepare("[ALMapping_9]\nA=B\n"))
            {
                var s = ImportSettings.Instance;
                var p = new CsvPackage("Package7", null) { Name = "Rows", UseAccessLevelMapping = true };
                p.Rows = new List<PackageRow>
                {
                    new PackageRow { Source = "Id", Destination = "Keycard", Parameter = "", SortOrder = 1 },
                    new PackageRow { Source = "First", Destination = "First Name", Parameter = "", SortOrder = 2 },
                };
                p.Almappings = new List<AccessLevelMap> { new AccessLevelMap("Staff", "Level 1") };
                // Saving Package7 with mapping on writes ALMapping_7, and CleanupSettings then
                // drops the mapping section that has no package.
                s.SavePackage(p);
                s.CleanupSettings();
                Assert.False(s.ContainsSection("ALMapping_9"));
                Assert.True(s.ContainsSection("ALMapping_7"));

                // Saving fewer rows rewrites the row count and removes the keys of row 2; turning
                // mapping off deletes the package's mapping section.
                p.Rows = p.Rows.Take(1).ToList();
                p.UseAccessLevelMapping = false;
                s.SavePackage(p);
                var keys = s.GetPackageKeys("Package7");
                Assert.Equal("1", keys["rows"]);
                Assert.False(keys.ContainsKey("Source2"));
                Assert.False(s.ContainsSection("ALMapping_7"));

                p.UseAccessLevelMapping = true;
                s.SavePackage(p);
                // Removing a package section also removes its mapping section.
                s.RemoveSection("Package7");
                Assert.False(s.ContainsSection("ALMapping_7"));
            }
        }

        [Fact]
        public void PackageNumbersAreNeverHandedOutTwice()
        {
            using (Prepare("[Package2]\nType=T\n[Package9]\nType=X\n"))
            {
                var s = ImportSettings.Instance;
                // The highest number among the section names, not the count of sections, is the
                // maximum used.
                Assert.Equal(9, s.MaxPackageUsed());
                // Each call hands out a new number even though nothing is saved between the calls.
                Assert.Equal(new[] { 10, 11 }, new[] { s.NextAvailablePackageNumber(), s.NextAvailablePackageNumber() });
                s.SavePackage(new XmlPackage("Package20", null));
                // A saved Package20 raises the next number to 21.
                Assert.Equal(21, s.NextAvailablePackageNumber());
                s.RemoveSection("Package20");
                // Removing Package20 does not give its number back; 21 was already handed out, so
                // 22 follows.
                Assert.Equal(22, s.NextAvailablePackageNumber());
            }

            // With no settings file nothing is in use: the maximum is 0 and the next number is 1.
            using (Prepare(""))
            {
                Assert.Equal(0, ImportSettings.Instance.MaxPackageUsed());
                Assert.Equal(1, ImportSettings.Instance.NextAvailablePackageNumber());
            }
        }

        [Fact]
        public void CleanFieldOptionsKeepsOnlyWhatTheDestinationAllows()
        {
            // 255 sets every bit of the low byte, so each result shows exactly which options that
            // destination allows.
            const int all = 255;
            Assert.Equal((int)(FieldOptions.Unique | FieldOptions.UpdateOnly | FieldOptions.IgnoreEmptySource | FieldOptions.RequireEmptyDestination),
                ImportSettings.CleanFieldOptions("Keycard", all));
            Assert.Equal((int)FieldOptions.IgnoreEmptySource, ImportSettings.CleanFieldOptions("Access Level", all));
            // Unique is not allowed on First Name, so the value is cleared to 0.
            Assert.Equal(0, ImportSettings.CleanFieldOptions("First Name", (int)FieldOptions.Unique));
            // A destination the settings do not know keeps no options.
            Assert.Equal(0, ImportSettings.CleanFieldOptions("No Such Field", all));
        }

        /// <summary>
        /// Builds the settings folder with a scripts folder and the one script the ini above lists.
        /// It writes the ini only for non-empty text, so an empty argument means no settings file
        /// at all, and it returns the folder already entered.
        /// </summary>
        static WorkFolder Prepare(string ini)
        {
            var work = new WorkFolder();
            Directory.CreateDirectory(work.P("Northwind Systems/OpenDX/Scripts"));
            File.WriteAllText(work.P("Northwind Systems/OpenDX/Scripts/fixname.vbs"), "Function Main(v)\r\nEnd Function\r\n");
            if (ini.Length > 0)
            {
                File.WriteAllText(work.P("Northwind Systems/OpenDX/ImportSettings.ini"), ini);
            }
            return work.Enter();
        }
    }
}
