using System;
using System.Text;
using Blackbox.BusinessLogic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Linq;
using System.IO;
using System.Collections.Generic;

namespace Blackbox_v2
{

    /// <summary>
    /// Each instance keeps one error buffer that every validation replaces, so read the results
    /// right after the call that produced them.
    /// </summary>
    public class XMLValidator
    {
        /// <summary>
        /// Holds all errors for validation against XSD
        /// </summary>
        private StringBuilder _xsdErrors;


        /// <summary>
        /// Public function for validate XML file against XSd
        /// </summary>
        /// <param name="aFilename">XML to validate filename</param>
        /// <param name="xmlSchemaFile">The XML schema file to validate against</param>
        /// <returns>validation results</returns>
        public Tuple<string, string> IsXMLok(string aFilename, string xmlSchemaFile)
        {
            try
            {
                StringBuilder validationResults = new StringBuilder();
                validationResults.Append(ValidateXMLfile(aFilename, xmlSchemaFile));

                // Text here comes from an exception while loading or reading the file. It takes
                // priority, and schema errors collected before it are not reported.
                if (validationResults.Length > 0)
                    return Tuple.Create("msg1", validationResults.ToString());

                if (_xsdErrors != null && _xsdErrors.Length > 0)
                    return Tuple.Create("msg2", _xsdErrors.ToString());

                // An empty pair means the file passed.
                Tuple<string, string> tuple = new Tuple<string, string>(string.Empty, string.Empty);
                return tuple; //Do not return null here
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                return Tuple.Create(ex.ToString(), ex.ToString());
            }
        }
        /// <summary>
        /// Callback function
        /// </summary>
        private void validationCallBack(object sender, ValidationEventArgs args)
        {
            // With a handler set, schema errors arrive here instead of being thrown, so reading
            // goes on and every error is kept, one per line.
            _xsdErrors.Append(args.Message).Append(Environment.NewLine);
        }

        /// <summary>
        /// Worker function, performs XML Schema validation <br/>
        /// Sets the event handler for validation.
        /// </summary>
        /// <param name="xmlFile">xml to validate</param>
        /// <param name="schemaFile">The XML schema to validate against</param>
        private string ValidateXMLfile(string xmlFile, string schemaFile)
        {

            try
            {
                // Reset before reading so errors from a previous file do not carry over.
                _xsdErrors = new StringBuilder();
                XmlSchemaSet schemas = new XmlSchemaSet();
                schemas.Add(null, schemaFile);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                settings.Schemas = schemas;

                settings.ValidationEventHandler += new ValidationEventHandler(validationCallBack);

                using (XmlReader xReader = XmlReader.Create(xmlFile, settings))
                {
                    // Reading to the end drives validation; malformed XML still throws into the
                    // catch.
                    while (xReader.Read()) { }
                    xReader.Close();
                }
                return string.Empty; //Do not return null here
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);

                Console.WriteLine("Exception (by Blackbox): " + ex);
                return ex.ToString();
            }
        }

        /// <summary>
        /// All the schema documents (parent node names) have to be listed here.
        /// </summary>
        /// <param name="aFilename">The file that contains the schema document -- validated against</param>
        /// <returns>True if the file's schema document parent node name is member of the string list</returns>
        public bool IsRootValid(string aFilename)
        {
            List<String> validRootNames = new List<String>()
            {
                "Patienten",
                "EDIUM-Studie",
                "Tudok_Edium"        //Edium file root element.
            };

            string rootNode;
            XDocument xmlDoc = XDocument.Load(aFilename);
            // Only the local name is compared, so a namespace is ignored.
            rootNode = xmlDoc.Root.Name.LocalName;

            return (rootNode.Length > 0 ? validRootNames.Contains(rootNode) : false);
        }

    }
}
