/*
 * Lets the user pick database columns by moving items between an available list and a chosen list,
 * then hands the chosen names back through Columns. The constructor copies both inputs, Load fills
 * the lists, the arrow buttons move selected items, and OK rewrites Columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmDbColumns : XtraForm
    {
        private readonly List<string> _columns;

        private readonly List<string> _dbColumns;

        public List<string> Columns => _columns;

        /// <summary>
        /// dbColumns are the columns the package's query returns; those not chosen yet are
        /// offered.
        /// </summary>
        public FrmDbColumns(IEnumerable<string> columns, IEnumerable<string> dbColumns)
        {
            InitializeComponent();
            // Empty names are dropped before anything is listed.
            _columns = columns.Where(c => c.Length > 0).ToList();
            _dbColumns = dbColumns.ToList();
        }

        private void FrmDbColumns_Load(object sender, EventArgs e)
        {
            // Columns already chosen are skipped, ignoring case, and repeats are dropped; e.g.
            // dbColumns {Id, Name, Id} with chosen {name} offers only Id.
            lbxAvailable.Items.AddRange(_dbColumns.Except(_columns, StringComparer.OrdinalIgnoreCase).Cast<object>().ToArray());
            lbxChosen.Items.AddRange(_columns.Cast<object>().ToArray());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            MoveSelected(lbxAvailable, lbxChosen);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            MoveSelected(lbxChosen, lbxAvailable);
        }

        private static void MoveSelected(ListBoxControl from, ListBoxControl to)
        {
            // The selection is copied first, since removing items changes SelectedItems mid-loop.
            foreach (var item in from.SelectedItems.Cast<object>().ToList())
            {
                from.Items.Remove(item);
                to.Items.Add(item);
            }
        }

        /// <summary>
        /// Columns is rebuilt from the chosen list only here, so Cancel leaves it unchanged.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _columns.Clear();
            _columns.AddRange(lbxChosen.Items.Cast<object>().Select(i => i.ToString()));
        }
    }
}
