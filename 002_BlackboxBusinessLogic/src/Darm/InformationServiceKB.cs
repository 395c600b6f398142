using System.Collections.Generic;
using System.Linq;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Case selections of the indicator sheet (KB).
    /// </summary>
    public static partial class InformationServiceKB
    {
        private static readonly Dictionary<string, List<string>> FallartenByGrundgesamtheit = new Dictionary<string, List<string>>()
        {
            { ConstantsKB.operativ, [ConstantsDarm.OperativeFallart] },
            { ConstantsKB.endoskopisch, [ConstantsDarm.EndoskopischeFallart] },
            { ConstantsKB.palliativ, [ConstantsDarm.PalliativeFallart] },
            { ConstantsKB.kurativ, [ConstantsDarm.KurativeFallart] },
            { ConstantsKB.PrimaerfaelleGesamt, ConstantsDarm.FehlerlisteKBFallartsList },
        };

        /// <summary>
        /// Cases that passed the first validation and the KB checks, closed or not.
        /// </summary>
        public static List<DSPatientDarm.FallRow> GetAllGoodFaelleForKB(DSPatientDarm dsPatientDarm)
        {
            return dsPatientDarm.Fall.Where(f => !f.IsFallBadAtFirstValidationForKB && !f.IsFallBadForKB).ToList();
        }

        public static List<DSPatientDarm.FallRow> GetAllGoodFaelleForKBdieAbgeschlossenSind(DSPatientDarm dsPatientDarm)
        {
            return GetAllGoodFaelleForKB(dsPatientDarm).Where(IsFallAbgeschlossen).ToList();
        }

        /// <summary>
        /// Closed, error-free cases of one column of the case overview (ConstantsKB.operativ,
        /// endoskopisch, palliativ, kurativ or PrimaerfaelleGesamt for all four).
        /// </summary>
        public static List<DSPatientDarm.FallRow> GetFalldatensaetzeAbgeschlossenAndErrorFreeBasedOnGrundgesamtheit(DSPatientDarm dsPatientDarm, string grundgesamtheit)
        {
            return GetAllGoodFaelleForKBdieAbgeschlossenSind(dsPatientDarm).Where(f => FallartenByGrundgesamtheit[grundgesamtheit].Contains(f.Fallart)).ToList();
        }
    }
}
