// Stand-in for DevExpress built on System.Windows.Forms: drawing helpers of the custom-draw events.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Hot, Pressed, Disabled, Selected }

    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
    }

    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle CaptionRect { get; set; }
        public AppearanceObject Appearance { get; set; }
    }

    public class ObjectPainter
    {
        /// <summary>
        /// State is ignored in this stub, so hot, pressed and disabled headers draw alike, unlike
        /// DevExpress painters, which draw the hot and pressed states differently.
        /// </summary>
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            var header = e as HeaderObjectInfoArgs;
            var appearance = header?.Appearance ?? new AppearanceObject();
            var graphics = e.Cache.Graphics;
            using (var brush = new SolidBrush(appearance.BackColor.IsEmpty ? SystemColors.Control : appearance.BackColor))
                graphics.FillRectangle(brush, e.Bounds);
            graphics.DrawRectangle(SystemPens.ControlDark, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            if (header?.Caption == null) return;
            using (var brush = new SolidBrush(appearance.ForeColor.IsEmpty ? SystemColors.ControlText : appearance.ForeColor))
            using (var format = appearance.GetStringFormat())
                graphics.DrawString(header.Caption, appearance.GetFont(), brush, header.CaptionRect, format);
        }
    }
}
