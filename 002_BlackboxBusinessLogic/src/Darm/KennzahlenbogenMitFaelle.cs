namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The cases behind each indicator of the indicator sheet (filled by KennzahlenbogenService).
    /// </summary>
    public class KennzahlenbogenMitFaelle
    {
    }
}
