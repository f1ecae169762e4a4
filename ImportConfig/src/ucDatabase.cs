/*
 * Binds a DbPackage to the control's editors: InitializeFromPackage copies the package's fields
 * into them, and each editor's change handler copies its value back into that same package object.
 * The _initializing flag makes those handlers do nothing while the fields are loaded, so loading
 * never writes back. The handlers use _package, so InitializeFromPackage has to run before the
 * user edits anything. EditLeft and EditWidth expose the provider box's position for aligning
 * other layouts.
 */
using System;
using DevExpress.XtraEditors;

namespace ImportConfig.PackageUI
{
    /// <summary>
    /// Editor for a database package: provider, location, database, connection string, query and
    /// last USN. Every change is written straight into the package.
    /// </summary>
    public partial class ucDatabase : XtraUserControl
    {
        private DbPackage _package;
        private bool _initializing;

        public ucDatabase()
        {
            InitializeComponent();
        }

        public int EditLeft => txtProvider.Left;

        public int EditWidth => txtProvider.Width;

        public void InitializeFromPackage(DbPackage package)
        {
            // Set before the assignments below, because each one can raise its EditValueChanged
            // handler, which would otherwise write the value back.
            _initializing = true;
            _package = package;
            txtProvider.Text = package.Provider;
            txtLocation.Text = package.Location;
            txtDatabase.Text = package.Database;
            txtConnectionString.Text = package.ConnectionString;
            memoQuery.Text = package.SqlQuery;
            seLastUsn.Value = package.LastUsn;
            _initializing = false;
        }

        private void txtProvider_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Provider = txtProvider.Text;
        }

        private void txtLocation_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Location = txtLocation.Text;
        }

        private void txtDatabase_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Database = txtDatabase.Text;
        }

        private void txtConnectionString_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.ConnectionString = txtConnectionString.Text;
        }

        /// <summary>
        /// The query may hold {LastUsn}, which the package replaces with the last USN when it runs.
        /// </summary>
        private void memoQuery_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.SqlQuery = memoQuery.Text;
        }

        private void seLastUsn_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit's value is converted to a whole number by rounding to the nearest
            // value, with ties going to the even number, so 2.5 becomes 2.
            if (!_initializing)
                _package.LastUsn = Convert.ToInt64(seLastUsn.Value);
        }
    }
}
