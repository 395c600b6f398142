using System.IO;
using System.Linq;
using System.Xml.Linq;
using Blackbox.BusinessLogic.Constants;

namespace Blackbox_v2
{
    public class XMLAnonymisierungsToolXtraForm : XMLToolXtraForm
    {
        public XMLAnonymisierungsToolXtraForm()
            : base("XML-Anonymisierungstool", "Schreibt eine Kopie der gewählten Tudok-XML, in der jeder Patient wie im XML-Export den Geburtsmonat 7 und den Geburtstag 1 hat.", false)
        {
        }

        /// <summary>
        /// The rule of the XML export (XmlBuilder.WriteStammdaten): only the birth year is kept.
        /// </summary>
        public static XDocument XMLAnonymisieren(XDocument xDoc)
        {
            xDoc.Descendants(ConstantsXmlTudok.StammdatenXmlTag).Elements(ConstantsXmlTudok.GeburtsMonat).ToList().ForEach(e => e.Value = "7");
            xDoc.Descendants(ConstantsXmlTudok.StammdatenXmlTag).Elements(ConstantsXmlTudok.GeburtsTag).ToList().ForEach(e => e.Value = "1");
            return xDoc;
        }

        protected override string GetZielDatei(string[] quellDateien)
        {
            return Path.Combine(Path.GetDirectoryName(quellDateien[0]), Path.GetFileNameWithoutExtension(quellDateien[0]) + "_anonymisiert.xml");
        }

        protected override void Ausfuehren(string[] quellDateien, string zielDatei)
        {
            XMLAnonymisieren(XDocument.Load(quellDateien[0])).Save(zielDatei);
        }
    }
}
