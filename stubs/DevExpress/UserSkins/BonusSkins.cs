// Stand-in for DevExpress built on System.Windows.Forms: there are no skins to register.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
