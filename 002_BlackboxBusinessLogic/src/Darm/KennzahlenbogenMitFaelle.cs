using System.Collections.Generic;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The cases behind each indicator of the indicator sheet (filled by KennzahlenbogenService).
    /// </summary>
    public class KennzahlenbogenMitFaelle
    {
        public List<FallRow> PrimaerFaelle { get; set; }
        /// <summary>
        /// Keyed by the indicator's MyNr (ConstantsKB, e.g. "02a"), as DTKennzahlenbogen.myKennzahlNummer.
        /// </summary>
        public Dictionary<string, List<FallRow>> ZaehlerFaelle { get; set; }
        public Dictionary<string, List<FallRow>> NennerFaelle { get; set; }
    }
}
