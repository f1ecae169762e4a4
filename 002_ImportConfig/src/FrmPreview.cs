using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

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
        /// When set, only these columns are shown.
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

            gvPreview.OptionsView.ColumnAutoWidth = ColumnAutoWidth;
            gridPreview.DataSource = DataTable;

            if (SelectedColumns == null) return;

            foreach (GridColumn column in gvPreview.Columns)
            {
                column.Visible = SelectedColumns.Contains(column.FieldName, StringComparer.OrdinalIgnoreCase);
            }
        }
    }
}
