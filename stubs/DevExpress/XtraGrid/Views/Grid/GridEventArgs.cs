// Stand-in for DevExpress built on System.Windows.Forms: event arguments of the grid view.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Event argument types that only hold what their constructors are given; the header drawing
    /// arguments read Graphics, Appearance and Bounds from the cache and header info.
    /// </summary>
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, GridViewMenu menu)
        {
            HitInfo = hitInfo;
            Menu = menu;
        }

        public GridHitInfo HitInfo { get; }
        public GridViewMenu Menu { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    // The drawing arguments of a column header and of a band header.
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(GraphicsCache cache, HeaderObjectInfoArgs info, ObjectPainter painter)
        {
            Cache = cache;
            Info = info;
            Painter = painter;
        }

        public GraphicsCache Cache { get; }
        public System.Drawing.Graphics Graphics => Cache.Graphics;
        public HeaderObjectInfoArgs Info { get; }
        public ObjectPainter Painter { get; }
        public AppearanceObject Appearance => Info.Appearance;
        public System.Drawing.Rectangle Bounds => Info.Bounds;
        public bool Handled { get; set; }
    }

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, HeaderObjectInfoArgs info, ObjectPainter painter)
            : base(cache, info, painter)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }
}
