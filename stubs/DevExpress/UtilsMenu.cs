// Stand-in for DevExpress WinForms (DevExpress.Utils.Menu), written on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            Click += click;
        }

        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    /// <summary>A menu shown as a ContextMenuStrip; a BeginGroup item gets a separator above it.</summary>
    public class DXPopupMenu
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public void ShowPopup(Control control, Point location)
        {
            var strip = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (item.BeginGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }

                strip.Items.Add(new ToolStripMenuItem(item.Caption, item.Image, (s, e) => item.RaiseClick()));
            }

            strip.Closed += (s, e) => control.BeginInvoke((Action)strip.Dispose);
            strip.Show(control, location);
        }
    }
}
