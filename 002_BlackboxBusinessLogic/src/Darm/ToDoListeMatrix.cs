using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Error list of the outcome matrix, shown in MatrixFehlerlisteXtraForm.
    /// </summary>
    public class ToDoListeMatrix
    {
        public DSPatientDarm.VerifizierungErrorsDataTable VerifizierungErrorsMatrix { get; set; }
    }
}
