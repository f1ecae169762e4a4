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
        /// An empty name keeps the dialog open. OK is set here rather than on the button, since
        /// Mono closes a dialog once its button sets it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ScriptName.Length > 0)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            XtraMessageBox.Show("Enter a script name.", "Add Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
