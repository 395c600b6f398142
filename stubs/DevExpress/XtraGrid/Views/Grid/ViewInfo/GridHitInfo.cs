// Stand-in for DevExpress built on System.Windows.Forms: hit information and the per-cell drawing information.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Only six hit kinds exist here; the DevExpress enum has more, such as group rows, footers and
    /// the group panel.
    /// </summary>
    public enum GridHitTest { None, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    public class GridViewInfo : BaseViewInfo
    {
    }

    public class GridCellInfo
    {
        internal GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds, string displayText)
        {
            Column = column;
            RowHandle = rowHandle;
            Bounds = bounds;
            CellValueRect = Rectangle.Inflate(bounds, -2, -2);
            ViewInfo = new CellTextViewInfo { DisplayText = displayText };
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public Rectangle CellValueRect { get; }
        public RepositoryItem Editor => Column.ColumnEdit;
        public BaseEditViewInfo ViewInfo { get; }
    }

    // The text the default cell drawing shows.
    internal class CellTextViewInfo : BaseEditViewInfo
    {
        public string DisplayText;
    }

    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
    }
}
