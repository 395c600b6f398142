// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespacePlaceholder
    {
    }
}
