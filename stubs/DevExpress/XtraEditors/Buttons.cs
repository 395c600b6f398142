// Stand-in for DevExpress built on System.Windows.Forms: SimpleButton and CheckButton over Button.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        /// <summary>
        /// This is never read here, so a style controller changes nothing, unlike DevExpress.
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            StyleHelper.ApplyAppearance(this, Appearance);
            base.OnPaint(pevent);
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button owner;

        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// This is stored but ignored in this stub, so the image keeps its own colours, while
        /// DevExpress tints it with the foreground colour when this is True.
        /// </summary>
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public Image Image
        {
            get { return owner.Image; }
            set
            {
                owner.Image = value;
                owner.ImageAlign = ContentAlignment.MiddleLeft;
                owner.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>
    /// A button that stays pressed: a click calls Toggle, which a subclass may override.
    /// </summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        protected override void OnClick(EventArgs e)
        {
            Toggle();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (Checked)
                using (var pen = new Pen(SystemColors.Highlight, 2))
                    pevent.Graphics.DrawRectangle(pen, 2, 2, Width - 5, Height - 5);
        }
    }

    static class StyleHelper
    {
        /// <summary>
        /// Font and fore colour set on the appearance take effect on the control.
        /// </summary>
        internal static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            if (appearance.Font != null && !appearance.Font.Equals(control.Font))
                control.Font = appearance.Font;
            if (!appearance.ForeColor.IsEmpty && appearance.ForeColor != control.ForeColor)
                control.ForeColor = appearance.ForeColor;
        }
    }
}
