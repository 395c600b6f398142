// Stand-in for DevExpress built on System.Windows.Forms: draws a cell's display text the default way.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    /// <summary>
    /// Draws a cell as plain text only: the editor argument is ignored, and nothing is drawn unless
    /// the view info carries non-empty display text.
    /// </summary>
    public class GridViewDrawArgs
    {
        public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds)
        {
            Cache = cache;
            ViewInfo = viewInfo;
            Bounds = bounds;
        }

        public GraphicsCache Cache { get; }
        public GridViewInfo ViewInfo { get; }
        public Rectangle Bounds { get; }
    }

    public class GridEditorContainerHelper
    {
        public void DrawCellEdit(GridViewDrawArgs e, RepositoryItem editor, BaseEditViewInfo viewInfo, AppearanceObject appearance, Point location)
        {
            string text = (viewInfo as CellTextViewInfo)?.DisplayText;
            if (string.IsNullOrEmpty(text)) return;
            var bounds = Rectangle.FromLTRB(location.X, location.Y, e.Bounds.Right - 2, e.Bounds.Bottom - 2);
            using (var brush = new SolidBrush(appearance.ForeColor.IsEmpty ? SystemColors.ControlText : appearance.ForeColor))
            using (var format = appearance.GetStringFormat())
                e.Cache.Graphics.DrawString(text, appearance.GetFont(), brush, bounds, format);
        }
    }
}
