/*
 * Collects the fixed values of the Darm module in one class. These are default field values, short
 * code strings for answers, case kinds and UICC stages, the allowed values for each input field,
 * German column headers, error-type keys and XML names. Every member is const or static, so
 * callers read them straight from the type without an instance. Const values are copied into
 * calling code when it is compiled, while the static lists are built once, in the order they are
 * written, when the type is first used. Several lists reuse members declared above them, so
 * textual order matters: a field moved above the field it reads would see null.
 */
using System;
using System.Collections.Generic;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Holds no instance state: every member below is const or static, so creating an object of
    /// this class gives access to nothing new.
    /// </summary>
    public class ConstantsDarm
    {
        /// <summary>
        /// Every DEFAULT_..._VALUE_empty_string constant below is set to this dash, so those
        /// defaults are "-" and not string.Empty; string.IsNullOrEmpty on such a default returns
        /// false. Because these are consts, code in another assembly keeps the old dash until it is
        /// recompiled.
        /// </summary>
        public const string BlankLine = "-";  //According to requirements
        /// <summary>
        /// Comma followed by one space, so joining the values A and B with it yields "A, B";
        /// trimming the separator would remove the space.
        /// </summary>
        public const string COMMA_SEPARATOR = ", ";
        /// <summary>
        /// Zero as the starting value of an error count; nothing in this class increments it.
        /// </summary>
        public const int DEFAULT_ERRCOUNT_VALUE = 0;
        /// <summary>
        /// Each of these false defaults is its own const. Changing one of them changes no other
        /// flag, even where the names look alike.
        /// </summary>
        public const bool DEFAULT_IsFallBadForKB_VALUE_false = false;
        public const bool DEFAULT_IsFallUnvollstandig_VALUE_false = false;
        public const bool DEFAULT_IsFallUnplausible_VALUE_false = false;

        /// <summary>
        /// Further false defaults; IsFallBadForMatrix and IsFallBadAtFirstValidation follow a few
        /// lines below in the same pattern.
        /// </summary>
        public const bool DEFAULT_IsBadUICC_VALUE_false = false;
        public const bool DEFAULT_IsRezidivFallAtMatrix_VALUE_false = false;
        public const bool DEFAULT_IsFallAusserhalbBetrachtungszeitraumAtMatrix_VALUE_false = false;
        /// <summary>
        /// The Fallart, Zentrumsgroesse, Region and ResearchTNM defaults, and UICCStadiumBerechnet
        /// further down, all point to BlankLine. Editing BlankLine therefore changes all five
        /// together.
        /// </summary>
        public const string DEFAULT_Fallart_VALUE_empty_string = BlankLine;
        public const string DEFAULT_Zentrumsgroesse_VALUE_empty_string = BlankLine;
        public const string DEFAULT_Region_VALUE_empty_string = BlankLine;
        public const string Default_ResearchTNM_VALUE_empty_string = BlankLine;
        /// <summary>
        /// Declared static rather than const because C# has no DateTime constants. As a public
        /// static field that is not readonly, any assignment to it is seen by every later reader in
        /// the process.
        /// </summary>
        public static DateTime DEFAULT_FallDatum_MinDate = DateTime.MinValue;
        /// <summary>
        /// Age default of zero. It equals AlterBeiErstdiagnose_Default_Von but does not refer to
        /// it, so each can change on its own.
        /// </summary>
        public const int DEFAULT_Age_VALUE_Zero = 0;
        public const string DEFAULT_UICCStadiumBerechnet_VALUE_empty_string = BlankLine;
        public const bool DEFAULT_IsFallBadForMatrix_VALUE_false = false;
        public const bool DEFAULT_IsFallBadAtFirstValidation_VALUE_false = false;

        /// <summary>
        /// Written as its own literal of four dashes, not built from BlankLine, so changing
        /// BlankLine leaves this value unchanged.
        /// </summary>
        public const string BlankLineX4 = "----";

        /// <summary>
        /// Display labels made of "UICC " and a Roman numeral. UICC_I to UICC_IV further down hold
        /// just the numeral, and UICC1StringValue to UICC4StringValue hold digits. The three sets
        /// are separate literals; none is derived from another.
        /// </summary>
        public const string UICCI = "UICC I";
        public const string UICCII = "UICC II";
        public const string UICCIII = "UICC III";
        public const string UICCIV = "UICC IV";
        /// <summary>
        /// Label for a stage that cannot be computed. It has no numeral or digit counterpart among
        /// the UICC constants.
        /// </summary>
        public const string UICCCannotBeComputed = "nicht berechenbar";

        /// <summary>
        /// Single-letter codes that equal the "K" and "R" entries of KolonRektumValueList.
        /// KurativeFallart is also "K", so a bare "K" cannot show which of these meanings a caller
        /// had in mind.
        /// </summary>
        public const string Kolon_K = "K";
        public const string Rektum_R = "R";
        /// <summary>
        /// Exact text including parentheses and lower-case letters; only an identical string will
        /// equal it.
        /// </summary>
        public const string Rektum_R_ypT0 = "(y)pT0";
        /// <summary>
        /// The four gender codes, used in this order to build GeschlechtValueList. Male and Female
        /// further down repeat "M" and "W" as their own literals, and WiedererkrankungFallart is
        /// "W" as well.
        /// </summary>
        public const string Maennlich_M = "M";
        public const string Weiblich_W = "W";
        public const string Divers_D = "D";
        public const string Unbekannt_U = "U";

        /// <summary>
        /// Stored answer codes yes = "1", no = "0", unknown = "9". They match the entries of the
        /// value lists that offer "0", "1" and "9"; the matching display words are JA_val_Ja,
        /// NEIN_val_Nein and UNBEKANNT_val_Unbekannt.
        /// </summary>
        public const string JA_val_1 = "1";
        public const string NEIN_val_0 = "0";
        public const string UNBEKANNT_val_9 = "9";

        /// <summary>
        /// Default age bounds from 0 to 120. Both are plain ints; whether a bound is inclusive
        /// depends on the comparison the caller uses.
        /// </summary>
        public const int AlterBeiErstdiagnose_Default_Von = 0;
        public const int AlterBeiErstdiagnose_Default_Bis = 120;

        /// <summary>
        /// Five case-group codes "1" to "5". They are the same strings as the non-empty entries of
        /// GrundgesamtheitenValueList, but they are written out here and not taken from that list.
        /// </summary>
        public const string OperativeFaelleCode_val_1 = "1";
        public const string EndoskopischeFaelleCode_val_2 = "2";
        public const string PalliativeFaelleCode_val_3 = "3";
        public const string KurativeFaelleCode_val_4 = "4";
        public const string KeinePrimaerFaelleCode_val_5 = "5";

        /// <summary>
        /// Marker that stands for Kolon and Rektum together. It is not an entry of
        /// KolonRektumValueList, so a membership test against that list rejects it.
        /// </summary>
        public const string KolonAndRektumBoth_val_ALL = "ALL";

        /// <summary>
        /// The casing here ("PrimaerFaelleGesamt") differs from the DTFallubersichtKB property
        /// PrimaerfaelleGesamt. A case-sensitive comparison between the two texts does not match.
        /// </summary>
        public const string PrimaerFaelleGesamt = "PrimaerFaelleGesamt";

        /// <summary>
        /// Organ codes. Both appear at the start of OrganValueList, and DZ is the only entry of
        /// OrganDarmValueList.
        /// </summary>
        public const string OrganDarmDZ = "DZ";
        public const string OrganBrustBZ = "BZ";

        /// <summary>
        /// Field name held as text. Code that reads a column through this string gets no
        /// compile-time check if the column is renamed.
        /// </summary>
        public const string ID_FallFieldName = "ID_Fall";



        #region DropDowns
        //S_MValue
        public static List<string> EmptyList = new List<string>()
        {
            string.Empty
        };
        /// <summary>
        /// Allowed values per input field. A leading string.Empty gives an optional blank choice;
        /// lists without it have no blank. These include RelevanteKrebsvorerkrankungen,
        /// KolonRektum, the ICDO lists, Tumorauspraegung, EntscheidenderMStatus, OPmitStoma and the
        /// St_/FollowUp lists. praeMValueList and postMValueList are this same object, so adding to
        /// either one changes all three. They must stay below this line; above it they would be
        /// null. Contains uses case-sensitive matching, so "m1a" fails. EmptyList has Count 1.
        /// </summary>
        public static List<string> MValueList = new List<string>()
        {
            string.Empty,
            "M0",
            "M1",
            "M1A",
            "M1B",
            "M1C",
            "MX"
        };

        //S_EinwilligungTumordoku
        public static List<string> EinwilligungTumordokuValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_EinwilligungExterneStelle
        public static List<string> EinwilligungExterneStelleValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_RelevanteKrebsvorerkrankungen
        public static List<string> RelevanteKrebsvorerkrankungenValueList = new List<string>()
        {
            "0",
            "1",
            "9",
        };

        //S_NichtRelevanteKrebsvorerkrankungen
        public static List<string> NichtRelevanteKrebsvorerkrankungenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "9"
        };

        //S_ASAKlassifikation
        public static List<string> ASAKlassifikationValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
            "4",
            "5",
            "9",
        };

        //S_NotfallOderElektiveingriff
        public static List<string> NotfallOderElektiveingriffValueList = new List<string>()
        {
            string.Empty,
            "N",
            "E"
        };

        //S_KolonRektum
        public static List<string> KolonRektumValueList = new List<string>()
        {
            "K",
            "R",
        };

        //S_AnastomoseDurchgefuehrt
        public static List<string> AnastomoseDurchgefuehrtValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_TMEDurchgefuehrt
        public static List<string> TMEDurchgefuehrtValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
        };

        //S_PostoperativeWundinfektion
        public static List<string> PostoperativeWundinfektionValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_AufgetretenAnastomoseninsuffizienz
        public static List<string> AufgetretenAnastomoseninsuffizienzValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_AnastomoseninsuffizienzInterventionspflichtig
        public static List<string> AnastomoseninsuffizienzInterventionspflichtigValueList = new List<string>()
        {
            string.Empty,
            "A",
            "B",
            "C",
            "D",
        };

        //S_Revisionseingriff
        public static List<string> RevisionseingriffValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_ICDOHistologie
        public static List<string> ICDOHistologieValueList = new List<string>()
        {
            "8020/3",
            "8140/3",
            "8140/6",
            "8213/3",
            "8244/3",
            "8211/3",
            "8220/3",
            "8261/3",
            "8263/3",
            "8480/3",
            "8210/3",
            "8221/3",
            "8262/3",
            "8481/3",
            "8560/3",
            "8574/3",
            "8201/3",
            "8230/3",
            "8265/3",
            "8490/3",
            "8510/3",
            "8045/3",
            "8243/3",
        };

        //S_ICDOLokalisation
        public static List<string> ICDOLokalisationValueList = new List<string>()
        {
            "C18",
            "C180",
            "C181",
            "C182",
            "C183",
            "C184",
            "C185",
            "C186",
            "C187",
            "C188",
            "C189",
            "C19",
            "C199",
            "C20",
            "C209",
            "C2091",
            "C2092",
            "C2093",
        };

        //S_TumorlokalisationRektum
        public static List<string> TumorlokalisationRektumValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
        };

        //S_Tumorauspraegung
        public static List<string> TumorauspraegungValueList = new List<string>()
        {
            "1",
            "2",
        };

        //S_praeT
        public static List<string> praeTValueList = new List<string>()
        {
            string.Empty,
            "T0",
            "TIS",
            "T1",
            "T2",
            "T3",
            "T4",
            "T4A",
            "T4B",
            "TX",
        };

        //S_praeN
        public static List<string> praeNValueList = new List<string>()
        {
            string.Empty,
            "N0",
            "N1",
            "N1A",
            "N1B",
            "N1C",
            "N2",
            "N2A",
            "N2B",
            "N+",
            "NX",
        };

        //S_praeM
        public static List<string> praeMValueList = MValueList;

        //S_EntscheidenderMStatus_Klinisch_Pathologisch
        public static List<string> EntscheidenderMStatusKlinischPathologischValueList = new List<string>()
        {
            "C",
            "P",
        };

        //S_EntscheidenderMStatus
        public static List<string> EntscheidenderMStatusValueList = new List<string>()
        {
            "M0",
            "M1",
            "M1A",
            "M1B",
            "M1C",
            "MX",
        };

        //S_UICCStadium
        public static List<string> UICCStadiumValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
            "4",
            "9"
        };

        //S_SynchroneBehandlungKolorektalerPrimaertumoren
        public static List<string> SynchroneBehandlungKolorektalerPrimaertumorenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_MRTBecken
        public static List<string> MRTBeckenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_CTBecken
        public static List<string> CTBeckenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_LebermetastasenVorhanden
        public static List<string> LebermetastasenVorhandenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_LebermetastasenAusschliesslich
        public static List<string> LebermetastasenAusschliesslichValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_BedingungenSenkundaereLebermetastasenresektion
        public static List<string> BedingungenSenkundaereLebermetastasenresektionValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_PrimaereLebermetastasenresektion
        public static List<string> PrimaereLebermetastasenresektionValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_SekundäreLebermetastasenresektion
        public static List<string> SekundaereLebermetastasenresektionValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_EmpfehlungTherapie
        public static List<string> EmpfehlungTherapieValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_TherapiezeitpunktPraeoperativeTherapie
        public static List<string> TherapiezeitpunktPraeoperativeTherapieValueList = new List<string>()
        {
            string.Empty,
            "N",
        };

        //S_TherapiezeitpunktPostoperativeTherapie
        public static List<string> TherapiezeitpunktPostoperativeTherapieValueList = new List<string>()
        {
            string.Empty,
            "A",
        };

        //S_TherapieintentionTherapie
        public static List<string> TherapieintentionTherapieValueList = new List<string>()
        {
            string.Empty,
            "K",
            "P",
        };

        //S_GruendeFuerNichtdurchfuehrungTherapie
        public static List<string> GruendeFuerNichtdurchfuehrungTherapieValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
        };

        //S_GrundDerBeendigungDerTherapie
        public static List<string> GrundDerBeendigungDerTherapieValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "2",
            "3",
        };

        //S_LebermetastasenResektabel
        public static List<string> LebermetastasenResektabelValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "2",
            "9",
        };

        //S_PositiveFamilienanamnese
        public static List<string> PositiveFamilienanamneseValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_DKGPatientenfragebogen
        public static List<string> DKGPatientenfragebogenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_Grundgesamtheiten
        public static List<string> GrundgesamtheitenValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
            "4",
            "5",
        };

        //S_OPmitStoma
        public static List<string> OPmitStomaValueList = new List<string>()
        {
            "0",
            "1",
        };

        //S_Stomaangezeichnet
        public static List<string> StomaangezeichnetValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1"
        };

        //S_AbstandAboralerTumorrand
        public static List<string> AbstandAboralerTumorrandValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_AbstandZirkumferentiellerTumorrand
        public static List<string> AbstandZirkumferentiellerTumorrandValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_Chemotherapie
        public static List<string> ChemotherapieValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_pT
        public static List<string> pTValueList = new List<string>()
        {
            string.Empty,
            "T0",
            "TIS",
            "T1",
            "T2",
            "T3",
            "T4",
            "T4A",
            "T4B",
            "TX",
        };

        //S_pN
        public static List<string> pNValueList = new List<string>()
        {
            string.Empty,
            "N0",
            "N1",
            "N1A",
            "N1B",
            "N1C",
            "N2",
            "N2A",
            "N2B",
            "N+",
            "NX",
        };

        //S_postM
        public static List<string> postMValueList = MValueList;

        //S_Grading
        public static List<string> GradingValueList = new List<string>()
        {
            string.Empty,
            "GX",
            "G1",
            "G2",
            "G3",
            "G4",
        };

        //S_PSRLokalNachAllenOPs
        public static List<string> PSRLokalNachAllenOPsValueList = new List<string>()
        {
            string.Empty,
            "R",
            "R0",
            "R0(WIDE)",
            "R0(NARROW)",
            "R1",
            "R2",
            "RX",
        };

        //S_PSRGesamtNachPrimaertherapie
        public static List<string> PSRGesamtNachPrimaertherapieValueList = new List<string>()
        {
            string.Empty,
            "R",
            "R0",
            "R0(WIDE)",
            "R0(NARROW)",
            "R1",
            "R2",
            "RX",
        };

        //S_GueteDerMesorektumresektion
        public static List<string> GueteDerMesorektumresektionValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
            "4",
        };

        //S_VorstellungPraetherapeutischeTumorkonferenz
        public static List<string> VorstellungPraetherapeutischeTumorkonferenzValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_EmpfehlungPraetherapeutischeTumorkonferenz
        public static List<string> EmpfehlungPraetherapeutischeTumorkonferenzValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_VorstellungPostoperativeTumorkonferenz
        public static List<string> VorstellungPostoperativeTumorkonferenzValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_EmpfehlungPostoperativeTumorkonferenz
        public static List<string> EmpfehlungPostoperativeTumorkonferenzValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_Studientyp
        public static List<string> StudientypValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "2",
            "9",
        };

        //S_PsychoonkologischeBetreuung
        public static List<string> PsychoonkologischeBetreuungValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_BeratungSozialdienst
        public static List<string> BeratungSozialdienstValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "9",
        };

        //S_GenetischeBeratungEmpfohlen
        public static List<string> GenetischeBeratungEmpfohlenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_GenetischeBeratungErhalten
        public static List<string> GenetischeBeratungErhaltenValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "9",
        };

        //S_ImmunhistochemischeUntersuchungAufMSI
        public static List<string> ImmunhistochemischeUntersuchungAufMSIValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
            "9",
        };

        //S_BestSupportiveCare
        public static List<string> BestSupportiveCareValueList = new List<string>()
        {
            string.Empty,
            "0",
            "1",
        };

        //S_Gender
        public static List<string> GeschlechtValueList = new List<string>()
        {
            Maennlich_M,
            Weiblich_W,
            Divers_D,
            Unbekannt_U,
        };

        //S_Organ
        public static List<string> OrganValueList = new List<string>()
        {
            OrganDarmDZ, //(Kolorektales Karzinom)
            OrganBrustBZ,//(Mammakarzinom)
            "GZ",//(Prostatakarzinom)
            "HZ",//(Hodentumor)
            "LZ",//(Lungenkarzinom	)
            "PZ",//(Pankreas	)
        };

        //S_Organ for (Darm)
        public static List<string> OrganDarmValueList = new List<string>()
        {
            OrganDarmDZ, //(Kolorektales Karzinom)
        };
        
        //St_ReferenzreportNummerMoeglichkeiten
        public static List<string> RegNrMoeglichkeitenList = new List<string>()
        {
            "001",
            "002",
            "...",
            "nnn",
        };

        //St_HauptNebenstandortMoeglichkeiten
        public static List<string> HauptNebenStandortMoeglichkeitenList = new List<string>()
        {
            "0",
            "1",
            "...",
            "n",
        };

        //St_EingabeFalldaten
        public static List<string> EingabeFalldatenValueList = new List<string>()
        {
            "0",
            "1",
        };

        //St_Zentrumsfall
        public static List<string> ZentrumsfallValueList = new List<string>()
        {
            "0",
            "1",
        };

        //S_FollowUpStandard
        public static List<string> FollowUpStandardValueList = new List<string>()
        {
            "0",
            "1",
            "2",
            "3",
        };

        //S_QuelleFollowUp
        public static List<string> QuelleFollowUpValueList = new List<string>()
        {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
        };

        /// <summary>
        /// Built once when the type is first used. For each column, a selector on row 0 of
        /// DTMatrixDataTable is passed to PropertyUtils.GetPropertyName. Because the selectors name
        /// the properties directly, renaming a typed-table column breaks compilation here instead
        /// of leaving a stale string. The list has 17 entries: the patient count, UICC1 to UICC4,
        /// four follow-up columns, and eight outcome columns.
        /// </summary>
        public static List<string> MatrixClickColumnListWithoutDFSAndOAS = new List<string>()
        {
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].AnzahlPrimaerpatienten),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC1),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC2),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC3),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC4),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatImFollowUp),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenVomKrebsregister),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenVomZentrum),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenKeineRueckmeldung),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatTumorfrei),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatMitMindestensEinDerEreignissePbisR),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatLokoregionaeresRezidiv),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatLymphknotenrezidiv),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatFernmetastasen),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].DiagnoseZweitmalignomImVerlauf),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].TumorbedingtGestorben),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].NichtTumorbedingtGestorben)
        };
        /// <summary>
        /// Has 19 entries: the same 17 as MatrixClickColumnListWithoutDFSAndOAS in the same order,
        /// followed by DFS and OAS. It is written out in full rather than built from that list, so
        /// a column added to one list must be added to the other by hand.
        /// </summary>
        public static List<string> MatrixClickColumnListWithDFSAndOAS = new List<string>()
        {
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].AnzahlPrimaerpatienten),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC1),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC2),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC3),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].UICC4),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatImFollowUp),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenVomKrebsregister),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenVomZentrum),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenKeineRueckmeldung),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatTumorfrei),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatMitMindestensEinDerEreignissePbisR),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatLokoregionaeresRezidiv),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatLymphknotenrezidiv),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatFernmetastasen),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].DiagnoseZweitmalignomImVerlauf),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].TumorbedingtGestorben),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].NichtTumorbedingtGestorben),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].DFS),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].OAS)
        };
        /// <summary>
        /// Has 15 entries and starts at PatImFollowUp. It leaves out AnzahlPrimaerpatienten and the
        /// four UICC columns, and it adds FollowUpQuote, which neither click list contains. It ends
        /// with DFS and OAS, in the same order as the list above.
        /// </summary>
        public static List<string> MatrixGrayLastRowColumnList = new List<string>()
        {
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatImFollowUp),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenVomKrebsregister),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenVomZentrum),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpDatenKeineRueckmeldung),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].FollowUpQuote),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatTumorfrei),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatMitMindestensEinDerEreignissePbisR),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatLokoregionaeresRezidiv),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatLymphknotenrezidiv),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].PatFernmetastasen),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].DiagnoseZweitmalignomImVerlauf),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].TumorbedingtGestorben),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].NichtTumorbedingtGestorben),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].DFS),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r=>r[0].OAS)
        };

        /// <summary>
        /// Only the counter and denominator columns of DTKennzahlenbogenDataTable. Any other column
        /// of that table has no entry here.
        /// </summary>
        public static List<string> KBClickColumnList = new List<string>()
        {
             PropertyUtils.GetPropertyName<DSPatientDarm.DTKennzahlenbogenDataTable>(r=>r[0].Zaehler),
             PropertyUtils.GetPropertyName<DSPatientDarm.DTKennzahlenbogenDataTable>(r=>r[0].Nenner),
        };

        /// <summary>
        /// Five DTFallubersichtKBDataTable columns: the four case kinds, then the total. The
        /// total's property is spelled PrimaerfaelleGesamt, not like the PrimaerFaelleGesamt
        /// constant.
        /// </summary>
        public static List<string> FallubersichtKBClickColumnList = new List<string>()
        {
            PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtKBDataTable>(r=>r[0].operativ),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtKBDataTable>(r=>r[0].endoskopisch),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtKBDataTable>(r=>r[0].palliativ),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtKBDataTable>(r=>r[0].kurativ),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtKBDataTable>(r=>r[0].PrimaerfaelleGesamt),
        };

        /// <summary>
        /// Seven DTBasisdatenKBDataTable columns: three operative sub-columns (resection,
        /// transanal, emergency), then endoskopisch, palliativ, kurativ and gesamt.
        /// </summary>
        public static List<string> BasisdatenKBClickColumnList = new List<string>()
        {
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].operativResektion),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].operativTransanale),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].operativNotfall),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].endoskopisch),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].palliativ),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].kurativ),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTBasisdatenKBDataTable>(r=>r[0].gesamt),

        };

        /// <summary>
        /// Nine DTFallubersichtMatrixDataTable columns in three groups. First come the status
        /// counts (not finished, faulty, in order), then UICC1count to UICC4count and the count of
        /// cases whose stage could not be computed, then the overall total.
        /// </summary>
        public static List<string> FallubersichtMatrixClickColumnList = new List<string>()
        {
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].NichtAbgeschlossen),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].Fehlerhaft),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].GesamtInOrdnung),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].UICC1count),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].UICC2count),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].UICC3count),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].UICC4count),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].UICCBerechnungNichtMoglichCount),
           PropertyUtils.GetPropertyName<DSPatientDarm.DTFallubersichtMatrixDataTable>(r=>r[0].PrimaerfaelleInsgesamt),

        };

        /// <summary>
        /// Seven DTGesamtbetrachtungEdiumXMLDataTable columns: the current year, three earlier
        /// years, other years, not determinable, and the total.
        /// </summary>
        public static List<string> EdiumGesamtbetrachtungClickColumnList = new List<string>()
        {
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].CurrentYear),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].PreviousYear1),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].PreviousYear2),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].PreviousYear3),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].OtherYears),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].NonDeterminable),
            PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r=>r[0].Total),

        };

        //S_Verstorben
        public static List<string> VerstorbenValueList = new List<string>()
        {
            string.Empty,
            "1",
            "2",
            "3",
        };



        #region Row Index



        /// <summary>
        /// Row index of last Year Erstdiagnose(C18) for Matrix
        /// </summary>
        public const int LastJahrErstdiagnoseMatrixRowIndex = 7;

        /// <summary>
        /// Holds 8, one more than LastJahrErstdiagnoseMatrixRowIndex (7). Both are separate
        /// literals, so moving one row index does not move the other.
        /// </summary>
        public const int BeforeSummeRowIndex = 8;

        #endregion Row Index
        #endregion DropDowns

        #region ColumnName
        //Practical Columns
        public const string FallnummerColumnName = "Fallnummer";
        /// <summary>
        /// The header texts are exact German display strings, with spaces, periods, hyphens,
        /// slashes and umlauts. A lookup by header text matches only this exact spelling, for
        /// example "Pat. ID" with its period and space.
        /// </summary>
        public const string PatientIdColumnName = "Pat. ID";
        public const string NotfallOderElektiveingriffColumnName = "Notfall- oder Elektiveingriff";
        public const string AlterBeiErstdiagnoseColumnName = "Alter bei Erstdiagnose";
        public const string GeschlechtColumnName = "Geschlecht";
        public const string ErstdiagnoseDatumColumnName = "Datum Erstdiagnose";
        public const string FallDatumColumnName = "Falldatum";
        /// <summary>
        /// The slash has a space on each side; "Kolon/Rektum" without the spaces would not be equal
        /// to it.
        /// </summary>
        public const string KolonRektumColumnName = "Kolon / Rektum";
        public const string LokalisationColumnName = "Lokalisation";
        /// <summary>
        /// The hyphen has a space on each side, unlike UICCStadiumColumnName-style texts written
        /// without spaces elsewhere.
        /// </summary>
        public const string UICCStadiumColumnName = "UICC - Stadium";
        public const string RelevanteKrebsvorerkrankungColumnName = "Relevante Krebsvorerkrankung";

        /// <summary>
        /// The value ends with a trailing space, which is part of the string. Comparisons and
        /// dictionary keys built from it must keep that space.
        /// </summary>
        public const string SynchroneBehandlKolorektalerKarzinomeColumnName = "Synchrone Behandl. anderer kolorektaler Karzinome ";
        public const string FamilienanamneseColumnName = "Familienanamnese";
        public const string GrundgesamtheitColumnName = "Grundgesamtheit";
        public const string OPDatumColumnName = "Datum operative Tumorentfernung";
        public const string NeoadjuvanteTherapieColumnName = "Neoadjuvante Therapie";
        public const string AdjuvanteTherapieColumnName = "Adjuvante Therapie";
        /// <summary>
        /// Contains "ß". Under ordinal comparison, a spelling with "ss" is a different string.
        /// </summary>
        public const string LebermetastasenAusschliesslichColumnName = "Ausschließliche Lebermetastasen";
        /// <summary>
        /// The text is spelled "Lebermetasenresektion", exactly as in the constant's own name, and
        /// only that spelling matches.
        /// </summary>
        public const string LebermetasenresektionDurchgefuehrtColumnName = "Lebermetasenresektion durchgeführt";
        public const string PostopWundinfektColumnName = "Postoperative Wundinfektion";
        public const string AnastomoseninsuffColumnName = "Anastomoseninsuffizienz";
        public const string RevisionseingriffColumnName = "Revisionseingriff";
        public const string GueteMesorektumresGradColumnName = "Güte der Mesorektumresektion";
        public const string PostoperativerResidualtumorstatusColumnName = "Postoperativer Residualtumorstatus";
        public const string StudienpatientColumnName = "Studienpat.";
        public const string LokoregionaeresRezidivColumnName = "Lokoregionäres Rezidiv";
        public const string LymphknotenrezidivColumnName = "Lymphknotenrezidiv";
        public const string FernmetastasenColumnName = "Fernmetastasen";
        public const string ZweittumorColumnName = "Zweittumor";

        /// <summary>
        /// The quotation marks are the typographic „ and “, not the ASCII ", so headers typed with
        /// plain quotes do not match.
        /// </summary>
        public const string LetztesDatumTumorfreiColumnName = "Letztes Datum „tumorfrei“";
        public const string LetztesDatumLebendColumnName = "Letztes Datum „lebend“";
        public const string TodesDatumColumnName = "Todesdatum";

        /// <summary>
        /// Category names that group the headers. EdiumCategoryColumnName shares its word with the
        /// Edium columns below.
        /// </summary>
        public const string FollowUpCategoryColumnName = "FollowUp";
        public const string PraetherapeutischCategoryColumnName = "Prätherapeutisch";
        public const string PrimaertherapieCategoryColumnName = "Primärtherapie";
        public const string EdiumCategoryColumnName = "Edium";

        /// <summary>
        /// Headers for the dates of the questionnaires before and after therapy, and for the Edium
        /// account data. They sit beside the PreSurveyId and PostSurveyId numbers at the end of the
        /// class.
        /// </summary>
        public const string PreSurveyDatumColumnName = "Datum Prätherapeutischer Fragebogen";
        public const string PostSurveyDatumColumnName = "Datum Posttherapeutischer Fragebogen";
        public const string EdiumPatientIDColumnName = "Edium PatientID";
        public const string EdiumUsernameColumnName = "Edium Username";
        #endregion ColumnName

        #region Other Column
        /// <summary>
        /// Display words for the stored codes JA_val_1, NEIN_val_0 and UNBEKANNT_val_9; the link
        /// between code and word holds only by name.
        /// </summary>
        public const string JA_val_Ja = "Ja";
        public const string NEIN_val_Nein = "Nein";
        public const string UNBEKANNT_val_Unbekannt = "Unbekannt";

        /// <summary>
        /// Display labels for the case kinds. ENDOSKOPISCH_TVE begins with the text of
        /// ENDOSKOPISCH, so a StartsWith test matches both; only exact equality tells them apart.
        /// PALLIATIV and KURATIV share the prefix "Nicht operiert".
        /// </summary>
        public const string OPERATIV = "Operativ";
        public const string ENDOSKOPISCH = "Endoskopisch";
        public const string ENDOSKOPISCH_TVE = "Endoskopisch (TVE)";
        public const string PALLIATIV = "Nicht operiert (Palliativ)";
        public const string KURATIV = "Nicht operiert (Kurativ)";
        /// <summary>
        /// Starts with a lower-case letter, unlike the other labels here.
        /// </summary>
        public const string KEINE_ANGABE = "keine Angabe";
        #endregion Other Column

        #region Fallarten
        /// <summary>
        /// Operative fallt
        /// </summary>
        public const string OperativeFallart = "O";

        /// <summary>
        /// Endoscopic fall
        /// </summary>
        public const string EndoskopischeFallart = "E";

        /// <summary>
        /// palliative fall
        /// </summary>
        public const string PalliativeFallart = "P";

        /// <summary>
        /// Curative Falle
        /// </summary>
        public const string KurativeFallart = "K";

        /// <summary>
        /// 'A' type of Fall = Fall außerhalb K_Jahr und Matrix-Zeitraum
        /// </summary>        
        public const string FallAusserhalbKJahrundMatrixZeitraumFallart = "A";

        /// <summary>
        /// 'AK' type of Fall = Fall außerhalb K_Jahr
        /// </summary>
        public const string FallAusserhalbKJahrFallart = "AK";

        /// <summary>
        /// 'AM' Type of Fall = Fall außerhalb Matrix-Zeitraum
        /// </summary>
        public const string FallAusserhalbMatrixFallart = "AM";

        /// <summary>
        /// 'NV' type of fall = Nicht verwertbare Fälle
        /// </summary>
        public const string NichtVerwertbareFallart = "NV";

        /// <summary>
        /// 'W' type of Fall = Wiedererkrankungen
        /// </summary>
        public const string WiedererkrankungFallart = "W";

        /// <summary>
        /// 'S0' type of Fall = UICC 0 - Fälle
        /// </summary>
        public const string UICCStadium0Fallart = "S0";

        /// <summary>
        /// 'KA' type of Fall = Keine Adenakarzinome
        /// </summary>
        public const string KeineAdenokarzinomFallart = "KA";

        /// <summary>
        /// 'KF' type of Fall  = Kein Zentrumsfall
        /// </summary>
        public const string KeinZentrumsfallFallart = "KF";

        /// <summary>
        /// The four literals equal OperativeFallart, EndoskopischeFallart, KurativeFallart and
        /// PalliativeFallart, in the order O, E, K, P. They are not references to those constants,
        /// so changing a constant leaves this list as it is.
        /// </summary>
        public static List<string> FehlerlisteKBFallartsList = new List<string>()
        {
            "O",
            "E",
            "K",
            "P"
        };

        /// <summary>
        /// Six of the case-kind codes, built from the constants above: NV, S0, AK, KA, W and KF.
        /// The codes A and AM and the four primary kinds are not included.
        /// </summary>
        public static List<string> GesamtbetrachtungFallartsList = new List<string>()
        {
            NichtVerwertbareFallart,
            UICCStadium0Fallart,
            FallAusserhalbKJahrFallart,
            KeineAdenokarzinomFallart,
            WiedererkrankungFallart,
            KeinZentrumsfallFallart
        };
        #endregion

        #region Others (errtype)

        /// <summary>
        /// Error-type keys whose value equals the constant's own name, so a key shown in output can
        /// be traced to its constant directly.
        /// </summary>
        public const string Kb_ErrorType = "KB_ErrorType";
        public const string Matrix_ErrorType = "Matrix_ErrorType";

        //For Notification Pressed button
        public const string FirstValidation_KbAndMatrix_ErrorType = "FirstValidation_KbAndMatrix_ErrorType";
        /// <summary>
        /// Both values end with a space, while FirstValidation_KbAndMatrix_ErrorType does not. Use
        /// the constants for comparison, since a hand-typed key without the space will not match.
        /// </summary>
        public const string FirstValidation_OnlyMatrix_ErrorType = "FirstValidation_OnlyMatrix_ErrorType ";
        public const string FirstValidation_OnlyKB_ErrorType = "FirstValidation_OnlyKB_ErrorType ";

        /// <summary>
        /// Key for records that are not finished; it follows the same name-equals-value pattern as
        /// the keys above.
        /// </summary>
        public const string DatensatzNichtAbgeschlossenType = "DatensatzNichtAbgeschlossenType";
        #endregion

        #region Background
        /// <summary>
        /// The codes include spaces and parentheses. A prefix test on "O (N" matches both "O (NN)"
        /// and "O (N)", and both also begin with OperativeFallart "O". Use exact equality to
        /// separate them.
        /// </summary>
        public const string OperiertNichtNeoadjuvantVorbehandeltFallart = "O (NN)";
        public const string OperiertNeoadjuvantVorbehandeltFallart = "O (N)";
        /// <summary>
        /// "NO" is two letters and not a combination of other case-kind codes, so it cannot be
        /// confused with them under an equality test.
        /// </summary>
        public const string NichtOperiertFallart = "NO";
        #endregion Background


        #region OthersConstants
        /// <summary>
        /// Codes "1" and "2" for a primary tumour or a recurrence. They differ from
        /// WiedererkrankungFallart ("W"), which is a case-kind code and not a stored field value.
        /// </summary>
        public const string Primaertumor_val_1 = "1";
        public const string Wiedererkrankung_val_2 = "2";

        /// <summary>
        /// Comparison operators held as text. In the two-character forms the relation sign comes
        /// first and "=" second, for example "&gt;=".
        /// </summary>
        public const string Equal = "=";
        public const string GreaterOrEqual = ">=";
        public const string LowerOrEqual = "<=";
        public const string Lower = "<";
        public const string Greater = ">";

        /// <summary>
        /// Plain int year numbers despite the names, not DateTime values. Any comparison has to use
        /// the year part of a date.
        /// </summary>
        public const int minDate = 2015;
        public const int maxDate = 2017;

        /// <summary>
        /// Four separate int limits in adjacent pairs, 49 and 50, then 69 and 70. None is computed
        /// from another, so each pair must be edited together to stay adjacent.
        /// </summary>
        public const int ageLimit1 = 49;
        public const int ageLimit2 = 50;
        public const int ageLimit3 = 69;
        public const int ageLimit4 = 70;

        /// <summary>
        /// Repeat the values of Weiblich_W and Maennlich_M as their own literals; they are equal to
        /// those constants but not linked to them.
        /// </summary>
        public const string Female = "W";
        public const string Male = "M";

        /// <summary>
        /// Roman numerals without the "UICC " prefix. Each one equals the tail of the matching
        /// UICCI to UICCIV label, but the labels are not built from these.
        /// </summary>
        public const string UICC_I = "I";
        public const string UICC_II = "II";
        public const string UICC_III = "III";
        public const string UICC_IV = "IV";
        #endregion
        #region XmlPart
        /// <summary>
        /// Element and attribute names for the XML exchange format, with "1.0" as the value of the
        /// version attribute. XML names are case-sensitive, so these must match the reading side
        /// character for character.
        /// </summary>
        public const string TAG_ROOT_TUDOK_EDIUM = "Tudok_Edium";
        public const string ATTR_VERSION = "version";
        public const string TUDOK_EDIUM_VERSION_XML = "1.0";
        public const string TAG_TUDOK_INFO = "Tudok_Info";
        /// <summary>
        /// Name of the element for study cases; like the other tag names here it is a bare name
        /// with no namespace.
        /// </summary>
        public const string TAG_STUDY_CASES = "StudyCases";
        public const string Password = "PASSWORD_PLACEHOLDER";
        #endregion


        #region Color For Display
        /// <summary>
        /// Static rather than const for the same reason as DEFAULT_FallDatum_MinDate: DateTime
        /// cannot be a C# const. Being public and not readonly, it can be reassigned at runtime.
        /// </summary>
        public static DateTime threshholdDate = new DateTime(2013, 1, 1);
        #endregion

        #region Stringvalue
        /// <summary>
        /// Digit codes for stages 1 to 4, plus "9" for no stage. They are the same strings as the
        /// non-empty entries of UICCStadiumValueList, but they are written separately.
        /// </summary>
        public const string UICC1StringValue = "1";
        public const string UICC2StringValue = "2";
        public const string UICC3StringValue = "3";
        public const string UICC4StringValue = "4";
        public const string KeinUICCStringValue = "9";
        #endregion Stringvalue

        #region Edium
        /// <summary>
        /// A fixed count of 365 that does not change in leap years. Day spans computed with it
        /// drift by one day for each leap day inside the span.
        /// </summary>
        public const int YearDays = 365;
        /// <summary>
        /// PrePlus is a plain int offset, and the survey IDs are 1 and 2. The two IDs must stay
        /// distinct for the pre- and post-survey cases to be told apart.
        /// </summary>
        public const int PrePlus = 90;
        public const int PreSurveyId = 1;
        public const int PostSurveyId = 2;
        #endregion Edium
    }
}
