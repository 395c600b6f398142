using DevExpress.XtraWaitForm;

namespace Blackbox_v2
{
    /// <summary>
    /// The wait form SplashScreenManager shows while data is loaded or computed; caption and
    /// description are set through SplashScreenManager.Default.
    /// </summary>
    public class WaitFormStandard : WaitForm
    {
    }
}
