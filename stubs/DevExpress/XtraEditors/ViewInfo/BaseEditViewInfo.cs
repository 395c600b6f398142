// Stand-in for DevExpress built on System.Windows.Forms: the view state of an editor drawn in a cell (opaque).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
    }
}
