using System;
using System.Windows.Forms;

namespace ImportConfig
{
    /// <summary>
    /// Shows the wait cursor from construction until Dispose.
    /// </summary>
    public class HourGlass : IDisposable
    {
        public HourGlass()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
