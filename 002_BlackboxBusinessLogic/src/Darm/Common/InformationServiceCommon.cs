/*
 * Selects case rows of a DSPatientDarm by an exact, case-sensitive comparison of their Fallart
 * with one constant per method. Every method returns a new list over the shared rows.
 */
using System.Collections.Generic;
using System.Linq;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Common
{
    /// <summary>
    /// Case selections by the Fallart the validation gave each case.
    /// </summary>
    public static class InformationServiceCommon
    {
        /// <summary>
        /// Returns every case row regardless of Fallart, in table order.
        /// </summary>
        public static List<DSPatientDarm.FallRow> GetFalldatensatzeGesamt(DSPatientDarm ds)
        {
            return ds.Fall.ToList();
        }

        public static List<DSPatientDarm.FallRow> getFaelleUICCStadium0(DSPatientDarm ds)
        {
            return GetFaelleByFallart(ds, ConstantsDarm.UICCStadium0Fallart);
        }

        public static List<DSPatientDarm.FallRow> getFaelleKeineAdenokarzinom(DSPatientDarm ds)
        {
            return GetFaelleByFallart(ds, ConstantsDarm.KeineAdenokarzinomFallart);
        }

        public static List<DSPatientDarm.FallRow> getFaelleWiedererkrankung(DSPatientDarm ds)
        {
            return GetFaelleByFallart(ds, ConstantsDarm.WiedererkrankungFallart);
        }

        public static List<DSPatientDarm.FallRow> getFaelleNichtVerwertbare(DSPatientDarm ds)
        {
            return GetFaelleByFallart(ds, ConstantsDarm.NichtVerwertbareFallart);
        }

        public static List<DSPatientDarm.FallRow> getFaelleKeinZentrumsfall(DSPatientDarm ds)
        {
            return GetFaelleByFallart(ds, ConstantsDarm.KeinZentrumsfallFallart);
        }

        /// <summary>
        /// A case whose Fallart matches none of the constants is returned only by
        /// GetFalldatensatzeGesamt. An empty table gives an empty list, not null.
        /// </summary>
        private static List<DSPatientDarm.FallRow> GetFaelleByFallart(DSPatientDarm ds, string fallart)
        {
            return ds.Fall.Where(f => f.Fallart == fallart).ToList();
        }
    }
}
