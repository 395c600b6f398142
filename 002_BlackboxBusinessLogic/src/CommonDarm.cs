using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic
{
    /// <summary>
    /// The UICC predicates read the computed UICCStadiumBerechnet (ConstantsDarm.UICCI … UICCIV or
    /// UICCCannotBeComputed).
    /// </summary>
    public static class CommonDarm
    {
        #region Zeilenbezeichnungen EDIUM-Gesamtbetrachtung
        public const string zbTudokFalldatensaetze = ConstantsKB.TudokFalldatensaetze;
        public const string zbTudokFalldatensaetzeInOrdnung = ConstantsKB.TudokFalldatensaetzeInOrdnung;
        public const string zbTudokFalldatensaetzeNichtInOrdnung = ConstantsKB.TudokFalldatensaetzeNichtInOrdnung;
        public const string zbEdiumStudienpatietenMaximal = ConstantsKB.EdiumStudienpatietenMaximal;
        public const string zbEdiumStudienpatietenDavonPreFragebogen = ConstantsKB.EdiumStudienpatietenDavonPreFragebogen;
        public const string zbEdiumStudienpatietenDavonKeinPreFragebogen = ConstantsKB.EdiumStudienpatietenDavonKeinPreFragebogen;
        public const string zbFalldatensaetzeMitPreFragebogen = ConstantsKB.FalldatensaetzeMitPreFragebogen;
        public const string zbTeilnahmequotePre = ConstantsKB.TeilnahmequotePre;
        public const string zbFalldatensaetzeMitPostFragebogen = ConstantsKB.FalldatensaetzeMitPostFragebogen;
        public const string zbAnteilPrePost = ConstantsKB.AnteilPrePost;
        public const string zbUnplausibleZuordnungPreFragebogen = ConstantsKB.UnplausibleZuordnungPreFragebogen;
        public const string zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung = ConstantsKB.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung;
        public const string zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient = ConstantsKB.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient;
        public const string zbKeineFallzuordnungXmlEdiumZuXmlTudok = ConstantsKB.KeineFallzuordnungXmlEdiumZuXmlTudok;
        #endregion

        #region UICC
        public static bool isFallUICC1(DSPatientDarm.FallRow f) { return f.UICCStadiumBerechnet == ConstantsDarm.UICCI; }
        public static bool isFallUICC2(DSPatientDarm.FallRow f) { return f.UICCStadiumBerechnet == ConstantsDarm.UICCII; }
        public static bool isFallUICC3(DSPatientDarm.FallRow f) { return f.UICCStadiumBerechnet == ConstantsDarm.UICCIII; }
        public static bool isFallUICC4(DSPatientDarm.FallRow f) { return f.UICCStadiumBerechnet == ConstantsDarm.UICCIV; }
        public static bool isFallUICCCannotBeComputed(DSPatientDarm.FallRow f) { return f.UICCStadiumBerechnet == ConstantsDarm.UICCCannotBeComputed; }
        #endregion

        #region Fallart, Lokalisation, Therapie
        // The method is read from Grundgesamtheiten, not Fallart: research databases are never validated.
        public static bool isOperativ(DSPatientDarm.FallRow f) { return f.Grundgesamtheiten == ConstantsDarm.OperativeFaelleCode_val_1; }
        public static bool isEndoskopisch(DSPatientDarm.FallRow f) { return f.Grundgesamtheiten == ConstantsDarm.EndoskopischeFaelleCode_val_2; }
        public static bool isPalliativ(DSPatientDarm.FallRow f) { return f.Grundgesamtheiten == ConstantsDarm.PalliativeFaelleCode_val_3; }
        public static bool isKurativ(DSPatientDarm.FallRow f) { return f.Grundgesamtheiten == ConstantsDarm.KurativeFaelleCode_val_4; }
        public static bool isKolon(DSPatientDarm.FallRow f) { return f.KolonRektum == ConstantsDarm.Kolon_K; }
        public static bool isRektum(DSPatientDarm.FallRow f) { return f.KolonRektum == ConstantsDarm.Rektum_R; }

        /// <summary>
        /// Pre-operative radiation or chemotherapy with therapy time point "N" (neoadjuvant).
        /// </summary>
        public static bool IsNeoadjuvant(DSPatientDarm.FallRow f)
        {
            return f.TherapiezeitpunktPraeoperativeStrahlentherapie == "N" || f.TherapiezeitpunktPraeoperativeChemotherapie == "N";
        }

        /// <summary>
        /// Post-operative radiation or chemotherapy with therapy time point "A" (adjuvant).
        /// </summary>
        public static bool IsAdjuvant(DSPatientDarm.FallRow f)
        {
            return f.TherapiezeitpunktPostoperativeStrahlentherapie == "A" || f.TherapiezeitpunktPostoperativeChemotherapie == "A";
        }

        /// <summary>
        /// A case with a study date counts as study patient.
        /// </summary>
        public static bool IsStudienPatient(DSPatientDarm.FallRow f)
        {
            return !Utils.isValueEmpty(f.DatumStudie);
        }
        #endregion

        #region TNM
        /// <summary>
        /// Keeps only the category of a TNM value as the value lists hold it, dropping prefixes and
        /// suffixes: "YPT3" gives "T3", "PN1A(SN)" gives "N1A". A value without a category stays as it is.
        /// </summary>
        public static string GetTtruncated(string value) { return Truncate(value, "T(IS|X|[0-4][A-D]?)"); }
        public static string GetNtruncated(string value) { return Truncate(value, @"N(X|\+|[0-3][A-C]?)"); }
        public static string GetMtruncated(string value) { return Truncate(value, "M(X|[01][A-C]?)"); }

        private static string Truncate(string value, string pattern)
        {
            Match match = Regex.Match(value ?? string.Empty, pattern);
            return match.Success ? match.Value : value;
        }
        #endregion

        #region Jahre
        /// <summary>
        /// The four indicator years, oldest first; index 3 is the last completed year (certification
        /// is retrospective).
        /// </summary>
        public static List<int> GetAllIndicatorYearsForDropdown()
        {
            int lastYear = DateTime.Now.Year - 1;
            return Enumerable.Range(lastYear - 3, 4).ToList();
        }

        /// <summary>
        /// Dropdown text of an indicator year; the audit takes place the year after.
        /// </summary>
        public static string setKennzahlenjahrAuditjahr(int kennzahlenjahr)
        {
            return string.Format("Kennzahlenjahr {0} / Auditjahr {1}", kennzahlenjahr, kennzahlenjahr + 1);
        }

        public static int ConvertSelectedYear(string selectedYear)
        {
            return RTUtils.CInt32Err(selectedYear);
        }
        #endregion

        /// <summary>
        /// "33,33%" for 1 of 3; textIfNennerIsZero when the denominator is 0.
        /// </summary>
        public static string computeAnteilWithProzentZeichen(int zaehler, int nenner, string textIfNennerIsZero)
        {
            if (nenner == 0) return textIfNennerIsZero;
            return string.Format(new CultureInfo("de-DE"), "{0:0.00}%", Math.Round(zaehler * 100.0 / nenner, 2));
        }

        /// <summary>
        /// Questioning date of the patient's earliest survey of the given type (ConstantsDarm.PreSurveyId
        /// or PostSurveyId), DateTime.MinValue when there is none.
        /// </summary>
        public static DateTime GetSurveyDate(DSPatientDarm.FallRow f, int surveyType)
        {
            DSPatientDarm.SurveysRow survey = f.PatientRow.GetSurveysRows().Where(s => s.SurveyID == surveyType && !Utils.isValueEmpty(s.DateQuestioning)).OrderBy(s => s.DateQuestioning).FirstOrDefault();
            return survey == null ? DateTime.MinValue : survey.DateQuestioning;
        }
    }
}
