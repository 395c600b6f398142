// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.XtraCharts.Designer
{
    internal static class NamespacePlaceholder
    {
    }
}
