/*
 * Custom cell drawing helpers for DevExpress grid views, meant to be called from a
 * RowCellCustomDraw handler with its event arguments. Two methods draw a gray or red frame around
 * the cell bounds. DoDefaultDrawCell draws the cell's background and editor itself, reaching the
 * grid's non-public editor helper through reflection.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.Utils.Drawing;
using System.Reflection;

namespace Blackbox_v2
{
    public static class CellDrawHelper
    {
        /// <summary>
        /// Draws a one-pixel gray outline one pixel outside the cell: with X=10 and Width=50 the
        /// outline spans x=9 to x=60.
        /// </summary>
        public static void DrawCellBorderGray(RowCellCustomDrawEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Gray, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 1, e.Bounds.Height + 1);
        }

        /// <summary>
        /// Draws a two-pixel red frame that straddles the cell edge, one pixel outside and one
        /// inside: with X=10 and Width=50 the top strip covers x=9..60, the left strip x=9..10 and
        /// the right strip x=59..60.
        /// </summary>
        public static void DrawCellBorderRed(RowCellCustomDrawEventArgs e)
        {
            Brush brush = Brushes.Red;
            // Top
            e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, 2));
            // Right
            e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.Right - 1, e.Bounds.Y - 1, 2, e.Bounds.Height + 2));
            // Bottom
            e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Bottom - 1, e.Bounds.Width + 2, 2));
            // Left
            e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, 2, e.Bounds.Height + 2));
        }

        public static void DoDefaultDrawCell(GridView view, RowCellCustomDrawEventArgs e)
        {
            // The view info, cell info and editor helper are all needed to build the draw call.
            GridViewInfo vi = view.GetViewInfo() as GridViewInfo;
            GridCellInfo ci = e.Cell as GridCellInfo;
            GridControl grid = view.GridControl;

            // EditorHelper is a non-public property read by reflection; if it is renamed or
            // removed, the lookup yields null and the GetValue call below throws.
            PropertyInfo editorHelperInfo = grid.GetType().GetProperty("EditorHelper", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);

            GridEditorContainerHelper helper = editorHelperInfo.GetValue(grid, null) as GridEditorContainerHelper;
            GridViewDrawArgs args = new GridViewDrawArgs(e.Cache, vi, e.Bounds);
            // The background is filled first so the editor content drawn next lands on top of it.
            e.Appearance.FillRectangle(e.Cache, e.Bounds);

            // The editor is drawn at the cell's value rectangle location.
            helper.DrawCellEdit(args, ci.Editor, ci.ViewInfo, e.Appearance, ci.CellValueRect.Location);
        }
    }
}
