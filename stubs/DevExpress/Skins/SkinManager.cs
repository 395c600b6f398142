// Stand-in for DevExpress built on System.Windows.Forms: forms keep the system look, so this does nothing.
namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}
