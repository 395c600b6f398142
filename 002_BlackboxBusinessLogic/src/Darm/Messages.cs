/*
 * Collects the fixed texts used when colorectal case data are checked: German error and
 * plausibility messages, plus pattern strings that show the user which value format is expected.
 * Every member is either a const string or a static List<string>, so nothing needs an instance and
 * the class carries no logic. The messages fall into groups by rule type: missing required fields,
 * cases outside the evaluated scope, date-order checks, TNM and therapy consistency, and fields
 * that must stay empty for a given kind of primary case (operative, endoscopic, palliative, or
 * curative without surgery). No message contains a format placeholder, so each text is used
 * exactly as written.
 */
using System.Collections.Generic;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Not declared static, but an instance holds nothing; all members are reached through the type
    /// name.
    /// </summary>
    public class Messages
    {

        #region OPS

        /// <summary>
        /// Shows the two accepted OPS code layouts with X placeholders, differing only in one or
        /// two trailing characters after the dot. As a static, non-readonly field, the same List
        /// object is shared by every caller, so adding to or removing from it changes the list
        /// everywhere.
        /// </summary>
        public static List<string> OPSCodesMoeglichkeitenList = new List<string> { "X-XXX.X", "X-XXX.XX" };
        /// <summary>
        /// The same pattern exists as a const here and as a one-item list below, one for
        /// single-string use and one where a list of allowed forms is expected; both must be
        /// changed together.
        /// </summary>
        public const string ICDOHistologieMoeglichkeiten = "XXXX/X";
        public static List<string> ICDOHistologieMoeglichkeitenList = new List<string> { "XXXX/X" };
        /// <summary>
        /// Year placeholder using the German letter J, i.e. a four-digit year.
        /// </summary>
        public const string JahrMoeglichkeit = "JJJJ";
        /// <summary>
        /// Date layout in year-month-day order with German placeholder letters: four-digit year,
        /// two-digit month, two-digit day (T for day).
        /// </summary>
        public const string DatumsformatMoeglichkeit = "JJJJ-MM-TT";
        /// <summary>
        /// List and const below carry the same marker word for fields that must be numeric; like
        /// the histology pattern, keep both in step.
        /// </summary>
        public static List<string> numerischMoeglichkeitList = new List<string> { "numerisch"};
        public const string numerischMoeglichkeit = "numerisch";

        #endregion

        #region KeyPlausibilitaetspruefungenListe

        /// <summary>
        /// Three texts with the same wording that differ only in the kind of primary case:
        /// endoscopic, palliative, or curative without surgery. In each case a surgical resection
        /// entry does not fit a case that by definition was not operated.
        /// </summary>
        public const string AngabeZurChirurgischenTumorresektionBeiEndoskopischerPrimaerfallMSG = "Angabe zur chirurgischen Tumorresektion bei endoskopischem Primärfall nicht plausibel";
        public const string AngabeZurChirurgischenTumorresektionBeiPalliativemPrimaerfallMSG = "Angabe zur chirurgischen Tumorresektion bei palliativem (nicht operativen) Primärfall nicht plausibel";
        public const string AngabeZurChirurgischenTumorresektionBeiKurativePrimaerfallMSG = "Angabe zur chirurgischen Tumorresektion bei kurativ therapiertem (nicht operierten) Primärfall nicht plausibel";

        /// <summary>
        /// One text covers both endoscopic and non-operated curative cases, so the message does not
        /// tell the user which of the two case kinds triggered it.
        /// </summary>
        public const string LebermetastasenEndoskopischenUndKurativePrimärfällenUnplausibelMSG = "Lebermetastasen bei endoskopischen / kurativ (nicht operiertem) Primärfällen unplausibel";

        /// <summary>
        /// Endoscopic tumour removal is excluded for palliative and non-operated curative cases,
        /// while the next text excludes surgical resection for endoscopic cases; together they keep
        /// the case kind and the removal method consistent.
        /// </summary>
        public const string BeiPalliativenKurativenPrimaerfaellenDarfKeineTumorentfernungMSG = "Bei palliativen / kurativ (nicht operiert) Primärfällen darf keine endoskopische Tumorentfernung stattgefunden haben.";
        public const string BeiEndoskopischerPrimaerfallDarfKeineTumorentfernungMSG = "Bei einem endoskopischer Primärfall /TVE darf keine chirurgische Tumorresektion durchgeführt worden sein";

        #endregion


        /// <summary>
        /// A const value is compiled into every assembly that uses it, so changing any of these
        /// texts takes effect there only after those assemblies are rebuilt.
        /// </summary>
        public const string EingabeFalldatensatzNichtAbgesclossenMSG = "Eingabe Falldatensatz noch nicht abgeschlossen.";
        public const string UngueltigeAuspraegungMSG = "Ungültige Ausprägung";
        public const string UngueltigesDatumsformatMSG = "Ungültiges Datumsformat";
        /// <summary>
        /// Reported when the UICC stage cannot be derived from the documented values.
        /// </summary>
        public const string UICCKannNichtBerechnetWerdenMSG = "UICC-Stadium kann nicht berechnet werden";
        /// <summary>
        /// Points the user to their tumour documentation software vendor instead of asking them to
        /// correct the entry, since the follow-up record is the problem.
        /// </summary>
        public const string UnvollstaendigeUngueltigeFollowUpMeldungMSG = "Unvollständige/Ungültige Follow-Up-Meldung – Bitte wenden Sie sich an Ihren Tumordokumentationshersteller.";
        /// <summary>
        /// Base fields whose absence is reported one by one: birth date, sex, population,
        /// centre-case flag, organ centre, registration number, main or secondary site, and record
        /// completeness.
        /// </summary>
        public const string UngueltigesGeburtsDatumMSG = "Kein gültiges Geburtsdatum";
        public const string GeschlechtFehltMSG = "Angabe zum Geschlecht darf nicht fehlen";
        public const string GrundgesamtheitFehltMSG = "Angabe Grundgesamtheit darf nicht fehlen";
        public const string ZentrumsfallFehltMSG = "Angabe Zentrumsfall ja / nein fehlt";
        public const string OrganFehltMSG = "Angabe Organzentrum fehlt";
        public const string RegNrFehltMSG = "Angabe Reg.-Nr. des Zentrums fehlt";
        public const string HauptNebenStandortFehltMSG = "Angabe Haupt- oder Nebenstandort fehlt";
        public const string EingabeFalldatenFehltMSG = "Angabe zu Vollständigkeit Behandlungsdatensatz fehlt";
        /// <summary>
        /// Three out-of-scope texts: outside the key-figure year, outside the matrix observation
        /// period, or outside both. The third is a text of its own for the combined case rather
        /// than a joining of the first two.
        /// </summary>
        public const string FallAusserhalbKjahrMSG = "Fall außerhalb Kennzahlenjahr";
        public const string FallAusserhalbBeoachtungszeitraumErrorMSG = "Fall außerhalb Beobachtungszeitraum Matrix";
        public const string FallAusserhalbKennzahlenJahrAndBeoachtungszeitraumErrorMSG = "Fall sowohl außerhalb Kennzahlenjahr als auch Beobachtungszeitraum Matrix";
        /// <summary>
        /// Relapses are rejected because the export named in the text counts primary cases only.
        /// </summary>
        public const string WiedererkrankungMSG = "Wiedererkrankung: nur Primärfälle werden in der XML-OncoBox berücksichtigt";
        public const string KeinZentrumsfallMSG = "Pat. erfüllt nicht die Kriterien eines Zentrumsfalls";
        public const string DatumErstdiagnoseFehltMSG = "Angabe Datum Erstdiagnose Tumor darf nicht fehlen";
        public const string TumorauspraegungMSG = "Angabe ob Primärtumor oder Wiedererkrankung darf nich fehlen";
        /// <summary>
        /// Reported when the primary-case and relapse information contradict each other.
        /// </summary>
        public const string WiederspruchPrimaerfallWiedererkrankungMSG = "Widerspruch Primärfall / Wiedererkrankung";
        public const string KolonRektumFehltMSG = "Angabe, ob Kolon oder Rektum darf nicht fehlen";

        /// <summary>
        /// Each kind of primary case needs its own date: operative cases the surgery date,
        /// endoscopic cases the date of endoscopic removal.
        /// </summary>
        public const string OPDatumFehltBeimPrimaerfallMSG = "OP-Datum darf bei operativem Primärfall nicht fehlen";
        public const string DatumEndoskopischeTumorabtragungFehltMSG = "Datum endoskopische Tumorabtragung darf bei endoskopischem Primärfall nicht fehlen";

        /// <summary>
        /// A UICC stage 0 tumour is by this rule not a primary case, just as a non-adenocarcinoma
        /// histology is not.
        /// </summary>
        public const string UICC0StadiumMSG = "UICC-Stadium 0 stellen keine Primärfälle dar";
        public const string AdenokarzinomMSG = "Histologie-Code entspricht nicht dem eines gültigen Primärfalls (kein Adenokarzinom)";

        #region Pläuschchen
        /// <summary>
        /// Four texts about the date of surgical removal, split by case kind. For operative cases
        /// the date is missing; for endoscopic, palliative and non-operated curative cases a
        /// surgical removal should not exist at all.
        /// </summary>
        public const string PlausiDatumOperativeTumorentfernungOperativeMSG = "Datum operative Tumorentfernung fehlt bei operativem Primärfall";
        public const string PlausiDatumOperativeTumorentfernungEndoskopischeMSG = "Bei einem endoskopischer Primärfall darf keine chirurgische Tumorentfernung durchgeführt worden sein";
        public const string PlausiDatumOperativeTumorentfernungPalliativeMSG = "Bei palliativen Primärfällen darf keine chirurgische Tumorentfernung stattgefunden haben.";
        public const string PlausiDatumOperativeTumorentfernungKurativeMSG = "Bei kurativ (nicht-operierten) therapierten Primärfällen darf keine chirurgische Tumorentfernung stattgefunden haben.";
        /// <summary>
        /// pT, pN and grading come from the resection specimen, which is why they are required for
        /// operative primary cases.
        /// </summary>
        public const string PlausiOperativeAndPTMSG = "Angabe zu pT darf bei operativem Primärfall nicht fehlen";
        public const string PlausiOperativeAndPNMSG = "Angabe zu pN darf bei operativem Primärfall nicht fehlen";
        public const string PlausiOperativeAndGradingMSG = "Angabe zum Grading darf bei operativem Primärfall nicht fehlen";
        /// <summary>
        /// Close to the out-of-scope texts above, but worded for the patient rather than the case.
        /// </summary>
        public const string PlausiBetrachtungszeitMatrixMSG = "Pat. außerhalb Betrachtungszeitraum Matrix";
        /// <summary>
        /// In these date texts the comparison sign states the reported order: here "&lt;" means the
        /// surgery date lies before the birth date.
        /// </summary>
        public const string PlausiDatumOperativeTumorentfernungUndGeburtsDatumMSG = "Datum operative Tumorentfernung < Geburtsdatum Pat.";

        /// <summary>
        /// "&gt;" means the surgery date lies after the other date. Complications, revision and
        /// adjuvant therapy follow surgery, so an earlier date for any of them is implausible.
        /// </summary>
        public const string PlausiDatumTumorentfernungUndDatumPostoperativeWundinfektionMSG = "Datum operative Tumorentfernung > Postoperative Wundinfektion Datum";
        public const string PlausiDatumTumorentfernungUndDatumRevisionseingriffMSG = "Datum operative Tumorentfernung > Revisionseingriff Datum";
        public const string PlausiDatumTumorentfernungUndDatumInterventionspflichtigeAnastomoseninsuffizienzMSG = "Datum operative Tumorentfernung > Anastomoseninsuffizienz Datum";
        public const string PlausiAdjuvantDatumTumorentfernungUndDatumBeginnChemotherapieMSG = "Datum operative Tumorentfernung > Adjuvante Chemotherapie Beginn";
        public const string PlausiAdjuvantDatumTumorentfernungUndDatumBeginnStrahlentherapieMSG = "Datum operative Tumorentfernung > Adjuvante Strahlentherapie Beginn";
        /// <summary>
        /// Reversed sign for neoadjuvant therapy, which precedes surgery: the text reports a
        /// surgery date before the therapy start.
        /// </summary>
        public const string PlausiNeoadjuvantDatumTumorentfernungUndDatumBeginnChemotherapieMSG = "Datum operative Tumorentfernung < Neoadjuvante Chemotherapie Beginn";
        public const string PlausiNeoadjuvantDatumTumorentfernungUndDatumBeginnStrahlentherapieMSG = "Datum operative Tumorentfernung < Neoadjuvante Strahlentherapie Beginn";
        /// <summary>
        /// In ICD-10, C18 is the colon code and C20 the rectum code, so these two texts report a
        /// colon case coded as rectum and a rectum case coded as colon.
        /// </summary>
        public const string PlausiZuordnungKolonZuC20MSG = "Zuordnung Kolon zu C20 bzw.C209 unplausibel";
        public const string PlausiZuordnungRektumZuC18MSG = "Zuordnung Rektum zu C18 unplausibel";
        public const string PlausiAnastomoseDurchgefuehrtAufgetretenAnastomoseninsuffizienzMSG = "Angabe, ob eine Insuffizienz nach einer Anastome aufgetreten ist, fehlt";
        public const string PlausiAufgetretenAnastomoseninsuffizienzAnastomoseninsuffizienzInterventionspflichtigMSG = "Angabe, ob eine Anastomoseninsuffizienz interventionspflichtig war oder nicht, fehlt";
        /// <summary>
        /// For rectum cases an anastomotic insufficiency must be given as grade A, B or C; the
        /// unspecified category D is not accepted.
        /// </summary>
        public const string PlausiUnspezifizierteAnastomoseninsuffizienzen = "Unspezifizierte Anastomoseninsuffizienzen (D) bei Rektum nicht erlaubt (nur A-C)";
        public const string PlausiTMEDurchgefuehrtGueteDerMesorektumresektionMSG = "Angabe zur Güte des Mesorektums fehlt";
        public const string PlausiKolonRektumTumorlokalisationRektumMSG = "Angabe zur Spezifikation der Tumorlokalisation im Rektum fehlt";
        /// <summary>
        /// Endoscopic removal dated after the surgical removal of the tumour is reported as
        /// implausible.
        /// </summary>
        public const string PlausiDatumTherapeutischeKoloskopieDatumOperativeTumorentfernungMSG = "Endoskopische Abtragung nach chirurgischer Entfernung Tumor nicht plausibel";
        /// <summary>
        /// Start-after-end checks for preoperative radiotherapy and chemotherapy.
        /// </summary>
        public const string PlausiDatumBeginnStrahlentherapieGreaterThanDatumEndePraeoperativeStrahlentherapieMSG = "Beginn Strahlentherapie > Ende Strahlentherapie";
        public const string PlausiDatumBeginnChemotherapieGreaterThanDatumEndePraeoperativeChemotherapieMSG = "Beginn Chemotherapie > Ende Chemotherapie";

        /// <summary>
        /// Three TNM texts for diagnoses from the cutoff date named in the text onward: MX, plain
        /// M1 and N+ are no longer accepted, and M must be given as a subcategory (M1a, M1b, and
        /// M1c for TNM edition 8).
        /// </summary>
        public const string PlausiKeineDokumentationVonMXMSG = "Keine Dokumentation von MX bei Pat. mit Erstdiagnose ab 01.01.2013";
        public const string PlausiKeineDokumentationVonM1MSG = "Keine Dokumentation von M1 (nur M1a, M1b, ab TNM 8. Auflage auch  M1c) bei Pat. mit Erstdiagnose ab 01.01.2013";
        public const string PlausiKeineDokumentationVonNPlusMSG = "Keine Dokumentation von N+ bei Pat. mit Erstdiagnose ab 01.01.2013";
        /// <summary>
        /// For neoadjuvant cases, praeT is required, and praeN is required when praeT is missing
        /// and must not then be N0.
        /// </summary>
        public const string PlausiPraeTAndTherapiezeitpunktMSG = "Angabe zu praeT darf bei neoadjuvant behandelten Fällen nicht fehlen";
        public const string PlausiPraeNAndTherapiezeitpunktAndPraeTMSG = "Angabe zu praeN darf bei neoadjuvant behandelten Fällen ohne Angabe von praeT nicht fehlen bzw. nicht N0 sein.";
        /// <summary>
        /// Six texts for therapies whose start date is documented while a classifying field is
        /// empty: neoadjuvant or not (for operative cases), adjuvant or not (for curative
        /// therapies), and curative or palliative.
        /// </summary>
        public const string PlausiEineChemotherapieWurdeDurchgefuehrtNeoadjuvantBeiOperativeMSG = "Eine Chemotherapie / Chemotherapien wurden durchgeführt (Beginndatum dokumentiert). Es ist anzugeben, ob eine davon neoadjuvant  war oder nicht.";
        public const string PlausiEineStrahlentherapieWurdeDurchgefuehrtNeoadjuvantBeiOperativeMSG = "Eine Strahlentherapie / Strahlentherapien wurden durchgeführt (Beginndatum dokumentiert). Es ist anzugeben, ob eine davon neoadjuvant  war oder nicht.";
        public const string PlausiEineKurativIntendierteChemotherapieMSG = "Eine kurativ intendierte Chemotherapie / Chemotherapien wurden durchgeführt (Beginndatum dokumentiert). Es ist anzugeben, ob eine davon adjuvant war oder nicht.";
        public const string PlausiEineKurativIntendierteStrahlentherapieMSG = "Eine kurativ intendierte Strahlentherapie / Strahlentherapien wurden durchgeführt (Beginndatum dokumentiert). Es ist anzugeben, ob eine davon adjuvant war oder nicht.";
        public const string PlausiEineChemoKurativOderPalliativMSG = "Eine Chemotherapie / Chemotherapien wurden durchgeführt (Beginndatum dokumentiert). Es ist anzugeben, ob diese kurativ oder palliativ waren.";
        public const string PlausiEineStrahlenKurativOderPalliativMSG = "Eine Strahlentherapie / Strahlentherapien wurden durchgeführt (Beginndatum dokumentiert). Es ist anzugeben, ob diese kurativ oder palliativ waren.";
        /// <summary>
        /// Synchronously treated tumours count as a single primary case; the user is sent to the
        /// software vendor because the record itself has to be restructured.
        /// </summary>
        public const string PlausiSynchronBehandelteFaelleMSG = "Synchron behandelte Fälle zählen immer als 1 Primärfall. Kontaktieren Sie Ihren Tumordokumentationshersteller.";
        /// <summary>
        /// For rectum primary cases, both pelvic MRT and thin-slice pelvic CT must be stated as
        /// done or not done.
        /// </summary>
        public const string PlausiKolonRektumAndMRTBeckenMSG = "Bei Primärfällen Rektum ist anzugeben, ob ein MRT des Beckens durchgeführt wurde.";
        public const string PlausiKolonRektumAndCTBeckenMSG = "Bei Primärfällen Rektum ist anzugeben, ob ein Dünnschicht-CT des Beckens durchgeführt wurde.";
        /// <summary>
        /// Watch &amp; wait without surgery is tied to rectum here, so a colon entry for such a
        /// case is reported.
        /// </summary>
        public const string PlausiKolonRektumAtKurativMSG = "Angabe Kolon bei nicht-operiert (kurativ) (Watch & Wait) nicht plausibel.";
        /// <summary>
        /// Two texts share one check name and are told apart by the numeric suffix: 5-482.* rectum
        /// operations on a colon case, and OPS codes that count as endoscopic. Both ask the user to
        /// leave the OPS code empty.
        /// </summary>
        public const string PlausiKolonRektumAndOPSCodeMSG1 = "OPS-Codes mit 5-482.* (Operationen am Rektum) bei Kolonfällen unplausibel. Bitte OPS-Code leer lassen.";
        public const string PlausiKolonRektumAndOPSCodeMSG2 = "Diese OPS-Codes werden als endoskopischer Fall gewertet. Bitte OPS-Code leer lassen.";
        /// <summary>
        /// A stoma operation requires the follow-up answer whether the stoma site was marked before
        /// surgery.
        /// </summary>
        public const string PlausiOPmitStomaAndStomaangezeichnetMSG = "Nach Operation mit Stomaanlage ist anzugeben, ob präoperativ das Stoma angezeichnet wurde.";
        /// <summary>
        /// Liver metastases need further detail: whether they are exclusive, and a matching M1 in
        /// praeM or postM. The second text names only praeM1.
        /// </summary>
        public const string PlausiLebermetastasenVorhandenAndLebermetastasenAusschliesslichMSG = "Wenn Lebermetastasen vorhanden sind, ist anzugeben, ob diese ausschließlich sind oder nicht.";
        public const string PlausiLebermetastasenVorhandenAndPraeMAndPostMMSG = "Lebermetastasen ohne praeM1 bzw. postM1 unplausibel.";
        public const string PlausiLebermetastasenVorhandenAndPraeMMSG = "Lebermetastasen ohne praeM1 unplausibel.";
        /// <summary>
        /// Diagnosis-date checks: before birth, after death, after the follow-up date. The next
        /// texts apply the same death-date check to the surgery date.
        /// </summary>
        public const string PlausiDatumErstdiagnosePrimaertumorUndGeburtsDatumMSG = "Datum Erstdiagnose Primärtumor < Geburtsdatum Pat.";
        public const string PlausiDatumErstdiagnosePrimaertumorUndTodesDatumMSG = "Datum Erstdiagnose Primärtumor > Todesdatum Pat.";

        public const string PlausiDatumErstdiagnosePrimaertumorUndFollowUpDatumMSG = "Datum Erstdiagnose Primärtumor > Follow-Up-Datum";

        public const string PlausiDatumOperativeTumorentfernungUndTodesDatumMSG = "Datum Operative Tumorentfernung > Todesdatum Pat.";

        /// <summary>
        /// Endoscopic cases must not show radiotherapy or systemic therapy, T3/T4 tumours, positive
        /// lymph nodes or metastases.
        /// </summary>
        public const string PlausiTherapiezeitpunktMSG = "Strahlen- bzw. systemische Therapie bei endoskopischem Primärfall /TVE unplausibel";
        public const string PlausiEndoskopischTMSG = "T3/T4-Tumoren bei endoskopischem Primärfall unplausibel";
        public const string PlausiEndoskopischNMSG = "Positive Lymphknoten bei endoskopischem Primärfall unplausibel";
        public const string PlausiEndoskopischMMSG = "Metastasierung bei endoskopischem Primärfall unplausibel";
        /// <summary>
        /// For endoscopic cases at least one T value must exist: pretherapeutic c/p-T, for example
        /// after polypectomy, or postoperative pT, for example after TEM.
        /// </summary>
        public const string PlausiPraeTundPtMSG = "Weder prätherapeutisches c/p-T (bei Polypektomie) noch postoperatives pT (z.B. bei TEM) vorhanden.";

        #region Follow-Up

        /// <summary>
        /// Follow-up date checks against the birth date and the diagnosis date; both texts use
        /// "&gt;" for a follow-up date that is earlier than the other date.
        /// </summary>
        public const string PlausiDatumFollowUpAndGeburtsDatumMSG = "Geburtsdatum > Follow-Up-Datum";

        public const string PlausiDatumErstdiagnosePrimaertumorAndDatumFollowUpMSG = "Diagnosedatum > Follow-Up-Datum";

        #endregion

        #endregion

        #region Pflichtangaben

        /// <summary>
        /// Required fields. Most groups below come in families by case kind: the operative text
        /// reports a missing value, while the endoscopic, palliative and curative texts report a
        /// value that must stay empty for a non-operated case.
        /// </summary>
        public const string RelevanteKrebsvorerkrankungenFehltMSG = "Fehlende Angabe zu relevanter Krebsvorerkrankung";
        public const string DKGPatientenfragebogenFehltMSG = "Angabe, ob Pat.-Fragebogen ausgefüllt wurde oder nicht, darf nicht fehlen";
        public const string PositiveFamilienanamneseFehltMSG = "Angabe zur Familienanamnese darf nicht fehlen";
        public const string ICDOHistologieDiagnoseFehltMSG = "Angabe zur Histologie darf nicht fehlen";
        public const string ICDOLokalisationFehltMSG = "Angabe zur Lokalisation darf nicht fehlen";
        public const string SynchroneBehandlungKolorektalerPrimaertumorenFehltMSG = "Angabe, ob synchron ein weiteres invasives Karzinom behandelt wurde oder nicht, darf nicht fehlen";
        public const string VorstellungPraetherapeutischeTumorkonferenzFehltMSG = "Angabe, ob Pat. prätherapeutisch vorgestellt wurde oder nicht, darf nicht fehlen";
        public const string DatumTherapeutischeKoloskopieFehltMSG = "Bei endoskopischen Primärfällen / TVE ist das Datum der endoskopischen Abtragung / transanalen Vollwandexzision anzugeben";
        /// <summary>
        /// Endoscopic removal or transanal full-wall excision is not plausible for a palliative
        /// non-operated case.
        /// </summary>
        public const string OPSCodeEndoskopischePrimaertherapieMSG = "Bei nicht-operierten Primärfällen (palliativ) ist endoskopische Tumorentfernung / TVE unplausibel.";

        /// <summary>
        /// For operative cases the surgery date is needed to assign the case, as well as being a
        /// required field.
        /// </summary>
        public const string DatumOperativeTumorentfernungFehltBeiOperativMSG = "Datum operative Tumorentfernung notwendig für Fallzuordnung";
        public const string DatumOperativeTumorentfernungFehltBeiEndoskopischMSG = "Bei einem endoskopischer Primärfall / TVE darf keine chirurgische Tumoresektion durchgeführt worden sein";
        public const string DatumOperativeTumorentfernungFehltBeiPalliativMSG = "Bei nicht operierten (palliativen) Primärfällen darf keine chirurgische Tumorentfernung stattgefunden haben.";
        public const string DatumOperativeTumorentfernungFehltBeiKurativMSG = "Bei nicht operierten (kurativen) Primärfällen darf keine chirurgische Tumorentfernung stattgefunden haben.";

        /// <summary>
        /// The OPS code of the primary tumour resection follows the same four-way split as the
        /// surgery date.
        /// </summary>
        public const string OPSCodesChirurgischePrimaertherapieBeiOperativMSG = "Angabe OPS-Code Entfernung Primärtumor fehlt";
        public const string OPSCodesChirurgischePrimaertherapieBeiEndoskopischMSG = "Angabe zur chirurgischen Tumorresektion bei endoskopischem Primärfall / TVE nicht plausibel";
        public const string OPSCodesChirurgischePrimaertherapieBeiPalliativMSG = "Angabe zur chirurgischen Tumorresektion bei nicht operiertem (palliativem) Primärfall nicht plausibel";
        public const string OPSCodesChirurgischePrimaertherapieBeiKurativMSG = "Angabe zur chirurgischen Tumorresektion bei nicht operiertem (kurativem) Primärfall nicht plausibel";

        /// <summary>
        /// The emergency-or-elective field uses the same four-way split, with reworded variants of
        /// the resection texts.
        /// </summary>
        public const string NotfallOderElektiveingriffBeiOperativMSG = "Angabe Notfall- oder Elektiveingriff fehlt";
        public const string NotfallOderElektiveingriffBeiEndoskopischMSG = "Angabe zur chirurgischen Tumorresektion bei endoskopischem Primärfall / TVE nicht plausibel";
        public const string NotfallOderElektiveingriffBeiPalliativMSG = "Angabe zur chirurgischen Tumorresektion bei nicht operiertem (palliativem) nicht plausibel";
        public const string NotfallOderElektiveingriffBeiKurativMSG = "Angabe zur chirurgischen Tumorresektion bei nicht operiertem (kurativem) Primärfall nicht plausibel";

        /// <summary>
        /// Only the three non-operated variants exist for first and second surgeon; no operative
        /// "missing" text is defined for them.
        /// </summary>
        public const string ErstoperateurBeiEndoskopischMSG = "Angabe Erstoperateur Tumorresektion bei endoskopischem Primärfall / TVE nicht plausibel";
        public const string ErstoperateurBeiPalliativMSG = "Angabe Erstoperateur  Tumorresektion bei nicht operiertem (palliativem) nicht plausibel";
        public const string ErstoperateurBeiKurativMSG = "Angabe Erstoperateur  Tumorresektion bei nicht operiertem (kurativem) nicht plausibel";

        public const string ZweitoperateurBeiEndoskopischMSG = "Angabe Zweitoperateur Tumorresektion bei endoskopischem Primärfall / TVE nicht plausibel";
        public const string ZweitoperateurBeiPalliativMSG = "Angabe Zweitoperateur  Tumorresektion bei nicht operiertem (palliativem) nicht plausibel";
        public const string ZweitoperateurBeiKurativMSG = "Angabe Zweitoperateur  Tumorresektion bei nicht operiertem (kurativem) nicht plausibel";

        /// <summary>
        /// Whether an anastomosis was made: required for operative cases, not plausible for the
        /// others.
        /// </summary>
        public const string AnastomoseDurchgefuehrtOperativMSG = "Angabe, ob Anastomose angelegt wurde oder nicht, fehlt";
        public const string AnastomoseDurchgefuehrtEndoskopischMSG = "Bei endoskopischem Primärfall / TVE sind Angaben zur chirurgischen Tumorresektion nicht plausibel";
        public const string AnastomoseDurchgefuehrtPalliativMSG = "Bei nicht operiertem (palliativem) Primärfall sind Angaben zur chirurgischen Tumorresektion nicht plausibel";
        public const string AnastomoseDurchgefuehrtKurativMSG = "Bei nicht operiertem (kurativem) Primärfall  sind Angaben zur chirurgischen Tumorresektion nicht plausibel";

        /// <summary>
        /// General resection-field texts for the three non-operated case kinds, worded like the
        /// anastomosis variants above.
        /// </summary>
        public const string ChirurgischeTumorresektionNichtPlausibelEndoskopischMSG = "Bei endoskopischem Primärfall /TVE sind Angaben zur chirurgischen Tumorresektion nicht plausibel";
        public const string ChirurgischeTumorresektionNichtPlausibelPalliativMSG = "Bei nicht operiertem (palliativem) Primärfall sind Angaben zur chirurgischen Tumorresektion nicht plausibel";
        public const string ChirurgischeTumorresektionNichtPlausibelKurativMSG = "Bei nicht operiertem (kurativem) Primärfall  sind Angaben zur chirurgischen Tumorresektion nicht plausibel";

        /// <summary>
        /// Postoperative complication and stoma fields are defined only as missing-value texts for
        /// operative cases.
        /// </summary>
        public const string PostoperativeWundinfektionOperativFehltMSG = "Angabe, ob postoperative Wundinfektion aufgetreten ist, fehlt";
        public const string DatumPostoperativeWundinfektionOperativFehltMSG = "Angabe, ob postoperative Wundinfektion aufgetreten ist, fehlt";
        public const string RevisionseingriffOperativFehltMSG = "Angabe, ob Revisionseingriff notwendig war oder nicht, fehlt";
        public const string OPmitStomaOperativFehltMSG = "Angabe, ob Operation mit Stomaanlage durchgeführt oder nicht, darf nicht fehlen";

        /// <summary>
        /// pT and pN have no endoscopic variant, unlike postoperative M below, which has all four.
        /// </summary>
        public const string pTOperativFehltMSG = "Angabe zu pT darf nicht fehlen";
        public const string pTPalliativMSG = "Angabe zu pT bei nicht operiertem (palliativem) Primärfall nicht plausibel";
        public const string pTKurativMSG = "Angabe zu pT bei nicht operiertem (kurativem) Primärfall nicht plausibel";

        public const string pNOperativFehltMSG = "Angabe zu pN darf nicht fehlen";
        public const string pNPalliativMSG = "Angabe zu pN bei nicht operiertem (palliativem) Primärfall nicht plausibel";
        public const string pNKurativMSG = "Angabe zu pN bei nicht operiertem (kurativem) Primärfall nicht plausibel";

        public const string postMOperativFehltMSG = "Angabe zu postoperativem M darf bei operativem Primärfall nicht fehlen";
        public const string postMEndoskopischMSG = "Angabe zu postoperativem M bei endoskopischem Primärfall nicht plausibel";
        public const string postMPalliativMSG = "Angabe zu postoperativem M bei nicht operiertem (palliativen) Primärfall nicht plausibel";
        public const string postMKurativMSG = "Angabe zu postoperativem M bei nicht operiertem (kurativen) Primärfall nicht plausibel";

        /// <summary>
        /// Grading and postoperative histology, given as adenocarcinoma yes or no, are required
        /// only in their operative form.
        /// </summary>
        public const string GradingOperativFehltMSG = "Angabe zum Grading darf nicht fehlen";
        public const string ICDOHistologiePostoperativeOperativFehltMSG = "Angabe zur postoperativen Histologie (Adenokarzinom ja/nein) darf nicht fehlen";

        /// <summary>
        /// Residual tumour status after all operations: required for operative cases, reported for
        /// non-operated palliative and curative cases.
        /// </summary>
        public const string PSRLokalNachAllenOPsOperativFehltMSG = "Angabe zum Status Residualtumor (lokal) nach allen OPS darf nicht fehlen";
        public const string PSRLokalNachAllenOPsPalliativMSG = "Postoperative Angabe zum Status Residualtumor nach allen OPs bei nicht operiertem (palliativen) Primärfall";
        public const string PSRLokalNachAllenOPsKurativMSG = "Postoperative Angabe zum Status Residualtumor nach allen OPs bei nicht operiertem (kurativem) Primärfall";

        /// <summary>
        /// Mesorectum quality and lymph node count have only non-operated variants here, since both
        /// come from a resection specimen.
        /// </summary>
        public const string GueteDerMesorektumresektionPalliativMSG = "Angabe zur Mesorektumresektion bei nicht operiertem (palliatvem) Primärfall unplausibel";
        public const string GueteDerMesorektumresektionKurativMSG = "Angabe zur Mesorektumresektion bei nicht operiertem (kurativem) Primärfall unplausibel";

        public const string AnzahlDerUntersuchtenLymphknotenPalliativMSG = "Entfernung Lymphknoten bei nicht operiertem (palliativem) Primärfall unplausibel";
        public const string AnzahlDerUntersuchtenLymphknotenKurativMSG = "Entfernung Lymphknoten nicht operiertem (kurativem) unplausibel";

        /// <summary>
        /// The distance to the aboral tumour margin reuses the general resection wording for the
        /// three non-operated case kinds.
        /// </summary>
        public const string AbstandAboralerTumorrandEndoskopischMSG = "Bei endoskopischem Primärfall /TVE sind Angaben zur chirurgischen Tumorresektion nicht plausibel";
        public const string AbstandAboralerTumorrandPalliativMSG = "Bei nicht operiertem (palliativem) Primärfall sind Angaben zur chirurgischen Tumorresektion nicht plausibel";
        public const string AbstandAboralerTumorrandKurativMSG = "Bei nicht operiertem (kurativem) Primärfall  sind Angaben zur chirurgischen Tumorresektion nicht plausibel";

        /// <summary>
        /// Postoperative or post-therapeutic tumour-conference presentation is required for both
        /// operative and endoscopic cases; the endoscopic text also names TVE.
        /// </summary>
        public const string VorstellungPostoperativeTumorkonferenzOperativFehltMSG = "Angabe, ob Pat. postoperativ/postherapeutisch (nach der endoskopischen Abtragung) vorgestellt wurde oder nicht, darf nicht fehlen";
        public const string VorstellungPostoperativeTumorkonferenzEndoskopischFehltMSG = "Angabe, ob Pat. postoperativ/postherapeutisch (nach der endoskopischen Abtragung / TVE) vorgestellt wurde oder nicht, darf nicht fehlen";

        /// <summary>
        /// Liver metastasis presence is required for operative and palliative cases, not plausible
        /// for endoscopic ones; exclusiveness is not plausible for curative non-operated cases.
        /// </summary>
        public const string LebermetastasenVorhandenOperativFehltMSG = "Angabe, ob Lebermetastasen vorhanden sind oder nicht, darf nicht fehlen";
        public const string LebermetastasenVorhandenEndoskopischMSG = "Lebermetastasen bei endoskopischen Primärfällen unplausibel";
        public const string LebermetastasenVorhandenPalliativMSG = "Angabe, ob Lebermetastasen vorhanden sind oder nicht, darf nicht fehlen";
        public const string LebermetastasenAusschliesslichBeiKurativMSG = "Angabe, ob Lebermetastasen ausschließlich sind oder nicht, sind bei nicht-operiertem (kurativen) Primärfall unplausibel";
        /// <summary>
        /// Primary and secondary liver metastasis resection, and the conditions for the secondary
        /// one, are not plausible for endoscopic cases.
        /// </summary>
        public const string PrimaereLebermetastasenresektionEndoskopischMSG = "Primäre Lebermetastasenresektion bei endoskopischem Primärfall unplausibel";
        public const string BedingungenSenkundaereLebermetastasenresektionEndoskopischMSG = "Angaben zur sekundären Lebermetastasenresektionen bei endoskopischen Primärfällen unplausibel.";
        public const string SekundaereLebermetastasenresektionEndoskopischMSG = "Sekundäre Lebermetastasenresektion bei endoskopischem Primärfall unplausibel";

        /// <summary>
        /// Support and diagnostic fields that must be answered either way: psycho-oncology, social
        /// services, genetic counselling, and MSI testing, which may also be marked as unknown.
        /// </summary>
        public const string PsychoonkologischeBetreuungMSG = "Angabe, ob Pat. psychoonkologisch betreut wurde oder nicht, fehlt";
        public const string BeratungSozialdienstMSG = "Angabe, ob Pat. vom Sozialdienst beraten wurde oder nicht, fehlt";
        public const string GenetischeBeratungEmpfohlenMSG = "Angabe, ob genetische Beratung empfohlen wurde oder nicht, fehlt";
        public const string ImmunhistochemischeUntersuchungAufMSIMSG = "Angabe, ob MSI-Untersuchung tatsächlich durchgeführt wurde oder nicht bzw. Status unbekannt, fehlt";

        #endregion
    }
}
