/*
 * Builds a debug view of the computed research values for one patient dataset. It first runs the
 * research field computation on the dataset. It then projects each case row into an anonymous
 * record holding the patient, case number, TNM, number of cases and the dates and sources from the
 * case's research follow-up row. The records are sorted by case number.
 */
using Blackbox.BusinessLogic.Darm.Research;
using Blackbox.Entities.Darm;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Blackbox.BusinessLogic.Darm.Common
{
    public class DebuggingHelper
    {  
        /// <summary>
        /// Changes dsPatDarm in place before returning. The returned sequence is a lazy LINQ query,
        /// so rows are read only when the caller enumerates it, and any dataset change made between
        /// this call and enumeration appears in the output.
        /// </summary>
        public IEnumerable<object> GetDataSourceComputedResearchInfo(DSPatientDarm dsPatDarm)
        {
            ResearchService researchService = new ResearchService();
            // Runs eagerly, before the query below is built, so the computed research fields are
            // already present when the result is enumerated.
            researchService.ComputeReseachFields(dsPatDarm);

            // Only the first research follow-up row of each case is read. Every date goes through
            // Utils.FormatDateForXMLExport, while each source field is passed through unchanged.
            return dsPatDarm.Fall.Select(c =>
                new
                {
                    c.PatientRow.PatientID,
                    c.FallNummer,
                    c.ResearchTNM,
                    c.PatientRow.AnzahlFaelle,
                    tumorfrei_last_date = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().LetztesDatumtumorfrei),
                    tumorfrei_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleLetztesDatumtumorfrei,
                    last_details = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().LetztesDatumlebend),
                    details_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleLetztesDatumlebend,
                    rezidiv_lokoregion_date = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().DatumlokoregionaeresRezidiv),
                    rezidiv_lokoregion_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleDatumlokoregionäresRezidiv,
                    lymphknotenrezidiv_date = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().DatumLymphknotenrezidiv),
                    lymphknotenrezidiv_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleDatumLymphknotenrezidiv,
                    fernmetastase_date = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().DatumFernmetastase),
                    fernmetastase_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleDatumFernmetastase,
                    zweittumor_date = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().DatumZweittumor),
                    zweittumor_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleDatumZweittumor,
                    sterbedatum_date = Utils.FormatDateForXMLExport(c.GetResearchFollowUpRows().FirstOrDefault().Sterbedatum),
                    sterbedatum_from_source = c.GetResearchFollowUpRows().FirstOrDefault().QuelleSterbedatum,
                    ResearchFollowUpRow = c.GetResearchFollowUpRows().FirstOrDefault().Todesursache,
                }
            ).OrderBy(p => p.FallNummer);
        }
    }
}
