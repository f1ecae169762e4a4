// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls), written on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ShowDropDown { SingleClick }

    public enum BorderStyles { Default, NoBorder }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored in this stub, unlike DevExpress, where it sets the button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>The items of a combo box; changes are mirrored into the owning ComboBox when there is one.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Owner;

        public void AddRange(object[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        public void BeginUpdate()
        {
            Owner?.BeginUpdate();
        }

        public void EndUpdate()
        {
            Owner?.EndUpdate();
        }

        /// <summary>
        /// Only inserts and clears reach the owning ComboBox, so a removed or replaced item stays
        /// in its list, unlike DevExpress, where the editor shows every change.
        /// </summary>
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Owner?.Items.Insert(index, item);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Items.Clear();
        }
    }

    /// <summary>The "mask" of a time editor sets its display format; other mask settings are ignored.</summary>
    public class MaskSettings
    {
        internal Control Owner;

        public void Set(string name, object value)
        {
            if (name == "mask" && Owner is DateTimePicker picker)
            {
                picker.CustomFormat = value as string;
            }
        }
    }
}
