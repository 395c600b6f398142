// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.XtraCharts.Designer.Native
{
    internal static class NamespacePlaceholder
    {
    }
}
