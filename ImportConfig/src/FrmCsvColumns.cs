using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmCsvColumns : XtraForm
    {
        private readonly int _fieldDelimeter;

        private readonly int _textDelimeter;

        private readonly List<string> _columns;

        public List<string> Columns => _columns;

        /// <summary>
        /// The delimiters are character codes, as CsvPackage keeps them. Without a header row
        /// the file holds no names, so Load From File is off.
        /// </summary>
        public FrmCsvColumns(bool hasHeaderRow, int fieldDelimeter, int textDelimeter, IEnumerable<string> columns)
        {
            InitializeComponent();
            _fieldDelimeter = fieldDelimeter;
            _textDelimeter = textDelimeter;
            _columns = columns.Where(c => c.Length > 0).ToList();
            btnLoadFromFile.Enabled = hasHeaderRow;
        }

        private void FrmCsvColumns_Load(object sender, EventArgs e)
        {
            lbxColumns.Items.AddRange(_columns.Cast<object>().ToArray());
        }

        /// <summary>
        /// Columns is rebuilt from the list only here, so Escape leaves the passed-in columns
        /// unchanged.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _columns.Clear();
            _columns.AddRange(lbxColumns.Items.Cast<object>().Select(i => i.ToString()));
        }

        private void FrmCsvColumns_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes as Cancel.
            if (e.KeyChar != (char)Keys.Escape) return;
            DialogResult = DialogResult.Cancel;
            e.Handled = true;
            Close();
        }

        /// <summary>
        /// Replaces the list with the fields of the chosen file's first line, split with the
        /// package's delimiters.
        /// </summary>
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            if (xtraOpenFileDialog1.ShowDialog() != DialogResult.OK) return;

            var config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = Convert.ToChar(_fieldDelimeter).ToString(),
                Quote = Convert.ToChar(_textDelimeter)
            };

            lbxColumns.Items.Clear();
            using (var reader = new StreamReader(xtraOpenFileDialog1.FileName))
            using (var parser = new CsvParser(reader, config))
            {
                if (parser.Read()) lbxColumns.Items.AddRange(parser.Record);
            }
        }
    }
}
