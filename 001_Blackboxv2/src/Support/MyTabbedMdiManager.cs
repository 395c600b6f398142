/*
 * A tabbed MDI manager whose explicit interface property always reports that tab headers are
 * hidden.
 */
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using System.ComponentModel;

namespace Blackbox_v2.Support
{
    public class MyTabbedMdiManager : XtraTabbedMdiManager, IXtraTabProperties
    {
        DefaultBoolean IXtraTabProperties.ShowTabHeader
        {
            get { return DefaultBoolean.False; }
        }
        void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.CloseTabOnMiddleClick = CloseTabOnMiddleClick.OnMouseUp;
            this.HeaderButtons = TabButtons.None;
            this.HeaderButtonsShowMode = TabButtonShowMode.WhenNeeded;
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
