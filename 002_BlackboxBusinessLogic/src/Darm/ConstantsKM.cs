/*
 * Holds the fixed strings, numbers and labels used around Kaplan-Meier output: two curve keys, two
 * integer status codes, category keys, table column headers, summary row labels and a
 * days-per-month factor. A German and an English set of patient-count rows describe how a case
 * count is reduced step by step to the number at risk. The class has no state or methods.
 */
namespace Blackbox.BusinessLogic.Darm
{
    public class ConstantsKM
    {
        #region Kaplan-Meier

        public const string DFS = "DFS";
        public const string OAS = "OAS";

        /// <summary>
        /// These two values are integer codes of 0 and 1, so a status stored under these names is a
        /// plain int rather than a bool.
        /// </summary>
        public const int Zensiert = 0;
        public const int Ereignis = 1;

        /// <summary>
        /// The six lettered category keys each use their own name as the value.
        /// </summary>
        public const string cat_A = "cat_A";
        public const string cat_B = "cat_B";
        public const string cat_C = "cat_C";
        public const string cat_D = "cat_D";
        public const string cat_E = "cat_E";
        public const string cat_F = "cat_F";
        /// <summary>
        /// Unlike cat_A to cat_F, this value is not the member name: it is "cat_Not".
        /// </summary>
        public const string cat_Not_Categorized = "cat_Not";

        public const string GrundgesamtheitColumnName = "Grundgesamtheit";
        public const string AnzahlColumnName = "Anzahl";
        /// <summary>
        /// The header text includes a space before the percent sign, so any lookup by this name
        /// must match it exactly.
        /// </summary>
        public const string InProzentColumnName = "in %";

        public const string NachbeobachtungsdauerColumnName = "Nachbeobachtungsdauer (Jahre)";

        public const string JahreColumnName = "Jahre";
        public const string MonateColumnName = "Monate";

        public const string GesamtColumnName = "Gesamt";
        public const string UICC1ColumnName = "UICC I";
        public const string UICC2ColumnName = "UICC II";
        public const string UICC3ColumnName = "UICC III";
        public const string UICC4ColumnName = "UICC IV";
        public const string KeinUICCColumnName = "kein UICC";

        /// <summary>
        /// Labels for median, minimum and maximum follow-up and for median event-free and survival
        /// times.
        /// </summary>
        public const string MedianeNachbeobachtungsdauer = "Mediane Nachbeobachtungsdauer";
        public const string MinimaleNachbeobachtungsdauer = "Minimale Nachbeobachtungsdauer";
        public const string MaximaleNachbeobachtungsdauer = "Maximale Nachbeobachtungsdauer";
        public const string MedianeZeitOhneEreignis = "Mediane Zeit ohne Ereignis";
        public const string MedianeUeberlebenszeit = "Mediane Überlebenszeit";

        /// <summary>
        /// 30.4368 means, one month is equal to 30.4368 days
        /// </summary>
        public const double oneMonthInDays = 30.4368; 


        /// <summary>
        /// The row labels form a deduction table: the total comes first, lines starting with a dash
        /// are subtracted, and the line starting with "=" gives the remaining count.
        /// </summary>
        public const string AnzahlPrimaerfaelle = "Anzahl Primärfälle";
        public const string MinusPatMitMindEinDerFolgendenEigenschaften = "-   Pat. mit mind. 1 der folgenden Eigenschaften (Mehrfachnennung nachfolgend möglich)";
        /// <summary>
        /// Sub-items carry nine leading spaces before the dash, which indents them under the "at
        /// least one" line above.
        /// </summary>
        public const string MinusKeinUICCStadium = "         -   kein UICC Stadium";
        public const string MinusUICC4 = "         -   UICC IV";
        public const string MinusPostoperativVerstorben = "         -   postoperativ verstorben";
        public const string MinusPatMitRelevanterKrebsvorerkrankung = "         -   Pat. mit relevanter Krebsvorerkrankung";
        public const string MinusPatMitSynchronerBehandlung = "         -   Pat. mit synchroner Behandlung eines weiteren kolorektalen Primärtumors";
        public const string MinusPatOhneFollowUpMeldungOderOhneLifeStatus = "         -   Pat. ohne Follow-Up-Meldung bzw. nur mit Life-Status";
        public const string MinusPatOhneFollowUpMeldung = "         -   Pat. ohne Follow-Up-Meldung";
        public const string MinusPatKeineVollremission = "         -   keine Vollremission (kein R0; post M1a/b/c) erreicht";
        public const string AnzahlPatientenUnterRisiko = "= Anzahl Pat. unter Risiko am Anfang der Kaplan-Meier-Kurve";

        /// <summary>
        /// English counterparts use the same names with an _EN suffix and keep the same dashes and
        /// indentation.
        /// </summary>
        public const string AnzahlPrimaerfaelle_EN = "Number of Primary Cases";
        public const string MinusPatMitMindEinDerFolgendenEigenschaften_EN = "-   Patients with at least one of the following characteristics (multiple nomination is possible)";
        public const string MinusKeinUICCStadium_EN = "         -   No UICC Classification";
        public const string MinusUICC4_EN = "         -   UICC IV";
        public const string MinusPostoperativVerstorben_EN = "         -   Deceased postoperative";
        public const string MinusPatMitRelevanterKrebsvorerkrankung_EN = "         -   Patients with relevant cancer history";
        public const string MinusPatMitSynchronerBehandlung_EN = "         -   Patients with synchronous treatment of another primary colorectal tumor";
        public const string MinusPatOhneFollowUpMeldungOderOhneLifeStatus_EN = "         -   Patients without follow-up notice respectively only Life-Status";
        public const string MinusPatOhneFollowUpMeldung_EN = "         -   Patients without follow-up notice";
        public const string MinusPatKeineVollremission_EN = "         -   No total remission reached (no R0; post M1a/b/c)";
        public const string AnzahlPatientenUnterRisiko_EN = "= Number of patients under risk";

        #endregion Kaplan-Meier
    }
}
