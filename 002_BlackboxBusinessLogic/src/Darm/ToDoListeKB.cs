using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Error list of the indicator sheet, shown in KBFehlerlisteXtraForm.
    /// </summary>
    public class ToDoListeKB
    {
        public DSPatientDarm.VerifizierungErrorsDataTable VerifizierungErrorsKB { get; set; }
    }
}
