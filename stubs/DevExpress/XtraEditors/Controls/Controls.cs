// Stand-in for DevExpress built on System.Windows.Forms: editor enums and the combo box item list.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Delete, OK, Undo, Redo, Combo, DropDown, Search, Clear }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>
    /// Buttons put here are only stored and do not change the control in this stub: ComboBoxEdit
    /// keeps the single drop-down arrow of its WinForms ComboBox, whereas DevExpress draws one
    /// button for each entry.
    /// </summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons)
                Add(button);
        }
    }

    /// <summary>
    /// The items of a ComboBoxEdit, kept in its ComboBox. Clearing raises no selection change.
    /// </summary>
    public class ComboBoxItemCollection
    {
        readonly ComboBox owner;

        internal ComboBoxItemCollection(ComboBox owner)
        {
            this.owner = owner;
        }

        internal bool Clearing { get; private set; }

        public int Add(object item)
        {
            return owner.Items.Add(item);
        }

        public void AddRange(object[] items)
        {
            owner.Items.AddRange(items);
        }

        public void Insert(int index, object item)
        {
            owner.Items.Insert(index, item);
        }

        public void Clear()
        {
            Clearing = true;
            try
            {
                owner.Items.Clear();
                owner.SelectedIndex = -1;
            }
            finally
            {
                Clearing = false;
            }
        }

        public void BeginUpdate()
        {
            owner.BeginUpdate();
        }

        public void EndUpdate()
        {
            owner.EndUpdate();
        }
    }
}
