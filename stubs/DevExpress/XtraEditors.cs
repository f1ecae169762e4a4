// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None }

    public enum LabelAutoSizeMode { Default, Vertical }

    public class FormIconOptions
    {
        private readonly Form _owner;

        internal FormIconOptions(Form owner)
        {
            _owner = owner;
        }

        public Icon Icon
        {
            get { return _owner.Icon; }
            set
            {
                if (value != null)
                {
                    _owner.Icon = value;
                }
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormBorderEffect FormBorderEffect { get; set; }
        public FormIconOptions IconOptions { get; }

        internal bool ResultSet;

        /// <summary>Notes that the code set a result, so a button's own result does not replace it.</summary>
        public new DialogResult DialogResult
        {
            get => base.DialogResult;
            set { ResultSet = true; base.DialogResult = value; }
        }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                // Every style but NoBorder gives the same single line in this stub, while
                // DevExpress draws each of its border styles differently.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SidePanel : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int BorderThickness { get; set; }
    }

    /// <summary>Sizes itself to its text; Vertical keeps the width and grows the height to fit.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Ignored in this stub: tags in the text show as typed, while DevExpress formats them as
        /// HTML when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.Vertical;
                FitHeight();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        private void FitHeight()
        {
            if (_autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Height = GetPreferredSize(new Size(Width, 0)).Height;
            }
        }
    }

    public class SimpleButtonImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// ImageOptions and SuperTip are only kept in this stub; the button shows neither an image
        /// nor a tooltip from them, while DevExpress shows both.
        /// </summary>
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public SuperToolTip SuperTip { get; set; }

        /// <summary>
        /// As on Windows, the button's result closes its form after the Click handlers ran, unless
        /// a handler set the form's result itself (Mono would close the form before they run).
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var result = DialogResult;
            if (result == DialogResult.None || !(FindForm() is XtraForm form))
            {
                base.OnClick(e);
                return;
            }
            form.ResultSet = false;
            DialogResult = DialogResult.None;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
            }
            if (!form.ResultSet)
            {
                ((Form)form).DialogResult = result;
            }
        }
    }

    /// <summary>A text box; EditValueChanged follows every change of its text.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit { Owner = this };
        }

        public RepositoryItemTextEdit Properties { get; }
        public SuperToolTip SuperTip { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>Null is empty text, so it raises no change when the box is empty (Mono would).</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value ?? ""; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>Line breaks read back as "\r\n", as on Windows; Mono types a lone "\n".</summary>
        public override string Text
        {
            get { return base.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
            set { base.Text = value; }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Owner = this };
        }

        public RepositoryItemCheckEdit Properties { get; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// ToolTip and ToolTipIconType are only kept in this stub, so no hint appears on hover,
        /// while DevExpress shows the tooltip with its icon.
        /// </summary>
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object MenuManager { get; set; }

        /// <summary>As on Windows, setting Checked goes through CheckState, so CheckStateChanged follows too.</summary>
        public new bool Checked
        {
            get { return base.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A combo box whose Properties.Items are its items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox { Owner = this };
        }

        public RepositoryItemComboBox Properties { get; }
        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>A numeric up-down; setting Text parses it into Value.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit { Owner = this };
        }

        public RepositoryItemSpinEdit Properties { get; }
        public SuperToolTip SuperTip { get; set; }

        public object EditValue
        {
            get { return Value; }
            // Convert.ToDecimal gives 0 for null, so a null EditValue shows 0 in this stub and the
            // getter never returns null, while DevExpress leaves the editor empty for null.
            set { Value = Convert.ToDecimal(value); }
        }

        public new string Text
        {
            get { return base.Text; }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
                {
                    Value = number;
                }
                else
                {
                    base.Text = value;
                }
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A time picker; Text is the time in the mask's format (HH:mm in the schedule editors).</summary>
    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm:ss";
            ShowUpDown = true;
            Properties = new RepositoryItemTimeEdit { Owner = this };
        }

        public RepositoryItemTimeEdit Properties { get; }

        public DateTime Time
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDateTime(value); }
        }

        public new string Text
        {
            get { return Value.ToString(CustomFormat, CultureInfo.InvariantCulture); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit { Owner = this };
        }

        public RepositoryItemDateEdit Properties { get; }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>Null leaves the shown date as it is.</summary>
        public object EditValue
        {
            get { return Value; }
            set
            {
                // DevExpress shows an empty editor for null and reads back null; in this stub the
                // getter always returns the picker's date.
                if (value != null)
                {
                    Value = Convert.ToDateTime(value);
                }
            }
        }

        public event EventHandler DateTimeChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            DateTimeChanged?.Invoke(this, e);
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public new List<object> SelectedItems
        {
            get { return base.SelectedItems.Cast<object>().ToList(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class XtraOpenFileDialog : Component
    {
        private readonly OpenFileDialog _dialog = new OpenFileDialog();

        public XtraOpenFileDialog(IContainer container)
        {
            container.Add(this);
        }

        public string FileName
        {
            get { return _dialog.FileName; }
            set { _dialog.FileName = value; }
        }

        public string Filter
        {
            get { return _dialog.Filter; }
            set { _dialog.Filter = value; }
        }

        public int FilterIndex
        {
            get { return _dialog.FilterIndex; }
            set { _dialog.FilterIndex = value; }
        }

        public string InitialDirectory
        {
            get { return _dialog.InitialDirectory; }
            set { _dialog.InitialDirectory = value; }
        }

        public DialogResult ShowDialog()
        {
            return _dialog.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _dialog.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// No members in this stub, so no error icon is ever shown beside an editor, as DevExpress's
    /// provider does.
    /// </summary>
    public class DXErrorProvider
    {
    }
}
