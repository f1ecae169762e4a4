// Stand-in for DevExpress WinForms tree list (DevExpress.XtraTreeList), written on System.Windows.Forms:
// TreeList is a TreeView whose nodes are built from the bound list's key and parent fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListViewStyle
    {
        Default,
        TreeList
    }

    public enum HitInfoType
    {
        None,
        Cell,
        Button
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode node) : base(node)
        {
        }
    }

    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int imageIndex) : base(node)
        {
            NodeImageIndex = imageIndex;
        }

        public int NodeImageIndex { get; set; }
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Graphics graphics, Rectangle bounds, AppearanceObject appearance)
            : base(node)
        {
            Column = column;
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            Cache = new GraphicsCache();
            CellText = node.GetDisplayText(column);
        }

        public TreeListColumn Column { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public GraphicsCache Cache { get; }
        public string CellText { get; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(TreeListMenu menu, Point point)
        {
            Menu = menu;
            Point = point;
        }

        public TreeListMenu Menu { get; }
        public Point Point { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
    }

    public class TreeListOptionsNavigation
    {
        public bool UseTabKey { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; }
        public bool SelectNodesOnRightClick { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        public DefaultBoolean ShowHierarchyIndentationLines { get; set; }
    }

    public class TreeListPaintHelper
    {
        /// <summary>
        /// Draws the cell's text in the cell's appearance.
        /// </summary>
        public void DrawNodeCell(CustomDrawNodeCellEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, e.CellText, e.Appearance.Font, e.Bounds.Location, e.Appearance.GetForeColor());
        }
    }

    public class TreeListPainter
    {
        public TreeListPaintHelper DefaultPaintHelper { get; } = new TreeListPaintHelper();
    }

    /// <summary>
    /// Shows one node a row of DataSource: KeyFieldName gives the node's key, ParentFieldName the
    /// key of its parent (a row whose parent key is not found is a root). A node's Id is its row's
    /// index in the list, and its text the "Name" column (or the first visible one).
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly ImageList _images = new ImageList();
        private object _dataSource;
        private ToolTipController _toolTipController;
        private bool _building;

        public TreeList()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            HideSelection = false;
            ImageList = _images;
        }

        public event GetStateImageEventHandler GetStateImage;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterFocusNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public List<TreeListNode> Selection { get; } = new List<TreeListNode>();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        /// <summary>
        /// Only SelectNodesOnRightClick among these options is ever read in this stub; the other
        /// options, Appearance, BorderStyle, ViewStyle and MenuManager are merely stored. In
        /// DevExpress they change editing, incremental search, navigation, selection and the look
        /// of the tree.
        /// </summary>
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListPainter Painter { get; } = new TreeListPainter();
        public new BorderStyles BorderStyle { get; set; }
        public TreeListViewStyle ViewStyle { get; set; }
        public object MenuManager { get; set; }

        /// <summary>
        /// An image collection whose images GetStateImage picks by index.
        /// </summary>
        public new object StateImageList { get; set; }

        public ToolTipController ToolTipController
        {
            get => _toolTipController;
            set
            {
                _toolTipController = value;
                value?.Attach(this);
            }
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// A new list is built on each call, so adding or removing items in it leaves the tree
        /// unchanged, unlike DevExpress, whose Nodes is the live node collection.
        /// </summary>
        public new List<TreeListNode> Nodes => ToList(base.Nodes);

        /// <summary>
        /// Read-only here and fixed to the "Name" column or the first visible one. In DevExpress
        /// the focused column follows the focused cell and can be set.
        /// </summary>
        public TreeListColumn FocusedColumn => Columns["Name"] ?? Columns.FirstOrDefault(c => c.Visible);

        public TreeListNode FocusedNode
        {
            get => (TreeListNode) SelectedNode?.Tag;
            set => SelectedNode = value?.TreeNode;
        }

        public object GetRow(int nodeId)
        {
            return _dataSource is IList list && nodeId >= 0 && nodeId < list.Count ? list[nodeId] : null;
        }

        public void SelectNode(TreeListNode node)
        {
            Selection.Clear();
            Selection.Add(node);
        }

        /// <summary>
        /// Removes the node's row from the bound list and rebuilds the nodes; focus moves to a
        /// neighbouring node when the node had it.
        /// </summary>
        public void DeleteNode(TreeListNode node)
        {
            var next = node.TreeNode.NextVisibleNode ?? node.TreeNode.PrevVisibleNode;
            var hadFocus = node == FocusedNode;

            ((IList) _dataSource).Remove(node.Row);
            RefreshDataSource();
            if (hadFocus)
            {
                FocusedNode = FindNode(((TreeListNode) next?.Tag)?.Row);
            }
        }

        /// <summary>
        /// Builds the nodes again from the bound list, keeping the focused row and expanded rows.
        /// </summary>
        public void RefreshDataSource()
        {
            var focusedRow = FocusedNode?.Row;
            var expandedRows = AllNodes().Where(n => n.TreeNode.IsExpanded).Select(n => n.Row).ToList();

            _building = true;
            try
            {
                base.Nodes.Clear();
                Selection.Clear();
                if (_dataSource is IList list)
                {
                    Build(list);
                }

                foreach (var node in AllNodes().Where(n => expandedRows.Contains(n.Row)))
                {
                    node.Expand();
                }

                FocusedNode = FindNode(focusedRow);
                if (FocusedNode != null)
                {
                    SelectNode(FocusedNode);
                }
            }
            finally
            {
                _building = false;
            }
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = HitTest(point);
            // Column is FocusedColumn whatever the point, whereas DevExpress reports the column
            // under the point.
            var info = new TreeListHitInfo { Node = (TreeListNode) hit.Node?.Tag, Column = FocusedColumn };
            if (info.Node != null)
            {
                info.HitInfoType = hit.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : HitInfoType.Cell;
            }

            return info;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, which holds back
        /// updates between them until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            return column?.Property == null ? "" : Convert.ToString(column.Property.GetValue(node.Row));
        }

        private void Build(IList list)
        {
            var properties = ListBindingHelper.GetListItemProperties(list);
            var key = properties.Find(KeyFieldName, true);
            var parent = properties.Find(ParentFieldName, true);
            if (Columns.Count == 0)
            {
                foreach (PropertyDescriptor property in properties)
                {
                    if (property != key && property != parent)
                    {
                        Columns.Add(new TreeListColumn { FieldName = property.Name, Visible = true });
                    }
                }
            }

            foreach (var column in Columns)
            {
                column.Property = properties.Find(column.FieldName, true);
            }

            var nodes = new List<TreeNode>();
            var byKey = new Dictionary<object, TreeNode>();
            for (var i = 0; i < list.Count; i++)
            {
                var treeNode = new TreeNode();
                var node = new TreeListNode(this, treeNode, i, list[i]);
                treeNode.Tag = node;
                // Each node shows one text, from FocusedColumn, where DevExpress shows a cell for
                // every visible column.
                treeNode.Text = node.GetDisplayText(FocusedColumn);
                nodes.Add(treeNode);
                var keyValue = key?.GetValue(list[i]);
                if (keyValue != null && !byKey.ContainsKey(keyValue))
                {
                    byKey.Add(keyValue, treeNode);
                }
            }

            for (var i = 0; i < list.Count; i++)
            {
                var parentValue = parent?.GetValue(list[i]);
                if (parentValue != null && byKey.TryGetValue(parentValue, out var parentNode) && parentNode != nodes[i])
                {
                    parentNode.Nodes.Add(nodes[i]);
                }
                else
                {
                    base.Nodes.Add(nodes[i]);
                }

                UpdateStateImage(nodes[i]);
            }
        }

        /// <summary>
        /// Asks GetStateImage for the node's image and shows that image of StateImageList.
        /// </summary>
        private void UpdateStateImage(TreeNode treeNode)
        {
            var args = new GetStateImageEventArgs((TreeListNode) treeNode.Tag, -1);
            GetStateImage?.Invoke(this, args);
            var collection = StateImageList as SvgImageCollection;
            while (collection != null && _images.Images.Count <= args.NodeImageIndex && collection.GetImage(_images.Images.Count) is Image image)
            {
                _images.Images.Add(image);
            }

            var index = args.NodeImageIndex < _images.Images.Count ? args.NodeImageIndex : -1;
            if (treeNode.ImageIndex != index)
            {
                // The picked image becomes the node's own image through ImageList. DevExpress
                // draws a state image as a separate image beside the node's select image.
                treeNode.ImageIndex = index;
                treeNode.SelectedImageIndex = index;
            }
        }

        private TreeListNode FindNode(object row)
        {
            return row == null ? null : AllNodes().FirstOrDefault(n => n.Row == row);
        }

        private IEnumerable<TreeListNode> AllNodes()
        {
            return Nodes.SelectMany(n => new[] { n }.Concat(n.AllChildren()));
        }

        internal static List<TreeListNode> ToList(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => (TreeListNode) n.Tag).ToList();
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (!_building)
            {
                BeforeFocusNode?.Invoke(this, new BeforeFocusNodeEventArgs((TreeListNode) e.Node?.Tag));
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!_building && FocusedNode != null)
            {
                SelectNode(FocusedNode);
                AfterFocusNode?.Invoke(this, new NodeEventArgs(FocusedNode));
            }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            base.OnDrawNode(e);
            UpdateStateImage(e.Node);
            var selected = (e.State & TreeNodeStates.Selected) != 0 && ContainsFocus;
            var appearance = new AppearanceObject
            {
                Font = Font,
                ForeColor = selected ? SystemColors.HighlightText : ForeColor,
                BackColor = selected ? SystemColors.Highlight : BackColor
            };
            var args = new CustomDrawNodeCellEventArgs((TreeListNode) e.Node.Tag, FocusedColumn, e.Graphics, e.Bounds, appearance);
            CustomDrawNodeCell?.Invoke(this, args);
            if (!args.Handled)
            {
                using (var brush = new SolidBrush(appearance.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }

                Painter.DefaultPaintHelper.DrawNodeCell(args);
            }
        }

        /// <summary>
        /// A right click on a node focuses it and shows the node menu, which the
        /// PopupMenuShowing handlers may extend.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var info = CalcHitInfo(e.Location);
            if (e.Button != MouseButtons.Right || info.Node == null)
            {
                return;
            }

            if (OptionsSelection.SelectNodesOnRightClick)
            {
                FocusedNode = info.Node;
                SelectNode(info.Node);
            }

            var menu = new TreeListMenu(this);
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu, e.Location));
            menu.ShowPopup(this, e.Location);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(TreeList treeList, TreeNode treeNode, int id, object row)
        {
            TreeList = treeList;
            TreeNode = treeNode;
            Id = id;
            Row = row;
        }

        public int Id { get; }
        public List<TreeListNode> Nodes => TreeList.ToList(TreeNode.Nodes);
        public bool HasChildren => TreeNode.Nodes.Count > 0;
        internal TreeList TreeList { get; }
        internal TreeNode TreeNode { get; }
        internal object Row { get; }

        public void Expand()
        {
            TreeNode.Expand();
        }

        public string GetDisplayText(Columns.TreeListColumn column)
        {
            return TreeList.GetDisplayText(this, column);
        }

        internal IEnumerable<TreeListNode> AllChildren()
        {
            return Nodes.SelectMany(n => new[] { n }.Concat(n.AllChildren()));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        internal PropertyDescriptor Property { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>
    /// The object a tool tip is shown for; the tool tip only passes it on.
    /// </summary>
    public class TreeListCellToolTipInfo
    {
        /// <summary>
        /// This stub ignores all three arguments, while DevExpress keeps the node and column for
        /// the tool tip.
        /// </summary>
        public TreeListCellToolTipInfo(Nodes.TreeListNode node, Columns.TreeListColumn column, object cellInfo)
        {
        }
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    /// <summary>
    /// The node menu; its default items expand and collapse all nodes.
    /// </summary>
    public class TreeListMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public TreeListMenu(TreeList treeList)
        {
            Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Full Expand", (s, e) => treeList.ExpandAll(), null));
            Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Full Collapse", (s, e) => treeList.CollapseAll(), null));
        }
    }
}
