using System;
using DevExpress.XtraEditors;

namespace ImportConfig.PackageUI
{
    /// <summary>
    /// Editor for an XML package: file path and the element name filter. Every change is written
    /// straight into the package.
    /// </summary>
    public partial class ucXmlFile : XtraUserControl
    {
        private XmlPackage _package;
        private bool _initializing;

        public ucXmlFile()
        {
            InitializeComponent();
        }

        public int EditLeft => txtPath.Left;

        public int EditWidth => txtPath.Width;

        public void InitializeFromPackage(XmlPackage package)
        {
            _initializing = true;
            _package = package;
            txtPath.Text = package.Path;
            txtFilter.Text = package.Filter;
            _initializing = false;
        }

        private void txtPath_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Path = txtPath.Text;
        }

        private void txtFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Filter = txtFilter.Text;
        }
    }
}
