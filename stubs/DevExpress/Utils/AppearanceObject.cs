// Stand-in for DevExpress built on System.Windows.Forms: appearance settings as plain properties.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Setting a color, font or image here leaves the matching Use flag in Options unchanged,
    /// unlike DevExpress, where assigning such a property also turns its Use flag on.
    /// </summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font GetFont()
        {
            return Font ?? System.Windows.Forms.Control.DefaultFont;
        }

        public StringFormat GetStringFormat()
        {
            var format = new StringFormat();
            format.Alignment = ToAlignment(TextOptions.HAlignment, StringAlignment.Near);
            format.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near
                : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        internal static StringAlignment ToAlignment(HorzAlignment alignment, StringAlignment standard)
        {
            return alignment == HorzAlignment.Near ? StringAlignment.Near : alignment == HorzAlignment.Center ? StringAlignment.Center
                : alignment == HorzAlignment.Far ? StringAlignment.Far : standard;
        }

        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            using (var brush = new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor))
                cache.Graphics.FillRectangle(brush, bounds);
        }

        public void DrawVString(GraphicsCache cache, string text, Font font, Brush brush, Rectangle bounds, StringFormat format, int angle)
        {
            var state = cache.Graphics.Save();
            cache.Graphics.TranslateTransform(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
            cache.Graphics.RotateTransform(angle);
            bool upright = angle % 180 != 0;
            float width = upright ? bounds.Height : bounds.Width, height = upright ? bounds.Width : bounds.Height;
            cache.Graphics.DrawString(text, font, brush, new RectangleF(-width / 2, -height / 2, width, height), format);
            cache.Graphics.Restore(state);
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    /// <summary>
    /// This stub has no members and shows no tooltips, unlike the DevExpress ToolTipController,
    /// which configures and displays tooltips for controls.
    /// </summary>
    public class ToolTipController : System.ComponentModel.Component
    {
        public ToolTipController()
        {
        }

        public ToolTipController(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }
    }
}
