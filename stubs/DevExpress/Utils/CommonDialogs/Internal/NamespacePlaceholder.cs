// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.Utils.CommonDialogs.Internal
{
    internal static class NamespacePlaceholder
    {
    }
}
