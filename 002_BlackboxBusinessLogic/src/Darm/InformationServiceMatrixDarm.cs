using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Case selections of the outcome matrix.
    /// </summary>
    public static partial class InformationServiceMatrixDarm
    {
        /// <summary>
        /// Cases that passed the first validation and the matrix checks, closed or not.
        /// </summary>
        public static List<DSPatientDarm.FallRow> GetAllGoodFaelleForMatrixDarm(DSPatientDarm dsPatientDarm)
        {
            return dsPatientDarm.Fall.Where(f => !f.IsFallBadAtFirstValidationForMatrix && !f.IsFallBadForMatrix).ToList();
        }

        /// <summary>
        /// The good matrix cases whose UICC stage (I to IV) could be computed.
        /// </summary>
        public static List<DSPatientDarm.FallRow> GetGoodFaelleWithGoodUICC(DSPatientDarm dsPatientDarm)
        {
            return GetAllGoodFaelleForMatrixDarm(dsPatientDarm)
                .Where(f => CommonDarm.isFallUICC1(f) || CommonDarm.isFallUICC2(f) || CommonDarm.isFallUICC3(f) || CommonDarm.isFallUICC4(f)).ToList();
        }
    }
}
