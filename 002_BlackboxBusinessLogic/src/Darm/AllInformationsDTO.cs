/*
 * Keeps the colon-related Darm data in one static place: the loaded DSPatientDarm dataset, the
 * computed Matrix, KB, Basisdaten and Kaplan-Meier results, the filter selections, case counts, UI
 * selections and a few flags. Because every member is static, one assignment replaces the value
 * for every reader in the process, and the value stays until something overwrites it. Most result
 * types have parallel slots named Default, ZertGrundlage and Filter, so a filtered result can be
 * stored without losing the unfiltered ones. Reference-typed members start as null, ints as 0 and
 * bools as false, so readers must handle the unassigned state. EdiumGesamtbetrachtungFaelle only
 * holds case lists bucketed by year and is reached through the static property of the same name.
 */
using Blackbox.Entities.Darm;
using Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Wichtig nur statische variable und properties, weil diese Daten die gesamten Darm-Projekt brauchen, 
    /// und sie brauchen gleichen Daten bzw. Sie verwenden diese DTO mit gleichen Daten.
    /// DTO = Data Transfer Object
    /// </summary>
    public static class AllInformationsDTO
    {
        /// <summary>
        /// The loaded dataset, null until something assigns it. The setter stores the reference as
        /// given, so later changes made through any holder of that reference are seen here too.
        /// </summary>
        public static DSPatientDarm DSPatDarm { get; set; }

        /// <summary>
        /// Each result type below is kept in separate slots instead of one field, so storing a
        /// Filter result leaves the Default and ZertGrundlage results in place.
        /// </summary>
        public static MatrixMitFaelle MatrixMitFaelleDefault { get; set; } // Mit dem Filter und Vorauswahl  
        /// <summary>
        /// MatrixMitFaelle is the only type here whose ZertGrundlage slot is split into Kolon and
        /// Rektum; the other ZertGrundlage slots hold a single value.
        /// </summary>
        public static MatrixMitFaelle MatrixMitFaelleZertGrundlageKolon { get; set; } // ohne Filter 
        public static MatrixMitFaelle MatrixMitFaelleZertGrundlageRektum { get; set; } // ohne Filter 
        public static MatrixMitFaelle MatrixMitFaelleFilter { get; set; } // nur bei Abfrage mit Filter
        public static FallubersichtMatrixMitFaelle FallubersichtMatrixMitFaelleAllDefault { get; set; }
        public static FallubersichtMatrixMitFaelle FallubersichtMatrixMitFaelleZertGrundlage { get; set; }
        public static FallubersichtMatrixMitFaelle FallubersichtMatrixMitFaelleFilter { get; set; }
        public static ToDoListeMatrix ToDoListeMatrixDefault { get; set; }
        public static ToDoListeMatrix ToDoListeMatrixZertGrundlage { get; set; }
        public static ToDoListeMatrix ToDoListeMatrixFilter { get; set; }
        public static FilterSelectionMatrix FilterSelectionMatrix { get; set; }
        /// <summary>
        /// A plain int that starts at 0; nothing in this class derives it from the matrix slots, so
        /// it matches them only if the code that sets them keeps it in step.
        /// </summary>
        public static int AnzahlFaelleMatrix { get; set; }


        /// <summary>
        /// The KB group repeats the matrix layout with its own types, so Matrix and KB results can
        /// be held at the same time.
        /// </summary>
        public static KennzahlenbogenMitFaelle KennzahlenbogenMitFaelleDefault { get; set; }
        public static KennzahlenbogenMitFaelle KennzahlenbogenMitFaelleZertGrundlage { get; set; } // ohne Filter  
        public static KennzahlenbogenMitFaelle KennzahlenbogenMitFaelleFilter { get; set; } // nur bei Abfrage mit Filter
        /// <summary>
        /// Unlike the matrix group, the KB Fallubersicht has only Default and Filter slots, with no
        /// ZertGrundlage slot.
        /// </summary>
        public static FallubersichtKBMitFaelle FallubersichtKBMitFaelleDefault { get; set; }
        public static FallubersichtKBMitFaelle FallubersichtKBMitFaelleFilter { get; set; }
        public static ToDoListeKB ToDoListeKBDefault { get; set; }
        public static ToDoListeKB ToDoListeKBZertGrundlage { get; set; }
        public static ToDoListeKB ToDoListeKBFilter { get; set; }
        public static BasisdatenMitFaelle BasisdatenMitFaelleDefault { get; set; }
        public static BasisdatenMitFaelle BasisdatenMitFaelleZertGrundlage { get; set; }
        public static BasisdatenMitFaelle BasisdatenMitFaelleFilter { get; set; }
        /// <summary>
        /// The KB filter selection is stored apart from FilterSelectionMatrix, so choosing a filter
        /// for one view does not change the other.
        /// </summary>
        public static FilterSelectionKB FilterSelectionKB { get; set; }
        public static int AnzahlFaelleKB { get; set; }
        /// <summary>
        /// The property has the same name as its type, which C# allows; inside this class the name
        /// can refer to either the type or the property, depending on the context.
        /// </summary>
        public static KBPlusModel KBPlusModel { get; set; }

        /// <summary>
        /// The Kaplan-Meier slots are not one per mode: there are two Default slots for MitFaelle
        /// (AtMatrix and Unser) plus one Filter slot, and KaplanMeierUnser has only Default and
        /// Filter.
        /// </summary>
        public static KaplanMeierMitFaelle KaplanMeierMitFaelleAtMatrixDefault { get; set; }
        public static KaplanMeierMitFaelle KaplanMeierMitFaelleUnserDefault { get; set; }
        public static KaplanMeierUnser KaplanMeierUnserDefault { get; set; }
        public static KaplanMeierMitFaelle KaplanMeierMitFaelleFilter { get; set; }
        public static KaplanMeierUnser KaplanMeierUnserFilter { get; set; }

        /// <summary>
        /// Holds one EdiumGesamtbetrachtungFaelle instance; all of its lists are reached through
        /// this single reference.
        /// </summary>
        public static EdiumGesamtbetrachtungFaelle EdiumGesamtbetrachtungFaelle { get; set; }
        public static GeneralInformation GeneralInformation { get; set; }
        /// <summary>
        /// Starts at 0, so until it is set it points to the first tab page.
        /// </summary>
        public static int SelectedTabPageIndexAtKaplanMeierUnser { get; set; }
        /// <summary>
        /// Null until a case number is chosen, so a caller that compares or parses it must handle
        /// null.
        /// </summary>
        public static string SelectedFallnummerAtPatienten { get; set; }

        /// <summary>
        /// The explicit false matches the default a bool field already gets; the property below
        /// only wraps this field.
        /// </summary>
        private static bool isResearchStarted = false;
        /// <summary>
        /// The getter and setter pass the field through without any check, so this works the same
        /// as an auto-property.
        /// </summary>
        public static bool IsResearchStarted
        {
            get { return isResearchStarted; }
            set { isResearchStarted = value; }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private static bool isKMTestWerteExportAvailable = false;
        /// <summary>
        /// Uses the same pass-through pattern as IsResearchStarted; any caller can switch the
        /// export flag on or off at any time.
        /// </summary>
        public static bool IsKMTestWerteExportAvailable
        { 
            get { return isKMTestWerteExportAvailable; }
            set { isKMTestWerteExportAvailable = value; }
        }
        /// <summary>
        /// Null unless something assigns it, so code that reads it must check for null first.
        /// </summary>
        public static CommandLineData CommandLineData { get; set; }


    }

    /// <summary>
    /// Groups FallRow lists by category, and each category is split into seven buckets:
    /// CurrentYear, PreviousYear1 to PreviousYear3, OtherYears, NonDeterminable and Total. No
    /// property has an initializer, so every list is null until it is assigned. Nothing here
    /// computes Total from the other buckets, so they stay consistent only if the code that fills
    /// them makes them so.
    /// </summary>
    public class EdiumGesamtbetrachtungFaelle
    {
        /// <summary>
        /// These two are public fields, not properties, so code that lists only properties through
        /// reflection or data binding does not see them. An unset StudyStartDate is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StudyStartDate;
        public string EdiumRegNr;
        /// <summary>
        /// The first category of per-bucket lists; the categories that follow use the same seven
        /// suffixes, so a new time bucket has to be added to every category.
        /// </summary>
        public List<FallRow> TudokFalldatensaetze_CurrentYear { get; set; }
        public List<FallRow> TudokFalldatensaetze_PreviousYear1 { get; set; }
        public List<FallRow> TudokFalldatensaetze_PreviousYear2 { get; set; }
        public List<FallRow> TudokFalldatensaetze_PreviousYear3 { get; set; }
        public List<FallRow> TudokFalldatensaetze_OtherYears { get; set; }
        public List<FallRow> TudokFalldatensaetze_NonDeterminable { get; set; }
        /// <summary>
        /// Total is a separate list, not a view over the other six lists. Adding a row to one
        /// bucket does not change it.
        /// </summary>
        public List<FallRow> TudokFalldatensaetze_Total { get; set; }

        /// <summary>
        /// The InOrdnung and NichtInOrdnung categories below each have their own seven lists,
        /// separate from the Tudok lists above.
        /// </summary>
        public List<FallRow> TudokFalldatensaetzeInOrdnung_CurrentYear { get; set; }
        public List<FallRow> TudokFalldatensaetzeInOrdnung_PreviousYear1 { get; set; }
        public List<FallRow> TudokFalldatensaetzeInOrdnung_PreviousYear2 { get; set; }
        public List<FallRow> TudokFalldatensaetzeInOrdnung_PreviousYear3 { get; set; }
        public List<FallRow> TudokFalldatensaetzeInOrdnung_OtherYears { get; set; }
        public List<FallRow> TudokFalldatensaetzeInOrdnung_NonDeterminable { get; set; }
        public List<FallRow> TudokFalldatensaetzeInOrdnung_Total { get; set; }

        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_CurrentYear { get; set; }
        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_PreviousYear1 { get; set; }
        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_PreviousYear2 { get; set; }
        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_PreviousYear3 { get; set; }
        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_OtherYears { get; set; }
        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_NonDeterminable { get; set; }
        public List<FallRow> TudokFalldatensaetzeNichtInOrdnung_Total { get; set; }

        /// <summary>
        /// The Edium study patient lists have Maximal, DavonPreFragebogen and
        /// DavonKeinPreFragebogen variants, each with the full set of seven buckets.
        /// </summary>
        public List<FallRow> EdiumStudienpatietenMaximal_CurrentYear { get; set; }
        public List<FallRow> EdiumStudienpatietenMaximal_PreviousYear1 { get; set; }
        public List<FallRow> EdiumStudienpatietenMaximal_PreviousYear2 { get; set; }
        public List<FallRow> EdiumStudienpatietenMaximal_PreviousYear3 { get; set; }
        public List<FallRow> EdiumStudienpatietenMaximal_OtherYears { get; set; }
        public List<FallRow> EdiumStudienpatietenMaximal_NonDeterminable { get; set; }
        public List<FallRow> EdiumStudienpatietenMaximal_Total { get; set; }

        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_CurrentYear { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_PreviousYear1 { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_PreviousYear2 { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_PreviousYear3 { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_OtherYears { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_NonDeterminable { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonPreFragebogen_Total { get; set; }

        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_CurrentYear { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear1 { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear2 { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear3 { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_OtherYears { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_NonDeterminable { get; set; }
        public List<FallRow> EdiumStudienpatietenDavonKeinPreFragebogen_Total { get; set; }

        /// <summary>
        /// From here on, some categories pair their case lists with string values for the same
        /// seven buckets.
        /// </summary>
        public List<FallRow> FalldatensaetzeMitPreFragebogen_CurrentYear { get; set; }
        public List<FallRow> FalldatensaetzeMitPreFragebogen_PreviousYear1 { get; set; }
        public List<FallRow> FalldatensaetzeMitPreFragebogen_PreviousYear2 { get; set; }
        public List<FallRow> FalldatensaetzeMitPreFragebogen_PreviousYear3 { get; set; }
        public List<FallRow> FalldatensaetzeMitPreFragebogen_OtherYears { get; set; }
        public List<FallRow> FalldatensaetzeMitPreFragebogen_NonDeterminable { get; set; }
        public List<FallRow> FalldatensaetzeMitPreFragebogen_Total { get; set; }
        /// <summary>
        /// Each quota is stored as a string, not a number, so it has to be parsed or recalculated
        /// from the lists before any further arithmetic.
        /// </summary>
        public string TeilnahmequotePre_CurrentYear { get; set; }
        public string TeilnahmequotePre_PreviousYear1 { get; set; }
        public string TeilnahmequotePre_PreviousYear2 { get; set; }
        public string TeilnahmequotePre_PreviousYear3 { get; set; }
        public string TeilnahmequotePre_OtherYears { get; set; }
        public string TeilnahmequotePre_NonDeterminable { get; set; }
        public string TeilnahmequotePre_Total { get; set; }

        public List<FallRow> FalldatensaetzeMitPostFragebogen_CurrentYear { get; set; }
        public List<FallRow> FalldatensaetzeMitPostFragebogen_PreviousYear1 { get; set; }
        public List<FallRow> FalldatensaetzeMitPostFragebogen_PreviousYear2 { get; set; }
        public List<FallRow> FalldatensaetzeMitPostFragebogen_PreviousYear3 { get; set; }
        public List<FallRow> FalldatensaetzeMitPostFragebogen_OtherYears { get; set; }
        public List<FallRow> FalldatensaetzeMitPostFragebogen_NonDeterminable { get; set; }
        public List<FallRow> FalldatensaetzeMitPostFragebogen_Total { get; set; }
        /// <summary>
        /// AnteilPrePost is kept as text per bucket, in the same way as TeilnahmequotePre.
        /// </summary>
        public string AnteilPrePost_CurrentYear { get; set; }
        public string AnteilPrePost_PreviousYear1 { get; set; }
        public string AnteilPrePost_PreviousYear2 { get; set; }
        public string AnteilPrePost_PreviousYear3 { get; set; }
        public string AnteilPrePost_OtherYears { get; set; }
        public string AnteilPrePost_NonDeterminable { get; set; }
        public string AnteilPrePost_Total { get; set; }
        /// <summary>
        /// The lists of implausible Pre questionnaire assignments. The two categories after this
        /// one split the same topic by reason.
        /// </summary>
        public List<FallRow> UnplausibleZuordnungPreFragebogen_CurrentYear { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogen_PreviousYear1 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogen_PreviousYear2 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogen_PreviousYear3 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogen_OtherYears { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogen_NonDeterminable { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogen_Total { get; set; }

        /// <summary>
        /// The WeilNichtInOrdnung and WeilKeinPotentiellerStudienpatient lists are separate
        /// properties, so a row can appear in one, both or neither.
        /// </summary>
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_CurrentYear { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear1 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear2 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear3 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_OtherYears { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_NonDeterminable { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total { get; set; }

        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_CurrentYear { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear1 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear2 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear3 { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_OtherYears { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_NonDeterminable { get; set; }
        public List<FallRow> UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total { get; set; }

        /// <summary>
        /// This is the only member with a row type other than FallRow, and it has only a Total
        /// bucket, with no per-year split.
        /// </summary>
        public List<PatientEDIUMNotInTudokRow> KeineFallzuordnungXmlEdiumZuXmlTudok_Total { get; set; }
    }
}
