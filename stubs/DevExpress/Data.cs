// Stand-in for DevExpress WinForms (DevExpress.Data), written on System.Windows.Forms.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
    }
}
