// Stand-in for DevExpress WinForms bars (DevExpress.XtraBars), written on System.Windows.Forms:
// each bar becomes a MenuStrip, ToolStrip or StatusStrip in its dock control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Top,
        Bottom,
        Standalone
    }

    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Bottom = 16,
        Standalone = 32
    }

    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }

    public enum BarDockControlBorder
    {
        Default,
        Bottom
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item, bool beginGroup = false)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>
    /// A command shown as one or more tool strip items; Caption and Enabled follow to all of them.
    /// </summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        private string _caption;
        private bool _enabled = true;

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                _views.ForEach(v => v.Text = value);
            }
        }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                _views.ForEach(v => v.Enabled = value);
            }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarShortcut ItemShortcut { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Ignored in this stub: each view shows both caption and image, while in DevExpress a
        /// Standard item on a toolbar shows only its image.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem) new ToolStripButton();
            view.Text = Caption;
            view.Enabled = Enabled;
            // Only Caption and Enabled reach the views after they are made; in this stub an Image
            // or Hint set later stays unseen, while DevExpress shows it at once.
            view.Image = ImageOptions.Image;
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            view.Click += (s, e) => PerformClick();
            _views.Add(view);
            return view;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        /// <summary>
        /// Ignored in this stub, so the caption shows on the bar whatever this holds, while in
        /// DevExpress false hides the caption of a link on a bar.
        /// </summary>
        public bool ShowCaptionOnBar { get; set; } = true;
    }

    /// <summary>
    /// A menu whose links become drop-down items.
    /// </summary>
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateView(bool inMenu)
        {
            var view = (ToolStripMenuItem) base.CreateView(true);
            BarManager.AddLinks(view.DropDownItems, LinksPersistInfo, true);
            return view;
        }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
    }

    public class Bar : Component
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        /// <summary>
        /// Read only by EndInit in this stub, so a later change neither shows nor hides the bar,
        /// unlike DevExpress, where the bar follows this at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
        public BarDockControlBorder Border { get; set; }
    }

    /// <summary>
    /// On EndInit puts each visible bar into the dock control its DockStyle names (row by row) and
    /// runs the items' shortcuts from the form's key preview.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// All strips are built here, once, so bars, links or items added or changed after EndInit
        /// never appear in this stub, while DevExpress updates its bars as they change.
        /// </summary>
        public void EndInit()
        {
            foreach (var bar in Bars.Where(b => b.Visible).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                var strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Dock = DockStyle.Top;
                AddLinks(strip.Items, bar.LinksPersistInfo, bar == MainMenu);

                var target = bar.DockStyle == BarDockStyle.Standalone
                    ? bar.StandaloneBarDockControl
                    : DockControls.FirstOrDefault(d => d.Dock.ToString() == bar.DockStyle.ToString());
                target?.Controls.Add(strip);
                strip.BringToFront();
            }

            foreach (var dock in DockControls.Where(d => d.Dock == DockStyle.Top || d.Dock == DockStyle.Bottom))
            {
                dock.Height = dock.Controls.Cast<Control>().Sum(c => c.Height);
            }

            if (Form is Form form)
            {
                form.KeyPreview = true;
                form.KeyDown += FormKeyDown;
            }
        }

        internal static void AddLinks(ToolStripItemCollection items, List<LinkPersistInfo> links, bool inMenu)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }

                items.Add(link.Item.CreateView(inMenu));
            }
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            var item = Items.FirstOrDefault(i => i.Enabled && i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData);
            if (item != null)
            {
                e.Handled = true;
                item.PerformClick();
            }
        }
    }
}
