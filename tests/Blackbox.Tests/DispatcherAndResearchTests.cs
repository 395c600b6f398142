/*
 * These tests run the whole Darm pipeline on the sample XML files, calling DispatcherAuswahl in
 * the order the selection window uses. They then check the views it leaves in the static
 * AllInformationsDTO and the Excel files it writes, read back with ClosedXML. Further tests cover
 * the research export round trip, the per-case-type overview of the Tudok data, the log-rank
 * statistic against hand-computed values, the Kaplan-Meier Excel log and the research login
 * against a Users.xml written by the test itself. The last test filters the research database and
 * builds the exclusion table in two UI cultures. The tests share static state through
 * AllInformationsDTO and AllInformations, and restore the thread culture they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.AllInformations;
using Blackbox.BusinessLogic.Darm.Common;
using Blackbox.BusinessLogic.Darm.Research;
using Blackbox.Entities.Darm;
using Blackbox.Research;
using Blackbox_v2;
using ClosedXML.Excel;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// The overall views, the Excel exports and the research module, on the samples in tests/data.
    /// </summary>
    public class DispatcherAndResearchTests
    {
        /// <summary>
        /// Sample and schema paths are resolved against the test output directory.
        /// </summary>
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string TudokSample = Path.Combine(BaseDir, "data", "tudok_sample.xml");
        private static readonly string SurveysSample = Path.Combine(BaseDir, "data", "edium_surveys_sample.xml");
        /// <summary>
        /// The same indicator year feeds GeneralInformation and AuswahlInfo; the sample case from
        /// 2023 lies outside it.
        /// </summary>
        private const int Kennzahlenjahr = 2024;

        /// <summary>
        /// patID defaults to "P" for lists where the patient id plays no part.
        /// </summary>
        private static KMWahrscheinlichkeit KM(int tage, int zensierungOderEreignis, string patID = "P")
        {
            return new KMWahrscheinlichkeit { TageBisZensierungOderErignis = tage, ZenzierungOderEreignis = zensierungOderEreignis, PatID = patID };
        }

        /// <summary>
        /// The Darm load-and-compute flow in the order the selection window (BBMainXtraForm) calls it.
        /// </summary>
        private static DSPatientDarm RunDarmFlow()
        {
            DispatcherAuswahl dispatcher = new DispatcherAuswahl();
            // The centre FAD-Z901 is picked from the certified-centre list shipped in the
            // XMLSchema folder.
            ZentrumInfo zentrum = dispatcher.getZentrumInfoByRegNr(dispatcher.getZentrumInfoList(Path.Combine(BaseDir, "XMLSchema", "zertifizierte_dz.xml")), "FAD-Z901");
            // The first and last observation years become the start and end of the certification
            // basis below.
            List<int> beobachtungsJahre = dispatcher.GetBeobachtungsJahreListBasedOnKennzahlenjahr(Kennzahlenjahr);
            // GeneralInformation is set before any load or compute step, matching the order of the
            // selection window.
            AllInformationsDTO.GeneralInformation = new GeneralInformation
            {
                Kennzahlenjahr = Kennzahlenjahr, StartYearZertgrundlage = beobachtungsJahre.First(), EndYearZertgrundlage = beobachtungsJahre.Last(),
                EndYearIndivFilter = Kennzahlenjahr, DatumStudienbeginn = zentrum.DatumStudienbeginn, AreEdiumSurveysSuccessfullyLoaded = true
            };
            // The Tudok load fills AllInformationsDTO.DSPatDarm, and the survey load follows it;
            // the dataset is read only after both have run.
            dispatcher.LoadDataFromTudokXml(TudokSample);
            dispatcher.LoadDataFromEdiumSurveysXml(SurveysSample);
            DSPatientDarm ds = AllInformationsDTO.DSPatDarm;
            // DatumXMLDatei is taken from the loaded dataset, so AuswahlInfo can only be built
            // after loading.
            AuswahlInfo auswahlInfo = new AuswahlInfo { RegNr = zentrum.RegNr, NameZentrum = zentrum.NameZentrum, DatumXMLDatei = dispatcher.GetDatumXML(ds), Kennzahlenjahr = Kennzahlenjahr,
                BeobachtungsJahreList = beobachtungsJahre, AreEdiumSurveysSuccessfullyLoaded = true };

            dispatcher.MakeFirstValidationsAndBerechnungen(ds, auswahlInfo);
            // The first year for the individual filter is derived from the dataset after the first
            // validations and calculations have run on it.
            AllInformationsDTO.GeneralInformation.StartYearIndivFilter = dispatcher.GetFirstYearForMatrixWithIndivFilter(ds);
            // Validations run before the default computations, KB before matrix, and the overall
            // views and KB Plus come last.
            dispatcher.MakeValidationsDarmKB(ds, auswahlInfo);
            dispatcher.MakeValidationsDarmMatrix(ds, auswahlInfo);
            dispatcher.ComputeDefaultToDoListeKB(ds);
            dispatcher.ComputeDefaultKB(ds, auswahlInfo);
            dispatcher.ComputeDefaultFallubersichtKB(ds);
            dispatcher.ComputeDefaultBasisdatenKB(ds);
            dispatcher.ComputeDefaultToDoListeMatrix(ds);
            dispatcher.ComputeDefaultMatrix(ds, auswahlInfo);
            dispatcher.ComputeDefaultFallubersichtMatrix(ds);
            dispatcher.ComputeTabelleGesamtbetrachtungTudokXML(ds, auswahlInfo);
            dispatcher.ComputeTabelleGesamtbetrachtungEdiumXML(ds, auswahlInfo);
            dispatcher.ComputeKennzahlenbogenPlus(ds);
            return ds;
        }

        [Fact]
        public void DarmFlow_ThroughDispatcherAuswahl_FillsEveryView()
        {
            DSPatientDarm ds = RunDarmFlow();

            Assert.NotNull(AllInformationsDTO.ToDoListeKBDefault.VerifizierungErrorsKB);
            Assert.NotNull(AllInformationsDTO.ToDoListeMatrixZertGrundlage.VerifizierungErrorsMatrix);
            Assert.NotEmpty(ds.DTKennzahlenbogen);
            Assert.NotEmpty(ds.DTFallubersichtKB);
            Assert.NotEmpty(ds.DTBasisdatenKB);
            Assert.Contains(ds.DTMatrix, r => r.MatrixType == "Kolon Matrix Type");
            Assert.NotEmpty(ds.DTMatrixFilter);
            Assert.NotEmpty(ds.DTFallubersichtMatrix);
            Assert.NotEmpty(AllInformationsDTO.KaplanMeierUnserDefault.KaplanMeierValueListDFSAlle);
            Assert.NotNull(AllInformationsDTO.KBPlusModel);
            // 100002 (2023) lies outside the indicator year 2024: the Tudok overview counts it as AK.
            Dictionary<string, string> tudok = ds.DTGesamtbetrachtungTudokXML.ToDictionary(r => r.TextFirstColumnHeader, r => r.Total);
            // The Tudok overview counts all three case records.
            Assert.Equal("3", tudok[CommonDarm.zbTudokFalldatensaetze]);
            Assert.Equal("1", tudok[GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.FallAusserhalbKJahrFallart]]);
            Assert.Equal("3", ds.DTGesamtbetrachtungEdiumXML.First(r => r.TextFirstColumnHeader == CommonDarm.zbTudokFalldatensaetze).Total);

            // The patients tab and the patient record (in the order of the given case numbers).
            DataTable patienten = new PatientenService().GetPatientsDatatable(ds);
            // The patients table lists the cases in ascending case number.
            Assert.Equal(new[] { "100001", "100002", "100003" }, patienten.Rows.Cast<DataRow>().Select(r => (string)r[ConstantsDarm.FallnummerColumnName]));
            PatientInfoService patientInfoService = new PatientInfoService();
            // The patient record keeps the order of the given case numbers, 100003 before 100001,
            // instead of sorting them.
            DataTable akte = patientInfoService.GetAllPatientsInformationDatatable(patientInfoService.GetAllPatientsBasedOnFallnummerList(["100003", "100001"]));
            Assert.Equal(new[] { "100003", "100001" }, akte.Rows.Cast<DataRow>().Select(r => (string)r[ConstantsDarm.FallnummerColumnName]));
            Assert.Equal(ConstantsDarm.PALLIATIV, akte.Rows[0][ConstantsDarm.GrundgesamtheitColumnName]);
            // Dates appear in the record as day.month.year strings.
            Assert.Equal("20.02.2024", akte.Rows[1][ConstantsDarm.PreSurveyDatumColumnName]);
            // Follow-ups without a Verstorben entry: the patient is alive and has no death date.
            Assert.Equal(string.Empty, akte.Rows[1][ConstantsDarm.TodesDatumColumnName]);

            // The survey participation table as .xlsx, headed by the years of the survey view.
            string datei = Path.Combine(Path.GetTempPath(), new ExcelServiceDarm().SetDefaultFileName("Teilnahmequote") + ".xlsx");
            new ExcelServiceDarm().ExportEdiumTeilnahmequote(datei);
            using (XLWorkbook workbook = new XLWorkbook(datei))
            {
                IXLWorksheet sheet = workbook.Worksheet(1);
                // The header cell B1 holds the fourth entry (index 3) of the indicator-year
                // dropdown.
                Assert.Equal(CommonDarm.GetAllIndicatorYearsForDropdown()[3].ToString(), sheet.Cell(1, 2).GetString());
                Assert.Equal(CommonDarm.zbTudokFalldatensaetze, sheet.Cell(2, 1).GetString());
                // Cell H2, in the case-records row, holds the total of 3.
                Assert.Equal("3", sheet.Cell(2, 8).GetString());
            }
            File.Delete(datei);
        }

        [Fact]
        public void ResearchDatabase_WrittenByTheResearchExport_IsReadBackIntoItsOwnDataset()
        {
            DSPatientDarm ds = RunDarmFlow();
            // A GUID in the file name keeps runs from overwriting each other's database.
            string datei = Path.Combine(Path.GetTempPath(), "Datenbank_" + Guid.NewGuid() + ".xml");
            // XMLServiceDarm.ExportStudyCasesForResearch without its save dialog.
            new ResearchService().ComputeReseachFields(ds);
            new XMLServiceDarm().ExportStudyCasesXml(datei, ds, true);

            // Reading the database back fills a separate dataset from the file.
            DSPatientDarm datenbank = new DispatcherAuswahl().FillDarmPatientDatasetWithPatientData(datei);

            // Reading the database does not replace the workspace dataset held in
            // AllInformationsDTO.
            Assert.Same(ds, AllInformationsDTO.DSPatDarm);
            // Only the study patient with a pre-therapeutic survey is exported.
            DSPatientDarm.FallRow fall = datenbank.Fall.Single();
            Assert.Equal(100001UL, fall.FallNummer);
            Assert.Equal("P-1001", fall.PatientRow.PatientID);
            Assert.Equal(new DateTime(2024, 3, 5), fall.DatumOperativeTumorentfernung);
            // The exported case carries as many follow-ups as the case it came from.
            Assert.Equal(ds.Fall.Single(f => f.FallNummer == 100001).GetFollowUpRows().Length, fall.GetFollowUpRows().Length);
            Assert.NotEmpty(fall.PatientRow.GetSurveysRows());

            // A later case of the same patient keeps the follow-up survey that lies a year after the first case.
            DSPatientDarm.FallRow ersterFall = ds.Fall.Single(f => f.FallNummer == 100001);
            DSPatientDarm.FallRow spaeterFall = ds.Fall.NewFallRow();
            // Every value of the first case is copied except ID_Fall, which is left null so the
            // copy does not reuse the first case's key.
            spaeterFall.ItemArray = ersterFall.ItemArray.Select((wert, i) => i == ds.Fall.ID_FallColumn.Ordinal ? null : wert).ToArray();
            spaeterFall.FallNummer = 100009;
            // The copy is dated three years after the first case of the same patient.
            spaeterFall.FallDatum = ersterFall.FallDatum.AddYears(3);
            ds.Fall.Rows.Add(spaeterFall);
            // The research fields are recomputed after the case is added, and the export
            // overwrites the same file.
            new ResearchService().ComputeReseachFields(ds);
            new XMLServiceDarm().ExportStudyCasesXml(datei, ds, true);
            Assert.Contains(new DispatcherAuswahl().FillDarmPatientDatasetWithPatientData(datei).Surveys, s => s.SurveyID == 2);
            File.Delete(datei);
        }

        [Fact]
        public void GesamtbetrachtungTudok_CountsTheCaseTypesAndListsTheCasesOfACell()
        {
            // The sample is loaded straight into a dataset, without the dispatcher or
            // GeneralInformation.
            DSPatientDarm ds = new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(TudokSample);
            // The case types are set by hand so that each row has a known count.
            ds.Fall.Single(f => f.FallNummer == 100002).Fallart = ConstantsDarm.WiedererkrankungFallart;
            ds.Fall.Single(f => f.FallNummer == 100003).Fallart = ConstantsDarm.NichtVerwertbareFallart;
            GesamtbetrachtungService service = new GesamtbetrachtungService();

            // An empty AuswahlInfo is enough for these counts.
            service.ComputeTabelleGesamtbetrachtungTudok(ds, new AuswahlInfo());

            Dictionary<string, string> gesamt = ds.DTGesamtbetrachtungTudokXML.ToDictionary(r => r.TextFirstColumnHeader, r => r.Total);
            // One row for the case records plus one per case type in
            // GesamtbetrachtungFallartsList.
            Assert.Equal(1 + ConstantsDarm.GesamtbetrachtungFallartsList.Count, gesamt.Count);
            Assert.Equal("3", gesamt[CommonDarm.zbTudokFalldatensaetze]);
            string zeileW = GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.WiedererkrankungFallart];
            Assert.Equal("1", gesamt[zeileW]);
            Assert.Equal("1", gesamt[GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.NichtVerwertbareFallart]]);
            Assert.Equal("0", gesamt[GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.KeinZentrumsfallFallart]]);
            // Every row splits its cases over the year columns without loss.
            DSPatientDarm.DTGesamtbetrachtungTudokXMLDataTable tabelle = ds.DTGesamtbetrachtungTudokXML;
            // Skip(1) passes the label column, and the next six columns are the year columns
            // summed below.
            string[] jahresSpalten = tabelle.Columns.Cast<DataColumn>().Skip(1).Take(6).Select(c => c.ColumnName).ToArray();
            Assert.All(tabelle, r => Assert.Equal(int.Parse(r.Total), jahresSpalten.Sum(s => int.Parse((string)r[s]))));

            // The cell is chosen by its row label and the Total column, and the result lists just
            // the cases counted there.
            DataTable patienten = service.GetDatatableWithSelectedPatients(ds, zeileW, tabelle.TotalColumn.ColumnName);
            Assert.Equal("100002", patienten.Rows.Cast<DataRow>().Single()[ConstantsDarm.FallnummerColumnName]);
        }

        [Fact]
        public void LogRankT_OfTwoKnownCurves()
        {
            // Group 1: events at day 10 and 20, censored at 30; group 2: event at 15, censored at 25 and 35.
            // Event days 10, 15, 20: O1 - E1 = (1 - 3/6) + (0 - 2/5) + (1 - 2/4) = 0.6;
            // V = 3*3*5/(36*5) + 2*3*4/(25*4) + 2*2*3/(16*3) = 0.74.
            List<KMWahrscheinlichkeit> gruppe1 = [KM(10, ConstantsKM.Ereignis), KM(20, ConstantsKM.Ereignis), KM(30, ConstantsKM.Zensiert)];
            List<KMWahrscheinlichkeit> gruppe2 = [KM(15, ConstantsKM.Ereignis), KM(25, ConstantsKM.Zensiert), KM(35, ConstantsKM.Zensiert)];
            ResearchService service = new ResearchService();

            // 0.6 / sqrt(0.74) is about 0.6975, compared to 10 decimal places.
            Assert.Equal(0.6 / Math.Sqrt(0.74), service.GetLogRankTeststatistikT(gruppe1, gruppe2), 10);
            // Swapping the groups gives the same value, although O - E for group 2 is -0.6, so the
            // result does not depend on which group comes first.
            Assert.Equal(0.6 / Math.Sqrt(0.74), service.GetLogRankTeststatistikT(gruppe2, gruppe1), 10);
            // Without any event the curves cannot differ.
            Assert.Equal(0, service.GetLogRankTeststatistikT([KM(5, ConstantsKM.Zensiert)], [KM(7, ConstantsKM.Zensiert)]));
        }

        [Fact]
        public void ExcelLogger_WritesTheKMValueListsOfBothFilters_AndTheCellsReadBack()
        {
            string datei = Path.Combine(Path.GetTempPath(), new ExcelLogger().SetDefaultFileName("KMTestWerteVonResearch") + ".xlsx");
            // Each filter has one entry per list, so every sheet has one data row below its
            // header.
            KaplanMeierUnser filter1 = new KaplanMeierUnser { KaplanMeierValueListDFSAlle = [KM(10, ConstantsKM.Ereignis, "P-1")], KaplanMeierValueListOASAlle = [KM(40, ConstantsKM.Zensiert, "P-1")] };
            KaplanMeierUnser filter2 = new KaplanMeierUnser { KaplanMeierValueListDFSAlle = [KM(12, ConstantsKM.Zensiert, "P-2")], KaplanMeierValueListOASAlle = [KM(50, ConstantsKM.Ereignis, "P-2")] };

            new ExcelLogger().ExportKMValueListAtResearch(datei, filter1, filter2);

            using (XLWorkbook workbook = new XLWorkbook(datei))
            {
                Assert.Equal(new[] { "Filter I DFS", "Filter I OAS", "Filter II DFS", "Filter II OAS" }, workbook.Worksheets.Select(w => w.Name));
                IXLWorksheet sheet = workbook.Worksheet("Filter II OAS");
                Assert.Equal("PatID", sheet.Cell(1, 2).GetString());
                Assert.Equal("P-2", sheet.Cell(2, 2).GetString());
                // Column F of row 2 holds the 50 days of the P-2 entry.
                Assert.Equal(50, sheet.Cell(2, 6).GetValue<int>());
            }
            File.Delete(datei);
        }

        [Fact]
        public void ResearchLogin_AcceptsOnlyThePasswordOfTheCentre()
        {
            // Users.xml sits in "XML BlackBox Plus/Users" beside the assembly of
            // DispatcherResearch, which is where the login is checked.
            string datei = Path.Combine(Path.GetDirectoryName(typeof(DispatcherResearch).Assembly.Location), "XML BlackBox Plus", "Users", "Users.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            // Saving overwrites any Users.xml left from an earlier run.
            new XDocument(new XElement("Root",
                new XElement("User", new XElement("RegNr", "FAD-Z901"), new XElement("Pass", "Test-Kennwort-901")),
                new XElement("User", new XElement("RegNr", "FAD-Z902"), new XElement("Pass", "Test-Kennwort-902")))).Save(datei);
            DispatcherResearch dispatcher = new DispatcherResearch();

            Assert.True(dispatcher.IsPasswordCorrect("FAD-Z901", "Test-Kennwort-901"));
            Assert.False(dispatcher.IsPasswordCorrect("FAD-Z901", "Test-Kennwort-902"));
            // The password comparison is case-sensitive.
            Assert.False(dispatcher.IsPasswordCorrect("FAD-Z901", "test-kennwort-901"));
            // An unknown RegNr fails even with a password that is valid for another centre.
            Assert.False(dispatcher.IsPasswordCorrect("FAD-Z999", "Test-Kennwort-901"));
            // A centre password does not count as the master password.
            Assert.False(dispatcher.isPassMasterPass("Test-Kennwort-901"));
        }

        [Fact]
        public void ResearchFilter_NarrowsTheDatabase_AndTheExclusionTableFollowsTheCulture()
        {
            // As the research windows: their years, the database with the research computations,
            // then the two filters through the matrix and the Kaplan-Meier case sets.
            AllInformations.GeneralInformation = new GeneralInformation { Kennzahlenjahr = 2025, StartYearZertgrundlage = 2005, EndYearZertgrundlage = 2026 };
            DSPatientDarm datenbank = new DispatcherResearch().DoExtraComputationsRegardingPatients(new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(TudokSample),
                new XMLServiceDarm().getZentrumInfoList(Path.Combine(BaseDir, "XMLSchema", "zertifizierte_dz.xml")));
            // Every case ends up in region NORD with centre size KLEIN.
            Assert.All(datenbank.Fall, f => Assert.Equal(ConstantsResearch.NORD + ConstantsResearch.KLEIN, f.Region + f.Zentrumsgroesse));
            // The matrix of every case is built once, and both filters run on it.
            MatrixMitFaelle matrix = new MatrixService().GetMatrixMitFaelle(datenbank.Fall.ToList(), AllInformations.GeneralInformation.Kennzahlenjahr);
            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            (KaplanMeierMitFaelle km, KaplanMeierUnser unser) Filtere(bool isKolonChecked)
            {
                // The window's default selection: every box ticked.
                FilterSelectionResearch fs = new FilterSelectionResearch { jahrVon = 2005, jahrBis = 2026, alterVon = ConstantsDarm.AlterBeiErstdiagnose_Default_Von, alterBis = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis };
                // Every public bool property of the selection is ticked through reflection, so any
                // newly added option is ticked too, before the colon box is overridden.
                typeof(FilterSelectionResearch).GetProperties().Where(p => p.PropertyType == typeof(bool)).ToList().ForEach(p => p.SetValue(fs, true));
                fs.isKolonChecked = isKolonChecked;
                List<Func<DSPatientDarm.FallRow, bool>> filter = InformationServiceResearch.GetFilterListAtResearch(fs);
                MatrixMitFaelle gefiltert = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrix, filter);
                // The Kaplan-Meier case set is narrowed with the same filter list that narrowed
                // the matrix, and the curve values come from the filtered matrix.
                return (InformationServiceKaplanMeier.GetKaplanMeierMitFaelleBasedOnFilter(kaplanMeierService.GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(gefiltert), filter),
                    kaplanMeierService.GetKaplanMeierUnser(gefiltert));
            }
            var alle = Filtere(true);
            // With colon unticked, only the rectum cases remain.
            var nurRektum = Filtere(false);

            // With every box ticked the palliative 100003 drops out: it has no operation data, and
            // ticking Ja and Nein still asks for a known code.
            Assert.Equal(2, InformationServiceResearch.GetTrefferAtFilter(alle.km));
            Assert.Equal(1, InformationServiceResearch.GetTrefferAtFilter(nurRektum.km));

            DataTable deutsch = new ResearchService().GetDatatableKMrausfallenBasedOnCulture(alle.km, alle.unser, nurRektum.km, nurRektum.unser, ConstantsKM.DFS);
            Assert.Equal(ConstantsResearch.Filter2AnzahlColumnName, deutsch.Columns[3].ColumnName);
            Assert.Equal(new object[] { ConstantsKM.AnzahlPrimaerfaelle, "2", "1" }, new[] { deutsch.Rows[0][0], deutsch.Rows[0][1], deutsch.Rows[0][3] });
            Assert.Equal(ConstantsKM.AnzahlPatientenUnterRisiko, deutsch.Rows[deutsch.Rows.Count - 1][0]);
            // The UI culture is saved so that the finally block can restore it for later tests on
            // this thread.
            CultureInfo kultur = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                // Under en-GB the same method gives the English column and row labels.
                DataTable englisch = new ResearchService().GetDatatableKMrausfallenBasedOnCulture(alle.km, alle.unser, nurRektum.km, nurRektum.unser, ConstantsKM.OAS);
                Assert.Equal(ConstantsResearch.GrundgesamtheitColumnName_EN, englisch.Columns[0].ColumnName);
                Assert.Equal(ConstantsKM.AnzahlPrimaerfaelle_EN, englisch.Rows[0][0]);
                Assert.Contains(englisch.Rows.Cast<DataRow>(), r => (string)r[0] == ConstantsKM.MinusPatOhneFollowUpMeldung_EN);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = kultur;
            }
        }
    }
}
