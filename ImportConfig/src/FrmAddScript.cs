using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmAddScript : XtraForm
    {
        public string ScriptName => txtName.Text.Trim();

        public FrmAddScript()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty name keeps the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ScriptName.Length > 0)
            {
                return;
            }

            XtraMessageBox.Show("Enter a script name.", "Add Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // btnOk has DialogResult.OK, so resetting it here keeps the dialog open.
            DialogResult = DialogResult.None;
        }
    }
}
