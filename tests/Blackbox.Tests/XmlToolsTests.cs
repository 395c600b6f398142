/*
 * Runs the three XML tools by calling each tool's static method directly on the Tudok sample and
 * checking the files or documents they produce. The schema adjustment tool is checked by
 * validating and loading its output. The anonymisation tool is checked by comparing birth fields
 * before and after. The database tool merges the sample with a renamed copy and reads the result
 * back through DispatcherAuswahl. Temporary paths come from TempXml.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2;
using Blackbox_v2.XML_Database_Creation_Tool;
using Blackbox_v2.XML_Schema_anpassungs_Tool;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// The three XML tools of the start window, each through its own core on the Tudok sample.
    /// </summary>
    public class XmlToolsTests
    {
        private static readonly string TudokSample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "tudok_sample.xml");

        private static string TempXml(string name)
        {
            // A Guid in N format adds 32 hex digits, so concurrent tests get distinct paths;
            // unlike GetTempFileName, this creates nothing on disk.
            return Path.Combine(Path.GetTempPath(), name + "_" + Guid.NewGuid().ToString("N") + ".xml");
        }

        [Fact]
        public void SchemaAnpassung_MakesAnOlderExportWithoutTheElementPassTheSchemaAndLoad()
        {
            string tudokXsd = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLSchema", "tudok_darm.xsd");
            string alt = TempXml("alt");
            XDocument ohneElement = XDocument.Load(TudokSample);
            // Removing every DKGPatientenfragebogen element makes the file fail the schema, which
            // the check below confirms before the tool runs.
            ohneElement.Descendants("DKGPatientenfragebogen").Remove();
            ohneElement.Save(alt);
            string ziel = TempXml("angepasst");
            XMLValidator validator = new XMLValidator();
            Assert.NotEqual(string.Empty, validator.IsXMLok(alt, tudokXsd).Item2);

            // Reads alt and writes the adjusted document to ziel; afterwards each of the three
            // cases carries DKGPatientenfragebogen with the value 0.
            XMLSchemaAnpassungToolXtraForm.XMLAnpassen(alt, ziel);

            Assert.Equal(Tuple.Create(string.Empty, string.Empty), validator.IsXMLok(ziel, tudokXsd));
            DSPatientDarm ds = new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(ziel);
            Assert.Equal(3, ds.Fall.Count);
            Assert.All(ds.Fall, f => Assert.Equal("0", f.DKGPatientenfragebogen));
            File.Delete(alt);
            File.Delete(ziel);
        }

        [Fact]
        public void Anonymisierung_LeavesNoOriginalBirthMonthOrDay()
        {
            XDocument original = XDocument.Load(TudokSample);
            // Precondition: at least one month in the sample differs from 7, otherwise the check
            // below could pass with no change made.
            Assert.Contains(original.Descendants("GeburtsMonat"), e => e.Value != "7");

            XDocument kopie = XMLAnonymisierungsToolXtraForm.XMLAnonymisieren(XDocument.Load(TudokSample));

            // Both Stammdaten entries are kept, and month and day become 7 and 1, while the years
            // stay identical and in the same order.
            Assert.Equal(2, kopie.Descendants("Stammdaten").Count());
            Assert.All(kopie.Descendants("GeburtsMonat"), e => Assert.Equal("7", e.Value));
            Assert.All(kopie.Descendants("GeburtsTag"), e => Assert.Equal("1", e.Value));
            Assert.Equal(original.Descendants("GeburtsJahr").Select(e => e.Value), kopie.Descendants("GeburtsJahr").Select(e => e.Value));
        }

        [Fact]
        public void DatenbankErstellen_IsReadBackByTheResearchModuleWithTheCasesOfEveryFile()
        {
            // A second centre: the sample with other patient IDs, case numbers and RegNr.
            string zweitesZentrum = TempXml("zentrum902");
            // Plain text replacement: P-1001 becomes Q-2001, and case number text >100001 becomes
            // >200001. The RegNr change relies on the exact <RegNr>901< form in the sample.
            File.WriteAllText(zweitesZentrum, File.ReadAllText(TudokSample).Replace("P-100", "Q-200").Replace(">10000", ">20000").Replace("<RegNr>901<", "<RegNr>902<"));
            string datenbank = TempXml("datenbank");

            // Both files go into one database file, which DispatcherAuswahl then reads into a
            // dataset.
            XMLDatabaseCreationToolXtraForm.DatenbankErstellen(new[] { TudokSample, zweitesZentrum }, datenbank);
            DSPatientDarm ds = new DispatcherAuswahl().FillDarmPatientDatasetWithPatientData(datenbank);

            // Each file contributes two patients, three cases and five follow-ups, which add up to
            // 4, 6 and 10; each case keeps the RegNr of its source file.
            Assert.Equal(4, ds.Patient.Count);
            Assert.Equal(new ulong[] { 100001, 100002, 100003, 200001, 200002, 200003 }, ds.Fall.Select(f => f.FallNummer).OrderBy(n => n));
            Assert.Equal(new[] { "901", "902" }, ds.Fall.Select(f => f.RegNr).Distinct().OrderBy(r => r));
            Assert.Equal(10, ds.FollowUp.Count);
            // Every patient from both files reads back with birth month 7.
            Assert.All(ds.Patient, p => Assert.Equal(7, p.GeburtsMonat));
            // The merge keeps each case linked to the patient row from its own file.
            Assert.Same(ds.Patient.Single(p => p.PatientID == "Q-2001"), ds.Fall.Single(f => f.FallNummer == 200001).PatientRow);
            File.Delete(zweitesZentrum);
            File.Delete(datenbank);
        }
    }
}
