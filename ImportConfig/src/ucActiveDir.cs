/*
 * Binds one AdPackage to the editors. InitializeFromPackage fills the controls from the package
 * while _initializing is set, and each change handler then writes its control's value back into
 * that same package object. Filling the controls raises their change events, and the flag keeps
 * those events from writing partly loaded values back. The handlers use _package, which stays null
 * until InitializeFromPackage has run. SetBasePath sets the base path box's text, so that box's
 * change handler still stores the value.
 */
using System;
using DevExpress.XtraEditors;

namespace ImportConfig.PackageUI
{
    /// <summary>
    /// Editor for an Active Directory package: server, base path, filter, credentials, last USN
    /// and bind flags. Every change is written straight into the package, which encrypts the
    /// credentials when it is saved.
    /// </summary>
    public partial class ucActiveDir : XtraUserControl
    {
        private AdPackage _package;
        private bool _initializing;

        public ucActiveDir()
        {
            InitializeComponent();
        }

        public int EditLeft => txtServer.Left;

        public int EditWidth => txtServer.Width;

        /// <summary>
        /// Each check box's Tag holds its AuthenticationTypes bit as text.
        /// </summary>
        private CheckEdit[] BindFlags => new[] { chkSecure, chkSsl, chkReadonlyServer, chkServerBind, chkFastBind };

        public void InitializeFromPackage(AdPackage package)
        {
            _initializing = true;
            _package = package;
            txtServer.Text = package.Server;
            txtBasePath.Text = package.BasePath;
            txtFilter.Text = package.Filter;
            txtUserName.Text = package.UserName;
            txtPassword.Text = package.Password;
            seLastUsn.Value = package.LastUsn;
            foreach (var chk in BindFlags)
            {
                // A box is ticked when its bit is set in AdAuthentication. With AdAuthentication 3
                // and a Tag of "2", 3 & 2 = 2, so the box is checked. A Tag that is not an integer
                // string makes int.Parse throw.
                chk.Checked = (package.AdAuthentication & int.Parse((string)chk.Tag)) != 0;
            }
            _initializing = false;
        }

        public void SetBasePath(string basePath)
        {
            txtBasePath.Text = basePath;
        }

        private void txtServer_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Server = txtServer.Text;
        }

        private void txtBasePath_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.BasePath = txtBasePath.Text;
        }

        private void txtFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Filter = txtFilter.Text;
        }

        private void txtUserName_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.UserName = txtUserName.Text;
        }

        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Password = txtPassword.Text;
        }

        private void seLastUsn_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.LastUsn = Convert.ToInt64(seLastUsn.Value);
        }

        private void BindFlag_CheckedChanged(object sender, EventArgs e)
        {
            if (_initializing)
                return;
            var chk = (CheckEdit)sender;
            var flag = int.Parse((string)chk.Tag);
            // Sets or clears only this box's bit and leaves the other bits as they are. With
            // AdAuthentication 3 and flag 2, unticking gives 3 & ~2 = 1, and ticking again gives 1
            // | 2 = 3.
            _package.AdAuthentication = chk.Checked ? _package.AdAuthentication | flag : _package.AdAuthentication & ~flag;
        }
    }
}
