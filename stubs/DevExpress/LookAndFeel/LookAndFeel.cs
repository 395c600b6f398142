// Stand-in for DevExpress built on System.Windows.Forms: skins are not drawn, the skin name is a plain setting.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public class FormUserLookAndFeel : UserLookAndFeel
    {
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
