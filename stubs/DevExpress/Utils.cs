// Stand-in for DevExpress WinForms (DevExpress.Utils), written on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, Custom }

    public enum VertAlignment { Default, Top }

    public enum WordWrap { Default, Wrap }

    public enum ToolTipLocation { Default, RightCenter }

    public enum ToolTipType { Default, Standard }

    public enum ToolTipIconType { None, Hand }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color GetForeColor()
        {
            return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor;
        }

        public Color GetBackColor()
        {
            return BackColor.IsEmpty ? SystemColors.Window : BackColor;
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ToolTipControlInfo
    {
        /// <summary>
        /// The object argument is dropped in this stub, while DevExpress keeps it to tell hot
        /// objects apart. Here two objects with the same title and text count as one tip.
        /// </summary>
        public ToolTipControlInfo(object obj, string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : System.EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks GetActiveObjectInfo on each mouse move over an attached control and shows the answer.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        private string _shown;

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        /// <summary>
        /// Only AutoPopDelay reaches the shown tip. InitialDelay, Rounded, AllowHtmlText, the
        /// location, the type and both appearances are stored but never used here, whereas
        /// DevExpress applies them.
        /// </summary>
        public int InitialDelay { get; set; } = 500;
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Called by a control whose ToolTipController is set to this one.</summary>
        internal void Attach(Control control)
        {
            control.MouseMove += OnMouseMove;
            control.MouseLeave += (s, e) => Hide(control);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
            GetActiveObjectInfo?.Invoke(this, args);
            if (args.Info == null)
            {
                Hide(control);
                return;
            }

            string key = args.Info.Title + "\n" + args.Info.Text;
            if (key == _shown)
            {
                return;
            }

            _shown = key;
            _tip.ToolTipTitle = args.Info.Title ?? "";
            _tip.Show(args.Info.Text, control, e.X + 16, e.Y + 16, AutoPopDelay);
        }

        private void Hide(Control control)
        {
            if (_shown != null)
            {
                _tip.Hide(control);
                _shown = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _tip.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>Named SVG images; each is drawn as a blank placeholder.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<string> _names = new List<string>();

        public SvgImageCollection(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>The image is an SvgImage or the address of a built-in one.</summary>
        public void Add(string name, object image)
        {
            // The image argument is ignored in this stub and only the name is kept, whereas
            // DevExpress stores the image itself.
            _names.Add(name);
        }

        public Image GetImage(int index)
        {
            return index >= 0 && index < _names.Count ? new Bitmap(16, 16) : null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ImageCollectionStreamer
    {
    }

    public class Images
    {
        /// <summary>
        /// Key names are dropped in this stub, whereas DevExpress records them so that images can
        /// be found by name.
        /// </summary>
        public void SetKeyName(int index, string name)
        {
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsPaint
    {
        public void DrawFocusRectangle(Graphics graphics, Rectangle bounds, Color foreColor, Color backColor)
        {
            ControlPaint.DrawFocusRectangle(graphics, bounds, foreColor, backColor);
        }
    }

    public class GraphicsCache
    {
        public GraphicsPaint Paint { get; } = new GraphicsPaint();
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
