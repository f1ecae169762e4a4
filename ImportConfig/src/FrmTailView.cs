/*
 * Displays the lines of a log file live in a grid, optionally filtered. Load starts a Tail over
 * the file with the filter given to the constructor. Each Changed event is moved onto the UI
 * thread and appended as a row to _dataTable, which backs the grid, and the view then scrolls to
 * the newest row. The filter box replaces the Tail's LineFilter, Clear Logs empties the table, and
 * closing the form stops the Tail.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmTailView : XtraForm
    {
        private readonly string _fileName;
        private readonly string _filter;

        private Tail _tail;

        // data table To hold lines read from tail class.

        private readonly DataTable _dataTable;

        public FrmTailView()
        {
            InitializeComponent();
        }

        public FrmTailView(string fileName, string filter) : this()
        {
            _fileName = fileName;
            _filter = filter;

            // The table is created only by this constructor. Its single string column, Line,
            // matches colLine's FieldName, so each added row appears in the grid's one column.
            _dataTable = new DataTable();
            _dataTable.Columns.Add(new DataColumn("Line", typeof(string)));
            gridLog.DataSource = _dataTable;
        }

        private void FrmTailView_Load(object sender, EventArgs e)
        {
            _tail = new Tail(_fileName, 40);

            _tail.LineFilter = _filter;

            // The handler is attached before Run, so it receives the lines the Tail raises once it
            // has started.
            _tail.Changed += _tail_Changed;

            _tail.Run();
        }

        /// <summary>
        /// May be raised on a thread other than the UI thread. There, empty lines are dropped and
        /// the call is queued with BeginInvoke, so it runs again on the UI thread, where the table
        /// and grid can be touched. A line of "abc\r\n" is stored as "abc".
        /// </summary>
        private void _tail_Changed(object sender, Tail.TailEventArgs e)
        {
            if (gridLog.InvokeRequired)
            {
                if (string.IsNullOrEmpty(e.Line)) return;
                BeginInvoke((Action)(() => _tail_Changed(this, e)));
                return;
            }

            var lineTrimmed = e.Line.Trim('\r', '\n');
           
            _dataTable.Rows.Add(lineTrimmed);

            lblRowCount.Text = $@"Lines: {_dataTable.Rows.Count}";
        }

        private void FrmTailView_FormClosing(object sender, FormClosingEventArgs e)
        {
            _tail?.Stop();
        }

        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            // Only the Tail's filter changes here; rows already in the table stay until Clear Logs
            // is pressed.
            if (_tail != null) _tail.LineFilter = txtFilter.Text;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTailView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Escape first.
            if (e.KeyChar != (char)Keys.Escape) return;
            DialogResult = DialogResult.Cancel;
            e.Handled = true;
            Close();
        }

        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the filter.
            if (e.KeyChar == (char)Keys.Enter) btnApplyFilter.PerformClick();
        }

        /// <summary>
        /// Fires whenever rows are added or removed, and moves to the last visible row so the view
        /// follows the newest line.
        /// </summary>
        private void gvLog_RowCountChanged(object sender, EventArgs e)
        {
            gvLog.MoveLastVisible();
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            _dataTable.Clear();
        }
    }
}
