// Stand-in for DevExpress built on System.Windows.Forms: there is no customization form, only its setting.
using System.Drawing;

namespace DevExpress.XtraLayout.Customization
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
