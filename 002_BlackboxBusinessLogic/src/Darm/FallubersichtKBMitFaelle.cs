/*
 * Holds, for one overview of a key figure sheet, the case rows and data-quality results in five
 * variants whose member names end in O, E, P, K and Gesamt. The class has no logic: other code
 * fills the properties, and the lists stay null and the counts stay 0 until it does. The class
 * does not keep the Gesamt values in step with the other four.
 */
using System.Collections.Generic;
using Blackbox.Entities;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    public class FallubersichtKBMitFaelle
    {
        /// <summary>
        /// Primary cases for each variant, as rows of the FallRow type nested in DSPatientDarm.
        /// </summary>
        public List<DSPatientDarm.FallRow> primaerFaelleO { get; set; }
        public List<DSPatientDarm.FallRow> primaerFaelleE { get; set; }
        public List<DSPatientDarm.FallRow> primaerFaelleP { get; set; }
        public List<DSPatientDarm.FallRow> primaerFaelleK { get; set; }
        public List<DSPatientDarm.FallRow> primaerFaelleGesamt { get; set; }
        #region Falldatensatze nicht abgeschlossen, Datensatze nicht abgeschlossen mit feherlhaften Felder, Falldatensatze abgeschlossen
        /// <summary>
        /// Case records that are not closed, one list per variant.
        /// </summary>
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenO { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenE { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenP { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenK { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenGesamt { get; set; }
        /// <summary>
        /// Records that are not closed and have faulty fields; nothing here makes them a subset of
        /// the list above.
        /// </summary>
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenUndFehlerhaftO { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenUndFehlerhaftE { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenUndFehlerhaftP { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenUndFehlerhaftK { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeNichtAbgeschlossenUndFehlerhaftGesamt { get; set; }
        /// <summary>
        /// Closed case records, then below them the faulty ones and the ones in order.
        /// </summary>
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenO { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenE { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenP { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenK { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenGesamt { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenFehlerhaftO { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenFehlerhaftE { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenFehlerhaftP { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenFehlerhaftK { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenFehlerhaftGesamt { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenInOrdnungO { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenInOrdnungE { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenInOrdnungP { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenInOrdnungK { get; set; }
        public List<DSPatientDarm.FallRow> falldatensaetzeAbgeschlossenInOrdnungGesamt { get; set; }
        /// <summary>
        /// The share in order is kept as a ready-made string, not a number, so it cannot be summed
        /// or compared without parsing it first.
        /// </summary>
        public string anteilDatensatzeInOrdnungO { get; set; }
        public string anteilDatensatzeInOrdnungE { get; set; }
        public string anteilDatensatzeInOrdnungP { get; set; }
        public string anteilDatensatzeInOrdnungK { get; set; }
        public string anteilDatensatzeInOrdnungGesamt { get; set; }
        /// <summary>
        /// Total count of faulty fields per variant, as an int that is 0 by default.
        /// </summary>
        public int AnzahlFehlerhafterFelderInsgesamtO { get; set; }
        public int AnzahlFehlerhafterFelderInsgesamtE { get; set; }
        public int AnzahlFehlerhafterFelderInsgesamtP { get; set; }
        public int AnzahlFehlerhafterFelderInsgesamtK { get; set; }
        public int AnzahlFehlerhafterFelderInsgesamtGesamt { get; set; }
        /// <summary>
        /// Faulty fields per record, kept as a preformatted string like the shares above.
        /// </summary>
        public string AnzahlFehlerhafterFelderProDatensatzO { get; set; }
        public string AnzahlFehlerhafterFelderProDatensatzE { get; set; }
        public string AnzahlFehlerhafterFelderProDatensatzP { get; set; }
        public string AnzahlFehlerhafterFelderProDatensatzK { get; set; }
        public string AnzahlFehlerhafterFelderProDatensatzGesamt { get; set; }

        #endregion

    }
}
