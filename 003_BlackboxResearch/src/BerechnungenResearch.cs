/*
 * Derives two per-case attributes for the research data set, centre size class and region, and
 * writes them into the Fall rows of a DSPatientDarm in place. SetZenturmSize counts each RegNr's
 * cases in the Kennzahlenjahr and classifies the count with GetZentrumSizeString. SetRegion builds
 * a lookup key from RegNr and HauptNebenStandort, fetches the matching ZentrumInfo and maps its
 * Bundesland through the ConstantsResearch lists. The two public setters write different columns
 * and neither reads what the other writes, so their call order does not matter.
 */
using Blackbox.Entities.Darm;
using Blackbox.BusinessLogic;
using System;
using Blackbox.BusinessLogic.Darm;
using System.Collections.Generic;
using System.Linq;
using Blackbox.BusinessLogic.Darm.AllInformations;

namespace Blackbox.Research
{
    public class BerechnungenResearch
    {
        public void SetZenturmSize(DSPatientDarm dsPatientDarm)
        {
            List<string> distinctRegNrs = dsPatientDarm.Fall.Select(f => f.RegNr).Distinct().ToList(); // get all regNr Entries

            foreach (string regNr in distinctRegNrs)
            {
                // Only cases dated in the Kennzahlenjahr are counted, yet the result is written to
                // every row of that RegNr whatever its year; a RegNr with no case in that year
                // counts 0 and becomes K.
                int patCount = dsPatientDarm.Fall.Where(f => f.FallDatum.Year == AllInformations.GeneralInformation.Kennzahlenjahr).Where(f => f.RegNr == regNr).Count(); // count patientenzahlen

                string ZentrumSize = GetZentrumSizeString(patCount);                                                                                  // calculation based on pat Size

                // add value "Zentrumgroesse" in each FallRow of the regNr
                dsPatientDarm.Fall.Where(f => f.RegNr == regNr).ToList().ForEach(r => r.Zentrumsgroesse = ZentrumSize);
            }
        }

        public void SetRegion(DSPatientDarm aDSPatientDarm, List<ZentrumInfo> aZentrumInfoList)
        {
            try
            {
                // for each row in dsPatientDarm, set the region value 
                foreach (DSPatientDarm.FallRow row in aDSPatientDarm.Fall)
                {
                    // For example, RegNr 123 with HauptNebenStandort 0 gives FAD-Z123, and with 2
                    // gives FAD-Z123-2.
                    string regNrConstructed = GetRegNrConstructed(row.RegNr, row.HauptNebenStandort); // built from regNr and hauptNebenStandort, eg. 1
                    XMLServiceDarm xmlServiceCall = new XMLServiceDarm();
                    ZentrumInfo zInfo = xmlServiceCall.GetZentrumInforByRegNr(aZentrumInfoList, regNrConstructed); // get for each patienten row, the Zeritrumsdata
                    string region = GetRegion(zInfo);

                    row.Region = region;
                }
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }
        private string GetRegNrConstructed(string regNr, string hauptNebenStandort)
        {
            string regNrConstructed = "";
            // Any value other than "0", including null, takes the second branch, so the empty
            // initial string is never returned; null yields a key ending in a dash.
            if (hauptNebenStandort == "0")
                regNrConstructed = String.Format("FAD-Z{0}", regNr);
            else if (hauptNebenStandort != "0")
                regNrConstructed = String.Format("FAD-Z{0}-{1}", regNr, hauptNebenStandort);

            return regNrConstructed;
        }
        private string GetRegion(ZentrumInfo zInfo)
        {
            string regionString = "";
            // The lists are checked in this order and the first hit wins; Österreich is in both
            // the Ost and Ausland lists, so it maps to O. An unlisted or differently spelled
            // Bundesland returns an empty string.
            if (ConstantsResearch.NordBundeslaender.Contains(zInfo.Bundesland))
                regionString = ConstantsResearch.NORD;
            else if (ConstantsResearch.SudBundeslaender.Contains(zInfo.Bundesland))
                regionString = ConstantsResearch.SUD;
            else if (ConstantsResearch.WestBundeslaender.Contains(zInfo.Bundesland))
                regionString = ConstantsResearch.WEST;
            else if (ConstantsResearch.OstBundeslaender.Contains(zInfo.Bundesland))
                regionString = ConstantsResearch.OST;
            else if (ConstantsResearch.Ausland.Contains(zInfo.Bundesland))
                regionString = ConstantsResearch.AUSLAND;

            return regionString;

        }
        public string GetZentrumSizeString(int patCount)
        {
            string ZentrumSize = "";
            int lowerBound = ConstantsResearch.LOWERBOUND;
            int higherBound = ConstantsResearch.HIGHERBOUND;

            // Example: 69 gives K, 70 and 100 give M, 101 gives G; negative counts also fall into
            // K.
            if (patCount < lowerBound)          // less than 70
                ZentrumSize = ConstantsResearch.KLEIN;
            else if (patCount >= lowerBound && patCount <= higherBound) // less equal 100
                ZentrumSize = ConstantsResearch.MITTEL;
            else if (patCount > higherBound)
                ZentrumSize = ConstantsResearch.GROSS;

            return ZentrumSize;
        }
    }
}
