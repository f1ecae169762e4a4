using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmPackageName : XtraForm
    {
        private readonly List<string> _packageNames;

        public string PackageName => txtName.Text.Trim();

        public FrmPackageName(List<string> packageNames)
        {
            InitializeComponent();
            _packageNames = packageNames;
        }

        /// <summary>
        /// An empty name, or one already used (ignoring case), keeps the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (PackageName.Length > 0 && !_packageNames.Contains(PackageName, StringComparer.OrdinalIgnoreCase))
            {
                return;
            }

            XtraMessageBox.Show(PackageName.Length == 0 ? "Enter a package name." : $"A package named '{PackageName}' already exists.",
                "Copy Package", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // btnOk has DialogResult.OK, so resetting it here keeps the dialog open.
            DialogResult = DialogResult.None;
        }
    }
}
