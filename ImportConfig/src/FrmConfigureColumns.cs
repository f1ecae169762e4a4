/*
 * Edits a package's source-to-destination mappings in a dialog. The constructor copies the package
 * rows into _rows, and Load binds the grid to that list and fills the source list and combo boxes
 * from settings, scripts and the package's own fields. Grid events keep the seven option check
 * boxes in step with the focused row. The destination decides which boxes are enabled, and every
 * box change is written into the row's Options bits by ChkOptionsChanged. The toolbar and buttons
 * add, remove, clear and reorder rows by editing _rows and renumbering SortOrder. btnOk_Click
 * alone writes back to the package, and only after CheckPackageValidity returns no errors.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ImportConfig
{
	/// <summary>
	/// Edits a copy of a package's mapping rows. Rows are ordered by SortOrder, and each row
	/// carries option bits limited by its destination. Changes are written back to the package only
	/// when OK passes CheckPackageValidity.
	/// </summary>
	public class FrmConfigureColumns : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Working copies bound as the grid's data source. Cell edits, added rows and reorders all
		/// land in these objects, and rows deleted through the grid view are removed from this
		/// list. Each row's SortOrder decides its place in the view.
		/// </summary>
		private readonly List<PackageRow> _rows;
		/// <summary>
		/// The package being configured. Its Fields string feeds the source list and its concrete
		/// type decides the {LastUSN} check. btnOk_Click replaces its Rows and RowCount.
		/// </summary>
		private readonly BasePackage _package;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ImportConfig.FrmConfigureColumns" /> class.
		/// </summary>
		/// <param name="package">Package.</param>
		public FrmConfigureColumns(BasePackage package)
		{
			// Builds the controls. The grid is bound to the copied rows later, in Load, not here.
			this.InitializeComponent();
			this._package = package;
			// The window edits copies of the rows in a list of its own. Package.Rows is replaced only
			// when OK passes validation.
			this._rows = package.Rows.Select(r => new PackageRow { Source = r.Source, Destination = r.Destination, Parameter = r.Parameter, Options = r.Options, SortOrder = r.SortOrder }).ToList();
		}

		/// <summary>
		/// Fills lbxSources in three groups: settings sources, then script file names, then package
		/// fields. Each name is also added to the Source column's combo box. Then it binds the grid
		/// and fills the Destination combo box.
		/// </summary>
		private void FrmConfigureColumns_Load(object sender, EventArgs e)
		{
			this.lbxSources.BeginUpdate();
			// Clearing first drops the placeholder items the list box is created with.
			this.lbxSources.Items.Clear();
			// Settings sources keep their own AllowMultipleUse, RequireParameter and FromData
			// values.
			foreach (SourceFieldItem sourceFieldItem in XmlSettings.Settings.Sources())
			{
				this.lbxSources.Items.Add(sourceFieldItem);
				(this.colSrc.ColumnEdit as RepositoryItemComboBox)?.Items.Add(sourceFieldItem.Name);
			}
            foreach (string script in ImportSettings.Instance.Scripts())
            {
                // Script entries with no file name part are skipped. The file name alone is what a
                // row's Source stores.
                if (!string.IsNullOrEmpty(script) && !string.IsNullOrEmpty(System.IO.Path.GetFileName(script)))
                {
                    // A script allows multiple use, never needs a parameter and has FromData
                    // false, so Auto Fill never adds it.
                    var item = new SourceFieldItem
                    {
                        AllowMultipleUse = true,
                        Name = System.IO.Path.GetFileName(script),
                        RequireParameter = false,
                        FromData = false
                    };
                    this.lbxSources.Items.Add(item);
                    (this.colSrc.ColumnEdit as RepositoryItemComboBox)?.Items.Add(item.Name);
                }
			}
			// Each comma-separated package field becomes a source with FromData set. Auto Fill
			// only offers these.
			foreach (string fieldName in this._package.Fields.Split(new char[]
			{
				','
			}))
			{
				// Field names are used exactly as split, with no trimming. A Fields value of "A,
				// B" gives a second source " B" with its leading space.
				this.lbxSources.Items.Add(new SourceFieldItem
				{
					Name = fieldName,
					AllowMultipleUse = true,
					RequireParameter = false,
					FromData = true
				});
				(this.colSrc.ColumnEdit as RepositoryItemComboBox)?.Items.Add(fieldName);
			}
			this.lbxSources.EndUpdate();
			this.gridRows.BeginUpdate();
			// The grid reads the List<T> directly. A List<T> raises no change events, so code that
			// adds rows calls RefreshDataSource afterwards.
			this.gridRows.DataSource = this._rows;
			// The Destination combo box lists only names from settings, and its text editor is
			// disabled, so no other name can be typed.
			foreach (var destinationItem in XmlSettings.Settings.Destinations())
			{
				(this.colDest.ColumnEdit as RepositoryItemComboBox)?.Items.Add(destinationItem.Name);
			}
            this.gridRows.EndUpdate();
            // Sorting by SortOrder and turning off user sorting keeps the view in SortOrder order.
            // The move buttons depend on this, because handle ±1 is then the neighbouring
            // SortOrder.
            this.gvRows.Columns["SortOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            this.gvRows.OptionsCustomization.AllowSort = false;
            // Keyboard focus starts in the grid, not in the source list.
            this.ActiveControl = this.gridRows;
		}

		/// <summary>
		/// Refreshes the option boxes, info text and parameter label for the newly focused row. For
		/// a handle that is not a data row, GetRow gives null and the panel is left as it was.
		/// </summary>
		private void gvRows_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			PackageRow packageRow = this.gvRows.GetRow(e.FocusedRowHandle) as PackageRow;
			if (packageRow != null)
			{
				FieldOptions fieldOptions = (FieldOptions)packageRow.Options;
				// Matching uses string ==, so it is exact and case-sensitive, and the first
				// destination with that name wins.
				DestinationItem destinationItem = XmlSettings.Settings.Destinations().FirstOrDefault(s => s.Name == packageRow.Destination);
				string destinationName = string.Empty;
				if (destinationItem != null)
				{
					// destinationName stays empty unless the destination is found in settings.
					destinationName = destinationItem.Name;
					// Call this before UpdateOptionValues. It unchecks every box the destination
					// does not allow, so those bits are cleared before the row's own values are
					// applied.
					this.UpdateOptionStates(destinationItem.Options);
                    this.lblInfo.Text = destinationItem.Description;
				}
				else
				{
                    this.lblInfo.Text = "";
					// With no known destination, every option box is disabled and unchecked.
					this.UpdateOptionStates(FieldOptions.None);
				}
				// The cleaned options are only displayed here. An unknown destination is cleaned
				// with an empty name.
				fieldOptions = (FieldOptions)ImportSettings.CleanFieldOptions(destinationName, (int)fieldOptions);
				// Setting Checked raises CheckStateChanged, which ChkOptionsChanged writes back
				// into the focused row's Options. Showing the cleaned values therefore also stores
				// any bits whose box changed state.
				this.UpdateOptionValues(fieldOptions);
				// Reads the view's focused row, which at this point is the row just focused.
				bool requiresParameter = this.RowRequriesParameter();
				this.lblRequiresParameter.Text = (requiresParameter ? "Yes" : "No");
				// A new Font is built on each focus change, bold when a parameter is required.
				this.lblRequiresParameter.Font = new Font(this.lblRequiresParameter.Font, requiresParameter ? FontStyle.Bold : FontStyle.Regular);
			}
		}

		/// <summary>
		/// Runs after a cell edit is committed. Only Destination edits are handled here, so a
		/// changed Source does not clear the Parameter from this handler.
		/// </summary>
		private void gvRows_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.Column == this.colDest)
			{
				string destinationName = string.Empty;
				// A null or empty value matches no destination, so the options are cleaned with an
				// empty name.
				DestinationItem destinationItem = XmlSettings.Settings.Destinations().FirstOrDefault(s => s.Name == (string)e.Value);
				if (destinationItem != null)
				{
					destinationName = destinationItem.Name;
					this.UpdateOptionStates(destinationItem.Options);
                    this.lblInfo.Text = destinationItem.Description;
                    // Clears any parameter once neither the row's source nor its destination needs
                    // one.
                    this.UpdateParameterBasedOnDestination();
				}
				// Cast directly, so the edited handle must belong to a data row.
				PackageRow packageRow = (PackageRow)this.gvRows.GetRow(e.RowHandle);
				// The cleaned options are written back to the row, so bits the new destination
				// does not allow are dropped. An unknown destination is cleaned with an empty
				// name.
				packageRow.Options = ImportSettings.CleanFieldOptions(destinationName, packageRow.Options);
				// Redisplaying the cleaned bits raises ChkOptionsChanged for each box whose state
				// changes. Those calls write the same cleaned bits again to the focused row.
				this.UpdateOptionValues((FieldOptions)packageRow.Options);
			}
		}

		/// <summary>
		/// Acts on the focused row only and never fills in a parameter. It only clears one that
		/// neither side needs anymore.
		/// </summary>
		private void UpdateParameterBasedOnDestination()
		{
			if (!this.RowRequriesParameter())
			{
				PackageRow packageRow = this.gvRows.GetRow(this.gvRows.FocusedRowHandle) as PackageRow;
				// A row whose parameter is already empty needs no write and no redraw.
				if (packageRow != null && !string.IsNullOrEmpty(packageRow.Parameter))
				{
					packageRow.Parameter = string.Empty;
					// The parameter is set on the object directly, so the cell has to be redrawn
					// by hand.
					this.gvRows.RefreshRowCell(this.gvRows.FocusedRowHandle, this.colParam);
				}
			}
		}

		/// <summary>
		/// Uses the value picked in the dropdown before it is committed to the cell. It does not
		/// touch Options; the row's bits are cleaned in gvRows_CellValueChanged once the value is
		/// committed.
		/// </summary>
		private void repoCbxDestination_CloseUp(object sender, CloseUpEventArgs e)
		{
			// The options and info panel update as soon as the destination dropdown closes.
			DestinationItem destinationItem = XmlSettings.Settings.Destinations().FirstOrDefault(s => s.Name == (string)e.Value);
			// A name not found in settings leaves the panel unchanged.
			if (destinationItem != null)
			{
				this.UpdateOptionStates(destinationItem.Options);
                this.lblInfo.Text = destinationItem.Description;
                this.UpdateParameterBasedOnDestination();
			}
		}

		/// <summary>
		/// Sets each of the seven boxes from one flag of options. Each change of Checked raises
		/// CheckStateChanged, so this also feeds ChkOptionsChanged.
		/// </summary>
		private void UpdateOptionValues(FieldOptions options)
		{
			this.chkUnique.Checked = options.HasFlag(FieldOptions.Unique);
			this.chkUpdateOnly.Checked = options.HasFlag(FieldOptions.UpdateOnly);
			this.chkIgnoreEmptySource.Checked = options.HasFlag(FieldOptions.IgnoreEmptySource);
			this.chkClearDeactivateDate.Checked = options.HasFlag(FieldOptions.ClearDeactivateDate);
			this.chkDeactivateSrc.Checked = options.HasFlag(FieldOptions.DeactiveSource);
			this.chkFindCardSource.Checked = options.HasFlag(FieldOptions.FindCardSource);
			this.chkReqEmptyDest.Checked = options.HasFlag(FieldOptions.RequireEmptyDestination);
		}

        /// <summary>
        /// Sets the available inputs from teh fieldOptions
        /// </summary>
        /// <param name="fieldOptions"></param>
		private void UpdateOptionStates(FieldOptions fieldOptions)
		{
			// Each disabled box is also unchecked, so an option the destination does not support
			// cannot stay set on the row.
			this.chkUnique.Enabled = fieldOptions.HasFlag(FieldOptions.Unique);
			// Example: a destination whose Options holds only Unique leaves chkUnique enabled, and
			// the other six boxes are disabled and unchecked.
			if (!this.chkUnique.Enabled)
			{
				this.chkUnique.Checked = false;
			}
			this.chkUpdateOnly.Enabled = fieldOptions.HasFlag(FieldOptions.UpdateOnly);
			if (!this.chkUpdateOnly.Enabled)
			{
				this.chkUpdateOnly.Checked = false;
			}
			this.chkIgnoreEmptySource.Enabled = fieldOptions.HasFlag(FieldOptions.IgnoreEmptySource);
			if (!this.chkIgnoreEmptySource.Enabled)
			{
				this.chkIgnoreEmptySource.Checked = false;
			}
			this.chkClearDeactivateDate.Enabled = fieldOptions.HasFlag(FieldOptions.ClearDeactivateDate);
			if (!this.chkClearDeactivateDate.Enabled)
			{
				this.chkClearDeactivateDate.Checked = false;
			}
			this.chkDeactivateSrc.Enabled = fieldOptions.HasFlag(FieldOptions.DeactiveSource);
			if (!this.chkDeactivateSrc.Enabled)
			{
				this.chkDeactivateSrc.Checked = false;
			}
			this.chkFindCardSource.Enabled = fieldOptions.HasFlag(FieldOptions.FindCardSource);
			if (!this.chkFindCardSource.Enabled)
			{
				this.chkFindCardSource.Checked = false;
			}
			// Passing FieldOptions.None disables and unchecks all seven boxes, as the multi-select
			// and unknown-destination paths do.
			this.chkReqEmptyDest.Enabled = fieldOptions.HasFlag(FieldOptions.RequireEmptyDestination);
			if (!this.chkReqEmptyDest.Enabled)
			{
				this.chkReqEmptyDest.Checked = false;
			}
		}

        /// <summary>
        /// Adjusts the package SortOrder numbers to reflect any changed to the grids
        /// Used when a row is removed.  Sequentually renumbers the rows in their order with no gaps.
        /// </summary>
		private void RefreshRowNumbers()
		{
			// Example: SortOrders 1, 3, 4 left after a deletion become 1, 2, 3. OrderBy is stable,
			// so rows with equal SortOrder keep their list order.
			int sortOrder = 1;
			foreach (PackageRow packageRow in this._rows.OrderBy(r => r.SortOrder))
			{
				packageRow.SortOrder = sortOrder++;
			}
			// RefreshData re-sorts the view so the Row column shows the new numbers.
			this.gvRows.RefreshData();
		}

		/// <summary>
		/// btnOk carries DialogResult.OK, so the dialog closes after this handler unless the result
		/// is reset.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			List<string> errors = this.CheckPackageValidity();
			if (errors.Any())
			{
				// The error form is modal and receives every message, not just the first.
				new FrmColumnErrors(errors).ShowDialog();
				// btnOk has DialogResult.OK, so resetting it here keeps the dialog open after the
				// errors are shown.
				base.DialogResult = DialogResult.None;
				return;
			}
			// RowCount always equals the number of rows saved below.
			this._package.RowCount = this._rows.Count;
            // Rows are saved in SortOrder order as new PackageRow objects, not in the order they
            // sit in _rows.
            this._package.Rows = this._rows.OrderBy(r => r.SortOrder).Select(r => new PackageRow
            {
                Source = r.Source,
                Destination = r.Destination,
                Parameter = r.Parameter,
                Options = r.Options,
                SortOrder = r.SortOrder

            }).ToList();
            this._package.SuppressModified = true;
		}

		/// <summary>
		/// Adds one row per selected source, in selection order, each with an empty destination and
		/// parameter and Options 0. With nothing selected, no row is added.
		/// </summary>
		private void btnAddToRows_Click(object sender, EventArgs e)
		{
			// Numbering continues after the highest SortOrder. With rows 1 to 3 and two sources
			// selected, the new rows get 4 and 5. An empty grid starts at 1.
			int nextSortOrder = (this._rows.Any() ? this._rows.Max(r => r.SortOrder) : 0) + 1;
			foreach (SourceFieldItem sourceFieldItem in this.lbxSources.SelectedItems)
			{
				this._rows.Add(new PackageRow
				{
					Source = sourceFieldItem.Name,
					Destination = string.Empty,
					Options = 0,
					Parameter = string.Empty,
					SortOrder = nextSortOrder++
				});
			}
			// Needed because adding to the List<T> does not notify the grid.
			this.gridRows.RefreshDataSource();
		}

		private void barBtnRemoveRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Delete from the highest handle down, so each deletion leaves the handles still to be
			// deleted pointing at the same rows.
			foreach (int rowHandle in this.gvRows.GetSelectedRows().OrderByDescending(rowNo => rowNo))
			{
				// Example: with handles 1 and 3 selected, 3 is deleted first. Deleting 1 first
				// would shift the old row 3 to handle 2.
				this.gvRows.DeleteRow(rowHandle);
			}
			// Deleting leaves gaps in SortOrder, and the up/down buttons and new-row numbering
			// read SortOrder.
			this.RefreshRowNumbers();
		}

		private void barBtnClearRows_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to remove all rows?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
			{
				// Always deletes handle 0 until none remain. No renumbering is needed, and the
				// next added row starts again at 1.
				while (this.gvRows.RowCount > 0)
				{
					this.gvRows.DeleteRow(0);
				}
			}
		}

		/// <summary>
		/// Shared CheckStateChanged handler for all seven boxes. It runs for user clicks and also
		/// when code sets Checked in UpdateOptionValues or UpdateOptionStates.
		/// </summary>
		private void ChkOptionsChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.CheckEdit checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
			// With several rows selected the boxes are cleared only for show: no row's options change.
			if (checkEdit != null && this.gvRows.SelectedRowsCount <= 1)
			{
				// Uses the focused row, which the option panel was last filled from.
				PackageRow packageRow = this.gvRows.FocusedRowObject as PackageRow;
				if (packageRow != null)
				{
					// Each check box's Tag holds its option bit as text, so checking the box with
					// Tag "8" turns Options 1 into 9 and unchecking it turns 9 back into 1.
					// int.Parse throws if a Tag is not a whole number.
					int optionBit = int.Parse((string)checkEdit.Tag);
					if (checkEdit.Checked)
					{
						// Returning here skips the bit-clearing step below.
						packageRow.Options |= optionBit;
						return;
					}
					packageRow.Options &= ~optionBit;
				}
			}
		}

		/// <summary>
		/// Keeps the option boxes matched to the selection. The enabled states come from the row's
		/// destination and the checked states from its Options.
		/// </summary>
		private void gvRows_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			if (this.gvRows.SelectedRowsCount > 1)
			{
				// Options can be edited for only one row at a time, so all boxes are disabled when
				// several rows are selected. ChkOptionsChanged leaves the focused row's options alone then.
				this.UpdateOptionStates(FieldOptions.None);
				return;
			}
			int[] selectedRows = this.gvRows.GetSelectedRows();
			// An empty selection leaves the boxes as they were.
			if (selectedRows.Length != 0)
			{
				int rowHandle = selectedRows[0];
				PackageRow pckRow = (PackageRow)this.gvRows.GetRow(rowHandle);
				DestinationItem destinationItem = XmlSettings.Settings.Destinations().FirstOrDefault(s => s.Name == pckRow.Destination);
				// Only a destination found in settings changes which boxes are enabled here.
				if (destinationItem != null)
				{
					this.UpdateOptionStates(destinationItem.Options);
				}
				this.UpdateOptionValues((FieldOptions)pckRow.Options);
			}
		}

		/// <summary>
		/// Other columns open normally. The Row column cannot be edited in any case, since its
		/// AllowEdit is false.
		/// </summary>
		private void gvRows_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (this.gvRows.FocusedColumn == this.colParam)
			{
				// The Parameter cell only opens for editing when the focused row's source or
				// destination requires a parameter.
				e.Cancel = !this.RowRequriesParameter();
			}
		}

        /// <summary>
        /// Determines if the Source requires a parameter based on SourceFieldItem in the settings file
        /// </summary>
        /// <param name="source">Source field to check</param>
        /// <returns>true of the Source requires a parameter</returns>
		private bool SourceRequiresParameter(string source)
		{
			// Lookup is exact and case-sensitive, and the first matching source wins.
			bool result = false;
			// Names not in the settings source list, such as scripts and package fields, never
			// require a parameter.
			SourceFieldItem sourceFieldItem = XmlSettings.Settings.Sources().FirstOrDefault(s => s.Name == source);
			if (sourceFieldItem != null)
			{
				result = sourceFieldItem.RequireParameter;
			}
			return result;
		}

        /// <summary>
        /// Determines if the Source requires a parameter based on DestinationItem in the settings file
        /// </summary>
        /// <param name="destination">Destiation field to check</param>
        /// <returns>true of the Source requires a parameter</returns>
		private bool DestinationRequiresParameter(string destination)
		{
			// Same lookup rule as for sources: exact, case-sensitive name, and the first match
			// wins.
			bool result = false;
			var destinationItem = XmlSettings.Settings.Destinations().FirstOrDefault(s => s.Name == destination);
			if (destinationItem != null)
			{
				result = destinationItem.RequireParameter;
			}
			return result;
		}

        /// <summary>
        /// Determines if the from a given PackageRow requires a parameter.  This is based on either the Source or Destinaiton requiring a parameter
        /// </summary>
        /// <param name="pckRow">Package row to evaluate</param>
        /// <returns>true if a parameter is required</returns>
		private bool RowRequiresParameter(PackageRow pckRow)
		{
			// A row needs a parameter if either side needs one. The destination is only looked up
			// when the source does not need one.
			bool requiresParameter = this.SourceRequiresParameter(pckRow.Source);
			if (!requiresParameter)
			{
				requiresParameter = this.DestinationRequiresParameter(pckRow.Destination);
			}
			return requiresParameter;
		}

        /// <summary>
        /// Determines if acurrent row in the grid requires a parameter
        /// </summary>
        /// <returns>true if the current grid row requires a parameter</returns>
		private bool RowRequriesParameter()
		{
			bool result = false;
			// Returns false when no data row is focused.
			PackageRow packageRow = (PackageRow)this.gvRows.GetRow(this.gvRows.FocusedRowHandle);
			if (packageRow != null)
			{
				result = this.RowRequiresParameter(packageRow);
			}
			return result;
		}

        /// <summary>
        /// This deal with the data in this._rows rather than in the grid view
        /// </summary>
        /// <returns></returns>
		private List<string> CheckPackageValidity()
		{
			// Collects every problem rather than stopping at the first, so one dialog lists them
			// all. An empty list lets OK save.
			List<string> errors = new List<string>();
            // Keyed case-insensitively, so "Keycard" and "KEYCARD" add to one count, stored under
            // the first spelling seen.
            Dictionary<string, int> singleUseCounts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			// These destinations may appear at most once in the package. Matching is
			// case-insensitive.
			List<string> singleUseDestinations = (from s in XmlSettings.Settings.Destinations()
			where !s.AllowMultipleUse
			select s.Name).ToList();
			// Key destinations are those allowing the Unique option, plus {Find Card}.
			List<string> keyDestinations = (from d in XmlSettings.Settings.Destinations()
			where d.Options.HasFlag(FieldOptions.Unique) || d.Name.ToLower() == "{find card}"
			select d.Name).ToList();
			// keyRows counts rows with a key destination. uniqueRows counts those among them with
			// Unique set, so a Unique bit on any other row is ignored.
			int keyRows = 0;
			int uniqueRows = 0;
			// Presence flags for special destinations, each compared ignoring case.
			bool hasAdTrackUsn = false;
			bool hasCorpCard = false;
			bool hasFindCard = false;
			bool hasCopyCard = false;
			bool hasKeycard = false;
			bool hasExclusiveActivate = false;
			// recordNo counts from 1 in SortOrder order, as the Row column shows.
			int recordNo = 1;
			foreach (PackageRow row in this._rows.OrderBy(r => r.SortOrder))
			{
				// Example: a single-use destination on two rows reaches a count of 2, which gives
				// one error after the loop.
				if (singleUseDestinations.Contains(row.Destination, StringComparer.OrdinalIgnoreCase))
				{
					if (!singleUseCounts.ContainsKey(row.Destination))
                    {
                        singleUseCounts[row.Destination] = 0;
                    }
                    singleUseCounts[row.Destination]++;
                }
                if (keyDestinations.Contains(row.Destination, StringComparer.OrdinalIgnoreCase))
				{
					keyRows++;
					// Example: two key rows with Unique set on one give keyRows 2 and uniqueRows
					// 1, so there is no key or Unique error.
					if (((FieldOptions)row.Options).HasFlag(FieldOptions.Unique))
					{
						uniqueRows++;
					}
				}
				if (!hasAdTrackUsn && string.Compare(row.Destination, "{AD Track USN}", StringComparison.OrdinalIgnoreCase) == 0)
				{
					hasAdTrackUsn = true;
				}
				if (!hasFindCard && string.Compare(row.Destination, "{Find Card}", StringComparison.OrdinalIgnoreCase) == 0)
				{
					hasFindCard = true;
				}
                if (!hasCopyCard && string.Compare(row.Destination, "{Copy Card}", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    hasCopyCard = true;
                }
                if (!hasCorpCard && string.Compare(row.Destination, "{Corp Card}", StringComparison.OrdinalIgnoreCase) == 0)
				{
					hasCorpCard = true;
				}
				if (!hasExclusiveActivate && string.Compare(row.Destination, "{Exclusive Activate}", StringComparison.OrdinalIgnoreCase) == 0)
				{
					hasExclusiveActivate = true;
				}
				if (!hasKeycard && string.Compare(row.Destination, "Keycard", StringComparison.OrdinalIgnoreCase) == 0)
				{
					hasKeycard = true;
				}
				// The source is checked first, so the message names the source when both source
				// and destination need a parameter.
				if (this.RowRequiresParameter(row) && string.IsNullOrEmpty(row.Parameter))
				{
					string requiredBy;
					// The source is asked again only to decide which name the message shows.
					if (this.SourceRequiresParameter(row.Source))
					{
						requiredBy = row.Source;
					}
					else
					{
						requiredBy = row.Destination;
					}
					// recordNo is the row's position in SortOrder order, not its SortOrder value.
					errors.Add(string.Format("Row {0} ({1}) requires a parameter", recordNo, requiredBy));
				}
				// Counts every row, including those without errors, so numbering stays positional.
				recordNo++;
			}
			// With {Find Card} present, no key field and no Unique row are needed. More than one
			// Unique row is still an error.
			if (keyRows == 0 && !hasFindCard)
			{
				// Lists every key destination, joined with ", ".
				errors.Add("Package does not have a Key field (" + string.Join(", ", keyDestinations) + ")");
			}
			// Exactly one key row must have Unique set. Two Unique rows give the "more than 1"
			// error.
			if (uniqueRows == 0 && !hasFindCard)
			{
				// Example: with {Find Card} present, zero Unique rows pass, but two Unique rows
				// still give the "more than 1" error.
				errors.Add("Package has no destinations with the \"Unique\" option set.");
			}
			else if (uniqueRows > 1)
			{
				errors.Add("Package has more than 1 destination with the \"Unique\" option set.");
			}
            foreach (var kv in singleUseCounts.Where(kv => kv.Value > 1))
            {
                // One message per over-used destination, named with its first spelling.
                errors.Add("Destination " + kv.Key + " can only occur one time per package.");
            }
			// {AD Track USN} needs a {LastUSN} token in the AD filter or SQL query. Any other
			// package type is rejected.
			if (hasAdTrackUsn)
			{
				// AdPackage is tested before DbPackage. The token search ignores case, so
				// "{lastusn}" also passes.
				AdPackage adPackage = this._package as AdPackage;
				if (adPackage != null)
				{
					if (adPackage.Filter.IndexOf("{LastUSN}", StringComparison.OrdinalIgnoreCase) < 0)
					{
						errors.Add("The (uSNChanged >={LastUSN}) element is missing from the Active Directory filter.");
					}
				}
				else
				{
					DbPackage dbPackage = this._package as DbPackage;
					if (dbPackage != null)
					{
						if (dbPackage.SqlQuery.IndexOf("{LastUSN}", StringComparison.OrdinalIgnoreCase) < 0)
						{
							errors.Add("The {LastUSN} element is missing from the SQL Query.");
						}
					}
					else
					{
						// Reached for any package that is neither an AdPackage nor a DbPackage.
						errors.Add("The {LastUSN} destination is only supported in Active Directory and Database packages.");
					}
				}
			}
			// {Exclusive Activate} and {Copy Card} each require {Find Card}. {Corp Card} cannot be
			// combined with {Find Card} or Keycard.
			if (hasExclusiveActivate && !hasFindCard)
			{
				errors.Add("The {Find Card} destination is required by the {Exclusive Activate} command.");
			}
			if (hasCopyCard && !hasFindCard)
			{
				errors.Add("The {Find Card} destination is required by the {Copy Card} command.");
			}
			// The & on two bools gives the same result as && here; both flags are already
			// computed.
			if (hasCorpCard & hasFindCard)
			{
				errors.Add("The {Find Card} destination is not compatible with the {Corp Card} command.");
			}
			if (hasCorpCard & hasKeycard)
			{
				errors.Add("The 'Keycard' destination is not compatible with the {Corp Card} command.");
			}
			// An empty list means btnOk_Click may write the rows back.
			return errors;
		}

		/// <summary>
		/// Appends a row for each package-field source not yet used, in list order. Numbering
		/// continues after the highest SortOrder, as with Add to Grid.
		/// </summary>
		private void barBtnAutoFill_ItemClick(object sender, ItemClickEventArgs e)
		{
			int nextSortOrder = (this._rows.Any() ? this._rows.Max(r => r.SortOrder) : 0) + 1;
			// Only writes to console output; it has no effect on the rows.
			Console.WriteLine(string.Format("Next Sort Order: {0}", nextSortOrder));
			foreach (SourceFieldItem sourceFieldItem in this.lbxSources.Items)
			{
				// A source counts as used when any row's Source starts with its name, ignoring
				// case. So a row "EmployeeId" makes the source "Employee" count as used too.
				if (sourceFieldItem.FromData && !this._rows.Any(r => r.Source.IndexOf(sourceFieldItem.Name, StringComparison.OrdinalIgnoreCase) == 0))
				{
					this._rows.Add(new PackageRow
					{
						Source = sourceFieldItem.Name,
						Destination = string.Empty,
						Options = 0,
						Parameter = string.Empty,
						SortOrder = nextSortOrder++
					});
				}
			}
			// Needed because the new rows were added straight to the List<T>.
			this.gridRows.RefreshDataSource();
		}

		private void barBtnRowUp_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Returns keyboard focus to the grid after the toolbar click.
			this.gvRows.GridControl.Focus();
			int focusedRowHandle = this.gvRows.FocusedRowHandle;
			// Handle 0 is already the top row. A negative handle means no data row is focused.
			if (focusedRowHandle <= 0)
			{
				return;
			}
			PackageRow packageRow = (PackageRow)this.gvRows.GetRow(focusedRowHandle);
			// Example: SortOrders 1, 2, 3 with handle 2 focused. Swapping with handle 1 gives the
			// moved row 2 and the other 3. After RefreshData, the moved row sits at handle 1.
			PackageRow rowAbove = (PackageRow)this.gvRows.GetRow(focusedRowHandle - 1);
			int sortOrder = packageRow.SortOrder;
			int sortOrderAbove = rowAbove.SortOrder;
			// Moving a row swaps SortOrder with the row above. RefreshData then re-sorts the view,
			// and focus follows the moved row.
			packageRow.SortOrder = sortOrderAbove;
			rowAbove.SortOrder = sortOrder;
			this.gvRows.RefreshData();
			// Setting the focused handle raises FocusedRowChanged, which refreshes the option
			// panel for the moved row.
			this.gvRows.FocusedRowHandle = focusedRowHandle - 1;
		}

		private void barBtnMoveDown_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gvRows.GridControl.Focus();
			int focusedRowHandle = this.gvRows.FocusedRowHandle;
			// The last data row cannot move down. A negative handle means no data row is focused.
			if (focusedRowHandle < 0 || focusedRowHandle >= this.gvRows.DataRowCount - 1)
			{
				return;
			}
			PackageRow packageRow = (PackageRow)this.gvRows.GetRow(focusedRowHandle);
			PackageRow rowBelow = (PackageRow)this.gvRows.GetRow(focusedRowHandle + 1);
			int sortOrder = packageRow.SortOrder;
			int sortOrderBelow = rowBelow.SortOrder;
			// Same swap as moving up, with the row below.
			packageRow.SortOrder = sortOrderBelow;
			rowBelow.SortOrder = sortOrder;
			this.gvRows.RefreshData();
			// Focus follows the moved row to its new handle.
			this.gvRows.FocusedRowHandle = focusedRowHandle + 1;
		}

		private void lbxSources_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking adds the whole current selection, the same as Add to Grid. That
			// handler does not use its sender or arguments.
			this.btnAddToRows_Click(null, null);
		}

        #region Boilerplate generated code

        /// <summary>
        /// Owns the bar manager, image collection and behavior manager, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        /// <summary>
        /// After Load it holds SourceFieldItem objects. Extended multi-select lets several sources
        /// be added at once.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lbxSources;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.GroupControl grpOptions;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barBtnAddRow;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Bound to _rows in Load; gvRows is its only view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridRows;
        /// <summary>
        /// MultiSelect is on, which is why selection and focus are handled separately.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRows;
        private DevExpress.XtraGrid.Columns.GridColumn colSrc;
        private DevExpress.XtraGrid.Columns.GridColumn colDest;
        private DevExpress.XtraGrid.Columns.GridColumn colParam;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoCbxSources;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoCbxDestination;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveRow;
        private DevExpress.XtraEditors.SimpleButton btnAddToRows;
        private DevExpress.XtraEditors.GroupControl grpParameters;
        /// <summary>
        /// The seven option boxes each carry their option bit as text in Tag, read by
        /// ChkOptionsChanged.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkClearDeactivateDate;
        private DevExpress.XtraEditors.CheckEdit chkDeactivateSrc;
        private DevExpress.XtraEditors.CheckEdit chkFindCardSource;
        private DevExpress.XtraEditors.CheckEdit chkIgnoreEmptySource;
        private DevExpress.XtraEditors.CheckEdit chkReqEmptyDest;
        private DevExpress.XtraEditors.CheckEdit chkUpdateOnly;
        /// <summary>
        /// Tag "8", the Unique bit, which the key checks in CheckPackageValidity count.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUnique;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barBtnClearRows;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Shows "Yes" in bold or "No" for the focused row's parameter need.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblRequiresParameter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Shows the focused destination's description. HTML text is allowed.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.BarButtonItem barBtnAutoFill;
        private DevExpress.XtraBars.BarButtonItem barBtnRowUp;
        /// <summary>
        /// The read-only "Row" column bound to SortOrder, which the view sorts by.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveDown;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from a finalizer call.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigureColumns));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridRows = new DevExpress.XtraGrid.GridControl();
            this.gvRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSortOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSrc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCbxSources = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCbxDestination = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colParam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barBtnRemoveRow = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnClearRows = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAutoFill = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRowUp = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnAddRow = new DevExpress.XtraBars.BarButtonItem();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.btnAddToRows = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbxSources = new DevExpress.XtraEditors.ListBoxControl();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.grpParameters = new DevExpress.XtraEditors.GroupControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.grpOptions = new DevExpress.XtraEditors.GroupControl();
            this.lblRequiresParameter = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkClearDeactivateDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeactivateSrc = new DevExpress.XtraEditors.CheckEdit();
            this.chkFindCardSource = new DevExpress.XtraEditors.CheckEdit();
            this.chkIgnoreEmptySource = new DevExpress.XtraEditors.CheckEdit();
            this.chkReqEmptyDest = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkUnique = new DevExpress.XtraEditors.CheckEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCbxSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCbxDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxSources)).BeginInit();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParameters)).BeginInit();
            this.grpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClearDeactivateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeactivateSrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFindCardSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreEmptySource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqEmptyDest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.sidePanel2);
            this.panelControl1.Controls.Add(this.sidePanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 20);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1115, 474);
            this.panelControl1.TabIndex = 3;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.standaloneBarDockControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(217, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(663, 470);
            this.panelControl2.TabIndex = 1;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.gridRows);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 42);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(663, 428);
            this.panelControl3.TabIndex = 2;
            this.gridRows.AllowDrop = true;
            this.gridRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRows.Location = new System.Drawing.Point(0, 0);
            this.gridRows.MainView = this.gvRows;
            this.gridRows.Name = "gridRows";
            this.gridRows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repoCbxSources,
            this.repoCbxDestination});
            this.gridRows.Size = new System.Drawing.Size(663, 388);
            this.gridRows.TabIndex = 0;
            this.gridRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRows});
            this.gvRows.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSortOrder,
            this.colSrc,
            this.colDest,
            this.colParam});
            this.gvRows.GridControl = this.gridRows;
            this.gvRows.Name = "gvRows";
            this.gvRows.OptionsCustomization.AllowGroup = false;
            this.gvRows.OptionsCustomization.AllowSort = false;
            this.gvRows.OptionsSelection.MultiSelect = true;
            this.gvRows.OptionsView.ShowGroupPanel = false;
            this.gvRows.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvRows_SelectionChanged);
            this.gvRows.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvRows_ShowingEditor);
            this.gvRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvRows_FocusedRowChanged);
            this.gvRows.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvRows_CellValueChanged);
            this.colSortOrder.Caption = "Row";
            this.colSortOrder.FieldName = "SortOrder";
            this.colSortOrder.Name = "colSortOrder";
            this.colSortOrder.OptionsColumn.AllowEdit = false;
            this.colSortOrder.Visible = true;
            this.colSortOrder.VisibleIndex = 0;
            this.colSortOrder.Width = 61;
            this.colSrc.Caption = "Source";
            this.colSrc.ColumnEdit = this.repoCbxSources;
            this.colSrc.FieldName = "Source";
            this.colSrc.Name = "colSrc";
            this.colSrc.Visible = true;
            this.colSrc.VisibleIndex = 1;
            this.colSrc.Width = 155;
            this.repoCbxSources.AutoHeight = false;
            this.repoCbxSources.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoCbxSources.Name = "repoCbxSources";
            this.repoCbxSources.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.repoCbxSources.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.colDest.Caption = "Destination/Function";
            this.colDest.ColumnEdit = this.repoCbxDestination;
            this.colDest.FieldName = "Destination";
            this.colDest.Name = "colDest";
            this.colDest.Visible = true;
            this.colDest.VisibleIndex = 2;
            this.colDest.Width = 155;
            this.repoCbxDestination.AutoHeight = false;
            this.repoCbxDestination.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoCbxDestination.Name = "repoCbxDestination";
            this.repoCbxDestination.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.repoCbxDestination.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repoCbxDestination.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.repoCbxDestination_CloseUp);
            this.colParam.Caption = "Parameter";
            this.colParam.FieldName = "Parameter";
            this.colParam.Name = "colParam";
            this.colParam.Visible = true;
            this.colParam.VisibleIndex = 3;
            this.colParam.Width = 269;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnOk);
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 388);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(663, 40);
            this.panelControl4.TabIndex = 1;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(493, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(574, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.standaloneBarDockControl1.Border = DevExpress.XtraBars.BarDockControlBorder.Bottom;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(663, 42);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnAddRow,
            this.barBtnRemoveRow,
            this.barBtnClearRows,
            this.barBtnAutoFill,
            this.barBtnRowUp,
            this.barBtnMoveDown});
            this.barManager1.MaxItemId = 7;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            this.bar4.BarName = "barGrid";
            this.bar4.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Standalone;
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.FloatLocation = new System.Drawing.Point(595, 401);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemoveRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnClearRows),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAutoFill),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRowUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnMoveDown)});
            this.bar4.Offset = 9;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar4.Text = "Test";
            this.barBtnRemoveRow.Caption = "barBtnRemoveRow";
            this.barBtnRemoveRow.Hint = "Remove Row";
            this.barBtnRemoveRow.Id = 1;
            this.barBtnRemoveRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveRow.ImageOptions.Image")));
            this.barBtnRemoveRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveRow.ImageOptions.LargeImage")));
            this.barBtnRemoveRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.barBtnRemoveRow.Name = "barBtnRemoveRow";
            toolTipItem1.Text = "Remove Selected Row(s)\r\nCtrl+D";
            superToolTip1.Items.Add(toolTipItem1);
            this.barBtnRemoveRow.SuperTip = superToolTip1;
            this.barBtnRemoveRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoveRow_ItemClick);
            this.barBtnClearRows.Caption = "barBtnClear";
            this.barBtnClearRows.Hint = "Clear All Rows";
            this.barBtnClearRows.Id = 2;
            this.barBtnClearRows.ImageOptions.Image = global::ImportConfig.Properties.Resources.document_spreadsheet_delete;
            this.barBtnClearRows.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control))));
            this.barBtnClearRows.Name = "barBtnClearRows";
            toolTipItem3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem3.Text = "Clear <b>All</b> rows from the grid<br>Ctrl+Shift+D</br>\r\n";
            superToolTip3.Items.Add(toolTipItem3);
            this.barBtnClearRows.SuperTip = superToolTip3;
            this.barBtnClearRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnClearRows_ItemClick);
            this.barBtnAutoFill.Caption = "Auto Fill";
            this.barBtnAutoFill.Description = "FIlls grid with all available and not already used source columns";
            this.barBtnAutoFill.Id = 4;
            this.barBtnAutoFill.ImageOptions.Image = global::ImportConfig.Properties.Resources.document_spreadsheet_ok;
            this.barBtnAutoFill.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAutoFill.ImageOptions.LargeImage")));
            this.barBtnAutoFill.Name = "barBtnAutoFill";
            toolTipItem5.Text = "Auto Fill Grid with any unused source fields.";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnAutoFill.SuperTip = superToolTip5;
            this.barBtnAutoFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAutoFill_ItemClick);
            this.barBtnRowUp.Caption = "Move Row up";
            this.barBtnRowUp.Id = 5;
            this.barBtnRowUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRowUp.ImageOptions.Image")));
            this.barBtnRowUp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRowUp.ImageOptions.LargeImage")));
            this.barBtnRowUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up | System.Windows.Forms.Keys.Alt));
            this.barBtnRowUp.Name = "barBtnRowUp";
            toolTipItem2.Text = "Move Row up one.\r\nAlt+Up Arrow";
            superToolTip2.Items.Add(toolTipItem2);
            this.barBtnRowUp.SuperTip = superToolTip2;
            this.barBtnRowUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRowUp_ItemClick);
            this.barBtnMoveDown.Caption = "Move Row Down";
            this.barBtnMoveDown.Id = 6;
            this.barBtnMoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnMoveDown.ImageOptions.Image")));
            this.barBtnMoveDown.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnMoveDown.ImageOptions.LargeImage")));
            this.barBtnMoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down | System.Windows.Forms.Keys.Alt));
            this.barBtnMoveDown.Name = "barBtnMoveDown";
            toolTipItem4.Text = "Move row down one\r\nAlt + Down Arrow";
            superToolTip4.Items.Add(toolTipItem4);
            this.barBtnMoveDown.SuperTip = superToolTip4;
            this.barBtnMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveDown_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1115, 20);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 494);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1115, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 474);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1115, 20);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 474);
            this.barBtnAddRow.Id = 3;
            this.barBtnAddRow.Name = "barBtnAddRow";
            this.sidePanel2.Controls.Add(this.btnAddToRows);
            this.sidePanel2.Controls.Add(this.labelControl1);
            this.sidePanel2.Controls.Add(this.lbxSources);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel2.Location = new System.Drawing.Point(2, 2);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(215, 470);
            this.sidePanel2.TabIndex = 0;
            this.sidePanel2.Text = "sidePanel2";
            this.btnAddToRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddToRows.Location = new System.Drawing.Point(13, 437);
            this.btnAddToRows.Name = "btnAddToRows";
            this.btnAddToRows.Size = new System.Drawing.Size(188, 23);
            this.btnAddToRows.TabIndex = 2;
            this.btnAddToRows.Text = "&Add to Grid";
            this.btnAddToRows.Click += new System.EventHandler(this.btnAddToRows_Click);
            this.labelControl1.Location = new System.Drawing.Point(13, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Sources";
            this.lbxSources.AllowDrop = true;
            this.lbxSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxSources.Items.AddRange(new object[] {
            "Some Item",
            "Some Item 2"});
            this.lbxSources.Location = new System.Drawing.Point(13, 35);
            this.lbxSources.Name = "lbxSources";
            this.lbxSources.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxSources.Size = new System.Drawing.Size(188, 395);
            this.lbxSources.TabIndex = 1;
            this.lbxSources.DoubleClick += new System.EventHandler(this.lbxSources_DoubleClick);
            this.sidePanel1.Controls.Add(this.grpParameters);
            this.sidePanel1.Controls.Add(this.grpOptions);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel1.Location = new System.Drawing.Point(880, 2);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(233, 470);
            this.sidePanel1.TabIndex = 3;
            this.sidePanel1.Text = "sidePanel1";
            this.grpParameters.Controls.Add(this.lblInfo);
            this.grpParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParameters.Location = new System.Drawing.Point(1, 258);
            this.grpParameters.Name = "grpParameters";
            this.grpParameters.Size = new System.Drawing.Size(232, 212);
            this.grpParameters.TabIndex = 1;
            this.grpParameters.Text = "Info";
            this.lblInfo.AllowHtmlString = true;
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfo.Location = new System.Drawing.Point(12, 31);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(210, 171);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "lblInfo";
            this.grpOptions.Controls.Add(this.lblRequiresParameter);
            this.grpOptions.Controls.Add(this.labelControl2);
            this.grpOptions.Controls.Add(this.chkClearDeactivateDate);
            this.grpOptions.Controls.Add(this.chkDeactivateSrc);
            this.grpOptions.Controls.Add(this.chkFindCardSource);
            this.grpOptions.Controls.Add(this.chkIgnoreEmptySource);
            this.grpOptions.Controls.Add(this.chkReqEmptyDest);
            this.grpOptions.Controls.Add(this.chkUpdateOnly);
            this.grpOptions.Controls.Add(this.chkUnique);
            this.grpOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOptions.Location = new System.Drawing.Point(1, 0);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(232, 258);
            this.grpOptions.TabIndex = 0;
            this.grpOptions.Text = "Options";
            this.lblRequiresParameter.Location = new System.Drawing.Point(125, 229);
            this.lblRequiresParameter.Name = "lblRequiresParameter";
            this.lblRequiresParameter.Size = new System.Drawing.Size(13, 13);
            this.lblRequiresParameter.TabIndex = 8;
            this.lblRequiresParameter.Text = "No";
            this.labelControl2.Location = new System.Drawing.Point(25, 229);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(97, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Requres Parameter:";
            this.chkClearDeactivateDate.Location = new System.Drawing.Point(25, 194);
            this.chkClearDeactivateDate.MenuManager = this.barManager1;
            this.chkClearDeactivateDate.Name = "chkClearDeactivateDate";
            this.chkClearDeactivateDate.Properties.Caption = "&Clear Deactivate date";
            this.chkClearDeactivateDate.Size = new System.Drawing.Size(176, 20);
            this.chkClearDeactivateDate.TabIndex = 6;
            this.chkClearDeactivateDate.Tag = "128";
            this.chkClearDeactivateDate.ToolTip = "Clear deactivate date";
            this.chkClearDeactivateDate.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.chkDeactivateSrc.Location = new System.Drawing.Point(25, 168);
            this.chkDeactivateSrc.MenuManager = this.barManager1;
            this.chkDeactivateSrc.Name = "chkDeactivateSrc";
            this.chkDeactivateSrc.Properties.Caption = "&Deactivate Source";
            this.chkDeactivateSrc.Size = new System.Drawing.Size(176, 20);
            this.chkDeactivateSrc.TabIndex = 5;
            this.chkDeactivateSrc.Tag = "64";
            this.chkDeactivateSrc.ToolTip = "Deactivate Source Card";
            this.chkDeactivateSrc.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.chkFindCardSource.Location = new System.Drawing.Point(25, 142);
            this.chkFindCardSource.MenuManager = this.barManager1;
            this.chkFindCardSource.Name = "chkFindCardSource";
            this.chkFindCardSource.Properties.Caption = "&Find Card Source";
            this.chkFindCardSource.Size = new System.Drawing.Size(160, 20);
            this.chkFindCardSource.TabIndex = 4;
            this.chkFindCardSource.Tag = "32";
            this.chkFindCardSource.ToolTip = "Find card source";
            this.chkFindCardSource.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.chkIgnoreEmptySource.Location = new System.Drawing.Point(25, 116);
            this.chkIgnoreEmptySource.MenuManager = this.barManager1;
            this.chkIgnoreEmptySource.Name = "chkIgnoreEmptySource";
            this.chkIgnoreEmptySource.Properties.Caption = "&Ignore Empty Source";
            this.chkIgnoreEmptySource.Size = new System.Drawing.Size(160, 20);
            this.chkIgnoreEmptySource.TabIndex = 3;
            this.chkIgnoreEmptySource.Tag = "1";
            this.chkIgnoreEmptySource.ToolTip = "Ignore Empty Source";
            this.chkIgnoreEmptySource.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.chkReqEmptyDest.Location = new System.Drawing.Point(25, 90);
            this.chkReqEmptyDest.MenuManager = this.barManager1;
            this.chkReqEmptyDest.Name = "chkReqEmptyDest";
            this.chkReqEmptyDest.Properties.Caption = "&Require Empty Destination";
            this.chkReqEmptyDest.Size = new System.Drawing.Size(176, 20);
            this.chkReqEmptyDest.TabIndex = 2;
            this.chkReqEmptyDest.Tag = "2";
            this.chkReqEmptyDest.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.chkUpdateOnly.Location = new System.Drawing.Point(25, 64);
            this.chkUpdateOnly.MenuManager = this.barManager1;
            this.chkUpdateOnly.Name = "chkUpdateOnly";
            this.chkUpdateOnly.Properties.Caption = "U&pdate only";
            this.chkUpdateOnly.Size = new System.Drawing.Size(99, 20);
            this.chkUpdateOnly.TabIndex = 1;
            this.chkUpdateOnly.Tag = "16";
            this.chkUpdateOnly.ToolTip = "Only update existing records but do not add new";
            this.chkUpdateOnly.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.chkUnique.Location = new System.Drawing.Point(25, 38);
            this.chkUnique.MenuManager = this.barManager1;
            this.chkUnique.Name = "chkUnique";
            this.chkUnique.Properties.Caption = "&Unique";
            this.chkUnique.Size = new System.Drawing.Size(99, 20);
            this.chkUnique.TabIndex = 0;
            this.chkUnique.Tag = "8";
            this.chkUnique.ToolTip = "Must be a unique value";
            this.chkUnique.CheckStateChanged += new System.EventHandler(this.ChkOptionsChanged);
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "document_spreadsheet-delete.png");
            this.imageCollection1.Images.SetKeyName(1, "document_spreadsheet-remove.png");
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1115, 494);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmConfigureColumns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Package Details";
            this.Load += new System.EventHandler(this.FrmConfigureColumns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCbxSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCbxDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.sidePanel2.ResumeLayout(false);
            this.sidePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxSources)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpParameters)).EndInit();
            this.grpParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClearDeactivateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeactivateSrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFindCardSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreEmptySource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqEmptyDest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
