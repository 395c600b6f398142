// Stand-in for DevExpress built on System.Windows.Forms: the layout control is a scrolling panel whose
// controls keep the positions the designer gave them. A layout item shows or hides its control and shows
// its Text as a label left of the control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;

        public LayoutControl()
        {
            AutoScroll = true;
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; root?.Update(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            root?.Update();
        }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text;
        bool textVisible = true;
        LayoutVisibility visibility;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }
        public LayoutControlGroup Parent { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value; Update(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Update(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        /// <summary>
        /// Only Never hides an item in this stub, so OnlyInCustomization items show at runtime; in
        /// DevExpress they appear only while the layout is being customized.
        /// </summary>
        internal bool IsShown => visibility != LayoutVisibility.Never && (Parent == null || Parent.IsShown);

        internal virtual void Update()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Update();
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        Label label;

        public int TextToControlDistance { get; set; } = 5;

        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null)
                {
                    control.ParentChanged -= ControlMoved;
                    control.LocationChanged -= ControlMoved;
                }
                control = value;
                if (control != null)
                {
                    control.ParentChanged += ControlMoved;
                    control.LocationChanged += ControlMoved;
                }
                Update();
            }
        }

        void ControlMoved(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        internal override void Update()
        {
            if (control == null) return;
            control.Visible = IsShown;
            UpdateLabel();
        }

        void UpdateLabel()
        {
            if (!TextVisible || string.IsNullOrEmpty(Text) || control.Parent == null)
            {
                if (label != null) label.Visible = false;
                return;
            }
            if (label == null) label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            if (label.Parent != control.Parent) control.Parent.Controls.Add(label);
            label.Text = Text;
            int width = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, label.Font).Width;
            label.SetBounds(control.Left - width - TextToControlDistance, control.Top, width, Math.Max(control.Height, label.PreferredHeight));
            label.Visible = IsShown;
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        /// <summary>
        /// No group frame or caption is drawn here, whatever this value; in DevExpress a group with
        /// visible borders draws a frame with its caption.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Utils.Padding Padding { get; set; }

        internal override void Update()
        {
            foreach (var item in Items)
                item.Update();
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;

        internal LayoutGroupItemCollection(LayoutControlGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            item.Update();
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>
    /// No line is drawn for a separator in this stub, unlike DevExpress.
    /// </summary>
    public class SimpleSeparator : BaseLayoutItem
    {
    }

    /// <summary>
    /// No text is drawn for a label item in this stub, unlike DevExpress, which shows its Text.
    /// </summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
    }
}
