// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.XtraDialogs
{
    internal static class NamespacePlaceholder
    {
    }
}
