using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmAddPackage : XtraForm
    {
        private readonly List<string> _packageNames;

        /// <summary>
        /// The new package, set only when OK closes the dialog. Its PackageName is left empty.
        /// </summary>
        public BasePackage Package { get; private set; }

        public FrmAddPackage(List<string> packageNames)
        {
            InitializeComponent();
            _packageNames = packageNames;
            cbxType.SelectedIndex = 0;
        }

        /// <summary>
        /// An empty name, or one already used (ignoring case), keeps the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var name = txtName.Text.Trim();
            if (name.Length == 0 || _packageNames.Contains(name, StringComparer.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show(name.Length == 0 ? "Enter a package name." : $"A package named '{name}' already exists.",
                    "Add Package", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // btnOk has DialogResult.OK, so resetting it here keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            // The order matches the items of cbxType.
            switch (cbxType.SelectedIndex)
            {
                case 0: Package = new CsvPackage("", null); break;
                case 1: Package = new AdPackage("", null); break;
                case 2: Package = new DbPackage("", null); break;
                default: Package = new XmlPackage("", null); break;
            }
            Package.Name = name;
        }
    }
}
