using DevExpress.XtraEditors;

namespace ImportConfig
{
    /// <summary>
    /// Shown for the Packages and Scripts roots, which have no editor of their own.
    /// </summary>
    public partial class ucWallPaper : XtraUserControl
    {
        public ucWallPaper()
        {
            InitializeComponent();
        }
    }
}
