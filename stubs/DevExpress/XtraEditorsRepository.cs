// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; an editor's Properties pass them on to the editor that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private Control _owner;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal Control Owner
        {
            get { return _owner; }
            set
            {
                _owner = value;
                OnOwnerChanged();
            }
        }

        internal virtual void OnOwnerChanged()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get { return Owner?.Text; }
            set { Owner.Text = value; }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool _useSystemPasswordChar;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        /// <summary>
        /// Ignored in this stub: an empty box shows no prompt, while DevExpress shows this text
        /// greyed out in an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; }

        public bool UseSystemPasswordChar
        {
            get { return _useSystemPasswordChar; }
            set
            {
                _useSystemPasswordChar = value;
                if (Owner is TextBox box)
                {
                    box.UseSystemPasswordChar = value;
                }
            }
        }

        /// <summary>
        /// Never passed to the text box in this stub, so typing stays at the box's own limit, while
        /// DevExpress caps the characters typed at this value.
        /// </summary>
        public int MaxLength { get; set; }

        internal override void OnOwnerChanged()
        {
            MaskSettings.Owner = Owner;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        private decimal _maxValue;

        /// <summary>
        /// Ignored in this stub, while DevExpress accepts only whole numbers while this is false.
        /// </summary>
        public bool IsFloatValue { get; set; } = true;

        public decimal MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                ApplyRange();
            }
        }

        internal override void OnOwnerChanged()
        {
            base.OnOwnerChanged();
            ApplyRange();
        }

        /// <summary>As in DevExpress, MaxValue 0 (with MinValue 0) means no limits.</summary>
        private void ApplyRange()
        {
            if (Owner is NumericUpDown spin)
            {
                bool none = _maxValue == 0;
                spin.Maximum = none ? decimal.MaxValue : _maxValue;
                // With a nonzero MaxValue the minimum is fixed at 0 in this stub, while DevExpress
                // takes the lower limit from its own MinValue property.
                spin.Minimum = none ? decimal.MinValue : 0;
            }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public ShowDropDown ShowDropDown { get; set; }

        /// <summary>DisableTextEditor and HideTextEditor allow only a choice from the list.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                if (Owner is ComboBox box)
                {
                    box.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                }
            }
        }

        public event CloseUpEventHandler CloseUp;

        /// <summary>Raised by the editor that shows these items when its list closes.</summary>
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(sender, e);
        }

        internal override void OnOwnerChanged()
        {
            base.OnOwnerChanged();
            Items.Owner = Owner as ComboBox;
            TextEditStyle = _textEditStyle;
        }
    }
}
