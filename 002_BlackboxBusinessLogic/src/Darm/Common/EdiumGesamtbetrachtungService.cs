/*
 * Builds the EDIUM overview table by sorting the patient dataset's case rows into nested
 * categories and splitting each category by the year of FallDatum into seven columns: current
 * year, three previous years, other years, non-determinable and total. The categories are
 * TudokFalldatensaetze with its InOrdnung and NichtInOrdnung parts, the maximal study patients
 * with their Davon subsets, cases MitPre and MitPost questionnaire, and the Unplausible
 * assignments. ComputeTabelleGesamtbetrachtungEdium fixes the four report years in static fields.
 * ComputeEdiumFaelle then fills an EdiumGesamtbetrachtungFaelle object with one list per category
 * and column and also stores it on AllInformationsDTO, and FillDatasetGesamtbetrachtungEdium
 * writes the list counts as rows into DTGesamtbetrachtungEdiumXML.
 * GetDatatableWithSelectedPatients and GetTitleForSelectedPatients map a clicked row label and
 * column name back to the matching case list and a caption.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Blackbox.Entities.Darm;
using System.Linq.Expressions;
using Blackbox.BusinessLogic.Common;

namespace Blackbox.BusinessLogic.Darm.Common
{
    /// <summary>
    /// The year window lives in static fields and the study start date in an instance field, so
    /// ComputeEdiumFaelle and the year predicates assume ComputeTabelleGesamtbetrachtungEdium has
    /// set those fields first. Because the year fields are static, two instances computing at the
    /// same time share them and overwrite each other's values.
    /// </summary>
    public class EdiumGesamtbetrachtungService
    {
        /// <summary>
        /// Static, so it is shared by all instances and overwritten by every call of
        /// ComputeTabelleGesamtbetrachtungEdium. It holds the entry at index 3 of the dropdown year
        /// list, and IsCaseInNonDeterminableYears reads it whenever a predicate is built.
        /// </summary>
        private static int _CurrentYear;
        /// <summary>
        /// Index 2 of the dropdown list. Together with _PreviousYear2 (index 1) and _PreviousYear3
        /// (index 0) it forms the three previous-year columns. With a hypothetical list [2019,
        /// 2020, 2021, 2022] these would be 2021, 2020 and 2019, and _CurrentYear would be 2022.
        /// </summary>
        private static int _PreviousYear1;
        private static int _PreviousYear2;
        /// <summary>
        /// The oldest of the four report years and the base from which _OtherYearList is derived.
        /// GetTitleForSelectedPatients repeats that derivation from the same list index when it
        /// builds the other-years caption.
        /// </summary>
        private static int _PreviousYear3;
        /// <summary>
        /// Five consecutive years immediately before _PreviousYear3, in ascending order.
        /// IsCaseInOtherYears captures this list object when it is called, and
        /// IsCaseInNonDeterminableYears copies its entries into a new list.
        /// </summary>
        private static List<int> _OtherYearList;
        /// <summary>
        /// Instance field copied from AllInformationsDTO in ComputeEdiumFaelle and used as the
        /// inclusive lower bound of FallDatum for the maximal study patient set. It holds
        /// default(DateTime) until ComputeEdiumFaelle has run on this instance.
        /// </summary>
        private DateTime _StudyStartDate;
        #region EDIUM Gesamtbetrachtung

        /// <summary>
        /// Entry point that sets the year fields, computes all case lists and then appends the
        /// table rows. The order is required because every year predicate used in
        /// ComputeEdiumFaelle reads the static fields assigned just before it.
        /// </summary>
        public void ComputeTabelleGesamtbetrachtungEdium(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            // The list needs at least four entries, otherwise the index accesses below throw
            // ArgumentOutOfRangeException. Index 0 becomes the oldest column and index 3 the
            // current one.
            List<int> allIndicatorYearsForDropdown = CommonDarm.GetAllIndicatorYearsForDropdown();
            _CurrentYear = allIndicatorYearsForDropdown[3];
            _PreviousYear1 = allIndicatorYearsForDropdown[2];
            _PreviousYear2 = allIndicatorYearsForDropdown[1];
            _PreviousYear3 = allIndicatorYearsForDropdown[0];
            // Example: _PreviousYear3 = 2019 gives other years 2014 to 2018, so when the four
            // dropdown years are 2019 to 2022 the columns cover 2014 to 2022 without a gap.
            _OtherYearList = GetOtherYearListBasedOnKennzahlenjahr(_PreviousYear3);
            // Must come after the year fields are set. Besides returning the result,
            // ComputeEdiumFaelle also assigns it to
            // AllInformationsDTO.EdiumGesamtbetrachtungFaelle.
            EdiumGesamtbetrachtungFaelle ediumFaelle = ComputeEdiumFaelle(dSPatientDarm);
            // Only counts and the precomputed percentage strings reach the table. The case lists
            // themselves stay on ediumFaelle for the drill-down methods further down.
            FillDatasetGesamtbetrachtungEdium(dSPatientDarm, ediumFaelle);
            
        }

        /// <summary>
        /// Appends 19 rows to DTGesamtbetrachtungEdiumXML: 14 labelled rows and 5 separator rows.
        /// Each labelled row passes the label, then the values for current year, previous years 1
        /// to 3, other years, non-determinable and total, always in that order. Nothing here clears
        /// the table first, so calling it twice appends a second block of rows.
        /// </summary>
        private static void FillDatasetGesamtbetrachtungEdium(DSPatientDarm dSPatientDarm, EdiumGesamtbetrachtungFaelle ediumFaelle)
        {
            // The label string is what later comes back as selectedRow. Both drill-down methods
            // switch on the same CommonDarm constants, so a row stays clickable only while it uses
            // one of those constants as its label.
            string zeilenbezeichnung = CommonDarm.zbTudokFalldatensaetze;

            // Every cell is the Count of the matching list turned into a string. An empty list
            // therefore shows "0", not an empty cell.
            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.TudokFalldatensaetze_CurrentYear.Count.ToString(),
                ediumFaelle.TudokFalldatensaetze_PreviousYear1.Count.ToString(),
                ediumFaelle.TudokFalldatensaetze_PreviousYear2.Count.ToString(),
                ediumFaelle.TudokFalldatensaetze_PreviousYear3.Count.ToString(),
                ediumFaelle.TudokFalldatensaetze_OtherYears.Count.ToString(),
                ediumFaelle.TudokFalldatensaetze_NonDeterminable.Count.ToString(),
                ediumFaelle.TudokFalldatensaetze_Total.Count.ToString()
            );

            zeilenbezeichnung = CommonDarm.zbTudokFalldatensaetzeInOrdnung;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.TudokFalldatensaetzeInOrdnung_CurrentYear.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear1.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear2.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear3.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeInOrdnung_OtherYears.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeInOrdnung_NonDeterminable.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Count.ToString()
            );

            zeilenbezeichnung = CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_CurrentYear.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear1.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear2.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear3.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_OtherYears.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_NonDeterminable.Count.ToString(),
                ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Count.ToString()
            );

            // Separator row with an empty label and seven empty cells, used to group the rows that
            // follow.
            zeilenbezeichnung = string.Empty;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
            );

            zeilenbezeichnung = CommonDarm.zbEdiumStudienpatietenMaximal;

            // Starts the group of the maximal study patients. Both Davon rows below are filtered
            // from this list independently. They can overlap and need not add up to it: a case
            // with a pre-survey date, an answered question and no date conflict is in neither.
            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.EdiumStudienpatietenMaximal_CurrentYear.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear1.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear2.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear3.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenMaximal_OtherYears.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenMaximal_NonDeterminable.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenMaximal_Total.Count.ToString());

            zeilenbezeichnung = CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_CurrentYear.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear1.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear2.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear3.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_OtherYears.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_NonDeterminable.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Count.ToString());

            zeilenbezeichnung = CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_CurrentYear.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear1.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear2.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear3.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_OtherYears.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_NonDeterminable.Count.ToString(),
                ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Count.ToString());

            zeilenbezeichnung = string.Empty;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
            );

            zeilenbezeichnung = CommonDarm.zbFalldatensaetzeMitPreFragebogen;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.FalldatensaetzeMitPreFragebogen_CurrentYear.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear1.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear2.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear3.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPreFragebogen_OtherYears.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPreFragebogen_NonDeterminable.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Count.ToString());

            zeilenbezeichnung = CommonDarm.zbTeilnahmequotePre;

            // The percentage cells come as ready strings from ComputeEdiumFaelle, so no Count or
            // ToString is applied here.
            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.TeilnahmequotePre_CurrentYear,
                ediumFaelle.TeilnahmequotePre_PreviousYear1,
                ediumFaelle.TeilnahmequotePre_PreviousYear2,
                ediumFaelle.TeilnahmequotePre_PreviousYear3,
                ediumFaelle.TeilnahmequotePre_OtherYears,
                ediumFaelle.TeilnahmequotePre_NonDeterminable,
                ediumFaelle.TeilnahmequotePre_Total);

            zeilenbezeichnung = string.Empty;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
            );

            zeilenbezeichnung = CommonDarm.zbFalldatensaetzeMitPostFragebogen;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.FalldatensaetzeMitPostFragebogen_CurrentYear.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear1.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear2.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear3.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPostFragebogen_OtherYears.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPostFragebogen_NonDeterminable.Count.ToString(),
                ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Count.ToString()
             );

            zeilenbezeichnung = CommonDarm.zbAnteilPrePost;

            // Share of the post list against the pre list per column. The post list is filtered
            // from the pre list and split by the same FallDatum predicates, so in every cell the
            // first count never exceeds the second.
            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.AnteilPrePost_CurrentYear,
                ediumFaelle.AnteilPrePost_PreviousYear1,
                ediumFaelle.AnteilPrePost_PreviousYear2,
                ediumFaelle.AnteilPrePost_PreviousYear3,
                ediumFaelle.AnteilPrePost_OtherYears,
                ediumFaelle.AnteilPrePost_NonDeterminable,
                ediumFaelle.AnteilPrePost_Total);


            zeilenbezeichnung = string.Empty;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
            );

            zeilenbezeichnung = CommonDarm.zbUnplausibleZuordnungPreFragebogen;

            // Summary row for the two sub-rows below. Their sources, InOrdnung and NichtInOrdnung,
            // are disjoint, so each cell of this row equals the sum of the two sub-row cells
            // beneath it.
            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.UnplausibleZuordnungPreFragebogen_CurrentYear.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear1.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear2.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear3.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogen_OtherYears.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogen_NonDeterminable.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogen_Total.Count.ToString());

            zeilenbezeichnung = CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_CurrentYear.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear1.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear2.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear3.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_OtherYears.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_NonDeterminable.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Count.ToString());

            zeilenbezeichnung = CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_CurrentYear.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear1.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear2.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear3.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_OtherYears.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_NonDeterminable.Count.ToString(),
                ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Count.ToString());

            zeilenbezeichnung = string.Empty;

            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
                , string.Empty
            );
            
            zeilenbezeichnung = CommonDarm.zbKeineFallzuordnungXmlEdiumZuXmlTudok;

            // Only the Total column has a value, because the rows of PatientEDIUMNotInTudok are
            // not split by year. The six other cells are empty strings.
            dSPatientDarm.DTGesamtbetrachtungEdiumXML.AddDTGesamtbetrachtungEdiumXMLRow(zeilenbezeichnung,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                ediumFaelle.KeineFallzuordnungXmlEdiumZuXmlTudok_Total.Count.ToString());
        }

        /// <summary>
        /// Builds every case list in dependency order. The order is: all cases, the NichtInOrdnung
        /// set, InOrdnung as the difference, the maximal study patients drawn from InOrdnung, the
        /// two Davon subsets, the pre list, the pre ratios, the post list, the post ratios and
        /// finally the Unplausible sets. Each total is split into six year columns with the same
        /// three predicate factories. Moving a block above one it reads from breaks it, since later
        /// totals take earlier lists from ediumFaelle.
        /// </summary>
        private EdiumGesamtbetrachtungFaelle ComputeEdiumFaelle(DSPatientDarm dSPatientDarm)
        {
            EdiumGesamtbetrachtungFaelle ediumFaelle = new EdiumGesamtbetrachtungFaelle();
            // Must be set before GetEdiumStudienpatietenMaximal_Total runs, which reads the copy
            // in _StudyStartDate, not this property.
            ediumFaelle.StudyStartDate = AllInformationsDTO.GeneralInformation.DatumStudienbeginn;
            _StudyStartDate = ediumFaelle.StudyStartDate;
            // Stored on the result only; none of the case lists computed below depend on it.
            ediumFaelle.EdiumRegNr = GetEdiumRegNr(dSPatientDarm);

            // All year splits below follow one pattern: a Where with a freshly built predicate,
            // materialised at once with ToList. Each column list is therefore a snapshot taken
            // with the year fields as they are at this moment.
            ediumFaelle.TudokFalldatensaetze_Total = InformationServiceCommon.GetFalldatensatzeGesamt(dSPatientDarm);
            // Keeps cases whose FallDatum year equals the given year, ignoring the rest of the
            // date. Example: a case dated 2022-12-31 goes into the 2022 column.
            ediumFaelle.TudokFalldatensaetze_CurrentYear = ediumFaelle.TudokFalldatensaetze_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.TudokFalldatensaetze_PreviousYear1 = ediumFaelle.TudokFalldatensaetze_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.TudokFalldatensaetze_PreviousYear2 = ediumFaelle.TudokFalldatensaetze_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.TudokFalldatensaetze_PreviousYear3 = ediumFaelle.TudokFalldatensaetze_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();  
            // Other years are the five years before _PreviousYear3, and non-determinable is the
            // complement of those five plus the four report years. When these nine years are
            // distinct, each case lands in exactly one of the six columns, so the six counts add
            // up to the Total count.
            ediumFaelle.TudokFalldatensaetze_OtherYears = ediumFaelle.TudokFalldatensaetze_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.TudokFalldatensaetze_NonDeterminable = ediumFaelle.TudokFalldatensaetze_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // Five exclusion lists from InformationServiceCommon; a single case may appear in
            // several of them.
            List<DSPatientDarm.FallRow> faelleUICCStadium0 = InformationServiceCommon.getFaelleUICCStadium0(dSPatientDarm);
            List<DSPatientDarm.FallRow> faelleKeineAdenokarzinom = InformationServiceCommon.getFaelleKeineAdenokarzinom(dSPatientDarm);
            List<DSPatientDarm.FallRow> faelleWiedererkrankung = InformationServiceCommon.getFaelleWiedererkrankung(dSPatientDarm);
            List<DSPatientDarm.FallRow> faelleNichtVerwertbare = InformationServiceCommon.getFaelleNichtVerwertbare(dSPatientDarm);
            List<DSPatientDarm.FallRow> faelleKeinZentrumsfall = InformationServiceCommon.getFaelleKeinZentrumsfall(dSPatientDarm);

            // Union drops repeated elements using the rows' default equality, so the same row
            // object flagged by several exclusion rules is counted once in NichtInOrdnung.
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total = faelleUICCStadium0.Union(faelleKeineAdenokarzinom).Union(faelleWiedererkrankung).Union(faelleNichtVerwertbare).Union(faelleKeinZentrumsfall).ToList();
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_CurrentYear = ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear1 = ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear2 = ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear3 = ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_OtherYears = ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_NonDeterminable = ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // Except keeps the base cases not in NichtInOrdnung and also drops duplicates from the
            // base list. InOrdnung and NichtInOrdnung are therefore disjoint, which the
            // Unplausible rows computed further down rely on.
            ediumFaelle.TudokFalldatensaetzeInOrdnung_Total = ediumFaelle.TudokFalldatensaetze_Total.Except(ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total).ToList();
            ediumFaelle.TudokFalldatensaetzeInOrdnung_CurrentYear = ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear1 = ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear2 = ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear3 = ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.TudokFalldatensaetzeInOrdnung_OtherYears = ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.TudokFalldatensaetzeInOrdnung_NonDeterminable = ediumFaelle.TudokFalldatensaetzeInOrdnung_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // The maximal study patients are drawn from InOrdnung only, so they never include a
            // NichtInOrdnung case.
            ediumFaelle.EdiumStudienpatietenMaximal_Total = GetEdiumStudienpatietenMaximal_Total(ediumFaelle.TudokFalldatensaetzeInOrdnung_Total);
            ediumFaelle.EdiumStudienpatietenMaximal_CurrentYear = ediumFaelle.EdiumStudienpatietenMaximal_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear1 = ediumFaelle.EdiumStudienpatietenMaximal_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear2 = ediumFaelle.EdiumStudienpatietenMaximal_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear3 = ediumFaelle.EdiumStudienpatietenMaximal_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.EdiumStudienpatietenMaximal_OtherYears = ediumFaelle.EdiumStudienpatietenMaximal_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.EdiumStudienpatietenMaximal_NonDeterminable = ediumFaelle.EdiumStudienpatietenMaximal_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // This list and the KeinPre list below filter the same maximal list independently;
            // they are not complements of each other.
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total = GetEdiumStudienpatietenDavonPreFragebogen_Total(ediumFaelle.EdiumStudienpatietenMaximal_Total);
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_CurrentYear = ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear1 = ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear2 = ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear3 = ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_OtherYears = ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_NonDeterminable = ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // A case lands here when its pre-survey date is empty or when its patient has no
            // survey with question rows.
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total = GetEdiumStudienpatietenDavonKeinPreFragebogen_Total(ediumFaelle.EdiumStudienpatietenMaximal_Total);
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_CurrentYear = ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear1 = ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear2 = ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear3 = ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_OtherYears = ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_NonDeterminable = ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            //Falldatensätze mit präth. Fragebogen
            ediumFaelle.FalldatensaetzeMitPreFragebogen_Total = GetFalldatensaetzeMitPreFragebogen_Total(ediumFaelle);
            // GetFalldatensaetzeMitPreFragebogen_Total removes both Davon lists from the maximal
            // list. It therefore takes the whole ediumFaelle object and has to run after those two
            // lists are assigned.
            ediumFaelle.FalldatensaetzeMitPreFragebogen_CurrentYear = ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear1 = ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear2 = ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear3 = ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.FalldatensaetzeMitPreFragebogen_OtherYears = ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.FalldatensaetzeMitPreFragebogen_NonDeterminable = ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Where(IsCaseInNonDeterminableYears()).ToList();


            //Anteil Teilnahmequote prätherapeutisch - Berechnung Anteil vorhandene Fragebögen - Teilnehmer
            ediumFaelle.TeilnahmequotePre_CurrentYear = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_CurrentYear.Count, ediumFaelle.EdiumStudienpatietenMaximal_CurrentYear.Count, "----");
            // Like the current-year call above, each call pairs the pre-questionnaire count of a
            // column with the maximal study patient count of the same column, passes "----" as
            // third argument and stores the returned string. Example: 12 cases with
            // pre-questionnaire against 40 maximal study patients are handed over as 12 and 40.
            // The first count cannot exceed the second, because the pre list is a subset of the
            // maximal list.
            ediumFaelle.TeilnahmequotePre_PreviousYear1 = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear1.Count, ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear1.Count, "----");
            ediumFaelle.TeilnahmequotePre_PreviousYear2 = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear2.Count, ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear2.Count, "----");
            ediumFaelle.TeilnahmequotePre_PreviousYear3 = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear3.Count, ediumFaelle.EdiumStudienpatietenMaximal_PreviousYear3.Count, "----");
            ediumFaelle.TeilnahmequotePre_OtherYears = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_OtherYears.Count, ediumFaelle.EdiumStudienpatietenMaximal_OtherYears.Count, "----");
            ediumFaelle.TeilnahmequotePre_NonDeterminable = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_NonDeterminable.Count, ediumFaelle.EdiumStudienpatietenMaximal_NonDeterminable.Count, "----");
            ediumFaelle.TeilnahmequotePre_Total = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Count, ediumFaelle.EdiumStudienpatietenMaximal_Total.Count, "----");


            //Falldatensätze mit post. Fragebogen
            ediumFaelle.FalldatensaetzeMitPostFragebogen_Total = GetFalldatensaetzeMitPostFragebogen_Total(ediumFaelle.FalldatensaetzeMitPreFragebogen_Total);
            // The post list is filtered from the pre list, so in every column it is a subset of
            // FalldatensaetzeMitPreFragebogen.
            ediumFaelle.FalldatensaetzeMitPostFragebogen_CurrentYear = ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear1 = ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear2 = ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear3 = ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.FalldatensaetzeMitPostFragebogen_OtherYears = ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.FalldatensaetzeMitPostFragebogen_NonDeterminable = ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            //Anteil vollständige Datensätze (prä + post), Berechnung Anteil mit Post - mit Pre-Fb
            ediumFaelle.AnteilPrePost_CurrentYear = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_CurrentYear.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_CurrentYear.Count, "----");
            // Same helper as for TeilnahmequotePre, but it takes the post count against the pre
            // count of the same column. A column without any pre-questionnaire case passes 0 as
            // the second argument.
            ediumFaelle.AnteilPrePost_PreviousYear1 = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear1.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear1.Count, "----");
            ediumFaelle.AnteilPrePost_PreviousYear2 = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear2.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear2.Count, "----");
            ediumFaelle.AnteilPrePost_PreviousYear3 = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear3.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear3.Count, "----");
            ediumFaelle.AnteilPrePost_OtherYears = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_OtherYears.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_OtherYears.Count, "----");
            ediumFaelle.AnteilPrePost_NonDeterminable = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_NonDeterminable.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_NonDeterminable.Count, "----");
            ediumFaelle.AnteilPrePost_Total = CommonDarm.computeAnteilWithProzentZeichen(ediumFaelle.FalldatensaetzeMitPostFragebogen_Total.Count, ediumFaelle.FalldatensaetzeMitPreFragebogen_Total.Count, "----");

            //Unplausible Zuordnung - Gesamt
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total = GetUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total(ediumFaelle.TudokFalldatensaetzeNichtInOrdnung_Total);
            // Drawn from NichtInOrdnung: cases outside the in-order set that still have a
            // pre-survey date and a patient with at least one answered question.
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_CurrentYear = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear1 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear2 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear3 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_OtherYears = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_NonDeterminable = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // Needs both the finished InOrdnung total and the maximal total, which is why it runs
            // only after both are assigned.
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total = GetUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total(ediumFaelle.TudokFalldatensaetzeInOrdnung_Total, ediumFaelle.EdiumStudienpatietenMaximal_Total);
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_CurrentYear = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Where(IsCaseInYear(_CurrentYear)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear1 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Where(IsCaseInYear(_PreviousYear1)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear2 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Where(IsCaseInYear(_PreviousYear2)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear3 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Where(IsCaseInYear(_PreviousYear3)).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_OtherYears = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Where(IsCaseInOtherYears()).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_NonDeterminable = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.Where(IsCaseInNonDeterminableYears()).ToList();

            // Unlike the other rows, each column here is the union of the two per-column sub-lists
            // rather than a filter over a total. Because the two sources are disjoint, this yields
            // the same rows as filtering the total union by year.
            ediumFaelle.UnplausibleZuordnungPreFragebogen_CurrentYear = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_CurrentYear.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_CurrentYear).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear1 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear1.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear1).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear2 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear2.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear2).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear3 = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear3.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear3).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogen_OtherYears = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_OtherYears.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_OtherYears).ToList();
            ediumFaelle.UnplausibleZuordnungPreFragebogen_NonDeterminable = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_NonDeterminable.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_NonDeterminable).ToList();
            // The union of the two sub-totals; with disjoint sources its count is their sum.
            ediumFaelle.UnplausibleZuordnungPreFragebogen_Total = ediumFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.Union(ediumFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total).ToList();
            
            //keine Fallzuordnung XML-EDIUM zu XML-Tumordoku - Gesamt
            ediumFaelle.KeineFallzuordnungXmlEdiumZuXmlTudok_Total = GetKeineFallzuordnungXmlEdiumZuXmlTudok_Total(dSPatientDarm);
            // Also stored on AllInformationsDTO as a side effect, replacing whatever object was
            // there before.
            AllInformationsDTO.EdiumGesamtbetrachtungFaelle = ediumFaelle;

            return ediumFaelle;
        }

        /// <summary>
        /// Returns in-order cases that did not qualify as maximal study patients but still have a
        /// pre-survey date and a patient with an answered question. The Except removes the maximal
        /// cases and also drops duplicate rows.
        /// </summary>
        private List<DSPatientDarm.FallRow> GetUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total(List<DSPatientDarm.FallRow> tudokFalldatensaetzeInOrdnung_Total, List<DSPatientDarm.FallRow> ediumStudienpatietenMaximal_Total)
        {
            List<DSPatientDarm.FallRow> notPotetialStudyPatientsSet = tudokFalldatensaetzeInOrdnung_Total.Except(ediumStudienpatietenMaximal_Total).ToList();   
            // The && short-circuits, so PatientAnsweredAtLeastOneQuestion is consulted only for
            // cases whose pre-survey date is not empty according to Utils.isValueEmpty.
            return notPotetialStudyPatientsSet.Where(f=>!Utils.isValueEmpty(GetPreSurveyDate(f)) && PatientAnsweredAtLeastOneQuestion(f)).ToList();
        }

        /// <summary>
        /// Same two tests as the in-order variant, applied to every NichtInOrdnung case without any
        /// study patient criteria.
        /// </summary>
        private List<DSPatientDarm.FallRow> GetUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total(List<DSPatientDarm.FallRow> tudokFalldatensaetzeNichtInOrdnung_Total)
        {
            return tudokFalldatensaetzeNichtInOrdnung_Total.Where(f => !Utils.isValueEmpty(GetPreSurveyDate(f)) && PatientAnsweredAtLeastOneQuestion(f)).ToList();
        }

        /// <summary>
        /// Takes every row of the PatientEDIUMNotInTudok table as it is. These are not FallRow
        /// rows, so they cannot pass through the FallDatum year predicates and exist only as a
        /// total.
        /// </summary>
        private static List<DSPatientDarm.PatientEDIUMNotInTudokRow> GetKeineFallzuordnungXmlEdiumZuXmlTudok_Total(DSPatientDarm dSPatientDarm)
        {
            return dSPatientDarm.PatientEDIUMNotInTudok.ToList();
        }

        /// <summary>
        /// Starts from the maximal study patients, removes everyone in either Davon list and keeps
        /// the rest only when PatientID equals OncoBoxPatIDFromEDIUM on the patient row. Example: a
        /// maximal case with a pre-survey date no later than any date tested for DavonPre, and with
        /// an answered question, is in neither Davon list and is kept if the two IDs match. A case
        /// with an empty pre-survey date is in DavonKeinPre and is dropped.
        /// </summary>
        private static List<DSPatientDarm.FallRow> GetFalldatensaetzeMitPreFragebogen_Total(EdiumGesamtbetrachtungFaelle ediumFaelle)
        {
            List<DSPatientDarm.FallRow> potentialEdiumStudyPatientsLinkedCorrect = ediumFaelle.EdiumStudienpatietenMaximal_Total.Except(ediumFaelle.EdiumStudienpatietenDavonPreFragebogen_Total).Except(ediumFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total).ToList();

            // The ID comparison is made on the patient row, so all cases of one patient pass or
            // fail it together.
            return potentialEdiumStudyPatientsLinkedCorrect.Where(c =>
                c.PatientRow.PatientID == c.PatientRow.OncoBoxPatIDFromEDIUM).ToList();
        }
        
        /// <summary>
        /// Keeps pre-questionnaire cases that are operative or palliative and whose post-survey
        /// date lies in the window described below. Since the input is the pre list, every result
        /// is also a pre-questionnaire case.
        /// </summary>
        private List<DSPatientDarm.FallRow> GetFalldatensaetzeMitPostFragebogen_Total(List<DSPatientDarm.FallRow> falldatensaetzeMitPreFragebogen_Total)
        { 
            // The post-questionnaire must fall within one year after FallDatum, plus or minus 90
            // days, with both ends inclusive. For example, FallDatum 2020-03-01 gives a window
            // from 2020-12-01 to 2021-05-30.
            // GetPostSurveyDate is evaluated twice per case, once for each bound.
            return falldatensaetzeMitPreFragebogen_Total.Where(f => (CommonDarm.isOperativ(f) || CommonDarm.isPalliativ(f)) && (f.FallDatum.AddYears(1).AddDays(-ConstantsDarm.PrePlus) <= GetPostSurveyDate(f) && GetPostSurveyDate(f) <= f.FallDatum.AddYears(1).AddDays(ConstantsDarm.PrePlus))).ToList();
        }

        /// <summary>
        /// Selects in-order cases that are either operative with NotfallOderElektiveingriff equal
        /// to "E" or palliative regardless of that field, with FallDatum on or after
        /// _StudyStartDate. Example: with a study start of 2020-01-01 at midnight, a palliative
        /// case dated 2019-12-31 is dropped and one dated 2020-01-01 is kept.
        /// </summary>
        private List<DSPatientDarm.FallRow> GetEdiumStudienpatietenMaximal_Total(List<DSPatientDarm.FallRow> tudokFalldatensaetzeInOrdnung_Total)
        {
            // The inner parentheses group the operative test and the palliative test first, so the
            // study start bound applies to both branches.
            return tudokFalldatensaetzeInOrdnung_Total.Where(c => ((CommonDarm.isOperativ(c) && c.NotfallOderElektiveingriff == "E")
                                                                   || (CommonDarm.isPalliativ(c)))
                                                                  && c.FallDatum >= _StudyStartDate).ToList();
        }

        /// <summary>
        /// Selects maximal study patients whose pre-survey date is later than a tested treatment
        /// date. Operative cases qualify when the date is after DatumOperativeTumorentfernung, or
        /// after DatumBeginnPraeoperativeStrahlentherapie or DatumBeginnPraeoperativeChemotherapie
        /// when the matching Therapiezeitpunkt field is "N". Palliative cases qualify only through
        /// those two start dates when the matching Therapieintention field is "P". A case that is
        /// both operative and palliative is tested by both branches.
        /// </summary>
        private List<DSPatientDarm.FallRow> GetEdiumStudienpatietenDavonPreFragebogen_Total(List<DSPatientDarm.FallRow> ediumStudienpatietenMaximal_Total)
        {
            // The emptiness test comes first in each branch, so no date comparison runs on an
            // empty pre-survey date. GetPreSurveyDate can be called several times per case, each
            // time through CommonDarm.GetSurveyDate.
            return ediumStudienpatietenMaximal_Total.Where(f => (CommonDarm.isOperativ(f) && !Utils.isValueEmpty(GetPreSurveyDate(f))
                                                                    && ((f.TherapiezeitpunktPraeoperativeStrahlentherapie == "N" && GetPreSurveyDate(f) > f.DatumBeginnPraeoperativeStrahlentherapie)
                                                                       || (f.TherapiezeitpunktPraeoperativeChemotherapie == "N" && GetPreSurveyDate(f) > f.DatumBeginnPraeoperativeChemotherapie)
                                                                       || GetPreSurveyDate(f) > f.DatumOperativeTumorentfernung))
                                                                    || (CommonDarm.isPalliativ(f) && !Utils.isValueEmpty(GetPreSurveyDate(f))
                                                                    && ((f.TherapieintentionPraeoperativeStrahlentherapie == "P" && GetPreSurveyDate(f) > f.DatumBeginnPraeoperativeStrahlentherapie)
                                                                       || (f.TherapieintentionPraeoperativeChemotherapie == "P" && GetPreSurveyDate(f) > f.DatumBeginnPraeoperativeChemotherapie)))
                                                                  ).ToList();
        }
        /// <summary>
        /// A case can be in this list and in DavonPre at the same time. Example: an operative case
        /// whose pre-survey date is after the surgery date but whose patient has no question rows
        /// meets both filters.
        /// </summary>
        private List<DSPatientDarm.FallRow> GetEdiumStudienpatietenDavonKeinPreFragebogen_Total(List<DSPatientDarm.FallRow> ediumStudienpatietenMaximal_Total)
        {
            return ediumStudienpatietenMaximal_Total.Where(f => Utils.isValueEmpty(GetPreSurveyDate(f)) || !PatientAnsweredAtLeastOneQuestion(f)).ToList();
        }

        /// <summary>
        /// Checks the patient rather than the case. It looks at all survey rows of the case's
        /// PatientRow, whatever survey they belong to, and returns true if any of them has at least
        /// one question row. Two cases of the same patient therefore always get the same answer.
        /// </summary>
        private bool PatientAnsweredAtLeastOneQuestion(DSPatientDarm.FallRow f)
        {
            bool atLeastOneQuestionAnswered = false;
            // Returns false for a null or empty survey list before Any is used. GetSurveysRows is
            // called anew for each of these checks.
            if (f.PatientRow.GetSurveysRows() == null || f.PatientRow.GetSurveysRows().Count() == 0)
                return false;

            // A survey with a null or empty question list does not count; a single question row on
            // any survey is enough.
            if (f.PatientRow.GetSurveysRows().Any(s => s.GetQuestionsRows() != null && s.GetQuestionsRows().Count() > 0))
            {
                atLeastOneQuestionAnswered = true;
            }
            return atLeastOneQuestionAnswered;
        }
        
        /// <summary>
        /// Reads the pre-survey date through CommonDarm.GetSurveyDate with the pre survey id, so
        /// every filter in this class gets the date the same way.
        /// </summary>
        private DateTime GetPreSurveyDate(DSPatientDarm.FallRow theCase)
        {
            return CommonDarm.GetSurveyDate(theCase, ConstantsDarm.PreSurveyId);
        }
        
        /// <summary>
        /// Same lookup with the post survey id; only the post window filter uses it.
        /// </summary>
        private DateTime GetPostSurveyDate(DSPatientDarm.FallRow theCase)
        {
            return CommonDarm.GetSurveyDate(theCase, ConstantsDarm.PostSurveyId);
        }

        /// <summary>
        /// Returns CenterName of the first InfoXmlEDIUM row, or an empty string when that table has
        /// no rows.
        /// </summary>
        private static string GetEdiumRegNr(DSPatientDarm dSPatientDarm)
        {
            return dSPatientDarm.InfoXmlEDIUM.FirstOrDefault() != null ? dSPatientDarm.InfoXmlEDIUM.FirstOrDefault().CenterName : string.Empty;
        }

        /// <summary>
        /// Returns a delegate so one test can be reused for every list in ComputeEdiumFaelle. The
        /// year is captured by value when the factory is called.
        /// </summary>
        private static Func<DSPatientDarm.FallRow, bool> IsCaseInYear(int year)
        {
            return f => f.FallDatum.Year == year;
        }

        /// <summary>
        /// The static list is read into a local when the predicate is created, so the delegate
        /// keeps that list object even if a later call assigns a new list to _OtherYearList.
        /// </summary>
        private static Func<DSPatientDarm.FallRow, bool> IsCaseInOtherYears()
        {
            List<int> otherYearList = EdiumGesamtbetrachtungService._OtherYearList;
            return f => otherYearList.Contains(f.FallDatum.Year);
        }

        /// <summary>
        /// Builds a fresh nine-year list from the static fields at creation time and returns a test
        /// for the complement. Example: with report years 2019 to 2022 and other years 2014 to
        /// 2018, a case dated 2013 or 2023 is non-determinable.
        /// </summary>
        private static Func<DSPatientDarm.FallRow, bool> IsCaseInNonDeterminableYears()
        {
            List<int> yearList = new List<int>();
            yearList.AddRange(_OtherYearList);
            yearList.Add(_CurrentYear);
            yearList.Add(_PreviousYear1);
            yearList.Add(_PreviousYear2);
            yearList.Add(_PreviousYear3);
            
            return f => !yearList.Contains(f.FallDatum.Year);
        }

        /// <summary>
        /// Public and static, so it works without an instance. It returns the five years from
        /// kennzahlenjahr - 5 to kennzahlenjahr - 1 in ascending order. Example: 2019 gives [2014,
        /// 2015, 2016, 2017, 2018].
        /// </summary>
        public static List<int> GetOtherYearListBasedOnKennzahlenjahr(int kennzahlenjahr)
        {
            List<int> lst = new List<int>();
            int lastYear = kennzahlenjahr - 1;
            int firstYear = kennzahlenjahr - 5;

            for (int y = firstYear; y <= lastYear; y++)
                lst.Add(y);

            lst.Sort();
            return lst;
        }
        #endregion
        #region SelectedPatients
        /// <summary>
        /// Maps a clicked cell back to its case list. The column name picks one of seven branches,
        /// the row label picks the list, and AddSelectedFaelleToDatatable copies it into a new
        /// DataTable. The percentage rows and separator rows have no case, so they leave dt as
        /// created here. The KeineFallzuordnung row is handled only under Total, the only cell
        /// FillDatasetGesamtbetrachtungEdium fills for it.
        /// </summary>
        public DataTable GetDatatableWithSelectedPatients(EdiumGesamtbetrachtungFaelle aEdiumGesamtbetrachtungMitFaelle, string selectedRow, string selectedColumn)
        {
            DataTable dt = new DataTable();
            // A new CommonService per call. dt gets whatever columns and rows
            // AddSelectedFaelleToDatatable writes, and nothing else.
            CommonService cs = new CommonService();

            // Identifies the column by comparing selectedColumn with the name
            // PropertyUtils.GetPropertyName returns for the PreviousYear3 member of the typed row,
            // not with a literal string.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().PreviousYear3))
            {
                // C# requires case labels to be constants, so every CommonDarm label used here is
                // a const string, and two labels with the same text could not both appear in one
                // switch.
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_PreviousYear3.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear3.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear3.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_PreviousYear3.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear3.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear3.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear3.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear3.ToList());
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear3.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear3.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear3.ToList());
                        break;

                }
                // The four year branches return right after their switch. The OtherYears and
                // NonDeterminable branches continue to the later column checks, which cannot match
                // the same name, and end at the final return.
                return dt;
            }
            // Same row labels as above, each mapped to its PreviousYear2 list.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().PreviousYear2))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_PreviousYear2.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear2.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear2.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_PreviousYear2.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear2.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear2.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear2.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear2.ToList());
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear2.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear2.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear2.ToList());
                        break;

                }
                return dt;
            }

            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().PreviousYear1))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_PreviousYear1.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_PreviousYear1.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_PreviousYear1.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_PreviousYear1.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_PreviousYear1.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_PreviousYear1.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_PreviousYear1.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_PreviousYear1.ToList());
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_PreviousYear1.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_PreviousYear1.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_PreviousYear1.ToList());
                        break;

                }
                return dt;
            }

            // Current-year branch; like the three previous-year branches it returns right after
            // its switch.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().CurrentYear))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_CurrentYear.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_CurrentYear.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_CurrentYear.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_CurrentYear.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_CurrentYear.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_CurrentYear.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_CurrentYear.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_CurrentYear.ToList());
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_CurrentYear.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_CurrentYear.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_CurrentYear.ToList());
                        break;

                }
                return dt;
            }

            // OtherYears covers the five years before the oldest report year, as produced by
            // GetOtherYearListBasedOnKennzahlenjahr.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().OtherYears))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_OtherYears.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_OtherYears.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_OtherYears.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_OtherYears.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_OtherYears.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_OtherYears.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_OtherYears.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_OtherYears.ToList());
                        break;


                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_OtherYears.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_OtherYears.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_OtherYears.ToList());
                        break;
                }
            }
            // NonDeterminable holds the cases whose FallDatum year lies outside all nine covered
            // years.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().NonDeterminable))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_NonDeterminable.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_NonDeterminable.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_NonDeterminable.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_NonDeterminable.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_NonDeterminable.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_NonDeterminable.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_NonDeterminable.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_NonDeterminable.ToList());
                        break;


                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_NonDeterminable.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_NonDeterminable.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_NonDeterminable.ToList());
                        break;
                }
            }
            // Total is the only column with a case for KeineFallzuordnungXmlEdiumZuXmlTudok.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().Total))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetze_Total.ToList());
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeInOrdnung_Total.ToList());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.TudokFalldatensaetzeNichtInOrdnung_Total.ToList());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenMaximal_Total.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonPreFragebogen_Total.ToList());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.EdiumStudienpatietenDavonKeinPreFragebogen_Total.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPreFragebogen_Total.ToList());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.FalldatensaetzeMitPostFragebogen_Total.ToList());
                        break;


                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogen_Total.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilNichtInOrdnung_Total.ToList());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.UnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient_Total.ToList());
                        break;
                    // This list holds PatientEDIUMNotInTudokRow elements rather than FallRow, so
                    // this call uses an AddSelectedFaelleToDatatable that accepts that row type.
                    case CommonDarm.zbKeineFallzuordnungXmlEdiumZuXmlTudok:
                        cs.AddSelectedFaelleToDatatable(dt, aEdiumGesamtbetrachtungMitFaelle.KeineFallzuordnungXmlEdiumZuXmlTudok_Total.ToList());
                        break;
                }
            }

            // Reached when no column branch matched, or after the OtherYears, NonDeterminable and
            // Total branches. Unmatched input gives a new, empty DataTable.
            return dt;
        }
        /// <summary>
        /// Builds the caption "&lt;period&gt; - &lt;row label&gt;" from the same row and column
        /// keys. The period is a single year, a year range, "Nicht zuzuorden" or "Gesamt".
        /// Unmatched input returns an empty string. Captions exist for the same row labels as in
        /// the drill-down, so percentage and separator rows get none.
        /// </summary>
        public string GetTitleForSelectedPatients(string selectedRow, string selectedColumn)
        {
            string strReturn = string.Empty;
            // Reads the dropdown years again instead of the static fields. The caption therefore
            // matches the table only while GetAllIndicatorYearsForDropdown returns the same list
            // as when the table was computed. The list also needs at least four entries here.
            List<int> allIndicatorYearsForDropdown = CommonDarm.GetAllIndicatorYearsForDropdown();

            string currentYear = allIndicatorYearsForDropdown[3].ToString();
            string previousYear1 = allIndicatorYearsForDropdown[2].ToString();
            string previousYear2 = allIndicatorYearsForDropdown[1].ToString();
            string previousYear3 = allIndicatorYearsForDropdown[0].ToString();

            // Recomputes the other-year range from index 0 the same way
            // GetOtherYearListBasedOnKennzahlenjahr does. Example: index 0 = 2019 gives "2014 -
            // 2018".
            string others = string.Format("{0} - {1}", (allIndicatorYearsForDropdown[0] - 5).ToString(), (allIndicatorYearsForDropdown[0] - 1).ToString());

            // The column checks are separate ifs, not else-ifs. A column name matches at most one
            // of them, so only one branch can set strReturn.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().PreviousYear3))
            {
                switch (selectedRow)
                {
                    // Example: selectedColumn naming PreviousYear3, a dropdown list starting at
                    // 2019 and the zbTudokFalldatensaetze label give "2019 - " followed by that
                    // label.
                    case CommonDarm.zbTudokFalldatensaetze:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbTudokFalldatensaetze);
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        // The sub-row labels are passed through Trim, which removes leading and
                        // trailing whitespace. The group labels are used unchanged.
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;
                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", previousYear3, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;
                }
            }
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().PreviousYear2))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbTudokFalldatensaetze);
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;
                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", previousYear2, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;

                }
            }
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().PreviousYear1))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbTudokFalldatensaetze);
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;
                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", previousYear1, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;

                }
            }
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().CurrentYear))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbTudokFalldatensaetze);
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;

                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", currentYear, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;
                }
            }
            // Uses the year range in others instead of a single year in front of the label.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().OtherYears))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbTudokFalldatensaetze);
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;


                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", others, CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;
                }
            }
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().NonDeterminable))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        // This column has no year, so the label is prefixed with the fixed text
                        // "Nicht zuzuorden".
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbTudokFalldatensaetze);
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;


                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", "Nicht zuzuorden", CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;
                }
            }
            // The Total column prefixes the label with the fixed text "Gesamt".
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(r => r.FirstOrDefault().Total))
            {
                switch (selectedRow)
                {
                    case CommonDarm.zbTudokFalldatensaetze:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbTudokFalldatensaetze);
                        break;

                    case CommonDarm.zbTudokFalldatensaetzeInOrdnung:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbTudokFalldatensaetzeInOrdnung.Trim());
                        break;
                    case CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbTudokFalldatensaetzeNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbEdiumStudienpatietenMaximal:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbEdiumStudienpatietenMaximal);
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbEdiumStudienpatietenDavonPreFragebogen.Trim());
                        break;

                    case CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbEdiumStudienpatietenDavonKeinPreFragebogen.Trim());
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbFalldatensaetzeMitPreFragebogen);
                        break;
                    case CommonDarm.zbFalldatensaetzeMitPostFragebogen:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbFalldatensaetzeMitPostFragebogen);
                        break;


                    case CommonDarm.zbUnplausibleZuordnungPreFragebogen:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbUnplausibleZuordnungPreFragebogen);
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilNichtInOrdnung.Trim());
                        break;
                    case CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbUnplausibleZuordnungPreFragebogenWeilKeinPotentiellerStudienpatient.Trim());
                        break;
                    // Only the Total column has a caption for this row, matching the only cell
                    // FillDatasetGesamtbetrachtungEdium fills for it.
                    case CommonDarm.zbKeineFallzuordnungXmlEdiumZuXmlTudok:
                        strReturn = string.Format("{0} - {1}", "Gesamt", CommonDarm.zbKeineFallzuordnungXmlEdiumZuXmlTudok);
                        break;
                }
            }

            // Empty when selectedColumn or selectedRow matched no case.
            return strReturn;
        }
        #endregion
    }
}
