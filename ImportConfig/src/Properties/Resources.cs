using System.Drawing;
using System.IO;
using DevExpress.Utils.Svg;

namespace ImportConfig.Properties
{
    /// <summary>
    /// The project's resources. LockBox.exe is embedded by the project file; the images are blank
    /// placeholders.
    /// </summary>
    internal class Resources
    {
        internal static byte[] LockBox
        {
            get
            {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("ImportConfig.LockBox.exe"))
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }

        internal static SvgImage save => new SvgImage();

        internal static Bitmap document_spreadsheet_delete => new Bitmap(16, 16);

        internal static Bitmap document_spreadsheet_ok => new Bitmap(16, 16);
    }
}
