// Stand-in for DevExpress WinForms grid (DevExpress.XtraGrid), written on System.Windows.Forms:
// GridControl is a DataGridView in virtual mode whose cells read and write the bound objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;

        private object _dataSource;
        private GridView _mainView;
        private int _updating;

        public GridControl()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public GridView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                value.Attach(this);
            }
        }

        /// <summary>
        /// A list or a DataTable (or other list source).
        /// </summary>
        public new object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                if (_updating == 0)
                {
                    MainView?.Bind();
                }
            }
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginUpdate()
        {
            _updating++;
        }

        public void EndUpdate()
        {
            if (--_updating == 0)
            {
                MainView?.Bind();
            }
        }

        public void RefreshDataSource()
        {
            MainView?.RefreshData();
        }

        /// <summary>
        /// A plain click on a cell or on a row's indicator makes that row the focused and only
        /// selected row; Ctrl or Shift leave the selection to the grid. The view raises
        /// SelectionChanged once, after the selection has settled.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var rowIndex = HitTest(e.X, e.Y).RowIndex;
            MainView?.BeginSelection();
            base.OnMouseDown(e);
            if (MainView != null && rowIndex >= 0 && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
            {
                MainView.FocusedRowHandle = rowIndex;
            }

            MainView?.EndSelection();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        private ColumnSortOrder _sortOrder;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set
            {
                _sortOrder = value;
                View?.RefreshData();
            }
        }

        internal GridView View { get; set; }
        internal PropertyDescriptor Property { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and the line settings are only kept in this stub; the
        /// grid never shows a group panel or filter row, though DevExpress shows its group panel by
        /// default, and OptionsCustomization.AllowGroup has no effect either.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// Rows are the bound list's items in list order, or sorted by the columns that have a SortOrder;
    /// a row handle is the row's position in that order.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl _grid;
        private IList _list;
        private List<object> _rows = new List<object>();
        private int _focusedRow = GridControl.InvalidRowHandle;
        private bool _refreshing;
        private int _selecting;
        private bool _selectionChanged;

        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler RowCountChanged;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridControl GridControl
        {
            get => _grid;
            set => value.MainView = this;
        }

        public GridColumn FocusedColumn => _grid?.CurrentCell?.OwningColumn?.Tag as GridColumn;

        public int FocusedRowHandle
        {
            get => _grid?.CurrentCell == null ? GridControl.InvalidRowHandle : _grid.CurrentCell.RowIndex;
            set
            {
                if (value >= 0 && value < RowCount)
                {
                    _grid.CurrentCell = _grid.Rows[value].Cells[_grid.CurrentCell?.ColumnIndex ?? 0];
                    _grid.ClearSelection();
                    _grid.Rows[value].Selected = true;
                }
            }
        }

        public object FocusedRowObject => GetRow(FocusedRowHandle);
        public int RowCount => _rows.Count;
        public int DataRowCount => _rows.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public int[] GetSelectedRows()
        {
            return _grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Removes the row's object from the bound list.
        /// </summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row != null)
            {
                _list.Remove(row);
                RefreshData();
            }
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            var gridColumn = _grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (gridColumn != null && rowHandle >= 0 && rowHandle < RowCount)
            {
                _grid.InvalidateCell(gridColumn.Index, rowHandle);
            }
        }

        public void MoveLastVisible()
        {
            FocusedRowHandle = RowCount - 1;
        }

        /// <summary>
        /// Reads the rows again from the bound list and sorts them.
        /// </summary>
        public void RefreshData()
        {
            if (_list == null || _grid.Columns.Count == 0)
            {
                return;
            }

            IEnumerable<object> rows = _list.Cast<object>();
            // Only the first Ascending column sorts in this stub; Descending and any further sort
            // columns are ignored, while DevExpress sorts by each sorted column in turn, in either
            // direction.
            var sorted = Columns.FirstOrDefault(c => c.SortOrder == ColumnSortOrder.Ascending && c.Property != null);
            if (sorted != null)
            {
                rows = rows.OrderBy(r => sorted.Property.GetValue(r), Comparer<object>.Default);
            }

            SetRows(rows.ToList());
        }

        private void SetRows(List<object> rows)
        {
            var oldCount = _rows.Count;
            var focused = FocusedRowHandle;
            // An open editor's value goes to the row it was opened on.
            _grid.EndEdit();
            _rows = rows;
            if (_rows.Count < _grid.Rows.Count)
            {
                // Mono's grid fails when the current row is among those removed, and its RowCount
                // keeps one row too many when lowered.
                _refreshing = true;
                _grid.CurrentCell = null;
                while (_grid.Rows.Count > _rows.Count)
                {
                    _grid.Rows.RemoveAt(_grid.Rows.Count - 1);
                }

                _refreshing = false;
                FocusedRowHandle = Math.Min(focused, _rows.Count - 1);
                OnCurrentCellChanged(this, EventArgs.Empty);
            }
            else
            {
                _grid.RowCount = _rows.Count;
            }

            _grid.Invalidate();
            if (oldCount != _rows.Count)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Attach(GridControl grid)
        {
            if (_grid == grid)
            {
                return;
            }

            _grid = grid;
            grid.CellValueNeeded += (s, e) => e.Value = GetColumn(e.ColumnIndex).Property?.GetValue(_rows[e.RowIndex]);
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    grid.BeginEdit(true);
                }
            };
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.SelectionChanged += (s, e) =>
            {
                _selectionChanged = true;
                RaiseSelectionChanged();
            };
            grid.EditingControlShowing += OnEditingControlShowing;
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.CurrentCell is DataGridViewComboBoxCell)
                {
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        internal void BeginSelection()
        {
            _selecting++;
        }

        internal void EndSelection()
        {
            _selecting--;
            RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            if (_selecting == 0 && _selectionChanged)
            {
                _selectionChanged = false;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        /// <summary>
        /// Takes the bound list and its item properties, makes the columns (all properties when
        /// none are defined) and fills the rows.
        /// </summary>
        internal void Bind()
        {
            if (_list is IBindingList oldList)
            {
                oldList.ListChanged -= OnListChanged;
            }

            var source = _grid.DataSource;
            _list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            var properties = source == null ? null : ListBindingHelper.GetListItemProperties(source);
            if (_list is IBindingList newList)
            {
                newList.ListChanged += OnListChanged;
            }

            // Columns and options are read only in Bind, so a column added or an option changed
            // later shows only after the next Bind (a new DataSource or the last EndUpdate) in
            // this stub, while DevExpress applies such changes at once.
            if (Columns.Count == 0 && properties != null)
            {
                foreach (PropertyDescriptor property in properties)
                {
                    Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.Name, Visible = true, VisibleIndex = Columns.Count });
                }
            }

            SetRows(new List<object>());
            _grid.Columns.Clear();
            _grid.ReadOnly = OptionsBehavior.ReadOnly;
            _grid.MultiSelect = OptionsSelection.MultiSelect;
            _grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            _grid.RowHeadersVisible = OptionsView.ShowIndicator;
            _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // Only Visible decides whether a column shows here, with VisibleIndex just its order;
            // in DevExpress the two follow each other, so a VisibleIndex of 0 or more shows the
            // column and -1 hides it.
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                column.View = this;
                column.Property = properties?.Find(column.FieldName ?? "", true);
                DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemComboBox
                    ? new DataGridViewComboBoxColumn()
                    : (DataGridViewColumn) new DataGridViewTextBoxColumn();
                gridColumn.Tag = column;
                gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                gridColumn.Name = column.Name;
                gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit;
                gridColumn.ValueType = column.Property?.PropertyType;
                // Headers never sort on a click in this stub, even with
                // OptionsCustomization.AllowSort true, which in DevExpress lets a header click
                // sort the rows.
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.FillWeight = column.Width;
                gridColumn.Width = column.Width;
                _grid.Columns.Add(gridColumn);
            }

            RefreshData();
        }

        private GridColumn GetColumn(int columnIndex)
        {
            return (GridColumn) _grid.Columns[columnIndex].Tag;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshData();
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = GetColumn(e.ColumnIndex);
            if (column.Property == null || column.Property.IsReadOnly)
            {
                return;
            }

            var row = _rows[e.RowIndex];
            var value = e.Value;
            var type = Nullable.GetUnderlyingType(column.Property.PropertyType) ?? column.Property.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
            {
                value = Convert.ChangeType(value, type);
            }

            if (Equals(value, column.Property.GetValue(row)))
            {
                return;
            }

            column.Property.SetValue(row, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
            if (!e.Cancel && _grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn comboColumn)
            {
                // The cell's own value stays a choice, so that opening the editor keeps it.
                var items = ((RepositoryItemComboBox) GetColumn(e.ColumnIndex).ColumnEdit).Items.ToList();
                var value = _grid[e.ColumnIndex, e.RowIndex].Value;
                if (value != null && !items.Contains(value))
                {
                    items.Insert(0, value);
                }

                comboColumn.Items.Clear();
                comboColumn.Items.AddRange(items.ToArray());
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            var handle = FocusedRowHandle;
            if (!_refreshing && handle != _focusedRow && (handle >= 0 || RowCount == 0))
            {
                _focusedRow = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
            }
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox combo)
            {
                combo.DropDownClosed -= OnDropDownClosed;
                combo.DropDownClosed += OnDropDownClosed;
            }
        }

        private void OnDropDownClosed(object sender, EventArgs e)
        {
            if (FocusedColumn?.ColumnEdit is RepositoryItemComboBox repository)
            {
                repository.RaiseCloseUp(repository, new CloseUpEventArgs(((ComboBox) sender).SelectedItem));
            }
        }
    }
}
