/*
 * Checks the survival analysis and the follow-up matrix built from case and follow-up rows. Each
 * test creates a fresh dataset with the local AddFall and AddFollowUp and runs MatrixService,
 * KaplanMeierService or the matrix case-overview service over ds.Fall. The results are curves,
 * case lists, exclusion tables or filled table rows, and each is compared with values worked out
 * by hand. A matrix is built once per test with GetMatrixMitFaelle and then narrowed through
 * filter lists made from the Filter helper. FillMatrix writes the colon and rectum matrices in one
 * call and the unfiltered matrix in a second call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Xunit;

namespace Blackbox.Tests
{
    public class MatrixKaplanMeierTests
    {
        /// <summary>
        /// Every Kaplan-Meier case starts here, so a follow-up at Start.AddDays(n) lies exactly n
        /// days after the case date.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2018, 1, 1);

        /// <summary>
        /// A closed case without operation, R0, no earlier cancer, with the given stage, site and case date.
        /// </summary>
        private static DSPatientDarm.FallRow AddFall(DSPatientDarm ds, string uicc, string kolonRektum, DateTime fallDatum)
        {
            // The case number is 1000 plus the current row count, so each call in one dataset gets
            // a new number. The case is created as palliative with R0 after primary therapy.
            DSPatientDarm.FallRow fall = ValidationTests.AddFall(ds, (ulong)(1000 + ds.Fall.Count), ValidationTests.Palliativ, "KolonRektum=" + kolonRektum, "PSRGesamtNachPrimaertherapie=R0");
            // Date, computed stage and age are set directly on the row after it is added,
            // overriding whatever ValidationTests.AddFall put there.
            fall.FallDatum = fallDatum;
            fall.UICCStadiumBerechnet = uicc;
            fall.Age = 70;
            return fall;
        }

        private static void AddFollowUp(DSPatientDarm ds, DSPatientDarm.FallRow fall, DateTime datum, string verstorben = "", string lokalesRezidiv = "0", string fernmetastasen = "0", string quelle = "2")
        {
            // The arguments go in order: local recurrence, "0", distant metastases, "0", died,
            // source. Source "1" is counted as cancer-registry data and the default "2" as centre
            // data, as the matrix test shows.
            ds.FollowUp.AddFollowUpRow(fall, datum, lokalesRezidiv, "0", fernmetastasen, "0", verstorben, quelle);
        }

        [Fact]
        public void KaplanMeier_OverFiveCases_GivesTheCurveKnownByHand()
        {
            DSPatientDarm ds = new DSPatientDarm();
            // Deaths at days 100, 200, 300; alive at days 150 and 400 (censored).
            foreach ((int tage, string verstorben) in new[] { (100, "1"), (150, ""), (200, "2"), (300, "3"), (400, "") })
                AddFollowUp(ds, AddFall(ds, ConstantsDarm.UICCII, ConstantsDarm.Kolon_K, Start), Start.AddDays(tage), verstorben);

            KaplanMeierService service = new KaplanMeierService();
            List<KMWahrscheinlichkeit> kurve = service.GetKaplanMeierValueList(ds.Fall.ToList(), "2018", ConstantsKM.OAS);

            // Points are ordered by days, one per case.
            Assert.Equal(new[] { 100, 150, 200, 300, 400 }, kurve.Select(k => k.TageBisZensierungOderErignis));
            Assert.Equal(new[] { 1, 0, 1, 1, 0 }, kurve.Select(k => k.ZenzierungOderEreignis));
            // The number at risk before each point drops by one per case, whether it was an event
            // or a censoring.
            Assert.Equal(new[] { 5, 4, 3, 2, 1 }, kurve.Select(k => k.Ri));
            // Survival in percent: 100·4/5 = 80 at day 100, unchanged at the censoring on day 150,
            // 80·2/3 = 160/3 at day 200, 160/3·1/2 = 80/3 at day 300, and unchanged at day 400.
            Assert.Equal(new[] { 80.0, 80.0, 160.0 / 3, 80.0 / 3, 80.0 / 3 }, kurve.Select(k => k.Pi), new DoubleComparer());
            // Greenwood: Var = 80² · 1/(5·4) = 320 after the first death.
            Assert.Equal(320.0, kurve[0].Zi, 6);
            // 1.96·√320 ≈ 35.06, so the lower limit is about 44.94.
            Assert.Equal(80.0 - 1.96 * Math.Sqrt(320.0), kurve[0].UntereGrenze, 6);
            // The limits stay within 0..100 %.
            Assert.Equal(100.0, kurve[0].ObereGrenze);
            // At the end the variance is (80/3)²·(1/20 + 1/6 + 1/2) ≈ 509.6. The lower limit 26.67
            // − 1.96·22.57 is negative, so it is cut to 0.
            Assert.Equal(0.0, kurve.Last().UntereGrenze);

            Dictionary<int, int> unterRisiko = service.GetUnterRisikoWerte(kurve);
            // The keys are the months 0, 6, … 96: seventeen steps of six months.
            Assert.Equal(Enumerable.Range(0, 17).Select(i => i * 6), unterRisiko.Keys);
            Assert.Equal(5, unterRisiko[0]);
            // At month 6 the cases of days 100 and 150 have left and three remain. At month 12
            // only the case of day 400 remains.
            Assert.Equal(3, unterRisiko[6]);
            Assert.Equal(1, unterRisiko[12]);

            // The follow-up table takes its median event time from the first value at or under 50 %.
            DataTable nachbeobachtung = service.GetDatatableKMNachbeobachtungsZeitraumAtMatrix(kurve, "2018");
            Assert.Equal(ConstantsKM.MedianeUeberlebenszeit, nachbeobachtung.Rows[3][0]);
            // The first value at or under 50 % is 80/3 at day 300, so the median is 300 days
            // turned into months with one decimal and a German comma.
            Assert.Equal((300 / ConstantsKM.oneMonthInDays).ToString("0.0", new System.Globalization.CultureInfo("de-DE")), nachbeobachtung.Rows[3][ConstantsKM.MonateColumnName]);
        }

        [Fact]
        public void Recurrence_EndsDfsButNotOas_AndEachCurveLeavesOutItsOwnCases()
        {
            DSPatientDarm ds = new DSPatientDarm();
            DSPatientDarm.FallRow rezidiv = AddFall(ds, ConstantsDarm.UICCI, ConstantsDarm.Kolon_K, Start);
            // The recurrence at day 100 ends the disease-free time. The later follow-up at day 500
            // without recurrence only extends overall survival.
            AddFollowUp(ds, rezidiv, Start.AddDays(100), lokalesRezidiv: "1");
            AddFollowUp(ds, rezidiv, Start.AddDays(500));
            // Only a life status: no tumour information, so it stays out of DFS but counts for OAS.
            DSPatientDarm.FallRow nurLebend = AddFall(ds, ConstantsDarm.UICCII, ConstantsDarm.Rektum_R, Start);
            // All tumour fields are empty and only the source is set, so this case has a life
            // status but no tumour information.
            ds.FollowUp.AddFollowUpRow(nurLebend, Start.AddDays(300), "", "", "", "", "", "1");
            DSPatientDarm.FallRow uicc4 = AddFall(ds, ConstantsDarm.UICCIV, ConstantsDarm.Kolon_K, Start);
            AddFollowUp(ds, uicc4, Start.AddDays(50));
            // The case without a computable UICC stage has no follow-up. The matrix curves leave
            // it out, but the own curve below counts it.
            AddFall(ds, ConstantsDarm.UICCCannotBeComputed, ConstantsDarm.Kolon_K, Start);

            KaplanMeierService service = new KaplanMeierService();
            // The matrix is built for 2022 over all four cases. The curves are taken from it, not
            // from ds.Fall directly.
            MatrixMitFaelle matrix = new MatrixService().GetMatrixMitFaelle(ds.Fall.ToList(), 2022);
            KaplanMeierMitFaelle km = service.GetKaplanMeierMitFaelleMitUICC1234ForMatrix(matrix);
            // The stage IV case stays out of both lists, and the life-status-only case stays out
            // of DFS.
            Assert.Equal(new[] { rezidiv }, km.KaplanMeierFaelleForMatrixDFS);
            Assert.Equal(new[] { rezidiv, nurLebend }, km.KaplanMeierFaelleForMatrixOAS);

            KMWahrscheinlichkeit dfs = service.GetKaplanMeierValueList(km.KaplanMeierFaelleForMatrixDFS, "2018", ConstantsKM.DFS).Single();
            // With one case at risk and one event, survival drops to 0 at day 100. Single also
            // shows that the follow-up after the recurrence adds no further DFS point.
            Assert.Equal((100, ConstantsKM.Ereignis, 0.0), (dfs.TageBisZensierungOderErignis, dfs.ZenzierungOderEreignis, dfs.Pi));
            KMWahrscheinlichkeit oas = service.GetKaplanMeierValueList(km.KaplanMeierFaelleForMatrixOAS, "2018", ConstantsKM.OAS).First(k => k.FallRow == rezidiv);
            // Alive at the last follow-up on day 500, the recurrence case is censored there with
            // survival still 100.
            Assert.Equal((500, ConstantsKM.Zensiert, 100.0), (oas.TageBisZensierungOderErignis, oas.ZenzierungOderEreignis, oas.Pi));

            DataTable rausDFS = service.GetDatatableKMrausfallenAtMatrix(km, "2018", ConstantsKM.DFS);
            Assert.Equal(new[] { "Anzahl Primärfälle 2018", ConstantsKM.MinusPatMitMindEinDerFolgendenEigenschaften, ConstantsKM.MinusUICC4, ConstantsKM.MinusPostoperativVerstorben,
                ConstantsKM.MinusPatMitRelevanterKrebsvorerkrankung, ConstantsKM.MinusPatMitSynchronerBehandlung, ConstantsKM.MinusPatOhneFollowUpMeldungOderOhneLifeStatus,
                ConstantsKM.MinusPatKeineVollremission, ConstantsKM.AnzahlPatientenUnterRisiko }, rausDFS.Rows.Cast<DataRow>().Select(r => r[ConstantsKM.GrundgesamtheitColumnName]));
            // The 2018 cases are the three staged ones. Two have at least one excluding property:
            // one is the stage IV case and one has no follow-up usable for DFS. That leaves 1 at
            // risk.
            Assert.Equal(new[] { "3", "2", "1", "0", "0", "0", "1", "0", "1" }, rausDFS.Rows.Cast<DataRow>().Select(r => r[ConstantsKM.AnzahlColumnName]));
            // One case at risk out of three primary cases gives 33,33%.
            Assert.Equal("33,33%", rausDFS.Rows[8][ConstantsKM.InProzentColumnName]);

            // The own curve also counts the case without UICC stage and leaves it out for that reason.
            KaplanMeierMitFaelle unser = service.GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(matrix);
            // The own curve starts from all four cases, including the one without a UICC stage.
            Assert.Equal(4, unser.UICC1234AndUICCcannotBeComputed.Count);
            Assert.Equal(1, service.GetKaplanMeierFaelleZuText(unser, ConstantsKM.MinusKeinUICCStadium, ConstantsKM.OAS, string.Empty).Count);
            // Only the recurrence case and the life-status-only case are at risk for overall
            // survival at month 0.
            Assert.Equal(2, service.GetKaplanMeierUnser(matrix).UnterRisikoDictOASAlle[0]);
        }

        [Fact]
        public void Matrix_PutsEachCaseIntoItsYearAndColumns_AndKeepsKolonRektumAndFilterRowsApart()
        {
            DSPatientDarm ds = new DSPatientDarm();
            // Diagnosed in 2019 with stage I, this case gets a registry follow-up in 2021 and a
            // later one that is ignored.
            DSPatientDarm.FallRow register = AddFall(ds, ConstantsDarm.UICCI, ConstantsDarm.Kolon_K, new DateTime(2019, 2, 1));
            AddFollowUp(ds, register, new DateTime(2021, 5, 1), quelle: "1");
            // After 31.12. of the year before the Kennzahlenjahr: not looked at.
            AddFollowUp(ds, register, new DateTime(2022, 2, 1), fernmetastasen: "1");
            DSPatientDarm.FallRow zentrum = AddFall(ds, ConstantsDarm.UICCIII, ConstantsDarm.Kolon_K, new DateTime(2019, 6, 1));
            // This centre follow-up reports distant metastases, which puts the case into the
            // metastasis and event columns.
            AddFollowUp(ds, zentrum, new DateTime(2021, 6, 1), fernmetastasen: "1");
            DSPatientDarm.FallRow ohneRueckmeldung = AddFall(ds, ConstantsDarm.UICCII, ConstantsDarm.Rektum_R, new DateTime(2020, 3, 1));
            AddFollowUp(ds, ohneRueckmeldung, new DateTime(2020, 9, 1));
            // The stage IV case has no follow-up and must still count as a primary patient of
            // 2020.
            DSPatientDarm.FallRow uicc4 = AddFall(ds, ConstantsDarm.UICCIV, ConstantsDarm.Kolon_K, new DateTime(2020, 4, 1));

            MatrixMitFaelle matrix = new MatrixService().GetMatrixMitFaelle(ds.Fall.ToList(), 2022);

            // The eight observation years up to the Kennzahlenjahr, then the sum row.
            Assert.Equal(new[] { "2015", "2016", "2017", "2018", "2019", "2020", "2021", "2022", ConstantsKM.GesamtColumnName }, matrix.FaelleProJahrUndSpalte.Keys);
            Assert.Equal(4, matrix.GetFaelle(ConstantsKM.GesamtColumnName, ConstantsMatrix.AnzahlPrimaerpatienten).Count);
            Assert.Equal(new[] { register }, matrix.GetFaelle("2019", ConstantsMatrix.UICC1));
            Assert.Equal(new[] { register }, matrix.GetFaelle("2019", ConstantsMatrix.FollowUpDatenVomKrebsregister));
            Assert.Equal(new[] { zentrum }, matrix.GetFaelle("2019", ConstantsMatrix.FollowUpDatenVomZentrum));
            Assert.Equal(new[] { register }, matrix.GetFaelle("2019", ConstantsMatrix.PatTumorfrei));
            Assert.Equal(new[] { zentrum }, matrix.GetFaelle("2019", ConstantsMatrix.PatFernmetastasen));
            Assert.Equal(new[] { zentrum }, matrix.GetFaelle("2019", ConstantsMatrix.PatMitMindestensEinDerEreignissePbisR));
            // Cases appear in each list in the order they were added.
            Assert.Equal(new[] { ohneRueckmeldung, uicc4 }, matrix.GetFaelle("2020", ConstantsMatrix.AnzahlPrimaerpatienten));
            // UICC IV stays out of the follow-up columns.
            Assert.Equal(new[] { ohneRueckmeldung }, matrix.GetFaelle("2020", ConstantsMatrix.PatImFollowUp));
            // The 2020 rectum case with its 2020 follow-up counts as having no response.
            Assert.Equal(new[] { ohneRueckmeldung }, matrix.GetFaelle("2020", ConstantsMatrix.FollowUpDatenKeineRueckmeldung));

            MatrixMitFaelle kolon = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrix, InformationServiceKaplanMeier.GetFilterListAtMatrix(Filter(true, false, ConstantsMatrix.MatrixTypeKolon)));
            MatrixMitFaelle rektum = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrix, InformationServiceKaplanMeier.GetFilterListAtMatrix(Filter(false, true, ConstantsMatrix.MatrixTypeRektum)));
            AuswahlInfo info = new AuswahlInfo { Kennzahlenjahr = 2022 };
            MatrixService matrixService = new MatrixService();
            // The first call fills DTMatrix from the colon and rectum matrices. The second call,
            // with only the unfiltered matrix, fills DTMatrixFilter. The assertions below read
            // both tables.
            matrixService.FillMatrix(ds, info, kolon, rektum, null);
            matrixService.FillMatrix(ds, info, null, null, matrix);

            // Only rows with patients are compared. Colon has two cases in 2019 and one in 2020;
            // rectum has one in 2020.
            Assert.Equal(new[] { "Kolon Matrix Type 2019 2", "Kolon Matrix Type 2020 1", "Kolon Matrix Type Gesamt 3", "Rektum Matrix Type 2020 1", "Rektum Matrix Type Gesamt 1" },
                ds.DTMatrix.Where(r => r.AnzahlPrimaerpatienten != "0").Select(r => $"{r.MatrixType} {r.JahrDerErstdiagnose} {r.AnzahlPrimaerpatienten}"));
            Assert.Equal(new[] { "Filter Matrix Type 2019 2", "Filter Matrix Type 2020 2", "Filter Matrix Type Gesamt 4" },
                ds.DTMatrixFilter.Where(r => r.AnzahlPrimaerpatienten != "0").Select(r => $"{r.MatrixType} {r.JahrDerErstdiagnose} {r.AnzahlPrimaerpatienten}"));
            DSPatientDarm.DTMatrixRow kolon2019 = ds.DTMatrix.First(r => r.JahrDerErstdiagnose == "2019");
            // Both 2019 colon cases have a follow-up, one from the registry and one from the
            // centre, giving a quote of 100,00%. Only the registry case is tumour-free.
            Assert.Equal((ConstantsMatrix.RELEVANT_VALUE, "1", "1", "100,00%", "1"),
                (kolon2019.RelevanteNachsorgejahre, kolon2019.FollowUpDatenVomKrebsregister, kolon2019.FollowUpDatenVomZentrum, kolon2019.FollowUpQuote, kolon2019.PatTumorfrei));
            // The last row belongs to the rectum matrix, whose only case has no response, so the
            // quote is 0,00%.
            Assert.Equal("0,00%", ds.DTMatrix.Last().FollowUpQuote);
        }

        [Fact]
        public void FilterList_NarrowsTheMatrix()
        {
            DSPatientDarm ds = new DSPatientDarm();
            AddFall(ds, ConstantsDarm.UICCI, ConstantsDarm.Kolon_K, new DateTime(2019, 2, 1));
            // The 2020 case is the only one with an open record.
            AddFall(ds, ConstantsDarm.UICCII, ConstantsDarm.Kolon_K, new DateTime(2020, 2, 1)).EingabeFalldaten = ConstantsDarm.NEIN_val_0;
            // The 2021 rectum case has no UICC stage and is the only woman.
            AddFall(ds, ConstantsDarm.UICCCannotBeComputed, ConstantsDarm.Rektum_R, new DateTime(2021, 2, 1)).PatientRow.Geschlecht = ConstantsDarm.Weiblich_W;
            MatrixMitFaelle matrix = new MatrixService().GetMatrixMitFaelle(ds.Fall.ToList(), 2022);

            FilterSelectionMatrix alle = Filter(true, true, ConstantsMatrix.MatrixTypeFilter);
            // With every option on, all three cases remain.
            Assert.Equal(3, InformationServiceMatrixDarm.GetAnzahlFaelleMatrixBasedOnFilter(InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrix, InformationServiceKaplanMeier.GetFilterListAtMatrix(alle))));

            FilterSelectionMatrix ohneKeinUICC = Filter(true, true, ConstantsMatrix.MatrixTypeFilter);
            ohneKeinUICC.isKeineUICCchecked = false;
            FilterSelectionMatrix nurAbgeschlossene = Filter(true, true, ConstantsMatrix.MatrixTypeFilter);
            nurAbgeschlossene.isFallNichtAbgeschlossenchecked = false;
            FilterSelectionMatrix nurFrauen = Filter(true, true, ConstantsMatrix.MatrixTypeFilter);
            nurFrauen.isMaleChecked = false;
            FilterSelectionMatrix jahre2020bis2021 = Filter(true, true, ConstantsMatrix.MatrixTypeFilter);
            jahre2020bis2021.betrachtungsJahrVon = 2020;
            // Each filter differs from the all-on filter in one setting, and each is paired with
            // the years that must still hold patients. Int.TryParse below skips the total key.
            foreach ((FilterSelectionMatrix filter, string[] jahre) in new[] { (ohneKeinUICC, new[] { "2019", "2020" }), (nurAbgeschlossene, new[] { "2019", "2021" }),
                (nurFrauen, new[] { "2021" }), (jahre2020bis2021, new[] { "2020", "2021" }) })
            {
                MatrixMitFaelle gefiltert = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrix, InformationServiceKaplanMeier.GetFilterListAtMatrix(filter));
                Assert.Equal(jahre, gefiltert.FaelleProJahrUndSpalte.Where(j => int.TryParse(j.Key, out _) && j.Value[ConstantsMatrix.AnzahlPrimaerpatienten].Count > 0).Select(j => j.Key));
            }
        }

        [Fact]
        public void Fallubersicht_SplitsOpenFaultyAndGoodCases_AndCountsTheFaultyFields()
        {
            DSPatientDarm ds = new DSPatientDarm();
            AddFall(ds, ConstantsDarm.UICCI, ConstantsDarm.Kolon_K, new DateTime(2020, 1, 1)).EingabeFalldaten = ConstantsDarm.NEIN_val_0;
            DSPatientDarm.FallRow fehlerhaft = AddFall(ds, ConstantsDarm.UICCII, ConstantsDarm.Kolon_K, new DateTime(2020, 1, 1));
            // This case is marked faulty for the matrix and also gets the two field errors added
            // below.
            fehlerhaft.IsFallBadForMatrix = true;
            AddFall(ds, ConstantsDarm.UICCI, ConstantsDarm.Rektum_R, new DateTime(2021, 1, 1));
            // This case is flagged by the first validation and is not counted in the overview row
            // at all, so the total below is 3 of 4 cases.
            AddFall(ds, ConstantsDarm.UICCIII, ConstantsDarm.Kolon_K, new DateTime(2021, 1, 1)).IsFallBadAtFirstValidationForMatrix = true;
            foreach (string feld in new[] { "pT", "pN" })
                ds.VerifizierungErrors.AddVerifizierungErrorsRow("PAT2", fehlerhaft.FallNummer, fehlerhaft.FallDatum, "O", feld, "?", "falsch", ConstantsDarm.Matrix_ErrorType);

            FallubersichtServiceAtMatrix service = new FallubersichtServiceAtMatrix();
            FallubersichtMatrixMitFaelle fallubersicht = service.GetFallubersichtMatrixMitFaelleDefault(ds);
            service.FillFallubersichtMatrix(ds, fallubersicht);

            DSPatientDarm.DTFallubersichtMatrixRow zeile = ds.DTFallubersichtMatrix.Single();
            Assert.Equal((ConstantsMatrix.PrimarfalldatensaetzeAbsolutText, "1", "1", "1", "1", "0", "3"),
                (zeile.PrimaerfallubersichtText, zeile.NichtAbgeschlossen, zeile.Fehlerhaft, zeile.GesamtInOrdnung, zeile.UICC1count, zeile.UICC2count, zeile.PrimaerfaelleInsgesamt));
            // Two faulty fields over one faulty record gives 2,00 per record.
            Assert.Equal((2, "2,00"), (fallubersicht.AnzahlFehlerhafterFelderInsgesamt, fallubersicht.AnzahlFehlerhafterFelderProDatensatz));

            FilterSelectionMatrix nurRektum = Filter(false, true, ConstantsMatrix.MatrixTypeFilter);
            FallubersichtMatrixMitFaelle rektum = InformationServiceMatrixDarm.GetFallubersichtMatrixMitFaelleBasedOnFilter(fallubersicht, nurRektum, new ToDoListeMatrixService().GetToDoListeMatrixDefault(ds));
            // The rectum filter keeps only the good rectum case. With no faulty record, the
            // per-record value is a blank line instead of a number.
            Assert.Equal((1, 0, 0, ConstantsDarm.BlankLine), (rektum.PrimaerFaelleInsgesamt.Count, rektum.FehlerhaftFaelle.Count, rektum.AnzahlFehlerhafterFelderInsgesamt, rektum.AnzahlFehlerhafterFelderProDatensatz));
        }

        private static FilterSelectionMatrix Filter(bool kolon, bool rektum, string matrixType)
        {
            // The years run from 2015 to 2022 and the two flags passed in pick colon and rectum,
            // as the callers show. Every other option is on and the age range is the default one.
            return new FilterSelectionMatrix(true, 2015, 2022, kolon, rektum, true, true, true, true, true, true, true, true, true, ConstantsDarm.AlterBeiErstdiagnose_Default_Von, ConstantsDarm.AlterBeiErstdiagnose_Default_Bis, matrixType);
        }

        private class DoubleComparer : IEqualityComparer<double>
        {
            /// <summary>
            /// Two values count as equal when they differ by less than 1e-9, which absorbs rounding
            /// in products such as 80·2/3.
            /// </summary>
            public bool Equals(double x, double y) { return Math.Abs(x - y) < 1e-9; }
            /// <summary>
            /// A constant hash keeps values that are equal within the tolerance from landing in
            /// different hash buckets.
            /// </summary>
            public int GetHashCode(double obj) { return 0; }
        }
    }
}
