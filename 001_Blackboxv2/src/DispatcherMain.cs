using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;

namespace Blackbox_v2
{
    /// <summary>
    /// Thin facade: counting logic lives in the Darm information services.
    /// </summary>
    public class DispatcherMain
    {
        public int GetAnzahlFaelleKB(DSPatientDarm dsPatDarm)
        {
            // The string selects the base population by name; a misspelled name would silently
            // yield a different or empty list, so it must match what InformationServiceKB expects.
            var lstFaelle = InformationServiceKB.GetFalldatensaetzeAbgeschlossenAndErrorFreeBasedOnGrundgesamtheit(dsPatDarm, "PrimaerFaelleGesamt");

            return lstFaelle.Count;
        }
        public int GetAnzahlFaelleMatrix(DSPatientDarm dsPatDarm)
        {
            var dsMatrix = InformationServiceMatrixDarm.GetGoodFaelleWithGoodUICC(dsPatDarm);

            return dsMatrix.Count;
        }

        public int GetAnzahlFaelleKBBasedOnFilter(KennzahlenbogenMitFaelle kbFaelleFilter)
        {
            return InformationServiceKB.GetAnzahlFaelleKBBasedOnFilter(kbFaelleFilter);
        }

        public int GetAnzahlFaelleMatrixBasedOnFilter(MatrixMitFaelle matrixFaelleFilter)
        {
            return InformationServiceMatrixDarm.GetAnzahlFaelleMatrixBasedOnFilter(matrixFaelleFilter);
        }
    }
}
