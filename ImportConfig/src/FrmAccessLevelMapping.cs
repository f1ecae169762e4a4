/*
 * Lets the user edit a package's access level pairs in a grid bound to the private list _map,
 * which Map exposes. Add appends a blank pair and Remove deletes the focused row. OK then discards
 * unfinished pairs before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmAccessLevelMapping : XtraForm
    {
        private readonly List<AccessLevelMap> _map;

        public List<AccessLevelMap> Map => _map;

        /// <summary>
        /// The package's pairs are copied, so Cancel leaves them unchanged.
        /// </summary>
        public FrmAccessLevelMapping(BasePackage package)
        {
            InitializeComponent();
            _map = package.Almappings.Select(m => new AccessLevelMap(m.FromName, m.ToName)).ToList();
            gridMap.DataSource = _map;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _map.Add(new AccessLevelMap());
            // List<T> raises no change events, so the grid shows the new pair only after this
            // refresh.
            gridMap.RefreshDataSource();
            // The new pair is last in the list, and sorting is off in the view, so Count - 1 is
            // its row handle.
            gvMap.FocusedRowHandle = _map.Count - 1;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as in an empty grid. DeleteRow
            // removes the pair from _map through the binding.
            if (gvMap.FocusedRowHandle >= 0) gvMap.DeleteRow(gvMap.FocusedRowHandle);
        }

        /// <summary>
        /// Pairs left without a From name are dropped.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _map.RemoveAll(m => string.IsNullOrWhiteSpace(m.FromName));
        }
    }
}
