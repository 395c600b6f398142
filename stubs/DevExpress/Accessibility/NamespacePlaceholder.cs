// Stand-in for DevExpress built on System.Windows.Forms: the program only imports this namespace.
namespace DevExpress.Accessibility
{
    internal static class NamespacePlaceholder
    {
    }
}
