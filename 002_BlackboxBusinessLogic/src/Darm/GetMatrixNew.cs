/*
 * Collects fixed strings for colon, rectum and filter matrices, plus a container that groups case
 * rows by state and UICC stage. ConstantsMatrix supplies matrix type labels, short cell codes and
 * key strings. FallubersichtMatrixMitFaelle holds the matching lists of DSPatientDarm.FallRow
 * together with two error totals. Neither type contains logic, so callers both fill and read them.
 */
using Blackbox.Entities.Darm;
using log4net;
using System;
using System.Collections.Generic;
namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Every member is const, so each value is compiled into the code that uses it, and callers in
    /// other assemblies must be rebuilt when a value changes.
    /// </summary>
    public class ConstantsMatrix
    {
        /// <summary>
        /// These labels are full descriptive texts, so a string comparison must match them exactly,
        /// including case and spaces.
        /// </summary>
        public const string MatrixTypeKolon = "Kolon Matrix Type";
        public const string MatrixTypeRektum = "Rektum Matrix Type";
        public const string MatrixTypeFilter = "Filter Matrix Type";
        /// <summary>
        /// These short cell codes stay distinct from one another and from the longer key strings
        /// below.
        /// </summary>
        public const string NICHT_RELEVANT_VALUE = "NR";
        public const string EZ_VALUE = "EZ";
        public const string RELEVANT_VALUE = "R";
        /// <summary>
        /// The text contains umlauts, so it compares equal only when stored and read with a
        /// Unicode-capable encoding.
        /// </summary>
        public const string PrimarfalldatensaetzeAbsolutText = "Primärfalldatensätze absolut";
        /// <summary>
        /// From here on each value equals its constant's name, so renaming a constant without
        /// touching its value leaves string lookups unchanged.
        /// </summary>
        public const string NichtAbgeschlossen = "NichtAbgeschlossen";
        public const string Fehlerhaft = "Fehlerhaft";
        public const string GesamtInOrdnung = "GesamtInOrdnung";
        /// <summary>
        /// These keys differ from UICC1 to UICC4 only by the "count" suffix, which keeps the two
        /// sets apart wherever strings serve as keys.
        /// </summary>
        public const string UICC1count = "UICC1count";
        public const string UICC2count = "UICC2count";
        public const string UICC3count = "UICC3count";
        public const string UICC4count = "UICC4count";
        public const string UICCBerechnungNichtMoglichCount = "UICCBerechnungNichtMoglichCount";
        public const string PrimaerfaelleInsgesamt = "PrimaerfaelleInsgesamt";
        public const string AnzahlPrimaerpatienten = "AnzahlPrimaerpatienten";
        public const string UICC1 = "UICC1";
        public const string UICC2 = "UICC2";
        public const string UICC3 = "UICC3";
        public const string UICC4 = "UICC4";
        public const string PatImFollowUp = "PatImFollowUp";
        public const string FollowUpDatenVomKrebsregister = "FollowUpDatenVomKrebsregister";
        public const string FollowUpDatenVomZentrum = "FollowUpDatenVomZentrum";
        public const string FollowUpDatenKeineRueckmeldung = "FollowUpDatenKeineRueckmeldung";
        public const string PatTumorfrei = "PatTumorfrei";
        public const string PatMitMindestensEinDerEreignissePbisR = "PatMitMindestensEinDerEreignissePbisR";
        public const string PatLokoregionaeresRezidiv = "PatLokoregionaeresRezidiv";
        public const string PatLymphknotenrezidiv = "PatLymphknotenrezidiv";
        public const string PatFernmetastasen = "PatFernmetastasen";
        public const string DiagnoseZweitmalignomImVerlauf = "DiagnoseZweitmalignomImVerlauf";
        public const string TumorbedingtGestorben = "TumorbedingtGestorben";
        public const string NichtTumorbedingtGestorben = "NichtTumorbedingtGestorben";
    }

    /// <summary>
    /// No list property has an initializer, so each starts as null and must be assigned before rows
    /// are added.
    /// </summary>
    public class FallubersichtMatrixMitFaelle
    {
        /// <summary>
        /// Liste von Fallrows die Nicht abgeschlossen sind
        /// </summary>
        public List<DSPatientDarm.FallRow> NichtAbgeschlosseneFaelle { get; set; }
        /// <summary>
        /// Liste der Fallrows die Fehlerhaft sind
        /// </summary>
        public List<DSPatientDarm.FallRow> FehlerhaftFaelle { get; set; }
        /// <summary>
        /// Liste von Fallrows die in Ordnung sind
        /// </summary>
        public List<DSPatientDarm.FallRow> GoodFaelle { get; set; }
        /// <summary>
        /// Liste von Fallrows mit UICC 1
        /// </summary>
        public List<DSPatientDarm.FallRow> GoodUICC1Faelle { get; set; }
        /// <summary>
        /// Liste von Fallrows mit UICC 2
        /// </summary>
        public List<DSPatientDarm.FallRow> GoodUICC2Faelle { get; set; }
        /// <summary>
        /// Liste von Fallrows mit UICC 3
        /// </summary>
        public List<DSPatientDarm.FallRow> GoodUICC3Faelle { get; set; }
        /// <summary>
        /// Liste von Fallrows mit UICC 4
        /// </summary>
        public List<DSPatientDarm.FallRow> GoodUICC4Faelle { get; set; }
        /// <summary>
        /// Liste von Fallrows mit nicht berechenbarer UICC 
        /// </summary>
        public List<DSPatientDarm.FallRow> UICCCannotBeComputedFaelle { get; set; }
        /// <summary>
        /// Liste von allen Primäfrfällen
        /// </summary>
        public List<DSPatientDarm.FallRow> PrimaerFaelleInsgesamt { get; set; }

        /// <summary>
        /// This total starts at zero until a caller sets it.
        /// </summary>
        public int AnzahlFehlerhafterFelderInsgesamt { get; set; }
        /// <summary>
        /// The value is kept as text rather than a number, so it carries whatever formatting the
        /// caller writes into it.
        /// </summary>
        public string AnzahlFehlerhafterFelderProDatensatz { get; set; }




    }
}
