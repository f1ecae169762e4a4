using System.ComponentModel;

namespace ImportConfig
{
    /// <summary>
    /// A row of FrmMain's tree, linked to its parent through ParentId. Details holds the package
    /// of a package row and is null otherwise.
    /// </summary>
    public class TreeViewItem
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
        [Browsable(false)]
        public int ImageIndex { get; set; }
        public object Details { get; set; }
    }
}
