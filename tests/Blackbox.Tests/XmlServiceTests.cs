/*
 * Exercises the XML service and validator against a sample Tudok export, a surveys sample and the
 * files under XMLSchema next to the test assembly. Loading goes through the static
 * AllInformationsDTO.DSPatDarm. LoadTudokAndSurveys stores the Tudok dataset there before the
 * surveys loader runs, and the study-cases reader replaces it with a new dataset. The export round
 * trip writes to a temporary file and reads it back, checking which case, follow-up, birth and
 * survey values survive. The validator tests use a copy of the sample with one element moved, to
 * show how schema errors are reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// Reading and writing the XML files with the samples in tests/data and the data files shipped
    /// in 001_Blackboxv2/XMLSchema.
    /// </summary>
    public class XmlServiceTests
    {
        /// <summary>
        /// Every path is resolved against the test output directory, so the sample and schema files
        /// have to be present there when the tests run.
        /// </summary>
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string TudokSample = Path.Combine(BaseDir, "data", "tudok_sample.xml");
        private static readonly string SurveysSample = Path.Combine(BaseDir, "data", "edium_surveys_sample.xml");
        private static readonly string TudokXsd = Path.Combine(BaseDir, "XMLSchema", "tudok_darm.xsd");

        /// <summary>
        /// Single throws unless exactly one case has this number, so a missing or duplicated case
        /// fails the test at this call.
        /// </summary>
        private static DSPatientDarm.FallRow Fall(DSPatientDarm ds, ulong fallNummer)
        {
            return ds.Fall.Single(f => f.FallNummer == fallNummer);
        }

        private static DSPatientDarm LoadTudokAndSurveys()
        {
            XMLServiceDarm service = new XMLServiceDarm();
            // The surveys loader takes only a path, and the surveys are then read from
            // AllInformationsDTO.DSPatDarm. The Tudok dataset therefore has to be stored there
            // first, as static state reached by every test that calls this helper.
            AllInformationsDTO.DSPatDarm = service.LoadDataFromTudokXmlIntoDataset(TudokSample);
            service.LoadDataFromEdiumSurveysXmlIntoDataset(SurveysSample);
            return AllInformationsDTO.DSPatDarm;
        }

        [Fact]
        public void LoadTudokXml_FillsPatientFallFollowUpAndInfoXml()
        {
            DSPatientDarm ds = new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(TudokSample);

            // Two patients, three cases and five follow-ups: P-1002 owns case 100003, and case
            // 100002 holds two of the follow-ups.
            Assert.Equal(2, ds.Patient.Count);
            Assert.Equal(3, ds.Fall.Count);
            Assert.Equal(5, ds.FollowUp.Count);
            DSPatientDarm.InfoXMLRow info = ds.InfoXML.Single();
            Assert.Equal(new DateTime(2026, 1, 15), info.DatumXML);
            Assert.Equal("BEISPIELTUDOK", info.NameTudokusys);

            DSPatientDarm.PatientRow patient = ds.Patient.Single(p => p.PatientID == "P-1001");
            Assert.Equal(1956, patient.GeburtsJahr);
            Assert.Equal(23, patient.GeburtsTag);
            // The Tudok file alone leaves this flag false; it turns true only in the test that
            // also loads the surveys.
            Assert.False(patient.IsEDIUMPatient);

            DSPatientDarm.FallRow fall = Fall(ds, 100001);
            // Assert.Same checks that the case's parent relation points at the very row found by
            // PatientID, not at an equal copy.
            Assert.Same(patient, fall.PatientRow);
            Assert.Equal(new DateTime(2024, 2, 12), fall.DatumErstdiagnosePrimaertumor);
            Assert.Equal("C187", fall.ICDOLokalisation);
            Assert.Equal("DR.MUSTER", fall.Erstoperateur);
            Assert.Equal("T3", fall.praeT);
            Assert.Equal("N1A", fall.pN);

            // The palliative case was not operated: its empty date is read as DateTime.MinValue.
            DSPatientDarm.FallRow palliativ = Fall(ds, 100003);
            Assert.Equal("P-1002", palliativ.PatientRow.PatientID);
            Assert.Equal(DateTime.MinValue, palliativ.DatumOperativeTumorentfernung);

            DSPatientDarm.FollowUpRow[] followUps = Fall(ds, 100002).GetFollowUpRows();
            // Assert.Equal compares the sequences element by element, so the follow-up rows must
            // come back in ascending date order.
            Assert.Equal(new[] { new DateTime(2024, 6, 20), new DateTime(2025, 5, 2) }, followUps.Select(fu => fu.DatumFollowUp));
            Assert.Equal(new[] { "0", "1" }, followUps.Select(fu => fu.LokoregionaeresRezidiv));
        }

        [Fact]
        public void LoadSurveysXml_AddsSurveysToKnownPatient_AndListsUnknownPatient()
        {
            DSPatientDarm ds = LoadTudokAndSurveys();

            DSPatientDarm.PatientRow patient = ds.Patient.Single(p => p.PatientID == "P-1001");
            Assert.True(patient.IsEDIUMPatient);
            Assert.Equal("PAT1001", patient.UsernameEDIUM);
            Assert.Equal(new[] { 1, 2 }, patient.GetSurveysRows().Select(s => s.SurveyID));
            // The patient's two surveys are also the only Surveys rows in the dataset, so every
            // survey here belongs to P-1001.
            Assert.Equal(2, ds.Surveys.Count);
            Assert.Equal(3, ds.Scores.Count);
            Assert.Equal(3, ds.Questions.Count);
            DSPatientDarm.SurveysRow post = patient.GetSurveysRows().Single(s => s.SurveyID == 2);
            Assert.Equal(new DateTime(2025, 3, 10), post.DateQuestioning);
            Assert.Equal("0", post.GetQuestionsRows().Single().Stoma);
            Assert.Equal("FAD-Z901", ds.InfoXmlEDIUM.Single().CenterName);

            // P-7777 has no matching Tudok patient, and it is the one ID this table holds.
            Assert.Equal("P-7777", ds.PatientEDIUMNotInTudok.Single().OncoBoxPatIDFromEDIUM);
        }

        [Fact]
        public void StudyCasesExport_ReadBack_KeepsCasesAndFollowUps_WithBuilderBirthMonthAndDay()
        {
            DSPatientDarm ds = LoadTudokAndSurveys();
            // What the validation computes before an export: the case date, and the survey overview.
            ds.Fall.ToList().ForEach(f => f.FallDatum = f.DatumErstdiagnosePrimaertumor);
            // Set by hand in place of the validation: all three cases count as having a pre
            // questionnaire, and the study-patient list is left empty.
            AllInformationsDTO.EdiumGesamtbetrachtungFaelle = new EdiumGesamtbetrachtungFaelle
            {
                StudyStartDate = new DateTime(2019, 1, 1),
                FalldatensaetzeMitPreFragebogen_Total = ds.Fall.ToList(),
                EdiumStudienpatietenDavonPreFragebogen_Total = new List<DSPatientDarm.FallRow>()
            };
            XMLServiceDarm service = new XMLServiceDarm();
            // GetTempFileName creates an empty file that the export text overwrites; finally
            // removes it even if reading it back throws or its assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, service.GetDataForStudyCasesXML(ds, false));
                Assert.True(service.LoadDataFromStudyCasesXmlIntoDataset(file).IsSuccess);
            }
            finally
            {
                File.Delete(file);
            }

            // A successful read replaces AllInformationsDTO.DSPatDarm with a new dataset, which
            // NotSame confirms.
            DSPatientDarm readBack = AllInformationsDTO.DSPatDarm;
            Assert.NotSame(ds, readBack);
            Assert.Equal(new ulong[] { 100001, 100002, 100003 }, readBack.Fall.Select(f => f.FallNummer).OrderBy(n => n));
            Assert.Equal(5, readBack.FollowUp.Count);
            Assert.Equal(new DateTime(2025, 5, 2), Fall(readBack, 100002).GetFollowUpRows().Last().DatumFollowUp);
            // The empty operation date of case 100003 survives the round trip as
            // DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, Fall(readBack, 100003).DatumOperativeTumorentfernung);
            DSPatientDarm.PatientRow patient = readBack.Patient.Single(p => p.PatientID == "P-1001");
            Assert.Equal(1956, patient.GeburtsJahr);
            // The year 1956 comes back unchanged, but month and day do not: the sample's day 23
            // returns as 1 and the month returns as 7.
            Assert.Equal(7, patient.GeburtsMonat);
            Assert.Equal(1, patient.GeburtsTag);
            Assert.True(patient.IsEDIUMPatient);
            Assert.Equal(2, patient.GetSurveysRows().Length);
            // P-1002 has no surveys, so its flag stays false after the round trip.
            Assert.False(readBack.Patient.Single(p => p.PatientID == "P-1002").IsEDIUMPatient);
        }

        [Fact]
        public void XmlValidator_AcceptsSample_AndReportsElementOutOfPlace()
        {
            XMLValidator validator = new XMLValidator();
            // A valid file yields a pair of empty strings.
            Assert.Equal(Tuple.Create(string.Empty, string.Empty), validator.IsXMLok(TudokSample, TudokXsd));

            XDocument doc = XDocument.Load(TudokSample);
            // Moving Fallinfos to the front of the first Fall breaks the element order the schema
            // expects, while the file stays well formed.
            XElement fallinfos = doc.Descendants("Fallinfos").First();
            fallinfos.Remove();
            doc.Descendants("Fall").First().AddFirst(fallinfos);
            string file = Path.GetTempFileName();
            try
            {
                doc.Save(file);
                Tuple<string, string> result = validator.IsXMLok(file, TudokXsd);
                // Item1 holds the fixed key "msg2", and Item2 carries the message text, which
                // names the misplaced element.
                Assert.Equal("msg2", result.Item1);
                Assert.Contains("Fallinfos", result.Item2);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void XmlValidator_IsRootValid_RefusesOtherRoot()
        {
            XMLValidator validator = new XMLValidator();
            Assert.True(validator.IsRootValid(TudokSample));
            // The centre list is readable XML with a different root element, so it is refused.
            Assert.False(validator.IsRootValid(Path.Combine(BaseDir, "XMLSchema", "zertifizierte_dz.xml")));
        }

        [Fact]
        public void ShippedCentreList_ReadsIntoZentrumInfo()
        {
            List<ZentrumInfo> zentren = new XMLServiceDarm().getZentrumInfoList(Path.Combine(BaseDir, "XMLSchema", "zertifizierte_dz.xml"));

            // The centres come back in this order, and the checks below index the list by it.
            Assert.Equal(new[] { "FAD-Z901", "FAD-Z901-1", "FAD-Z902" }, zentren.Select(z => z.RegNr));
            ZentrumInfo edium = zentren[0];
            Assert.True(edium.IsEdiumCenter);
            Assert.Equal(new DateTime(2019, 1, 1), edium.DatumStudienbeginn);
            // TeilnahmejahrList holds the years as strings.
            Assert.Equal(new[] { "2019", "2020" }, edium.TeilnahmejahrList);
            Assert.Equal(new DateTime(2012, 11, 20), zentren[2].DatumErstzertifizierung);
            Assert.False(zentren[2].IsEdiumCenter);
        }
    }
}
