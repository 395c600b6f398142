using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Common;
using Blackbox.BusinessLogic.Darm.Research;
using Blackbox.Entities.Darm;
using Blackbox.Research;
using ClosedXML.Excel;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// The overall views, the Excel exports and the research module, on the samples in tests/data.
    /// </summary>
    public class DispatcherAndResearchTests
    {
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string TudokSample = Path.Combine(BaseDir, "data", "tudok_sample.xml");

        private static KMWahrscheinlichkeit KM(int tage, int zensierungOderEreignis, string patID = "P")
        {
            return new KMWahrscheinlichkeit { TageBisZensierungOderErignis = tage, ZenzierungOderEreignis = zensierungOderEreignis, PatID = patID };
        }

        [Fact]
        public void GesamtbetrachtungTudok_CountsTheCaseTypesAndListsTheCasesOfACell()
        {
            DSPatientDarm ds = new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(TudokSample);
            ds.Fall.Single(f => f.FallNummer == 100002).Fallart = ConstantsDarm.WiedererkrankungFallart;
            ds.Fall.Single(f => f.FallNummer == 100003).Fallart = ConstantsDarm.NichtVerwertbareFallart;
            GesamtbetrachtungService service = new GesamtbetrachtungService();

            service.ComputeTabelleGesamtbetrachtungTudok(ds, new AuswahlInfo());

            Dictionary<string, string> gesamt = ds.DTGesamtbetrachtungTudokXML.ToDictionary(r => r.TextFirstColumnHeader, r => r.Total);
            Assert.Equal(1 + ConstantsDarm.GesamtbetrachtungFallartsList.Count, gesamt.Count);
            Assert.Equal("3", gesamt[CommonDarm.zbTudokFalldatensaetze]);
            string zeileW = GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.WiedererkrankungFallart];
            Assert.Equal("1", gesamt[zeileW]);
            Assert.Equal("1", gesamt[GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.NichtVerwertbareFallart]]);
            Assert.Equal("0", gesamt[GesamtbetrachtungService.ZeilenbezeichnungJeFallart[ConstantsDarm.KeinZentrumsfallFallart]]);
            // Every row splits its cases over the year columns without loss.
            DataTable tabelle = ds.DTGesamtbetrachtungTudokXML;
            string[] jahresSpalten = tabelle.Columns.Cast<DataColumn>().Skip(1).Take(6).Select(c => c.ColumnName).ToArray();
            Assert.All(ds.DTGesamtbetrachtungTudokXML, r => Assert.Equal(int.Parse(r.Total), jahresSpalten.Sum(s => int.Parse((string)r[s]))));

            DataTable patienten = service.GetDatatableWithSelectedPatients(ds, zeileW, tabelle.Columns["Total"].ColumnName);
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

            Assert.Equal(0.6 / Math.Sqrt(0.74), service.GetLogRankTeststatistikT(gruppe1, gruppe2), 10);
            Assert.Equal(0.6 / Math.Sqrt(0.74), service.GetLogRankTeststatistikT(gruppe2, gruppe1), 10);
            // Without any event the curves cannot differ.
            Assert.Equal(0, service.GetLogRankTeststatistikT([KM(5, ConstantsKM.Zensiert)], [KM(7, ConstantsKM.Zensiert)]));
        }

        [Fact]
        public void ExcelLogger_WritesTheKMValueListsOfBothFilters_AndTheCellsReadBack()
        {
            string datei = Path.Combine(Path.GetTempPath(), new ExcelLogger().SetDefaultFileName("KMTestWerteVonResearch") + ".xlsx");
            KaplanMeierUnser filter1 = new KaplanMeierUnser { KaplanMeierValueListDFSAlle = [KM(10, ConstantsKM.Ereignis, "P-1")], KaplanMeierValueListOASAlle = [KM(40, ConstantsKM.Zensiert, "P-1")] };
            KaplanMeierUnser filter2 = new KaplanMeierUnser { KaplanMeierValueListDFSAlle = [KM(12, ConstantsKM.Zensiert, "P-2")], KaplanMeierValueListOASAlle = [KM(50, ConstantsKM.Ereignis, "P-2")] };

            new ExcelLogger().ExportKMValueListAtResearch(datei, filter1, filter2);

            using (XLWorkbook workbook = new XLWorkbook(datei))
            {
                Assert.Equal(new[] { "Filter I DFS", "Filter I OAS", "Filter II DFS", "Filter II OAS" }, workbook.Worksheets.Select(w => w.Name));
                IXLWorksheet sheet = workbook.Worksheet("Filter II OAS");
                Assert.Equal("PatID", sheet.Cell(1, 2).GetString());
                Assert.Equal("P-2", sheet.Cell(2, 2).GetString());
                Assert.Equal(50, sheet.Cell(2, 6).GetValue<int>());
            }
            File.Delete(datei);
        }

        [Fact]
        public void ResearchLogin_AcceptsOnlyThePasswordOfTheCentre()
        {
            // The program names the file with Windows separators; Mono maps them to folders only
            // under MONO_IOMAP, so the file is written under both names.
            string dir = Path.GetDirectoryName(typeof(DispatcherResearch).Assembly.Location);
            XDocument users = new XDocument(new XElement("Root",
                new XElement("User", new XElement("RegNr", "FAD-Z901"), new XElement("Pass", "Test-Kennwort-901")),
                new XElement("User", new XElement("RegNr", "FAD-Z902"), new XElement("Pass", "Test-Kennwort-902"))));
            foreach (string datei in new[] { Path.Combine(dir, "XML BlackBox Plus", "Users", "Users.xml"), Path.Combine(dir, "XML BlackBox Plus\\Users\\Users.xml") })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(datei));
                users.Save(datei);
            }
            DispatcherResearch dispatcher = new DispatcherResearch();

            Assert.True(dispatcher.IsPasswordCorrect("FAD-Z901", "Test-Kennwort-901"));
            Assert.False(dispatcher.IsPasswordCorrect("FAD-Z901", "Test-Kennwort-902"));
            Assert.False(dispatcher.IsPasswordCorrect("FAD-Z901", "test-kennwort-901"));
            Assert.False(dispatcher.IsPasswordCorrect("FAD-Z999", "Test-Kennwort-901"));
            Assert.False(dispatcher.isPassMasterPass("Test-Kennwort-901"));
        }
    }
}
