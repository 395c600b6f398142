/*
 * Counts cases for a patient dataset by delegating to two information services, one for the KB
 * path and one for the matrix path. The class holds no state, so its methods can be called in any
 * order.
 */
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;

namespace Blackbox_v2
{
    public class DispatcherMain
    {
        public int GetAnzahlFaelleKB(DSPatientDarm dsPatDarm)
        {
            // The base population is fixed to ConstantsKB.PrimaerfaelleGesamt, so callers cannot
            // choose another one.
            var lstFaelle = InformationServiceKB.GetFalldatensaetzeAbgeschlossenAndErrorFreeBasedOnGrundgesamtheit(dsPatDarm, ConstantsKB.PrimaerfaelleGesamt);

            return lstFaelle.Count;
        }
        public int GetAnzahlFaelleMatrix(DSPatientDarm dsPatDarm)
        {
            var dsMatrix = InformationServiceMatrixDarm.GetGoodFaelleWithGoodUICC(dsPatDarm);

            return dsMatrix.Count;
        }

        /// <summary>
        /// The service returns the count itself, rather than a list counted here.
        /// </summary>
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
