/*
 * Merges several Tudok XML exports into one anonymised study-cases database for the research
 * module. DatenbankErstellen loads each file's patient root, copies the info block of the first
 * file only, and re-wraps every patient of every file. The form's GetZielDatei points at a fixed
 * database path, and its Ausfuehren runs the merge on the selected files.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Blackbox.BusinessLogic.Constants;
using Blackbox.Research;

namespace Blackbox_v2.XML_Database_Creation_Tool
{
    public class XMLDatabaseCreationToolXtraForm : XMLToolXtraForm
    {
        public XMLDatabaseCreationToolXtraForm()
            : base("XML Database Creation Tool", "Fasst die gewählten Tudok-XML-Dateien zu einer Datenbank für das Research-Modul zusammen (Ordner \"XML BlackBox Plus\\Data\", anonymisiert wie der Research-Export).", true)
        {
        }

        /// <summary>
        /// Writes the study-cases form (root Tudok_Edium) that DispatcherAuswahl.FillDarmPatientDatasetWithPatientData
        /// reads: each Patient with its Stammdaten, its cases under Tudok_Info and an empty Edium_Info.
        /// </summary>
        public static void DatenbankErstellen(IEnumerable<string> tudokXmlDateien, string zielDatei)
        {
            // With no files at all, First() two lines below throws InvalidOperationException, so
            // at least one file must be selected.
            List<XElement> tudokXmls = tudokXmlDateien.Select(d => XDocument.Load(d).Element(ConstantsXmlTudok.Patienten_ROOT_XmlTag)).ToList();
            // Patients are appended in file order without merging, so a patient present in two
            // exports appears twice.
            XDocument datenbank = new XDocument(new XElement(ConstantsXmlStudyCases.TAG_ROOT_TUDOK_EDIUM, new XAttribute(ConstantsXmlStudyCases.ATTR_VERSION, ConstantsXmlStudyCases.TUDOK_EDIUM_VERSION_XML),
                new XElement(ConstantsXmlStudyCases.TAG_TUDOK_INFO_XML, tudokXmls.First().Element(ConstantsXmlTudok.InfoXMLXmlTag).Elements()),
                new XElement("Patients", tudokXmls.SelectMany(x => x.Elements(ConstantsXmlTudok.PatientXmlTag)).Select(p => new XElement(ConstantsXmlTudok.PatientXmlTag,
                    p.Element(ConstantsXmlTudok.StammdatenXmlTag),
                    new XElement(ConstantsXmlStudyCases.TAG_TUDOK_INFO, p.Elements(ConstantsXmlTudok.FallXmlTag)),
                    new XElement(ConstantsXmlStudyCases.TAG_EDIUM_Info))))));
            // Anonymisation runs on the whole in-memory document before Save, so only its result
            // is written to zielDatei.
            XMLAnonymisierungsToolXtraForm.XMLAnonymisieren(datenbank).Save(zielDatei);
        }

        protected override string GetZielDatei(string[] quellDateien)
        {
            // Ignores the selected files: the target is Datenbank.xml in the folder
            // DispatcherResearch returns, and Save replaces it on each run.
            return new DispatcherResearch().getDatenbankPath("Datenbank.xml");
        }

        protected override void Ausfuehren(string[] quellDateien, string zielDatei)
        {
            DatenbankErstellen(quellDateien, zielDatei);
        }
    }
}
