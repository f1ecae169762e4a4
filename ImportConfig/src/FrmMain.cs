/*
 * Hosts a configuration editor: a tree of Settings, Packages and Scripts on the left and, on the
 * right, one editor control per kind of item, shown when its node is focused. FrmMain_Load reads
 * ImportSettings into the flat _treeItems list, which the TreeList binds to through Id and
 * ParentId. Add, copy and remove actions change that list and refresh the tree, while deleted
 * package sections and the settings flag wait until the save handler writes them. RefreshTree is
 * the shared point where the Save button and menu item are re-enabled from AnyItemsModified and
 * SettingsModified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

namespace ImportConfig
{
    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// Fixed root nodes with ParentId 0; code elsewhere relies on Id 1 being Settings, 2
        /// Packages and 3 Scripts. ImageIndex values are positions in svgImageCollection1: 0 is
        /// "gear", 1 "bo_product", 8 "showallfieldcodes".
        /// </summary>
        private readonly List<TreeViewItem> _treeItems = new List<TreeViewItem>
        {
            new TreeViewItem { Id = 1, ParentId = 0, Name = "Settings", ImageIndex = 0, Details = null },
            new TreeViewItem { Id = 2, ParentId = 0, Name = "Packages", ImageIndex = 1, Details = null },
            new TreeViewItem { Id = 3, ParentId = 0, Name = "Scripts", ImageIndex = 8, Details = null },
        };

        /// <summary>
        /// Loaded once in FrmMain_Load from ImportSettings.Instance; every save, script and package
        /// call goes through it.
        /// </summary>
        private ImportSettings _settings;
        /// <summary>
        /// These four editors are created lazily in tlSettings_AfterFocusNode, added once to
        /// pnlSettings and then only shown or hidden.
        /// </summary>
        private ucSettings _settingsCtrl;
        private UcPackages _pkgsCtrl;
        private ucWallPaper _wallPaperCtrl;
        private ucScript _scriptCtrl;
        /// <summary>
        /// Set in FrmMain_Load from _settings.MaxPackageUsed().
        /// </summary>
        private int _maxUsedPackage;
        /// <summary>
        /// Number of package nodes as of the last load or save; AnyItemsModified compares it with
        /// the current count to detect added packages.
        /// </summary>
        private int _packageCount;
        /// <summary>
        /// Section names (PackageName) of packages removed from the tree; their INI sections are
        /// dropped only when the save handler runs.
        /// </summary>
        private readonly List<string> _deletedPackages = new List<string>();

        /// <summary>
        /// Dirty flag for non-package settings, changed through UpdateModifiedSettings and cleared
        /// by the save handler.
        /// </summary>
        private bool _settingsModified;

        public FrmMain()
        {
            InitializeComponent();

            // Nothing has changed yet, so both save entry points start disabled; RefreshTree turns
            // them on later.
            barBtnSave.Enabled = false;
            barMenuSave.Enabled = false;
        }

        /// <summary>
        /// Also handed to each package as UpdateUIForModified, so a package edit calls it with
        /// fullRefresh false and only the save buttons are re-evaluated.
        /// </summary>
        private void RefreshTree(bool fullRefresh = false)
        {
            if (fullRefresh)
            {
                // Rebinding is needed after _treeItems is changed directly, because a List<T>
                // raises no change notifications; Begin/EndUpdate keeps it to one repaint.
                tlSettings.BeginUpdate();
                tlSettings.RefreshDataSource();
                tlSettings.EndUpdate();
            }

            barBtnSave.Enabled = AnyItemsModified() || SettingsModified();
            barMenuSave.Enabled = AnyItemsModified() || SettingsModified();
        }

        private bool SettingsModified()
        {
            return _settingsModified;
        }

        /// <summary>
        /// Passed to ucSettings as its change callback and also called after script changes;
        /// refreshing only on an actual change avoids needless button updates.
        /// </summary>
        private void UpdateModifiedSettings(bool value)
        {
            if (value != _settingsModified)
            {
                _settingsModified = value;
                RefreshTree();
            }
        }

        /// <summary>
        /// True when any package reports Modified or a deletion is pending; otherwise it falls back
        /// to counting package nodes. Example: 3 packages loaded gives _packageCount 3, adding one
        /// makes the count 4, so the result is true even though no package is flagged Modified.
        /// </summary>
        private bool AnyItemsModified()
        {
            var result = _treeItems.Any(x => x.Details is BasePackage && ((BasePackage) x.Details).Modified) ||
                         _deletedPackages.Any();

            if (!result)
            {
                result = _treeItems.Count(x => x.Details is BasePackage) != _packageCount;
            }
            else
            {
                // Only writes the names of modified packages to the console; it does not affect
                // the result.
                foreach (var item in _treeItems)
                {
                    if (item.Details is BasePackage && ((BasePackage) item.Details).Modified)
                    {
                        Console.WriteLine(((BasePackage)item.Details).Name + " is modified");
                    }
                }
            }

            return result;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The current size, set by the designer, becomes the smallest size the user can shrink
            // the window to.
            MinimumSize = new Size(Width, Height);

            // LockBox.exe is written out of embedded resources only when it is absent, so an
            // existing file is never overwritten.
            string fileName = Path.Combine(Util.OpenDxCommonPath(), "LockBox.exe");
            if (!File.Exists(fileName))
            {
                File.WriteAllBytes(fileName, Properties.Resources.LockBox);
            }

            if (!File.Exists(Path.Combine(Util.OpenDxCommonPath(), "DataConnection.xml")))
            {
                Util.CreateDefaultDatabaseSettings();
            }

            // Both field names must be set before DataSource is assigned, so the flat list is
            // built as a hierarchy (ParentId 0 gives a root).
            tlSettings.ParentFieldName = "ParentId";
            tlSettings.KeyFieldName = "Id";

            try
            {
                _settings = ImportSettings.Instance;
            }
            catch (Exception ex)
            {
                // On failure the form closes at once, so none of the tree set-up below runs.
                XtraMessageBox.Show(
                    "Error loading settings (" + ImportSettings.Instance.FileName + ")" + "\r\n\r\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // New ids continue after the largest fixed root id (3), so scripts take 4, 5 and so on
            // and packages follow them.
            var maxTreeId = _treeItems.Max(x => x.Id);
            var id = maxTreeId + 1;
            _maxUsedPackage = _settings.MaxPackageUsed();

            // Script nodes go under root 3 with image 10 ("script") and carry no Details.
            foreach (var item in _settings.Scripts())
            {
                var scriptId = id++;

                var scriptItem = new TreeViewItem { Id = scriptId, ParentId = 3, ImageIndex = 10, Name = item, Details = null };
                _treeItems.Add(scriptItem);
            }

            // Packages for which GetUiPackage returns null are skipped, so they never enter the
            // tree or _packageCount.
            foreach (var item in _settings.GetPackageNames())
            {
                var package = _settings.GetUiPackage(item);

                // IniToPackage runs between BeginInitializing and EndInitializing, and the refresh
                // callback is attached only after loading, so filling a package from the INI is
                // not reported as a user change.
                if (package != null)
                {
                    package.BeginInitializing();

                    package.IniToPackage(item);

                    package.UpdateUIForModified = RefreshTree;
                    package.SuppressModified = false;

                    package.EndInitializing();

                    // Image 6 is "document-text"; tlSettings_GetStateImage swaps it for 7 when the
                    // package is disabled.
                    var packageId = id++;
                    const int imageIndex = 6;

                    var treeItem = new TreeViewItem { Id = packageId, ParentId = 2, ImageIndex = imageIndex, Name = package.Name, Details = package };

                    _treeItems.Add(treeItem);
                    _packageCount++;
                }
            }

            // Sorting before binding fixes the display order: roots by id, then children by name
            // (see CompareTreeViewItems).
            _treeItems.Sort(CompareTreeViewItems);

            tlSettings.DataSource = _treeItems;
            // The Details column is generated from the TreeViewItem property that holds the
            // package object, so it is hidden instead of shown as text.
            var treeListColumn = tlSettings.Columns["Details"];
            if (treeListColumn != null)
            {
                treeListColumn.Visible = false;
            }

            tlSettings.ExpandAll();

            // Only top-level nodes are searched, because the Settings root (Id 1) is always at the
            // top.
            TreeListNode treeNode = null;
            foreach (TreeListNode item in tlSettings.Nodes)
            {
                var data = (TreeViewItem) tlSettings.GetRow(item.Id);
                if (data != null && data.Id == 1)
                {
                    treeNode = item;
                    break;
                }
            }

            ActiveControl = tlSettings;

            if (treeNode != null)
            {
                // Focusing the Settings node raises AfterFocusNode, which creates and shows the
                // settings editor on start-up.
                tlSettings.SelectNode(treeNode);
                tlSettings.FocusedNode = treeNode;
            }

            tlSettings.Focus();
        }

        /// <summary>
        /// Every node takes the icon stored in its TreeViewItem; a disabled package uses index 7
        /// ("document-text-disabled") instead.
        /// </summary>
        private void tlSettings_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var data = (TreeViewItem) tlSettings.GetRow(e.Node.Id);

            e.NodeImageIndex = data.ImageIndex;

            if (data.Details is BasePackage details)
            {
                if (!details.Enabled)
                {
                    e.NodeImageIndex = 7;
                }
            }
        }

        /// <summary>
        /// Groups items by ParentId first, so roots (0) come before packages (2) and scripts (3).
        /// Roots stay in id order; children sort by name ignoring case, e.g. "alpha" before "Beta".
        /// </summary>
        private int CompareTreeViewItems(TreeViewItem x, TreeViewItem y)
        {
            if (x.ParentId < y.ParentId)
                return -1;
            else if (x.ParentId > y.ParentId)
                return 1;

            if (x.ParentId == 0)
                return x.Id.CompareTo(y.Id);
            else
                return string.Compare(x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase);
        }


        /// <summary>
        /// Shows exactly one editor for the focused node and hides the other three; the delete
        /// button is enabled only while a package node is focused.
        /// </summary>
        private void tlSettings_AfterFocusNode(object sender, NodeEventArgs e)
        {
            var item = (TreeViewItem) tlSettings.GetRow(e.Node.Id);

            barBtnDeletePackage.Enabled = false;
            if (item != null)
            {
                if (item.ParentId == 0)
                {
                    // Id 1 is the Settings root; the Packages and Scripts roots both fall to the
                    // else branch below and show ucWallPaper.
                    if (item.Id == 1)
                    {
                        if (_settingsCtrl == null)
                        {
                            // UpdateModifiedSettings is how settings edits reach the save buttons.
                            _settingsCtrl = new ucSettings(UpdateModifiedSettings);
                            _settingsCtrl.Dock = DockStyle.Fill;
                            pnlSettings.Controls.Add(_settingsCtrl);
                        }

                        _settingsCtrl.Visible = true;
                        _settingsCtrl.BringToFront();

                        if (_pkgsCtrl != null)
                        {
                            _pkgsCtrl.Visible = false;
                        }

                        if (_wallPaperCtrl != null)
                        {
                            _wallPaperCtrl.Visible = false;
                        }

                        if (_scriptCtrl != null)
                        {
                            _scriptCtrl.Visible = false;
                        }
                    }
                    else
                    {
                        if (_wallPaperCtrl == null)
                        {
                            _wallPaperCtrl = new ucWallPaper();
                            _wallPaperCtrl.Dock = DockStyle.Fill;
                            pnlSettings.Controls.Add(_wallPaperCtrl);
                        }

                        _wallPaperCtrl.Visible = true;
                        _wallPaperCtrl.BringToFront();

                        if (_pkgsCtrl != null)
                        {
                            _pkgsCtrl.Visible = false;
                        }

                        if (_settingsCtrl != null)
                        {
                            _settingsCtrl.Visible = false;
                        }

                        if (_scriptCtrl != null)
                        {
                            _scriptCtrl.Visible = false;
                        }
                    }
                }
                else if (item.ParentId == 3)
                {
                    if (_scriptCtrl == null)
                    {
                        _scriptCtrl = new ucScript();
                        _scriptCtrl.Dock = DockStyle.Fill;
                        pnlSettings.Controls.Add(_scriptCtrl);
                    }


                    // The same ucScript instance is reused for every script and is reloaded from
                    // the script name each time a script node is focused.
                    _scriptCtrl.InitializeFromScriptName(item.Name);
                    _scriptCtrl.Visible = true;
                    _scriptCtrl.BringToFront();

                    if (_settingsCtrl != null)
                    {
                        _settingsCtrl.Visible = false;
                    }

                    if (_wallPaperCtrl != null)
                    {
                        _wallPaperCtrl.Visible = false;
                    }

                    if (_pkgsCtrl != null)
                    {
                        _pkgsCtrl.Visible = false;
                    }
                }
                else if (item.ParentId == 2)
                {
                    if (_pkgsCtrl == null)
                    {
                        _pkgsCtrl = new UcPackages();
                        _pkgsCtrl.Dock = DockStyle.Fill;
                        pnlSettings.Controls.Add(_pkgsCtrl);
                    }


                    // The package object itself is passed in, so edits made in UcPackages change
                    // the object the save handler later writes.
                    _pkgsCtrl.InitializeFromPackage(item.Details as BasePackage);
                    _pkgsCtrl.Visible = true;
                    _pkgsCtrl.BringToFront();

                    if (_settingsCtrl != null)
                    {
                        _settingsCtrl.Visible = false;
                    }

                    if (_wallPaperCtrl != null)
                    {
                        _wallPaperCtrl.Visible = false;
                    }

                    if (_scriptCtrl != null)
                    {
                        _scriptCtrl.Visible = false;
                    }


                    barBtnDeletePackage.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Order matters: the general section gets the new package count, then modified packages
        /// are saved and their flags reset, pending deletions are removed, and only then does
        /// WriteToFile persist everything.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Recounted here so that AnyItemsModified sees no count mismatch after the save.
            _packageCount = _treeItems.Count(x => x.Details is BasePackage);

            _settings.SaveGeneralSection(_packageCount);

            _settings.CleanupSettings();

            // Set directly instead of through UpdateModifiedSettings; the RefreshTree call at the
            // end updates the buttons.
            _settingsModified = false;
            foreach (var item in _treeItems)
            {
                if (item.Details is BasePackage details && details.Modified)
                {
                    _settings.SavePackage(details);
                    details.Modified = false;
                }
            }


            foreach (var packageName in _deletedPackages)
            {
                _settings.RemoveSection(packageName);
            }

            // Cleared so that the same sections are not removed again on the next save.
            _deletedPackages.Clear();

            _settings.WriteToFile();

            RefreshTree();
        }

        /// <summary>
        /// Adds items to the tree's context menu according to the node under the cursor: "Add
        /// Script" on the Scripts root, "Add Package" on the Packages root, remove (and copy, for
        /// packages) on child nodes; Settings gets nothing.
        /// </summary>
        private void tlSettings_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            if (sender is DevExpress.XtraTreeList.TreeList view)
            {
                var info = view.CalcHitInfo(e.Point);
                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell && info.Node != null)
                {
                    var item = (TreeViewItem) tlSettings.GetRow(info.Node.Id);

                    switch (item.ParentId)
                    {
                        case 1:
                            break;

                        case 0:
                            switch (item.Id)
                            {
                                case 1:
                                    break;

                                case 3:
                                    // Index 13 is "script-add-2" in svgImageCollection1; the
                                    // indices used below (9, 14, 11, 15) refer to the same
                                    // collection.
                                    Image addScriptImage = svgImageCollection1.GetImage(13);
                                    var menuAddScript = new DevExpress.Utils.Menu.DXMenuItem("Add Script", AddScriptClick, addScriptImage);
                                    e.Menu.Items.Insert(0, menuAddScript);
                                    // On the root nodes the new item itself starts a group, which
                                    // separates it from the default items after it.
                                    e.Menu.Items[0].BeginGroup = true;
                                    break;

                                case 2:
                                    Image addPackageImage = svgImageCollection1.GetImage(9);
                                    var menuAddPackage = new DevExpress.Utils.Menu.DXMenuItem("Add Package", AddPackageClick, addPackageImage);
                                    menuAddPackage.Tag = item.Details;
                                    e.Menu.Items.Insert(0, menuAddPackage);
                                    e.Menu.Items[0].BeginGroup = true;
                                    break;
                            }

                            break;

                        case 3:
                            Image removeScriptImage = svgImageCollection1.GetImage(14);
                            var menuRemoveScript = new DevExpress.Utils.Menu.DXMenuItem("Remove Script", RemoveScriptClick, removeScriptImage);
                            menuRemoveScript.Tag = item.Details;
                            e.Menu.Items.Insert(0, menuRemoveScript);
                            // Item 1 is the first default item after the inserted one, so the
                            // separator falls between them.
                            e.Menu.Items[1].BeginGroup = true;
                            break;

                        case 2:
                            Image removePackageImage = svgImageCollection1.GetImage(11);
                            var menuRemovePackage = new DevExpress.Utils.Menu.DXMenuItem("Remove Package", RemovePackageClick, removePackageImage);
                            menuRemovePackage.Tag = item.Details;
                            e.Menu.Items.Insert(0, menuRemovePackage);
                            e.Menu.Items[1].BeginGroup = true;

                            Image copyPackageImage = svgImageCollection1.GetImage(15);
                            var menuCopyPackage = new DevExpress.Utils.Menu.DXMenuItem("Copy Package", CopyPackageClick, copyPackageImage);
                            menuRemovePackage.Tag = item.Details;
                            // Inserted at 1, so the menu reads Remove Package, Copy Package, then
                            // the default items.
                            e.Menu.Items.Insert(1, menuCopyPackage);

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the first selected node rather than on the menu item's Tag, which lets the
        /// toolbar button reuse this handler with null arguments.
        /// </summary>
        private void RemovePackageClick(object sender, EventArgs e)
        {
            var result = XtraMessageBox.Show("Are you sure you want to remove this package?", "Removing Pacakge",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                var node = tlSettings.Selection.First();
                var item = (TreeViewItem) tlSettings.GetRow(node.Id);
                if (item != null)
                {
                    if (item.Details is BasePackage basePackage)
                    {
                        // Only the section name is recorded; the INI section is removed later by
                        // the save handler, and until then AnyItemsModified sees a pending
                        // deletion.
                        _deletedPackages.Add(basePackage.PackageName);
                    }
                }



                tlSettings.DeleteNode(tlSettings.Selection.First());

                RefreshTree();
            }
        }

        /// <summary>
        /// Copies the focused package under a new display name from FrmPackageName, which is given
        /// the existing package names, and gives the copy the next free PackageN section name.
        /// </summary>
        private void CopyPackageClick(object sender, EventArgs e)
        {
            var node = tlSettings.Selection.First();
            var item = (TreeViewItem)tlSettings.GetRow(node.Id);

            int maxTreeId = _treeItems.Max(x => x.Id);
            int id = maxTreeId + 1;

            var packageNames = _treeItems.Where(i => i.ParentId == 2).Select(i => i.Name).ToList();

            var frm = new FrmPackageName(packageNames);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BasePackage package = null;

                // Only these four package types can be copied; for any other type package stays
                // null and nothing is added.
                if (item.Details is CsvPackage csvPackage)
                {
                    package = new CsvPackage(csvPackage);
                }
                else if (item.Details is AdPackage adPackage)
                {
                    package = new AdPackage(adPackage);
                }
                else if (item.Details is DbPackage dbPackage)
                {
                    package = new DbPackage(dbPackage);
                }
                else if (item.Details is XmlPackage xmlPackage)
                {
                    package = new XmlPackage(xmlPackage);
                }

                if (package != null)
                {
                    package.Name = frm.PackageName;

                    var newItem = new TreeViewItem
                    {
                        Id = id,
                        ParentId = 2,
                        ImageIndex = 6,
                        Name = frm.PackageName, 
                        Details = package,
                    };

                    // The section name is taken from ImportSettings, independently of the display
                    // name the user typed.
                    var nextPackageNum = ImportSettings.Instance.NextAvailablePackageNumber();

                    package.PackageName = $"Package{nextPackageNum}";

                    // The copy is passed to _settings at once, before it is added to the tree.
                    _settings.SavePackage(package);
                    _treeItems.Add(newItem);
                    _treeItems.Sort(CompareTreeViewItems);

                    // A full refresh is required so the new list entry gets a node before
                    // FindPackageNodeById looks for it.
                    RefreshTree(true);

                    var newNode = FindPackageNodeById(id);
                    if (newNode != null)
                    {
                        tlSettings.FocusedNode = newNode;
                        // Focusing the new node has already run AfterFocusNode, which creates
                        // _pkgsCtrl if needed, so it can be focused here.
                        _pkgsCtrl.Focus();
                    }
                }
            }
        }

       

        /// <summary>
        /// Adds a script node named by FrmAddScript; the script file and its settings entry are
        /// written later by tlSettings_BeforeFocusNode when focus leaves the new script.
        /// </summary>
        private void AddScriptClick(object sender, EventArgs e)
        {
            
            try
            {
                int maxTreeId = _treeItems.Max(x => x.Id);
                int id = maxTreeId + 1;
            
                var frm = new FrmAddScript();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var item = new TreeViewItem
                    {
                        Id = id,
                        ParentId = 3,
                        ImageIndex = 10,
                        Name = frm.ScriptName,
                        Details = null,
                    };


                    // Scripts carry no Details; the name alone identifies them.
                    _treeItems.Add(item);
                    _treeItems.Sort(CompareTreeViewItems);

                    RefreshTree(true);

                    TreeListNode node = null;

                    // Looks for the Scripts root (Id 3) so it can be expanded and the new child
                    // becomes visible.
                    foreach (TreeListNode rootNode in tlSettings.Nodes)
                    {
                        var data = (TreeViewItem)tlSettings.GetRow(rootNode.Id);
                        if (data != null && data.Id == 3)
                        {
                            node = rootNode;
                        }
                    }

                    if (node != null)
                    {
                        if (node.HasChildren)
                        {
                            node.Expand();
                        }

                    }

                    


                    var newNode = FindScriptNodeById(id);
                    if (newNode != null)
                    {
                        // Focusing must come first: AfterFocusNode creates _scriptCtrl and loads
                        // it by name, and InitializeNewScript then marks it as a new script.
                        tlSettings.FocusedNode = newNode;
                        _scriptCtrl.InitializeNewScript(frm.ScriptName);
                        _scriptCtrl.Focus();
                    }


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Removes the selected script node unless some package refers to it; on success the
        /// settings entry is removed, the script count adjusted and settings marked modified so
        /// Save is enabled.
        /// </summary>
        private void RemoveScriptClick(object sender, EventArgs e)
        {
            try
            {
                var result = XtraMessageBox.Show("Are you sure you want to remove this script?", "Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    var node = tlSettings.Selection.First();
                    var item = (TreeViewItem)tlSettings.GetRow(node.Id);

                    if (item != null)
                    {
                        if (item.ParentId == 3)
                        {
                            // check whether this is used in script
                            var packagesUsingScript = _settings.PackagesUsingScript(item.Name);
                            // A null or empty result means no package uses the script, so removal
                            // proceeds.
                            if (packagesUsingScript != null && packagesUsingScript.Length > 0)
                            {
                                var builder = new System.Text.StringBuilder("Unable to remove because this script is used in the following packages:" +
                                                                          "\r\n\r\n");

                                foreach (var name in packagesUsingScript)
                                {
                                    builder.AppendLine("\t" + name);
                                }

                                XtraMessageBox.Show(builder.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            tlSettings.DeleteNode(node);
                            _settings.RemoveScript(item.Name);
                            _settings.AdjustScriptCount();

                            RefreshTree();
                            UpdateModifiedSettings(true);
                        }
                        
                    }

              
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Adds a package built in FrmAddPackage (given the existing names) under the Packages root
        /// and focuses it. The package is not counted in _packageCount, so AnyItemsModified reports
        /// it as a change until saved.
        /// </summary>
        private void AddPackageClick(object sender, EventArgs e)
        {
            try
            {
                int maxTreeId = _treeItems.Max(x => x.Id);
                int id = maxTreeId + 1;

                var packageNames = _treeItems.Where(i => i.ParentId == 2).Select(i => i.Name).ToList();

                var packageForm = new FrmAddPackage(packageNames);

                if (packageForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Attaching RefreshTree lets later edits of the new package re-enable the save
                    // buttons.
                    packageForm.Package.UpdateUIForModified = RefreshTree;

                    var item = new TreeViewItem
                    {
                        Id = id,
                        ParentId = 2,
                        ImageIndex = 6,
                        Name = packageForm.Package.Name,
                        Details = packageForm.Package,
                    };

                    if (item.Details is BasePackage basePackage)
                    {
                        var nextPackageNum = ImportSettings.Instance.NextAvailablePackageNumber();

                        // Display name and section name are separate: the section name is always
                        // "Package" plus the next free number from ImportSettings.
                        basePackage.PackageName = $"Package{nextPackageNum}";
                    }

                    _treeItems.Add(item);
                }

                // This sort and refresh run even when the dialog is cancelled; then id is not in
                // the list and FindPackageNodeById returns null, so nothing is focused.
                _treeItems.Sort(CompareTreeViewItems);

                RefreshTree(true);

                var newNode = FindPackageNodeById(id);
                if (newNode != null)
                {
                    tlSettings.FocusedNode = newNode;
                    _pkgsCtrl.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Supplies tooltips only for cells whose row holds a package; roots and scripts get none.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var view = e.SelectedControl as DevExpress.XtraTreeList.TreeList;
            if (view != null)
            {
                DevExpress.XtraTreeList.TreeListHitInfo info = view.CalcHitInfo(e.ControlMousePosition);

                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    if (((TreeViewItem)tlSettings.GetRow(info.Node.Id)).Details is BasePackage details)
                    {
                        object cell = new TreeListCellToolTipInfo(info.Node, info.Column, null);

                        int number = 0;
                        // The number after "Package" in the section name is shown in the title:
                        // "Package12" gives 12, while a name without that prefix or with a
                        // non-numeric tail leaves 0.
                        if (details.PackageName.StartsWith("Package", StringComparison.OrdinalIgnoreCase))
                        {
                            int.TryParse(details.PackageName.Substring("Package".Length), out number);
                        }


                        string strText = "Type:\t" + details.PackageTypeText + "\r\n" +
                                         "Enabled:\t" + (details.Enabled ? "Yes" : "No") + "\r\n" +
                                         "Last Run:\t" + details.LastRunText + "\r\n" +
                                         "Next Run:\t" + details.NextRunText;


                        // The title joins the node's displayed name and that number, e.g. "Payroll
                        // (12)".
                        e.Info = new ToolTipControlInfo(cell, strText)
                        {
                            Title = $"{info.Node.GetDisplayText(info.Column)} ({number})",
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Finds the Packages root (Id 2) among the top-level nodes, then searches only its direct
        /// children for the TreeViewItem with the given id; returns null when nothing matches.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindPackageNodeById(int id)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode result = null;

            DevExpress.XtraTreeList.Nodes.TreeListNode packageNode = null;

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in tlSettings.Nodes)
            {
                var data = (TreeViewItem)tlSettings.GetRow(item.Id);
                if (data != null && data.Id == 2)
                {
                    packageNode = item;
                }
            }

            if (packageNode != null)
            {
                if (packageNode.HasChildren)
                {
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in packageNode.Nodes)
                    {
                        var data = (TreeViewItem)tlSettings.GetRow(item.Id);
                        if (data != null && data.Id == id)
                        {
                            result = item;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same search as FindPackageNodeById, but under the Scripts root (Id 3).
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindScriptNodeById(int id)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode result = null;

            DevExpress.XtraTreeList.Nodes.TreeListNode scriptNode = null;

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in tlSettings.Nodes)
            {
                var data = (TreeViewItem)tlSettings.GetRow(item.Id);
                if (data != null && data.Id == 3)
                {
                    scriptNode = item;
                }
            }

            if (scriptNode != null)
            {
                if (scriptNode.HasChildren)
                {
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in scriptNode.Nodes)
                    {
                        var data = (TreeViewItem)tlSettings.GetRow(item.Id);
                        if (data != null && data.Id == id)
                        {
                            result = item;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// When the tree does not have keyboard focus, the focused cell would lose its highlight;
        /// this draws the focus rectangle and then the normal cell content, and Handled stops the
        /// default drawing from painting over it.
        /// </summary>
        private void tlSettings_CustomDrawNodeCell(object sender,
            DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            var tree = sender as DevExpress.XtraTreeList.TreeList;

            if (tree != null)
            {
                if (!tree.ContainsFocus && e.Node == tree.FocusedNode && e.Column == tree.FocusedColumn)
                {
                    e.Cache.Paint.DrawFocusRectangle(e.Graphics
                        , e.Bounds
                        , e.Appearance.GetForeColor()
                        , e.Appearance.GetBackColor());
                    tree.Painter.DefaultPaintHelper.DrawNodeCell(e);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Returns the first visible XtraUserControl in pnlSettings, i.e. the editor on show, or
        /// null before any has been created.
        /// </summary>
        private XtraUserControl ActiveEditor()
        {
            XtraUserControl result = null;

            foreach (Control ctrl in pnlSettings.Controls)
            {
                if (ctrl is XtraUserControl editor && editor.Visible)
                {
                    result = editor;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// If anything is unsaved, Yes saves through the save button before closing, Cancel keeps
        /// the form open, and No closes without saving.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (AnyItemsModified() || SettingsModified())
            {
                var result = XtraMessageBox.Show("Configuration has been modified.  Save?", "Error",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    barBtnSave.PerformClick();
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs before focus leaves a node: an open script that is new or modified is written to
        /// disk first, so switching nodes never loses script text.
        /// </summary>
        private void tlSettings_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            var control = ActiveEditor();

            if (control is ucScript scriptControl)
            {
                if (scriptControl.NewScript || scriptControl.Modified)
                {
                    scriptControl.SaveScriptToDisk();

                    // Only a new script needs a settings entry; an edited existing one only
                    // changes on disk, so settings stay unmodified.
                    if (scriptControl.NewScript)
                    {
                        _settings.SaveScript(scriptControl.FileName);
                        UpdateModifiedSettings(true);
                    }
                }

            }
        }

        private void barBtnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void AboutButton_Click(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmAbout();
            frm.ShowDialog();
        }

        private void barButtonWatchLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Watches today's service log, whose name ends in today's date as yyyyMMdd; the viewer
            // is modeless, so several can be open alongside this form.
            var logFile = Path.Combine(Util.OpenDxLogPath(), $"ObmeVex_{DateTime.Today:yyyyMMdd}.log");

            FrmTailView frm = new FrmTailView(logFile, "");

            frm.Show();
        }

        private void barBtnDeletePackage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The shared handler ignores sender and e, so null arguments are enough here and in
            // the add button below.
            RemovePackageClick(null, null);
        }

        private void barBtnAddPackage_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddPackageClick(null, null);
        }

        private void barBtnOpenFileExplorer(object sender, ItemClickEventArgs e)
        {
            // The path is quoted so that a folder containing spaces reaches Explorer as one
            // argument.
            System.Diagnostics.Process.Start("explorer.exe", "\"" + Util.OpenDxLogPath() + "\"");
        }

        private void barBtnService_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmServiceControl();

            // Shown modeless so the service can be controlled while the configuration stays open.
            frm.Show();
        }

        private void barBtnLogViewer_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmLogViewer frm = new FrmLogViewer();

            // Unlike the live log window, this viewer is modal and blocks the main form until
            // closed.
            frm.ShowDialog();
        }

        
    }
}
