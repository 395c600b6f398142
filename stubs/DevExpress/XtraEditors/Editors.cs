// Stand-in for DevExpress built on System.Windows.Forms: the editors as thin wrappers over CheckBox, TextBox,
// NumericUpDown, DateTimePicker, ComboBox and PictureBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            // ReadOnly from the shared RepositoryItem is not applied here, so a user can still
            // toggle a read-only CheckEdit in this stub; DevExpress blocks that.
            Properties.Changed = () =>
            {
                Text = Properties.Caption;
                AutoCheck = Properties.RadioGroupIndex < 0;
            };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        /// <summary>
        /// Edits of one container sharing a RadioGroupIndex act as radio buttons: checking one unchecks the
        /// others before its CheckedChanged is raised, and a click does not uncheck it.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control control in Parent.Controls)
                    if (control is CheckEdit other && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
            base.OnCheckedChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (Properties.RadioGroupIndex >= 0)
                Checked = true;
            base.OnClick(e);
        }
    }

    public class ToggleSwitch : CheckBox
    {
        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Changed = () =>
            {
                ReadOnly = Properties.ReadOnly;
                UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            };
        }

        internal virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        /// <summary>
        /// The value is kept as the box's text, so reading gives back a string (5 comes back as
        /// "5", and null as an empty string); DevExpress TextEdit keeps the object that was
        /// assigned.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString(); }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            WordWrap = true;
            ScrollBars = ScrollBars.Vertical;
        }

        internal override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>
    /// Unbounded while MinValue and MaxValue are both 0; values outside the limits are clamped.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        bool applyingLimits;

        public SpinEdit()
        {
            ApplyLimits();
            Properties.Changed = ApplyLimits;
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }

        void ApplyLimits()
        {
            applyingLimits = true;
            try
            {
                decimal min = Properties.MinValue, max = Properties.MaxValue;
                bool unbounded = min == 0 && max == 0;
                Maximum = decimal.MaxValue;
                Minimum = unbounded ? decimal.MinValue : min;
                Maximum = unbounded ? decimal.MaxValue : Math.Max(min, max);
            }
            finally
            {
                applyingLimits = false;
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (applyingLimits) return;
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A short-date picker; DateTime.MinValue as a limit means no limit.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        bool applyingLimits;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties.Changed = ApplyLimits;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public event EventHandler EditValueChanged;

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        void ApplyLimits()
        {
            applyingLimits = true;
            try
            {
                DateTime min = Properties.MinValue < MinimumDateTime ? MinimumDateTime : Properties.MinValue;
                DateTime max = Properties.MaxValue < min || Properties.MaxValue > MaximumDateTime ? MaximumDateTime : Properties.MaxValue;
                MaxDate = MaximumDateTime;
                MinDate = min;
                MaxDate = max;
            }
            finally
            {
                applyingLimits = false;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (applyingLimits) return;
            base.OnValueChanged(eventargs);
            EditValueChanged?.Invoke(this, eventargs);
        }
    }

    /// <summary>
    /// Setting SelectedIndex or SelectedItem raises SelectedIndexChanged, clearing the items does not.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            // HideTextEditor maps to DropDownList like DisableTextEditor, so the text area stays
            // visible here; DevExpress hides it and shows only the buttons.
            Properties.Changed = () =>
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        public RepositoryItemComboBox Properties { get; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (Properties == null || !Properties.Items.Clearing)
                base.OnSelectedIndexChanged(e);
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        /// <summary>
        /// Only an Image is kept, so a byte array or any other value leaves the picture empty in
        /// this stub; DevExpress PictureEdit also accepts image bytes as EditValue.
        /// </summary>
        public object EditValue
        {
            get { return Image; }
            set { Image = value as System.Drawing.Image; }
        }
    }
}
