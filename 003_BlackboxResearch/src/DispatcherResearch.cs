using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using Blackbox.BusinessLogic;
using Blackbox.Entities.Darm;
using Blackbox.BusinessLogic.Darm;

namespace Blackbox.Research
{
    public class DispatcherResearch
    {
        /// <summary>
        /// Resolved next to the executing assembly, not the working directory.
        /// </summary>
        private string _xmlUsers = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), ("XML BlackBox Plus/Users/Users.xml"));
        /// <summary>
        /// The trailing slash lets getDatenbankPath append a file name by plain concatenation.
        /// </summary>
        private string _DatabaseDirectory = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "XML BlackBox Plus/Data/");

        public bool IsPasswordCorrect(string selectedRegNr, string enteredPass)
        {
            bool isPassword = false;

            try
            {
                XDocument xml = XDocument.Load(_xmlUsers);
                // select all the "User" elements in file
                XElement xmlWithPatData = xml.Elements("Root").Elements("User")
                    // where the user element has a child named "RegNr", with a .Value corresponding to selectedRegnr
                    .Where(x => x.Element("RegNr").Value == selectedRegNr)
                    // get the first of result
                    .FirstOrDefault();

                // An unknown RegNr returns false rather than throwing.
                if (xmlWithPatData != null)
                {
                    // save password from respective RegNr into string
                    string savedPass = xmlWithPatData.Element("Pass").Value;
                    // Case-sensitive comparison.
                    isPassword = enteredPass.Equals(savedPass, StringComparison.InvariantCulture);
                }
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }

            return isPassword;
        }
        public bool isPassMasterPass(string enteredPass)
        {
            bool isMasterPass = false;
            // Exact ordinal match only.
            if (enteredPass == ConstantsResearch.MASTERPASS)
            {
                isMasterPass = true;
            }
            return isMasterPass;
        }

        //https://stackoverflow.com/questions/17436549/removing-all-items-from-a-list-that-match-a-predicate
        public List<String> getDatenbankItems()
        {
            List<string> allFilenamesInDir = Utils.GetFileNames(_DatabaseDirectory, "*.xml");
            // Case-sensitive prefix test; only the files left are offered.
            allFilenamesInDir.RemoveAll(s => s.StartsWith("FAD")); // remove all the starting with FAD entries
            return allFilenamesInDir;
        }
        public string getDatenbankPath(string selectedDatebase)
        {
            return string.Format("{0}{1}", _DatabaseDirectory, selectedDatebase); // build string here since research project does not access the getDatenbankItems()
        }
        public string getFileNameBasedOnRegNr(string selectedRegNr)
        {
            // "123" gives "123.xml".
            return string.Format("{0}{1}", selectedRegNr, ".xml");
        }
        public DSPatientDarm DoExtraComputationsRegardingPatients(DSPatientDarm aDSPatientDarm, List<ZentrumInfo> aZentrumInfoList)
        {
            // easy computions aleady existent in Blackbox+
            Berechnungen berechnungen = new Berechnungen();
            // Runs before SetZenturmSize, which counts cases by FallDatum.Year.
            berechnungen.SetFalldatumAndUICCStadiumForFaelle(aDSPatientDarm);
            // new computations and methods special for research project
            BerechnungenResearch berechnungenResearch = new BerechnungenResearch();
            berechnungenResearch.SetZenturmSize(aDSPatientDarm);
            berechnungenResearch.SetRegion(aDSPatientDarm, aZentrumInfoList);
            // Same instance as the argument, changed in place.
            return aDSPatientDarm;
        }
    }
}
