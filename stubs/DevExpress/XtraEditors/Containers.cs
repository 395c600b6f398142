// Stand-in for DevExpress built on System.Windows.Forms: label, panels, group box, split container and the
// (always hidden) record navigator over their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This is ignored here: Appearance.Image is always drawn at the left edge and centred
        /// vertically, whatever this says.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// This is never read in this stub, so a style controller has no effect on the label.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; Appearance.ForeColor = value; }
        }

        /// <summary>
        /// Vertical keeps the width and grows the height to the wrapped text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                if (value == LabelAutoSizeMode.Vertical) AutoSize = false;
                FitHeight();
            }
        }

        void FitHeight()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
                Height = GetPreferredSize(new Size(Width, 0)).Height;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            StyleHelper.ApplyAppearance(this, Appearance);
            Image image = Appearance.Image;
            if (image != null && Padding.Left < image.Width + 4)
                Padding = new Padding(image.Width + 4, Padding.Top, Padding.Right, Padding.Bottom);
            base.OnPaint(e);
            if (image != null)
                e.Graphics.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A panel with a caption bar on top; child controls start below it.
    /// </summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;
        bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// This is ignored in this stub: the caption is always drawn across the top, while
        /// DevExpress places it on the side this names.
        /// </summary>
        public Locations CaptionLocation { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                int top = ShowCaption ? CaptionHeight + 2 : 2;
                return new Rectangle(2, top, Math.Max(0, Width - 4), Math.Max(0, Height - top - 2));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (!ShowCaption) return;
            var caption = new Rectangle(1, 1, Width - 2, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 1, Width - 8, CaptionHeight), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>
    /// Panel1 keeps its width when the control is resized, as in DevExpress.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class ControlNavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
    }

    /// <summary>
    /// The record navigator of a grid; the program keeps it hidden, so it holds only its settings.
    /// </summary>
    public class ControlNavigator : Control
    {
        public BorderStyles BorderStyle { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public Control NavigatableControl { get; set; }
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();
    }
}
