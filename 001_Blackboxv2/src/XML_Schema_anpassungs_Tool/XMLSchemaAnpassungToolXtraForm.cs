/*
 * Adjusts one Tudok XML file. The file is loaded, rewritten by XMLSchemaAnpassungService and saved
 * next to the source under a derived name, so the source stays as it was.
 */
using System.IO;
using System.Xml.Linq;

namespace Blackbox_v2.XML_Schema_anpassungs_Tool
{
    public class XMLSchemaAnpassungToolXtraForm : XMLToolXtraForm
    {
        public XMLSchemaAnpassungToolXtraForm()
            : base("XML-Anpassungstool", "Fügt in jedem Fall der gewählten Tudok-XML das Element DKGPatientenfragebogen (0) in die erste Anamnese ein und speichert die angepasste Datei unter einem neuen Namen.", false)
        {
        }

        public static void XMLAnpassen(string quellDatei, string zielDatei)
        {
            new XMLSchemaAnpassungService().XMLAnpassen(XDocument.Load(quellDatei)).Save(zielDatei);
        }

        protected override string GetZielDatei(string[] quellDateien)
        {
            // Only the first selected file counts; e.g. Daten\faelle.xml gives
            // Daten\faelle_angepasst.xml.
            return Path.Combine(Path.GetDirectoryName(quellDateien[0]), Path.GetFileNameWithoutExtension(quellDateien[0]) + "_angepasst.xml");
        }

        protected override void Ausfuehren(string[] quellDateien, string zielDatei)
        {
            XMLAnpassen(quellDateien[0], zielDatei);
        }
    }
}
