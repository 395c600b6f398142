// Stand-in for DevExpress built on System.Windows.Forms: the context menu a grid view offers to PopupMenuShowing.
namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
    }
}
