/*
 * Adds a DKGPatientenfragebogen element with value "0" under the first Anamnese of every Patient's
 * Fall, modifying the given document in place; the root must be Patienten.
 */
using Blackbox.BusinessLogic;
using System.Linq;
using System.Xml.Linq;

namespace Blackbox_v2.XML_Schema_anpassungs_Tool
{
    public class XMLSchemaAnpassungService
    {
        public XDocument XMLAnpassen(XDocument xDocOriginal)
        {
            xDocOriginal.Element("Patienten")
                .Elements("Patient")
                .Elements("Fall")
                .ForEach(p =>
                {
                    
                    var anamneseElement = p.Descendants("Anamnese").FirstOrDefault();
                    // A Fall with no Anamnese descendant is skipped.
                    anamneseElement?.Add(new XElement("DKGPatientenfragebogen", "0"));

                });

            return xDocOriginal;
        }
    }
}
