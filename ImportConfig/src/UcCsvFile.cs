/*
 * Edits a CsvPackage through four controls. InitializeFromPackage copies the package's path,
 * header flag and two delimiter codes into the controls. Each change handler then writes its
 * control's value back into that same package. Delimiters are held as codes and shown as combo
 * positions, mapped through the two arrays by index. InitializeFromPackage has to run before any
 * edit, because every handler writes through _package.
 */
using System;
using DevExpress.XtraEditors;

namespace ImportConfig.PackageUI
{
    /// <summary>
    /// Editor for a CSV package: path, header row and the two delimiters. Every change is written
    /// straight into the package.
    /// </summary>
    public partial class UcCsvFile : XtraUserControl
    {
        private CsvPackage _package;
        /// <summary>
        /// Set while InitializeFromPackage fills the controls, so the change events this raises
        /// don't write the values straight back into the package.
        /// </summary>
        private bool _initializing;
        /// <summary>
        /// Character codes, index-aligned with the cbxFieldDelimiter and cbxTextDelimiter items.
        /// </summary>
        private readonly int[] _fieldDelimiters = { 0x2c, 0x3b, 0x09, 0x7c };
        /// <summary>
        /// Text delimiter codes, aligned by index with the cbxTextDelimiter items.
        /// </summary>
        private readonly int[] _textDelimiters = { 0x22, 0x27 };

        public UcCsvFile()
        {
            InitializeComponent();
        }

        public int EditLeft => txtPath.Left;

        public int EditWidth => txtPath.Width;

        public void InitializeFromPackage(CsvPackage package)
        {
            _initializing = true;
            _package = package;
            txtPath.Text = package.Path;
            chkHeaderRow.Checked = package.HasHeaderRow;
            // Array.IndexOf gives -1 for a code missing from the array, which leaves the combo
            // with no selection.
            cbxFieldDelimiter.SelectedIndex = Array.IndexOf(_fieldDelimiters, package.FieldDelimeter);
            cbxTextDelimiter.SelectedIndex = Array.IndexOf(_textDelimiters, package.TextDelimeter);
            _initializing = false;
        }

        private void txtPath_EditValueChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.Path = txtPath.Text;
        }

        private void chkHeaderRow_CheckedChanged(object sender, EventArgs e)
        {
            if (!_initializing)
                _package.HasHeaderRow = chkHeaderRow.Checked;
        }

        private void cbxFieldDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index check skips the -1 of a cleared selection, which would fall outside the
            // array, and keeps the package's current code.
            if (!_initializing && cbxFieldDelimiter.SelectedIndex >= 0)
                _package.FieldDelimeter = _fieldDelimiters[cbxFieldDelimiter.SelectedIndex];
        }

        private void cbxTextDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_initializing && cbxTextDelimiter.SelectedIndex >= 0)
                _package.TextDelimeter = _textDelimiters[cbxTextDelimiter.SelectedIndex];
        }
    }
}
