/*
 * Edits a list of column names, seeded from the constructor's list and optionally read from an XML
 * file. Load fills the list box from _columns. Load From File replaces the list box items with the
 * child-node names of one element under the document root. Save and Close copies the list box back
 * into _columns, which callers read through Columns after the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmXmlColumns : XtraForm
    {
        private readonly string _filter;

        /// <summary>
        /// The constructor replaces this with a new list built from cols, so edits made here do not
        /// change the caller's sequence.
        /// </summary>
        private readonly List<string> _columns = new List<string>();

        public List<string> Columns => _columns;

        public string Filter => _filter;

        public FrmXmlColumns(string filter, IEnumerable<string> cols) : this()
        {
            _filter = filter;
            _columns = cols.ToList();
        }

        public FrmXmlColumns()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs before the button's DialogResult of OK closes the form, so Columns then holds
        /// exactly the list box items. Escape closes as Cancel without running it, which leaves
        /// _columns as the constructor set it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _columns.Clear();

            foreach (var item in lbxColumns.Items)
            {
                _columns.Add(item.ToString());
            }
        }

        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            if (xtraOpenFileDialog1.ShowDialog() != DialogResult.OK) return;

            // A file that cannot be read as XML is reported and the list keeps its columns.
            var doc = new XmlDocument();
            try
            {
                doc.Load(xtraOpenFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lbxColumns.BeginUpdate();
            lbxColumns.Items.Clear();

            var root = doc.DocumentElement;

            if (root != null)
            {
                // Only one child of the root is read, because the loop breaks after the first
                // match. With no filter, that is the first child node. With a filter such as Row,
                // it is the first child named exactly Row (ordinal, case-sensitive), and its
                // children's names become the columns. If nothing matches, the list stays empty.
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (!string.IsNullOrEmpty(_filter))
                    {
                        if (string.CompareOrdinal(node.Name, _filter) != 0) continue;
                    }

                    foreach (XmlNode column in node.ChildNodes)
                    {
                        lbxColumns.Items.Add(column.Name);
                    }

                    break;

                }
            }

            lbxColumns.EndUpdate();
        }

        private void FrmXmlColumns_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes as Cancel.
            if (e.KeyChar != (char)Keys.Escape) return;
            DialogResult = DialogResult.Cancel;
            e.Handled = true;
            Close();
        }

        /// <summary>
        /// The list box shows only what _columns held when the form opened, so a dialog built
        /// without columns opens empty.
        /// </summary>
        private void FrmXmlColumns_Load(object sender, EventArgs e)
        {
            lbxColumns.BeginUpdate();
            lbxColumns.Items.Clear();
            foreach (var col in _columns)
            {
                lbxColumns.Items.Add(col);
            }
            lbxColumns.EndUpdate();

        }
    }
}
