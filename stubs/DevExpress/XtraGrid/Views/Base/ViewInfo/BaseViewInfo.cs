// Stand-in for DevExpress built on System.Windows.Forms: the layout information of a view (opaque).
namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo
    {
    }
}
