// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.XtraBars.Docking2010.Views
{
    internal static class NamespacePlaceholder
    {
    }
}
