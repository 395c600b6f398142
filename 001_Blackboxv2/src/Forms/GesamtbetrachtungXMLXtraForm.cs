/*
 * Shows the overall table of the tumour documentation in the shared TabellenXtraForm grid, with
 * column captions derived from the indicator years, and answers a clicked count with the matching
 * cases from GesamtbetrachtungService. The grid columns use the field names of the EDIUM
 * overall-table row, and the clickable columns come from the EDIUM overall-table list.
 */
using System.Collections.Generic;
using System.Data;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Common;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// Overall view of the Tudok XML (DTGesamtbetrachtungTudokXML) with the year columns of the
    /// survey view; every count opens its cases.
    /// </summary>
    public class GesamtbetrachtungXMLXtraForm : TabellenXtraForm
    {
        private DSPatientDarm _DSPatientDarm;

        public GesamtbetrachtungXMLXtraForm(DSPatientDarm dsPatDarm)
            : base("Gesamtbetrachtung XML", dsPatDarm.DTGesamtbetrachtungTudokXML, ConstantsDarm.EdiumGesamtbetrachtungClickColumnList, GetSpalten())
        {
            _DSPatientDarm = dsPatDarm;
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridView);
        }

        /// <summary>
        /// The captions EdiumXMLXtraForm.SetTableHeaders gives the same columns.
        /// </summary>
        private static string[] GetSpalten()
        {
            // The list must hold at least four years, as indices 0 to 3 are read; the array
            // alternates field name and caption. Example: with jahre[0] = 2019 the OtherYears
            // caption reads "2014 - 2018".
            List<int> jahre = CommonDarm.GetAllIndicatorYearsForDropdown();
            return new[] { nameof(DTGesamtbetrachtungEdiumXMLRow.TextFirstColumnHeader), " ",
                nameof(DTGesamtbetrachtungEdiumXMLRow.PreviousYear3), jahre[0].ToString(), nameof(DTGesamtbetrachtungEdiumXMLRow.PreviousYear2), jahre[1].ToString(),
                nameof(DTGesamtbetrachtungEdiumXMLRow.PreviousYear1), jahre[2].ToString(), nameof(DTGesamtbetrachtungEdiumXMLRow.CurrentYear), jahre[3].ToString(),
                nameof(DTGesamtbetrachtungEdiumXMLRow.OtherYears), $"{jahre[0] - 5} - {jahre[0] - 1}",
                nameof(DTGesamtbetrachtungEdiumXMLRow.NonDeterminable), "Nicht zuzuorden", nameof(DTGesamtbetrachtungEdiumXMLRow.Total), "Gesamt" };
        }

        protected override DataTable GetFaelleZuZelle(int rowHandle, string spalte)
        {
            // The service gets the row by its first-column text rather than its handle, together
            // with the field name of the clicked column.
            string zeilenText = gridView.GetRowCellDisplayText(rowHandle, nameof(DTGesamtbetrachtungEdiumXMLRow.TextFirstColumnHeader));
            GesamtbetrachtungService gesamtbetrachtungService = new GesamtbetrachtungService();
            return gesamtbetrachtungService.GetDatatableWithSelectedPatients(_DSPatientDarm, zeilenText, spalte);
        }
    }
}
