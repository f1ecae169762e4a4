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
        /// An empty name, or one already used (ignoring case), keeps the dialog open. OK is set
        /// here rather than on the button, since Mono closes a dialog once its button sets it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (PackageName.Length > 0 && !_packageNames.Contains(PackageName, StringComparer.OrdinalIgnoreCase))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            XtraMessageBox.Show(PackageName.Length == 0 ? "Enter a package name." : $"A package named '{PackageName}' already exists.",
                "Copy Package", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
