using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmPreview : XtraForm
    {
        public bool ColumnAutoWidth { get; set; }

        public DataTable DataTable { get; set; }

        /// <summary>
        /// When set, its rows are read into DataTable as the window opens.
        /// </summary>
        public IDataReader Data { get; set; }

        /// <summary>
        /// When set, the other columns are taken out of DataTable before it is shown.
        /// </summary>
        public List<string> SelectedColumns { get; set; }

        public FrmPreview()
        {
            InitializeComponent();
        }

        private void FrmPreview_Load(object sender, EventArgs e)
        {
            if (Data != null)
            {
                DataTable = new DataTable();
                DataTable.Load(Data);
            }

            if (SelectedColumns != null)
            {
                foreach (var column in DataTable.Columns.Cast<DataColumn>().Where(c => !SelectedColumns.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase)).ToList())
                {
                    DataTable.Columns.Remove(column);
                }
            }

            gvPreview.OptionsView.ColumnAutoWidth = ColumnAutoWidth;
            gridPreview.DataSource = DataTable;
        }
    }
}
