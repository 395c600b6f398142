using System;
using System.Collections.Generic;
using System.Data;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// Case overview of the matrix (DTFallubersichtMatrix); every count opens its cases.
    /// </summary>
    public class MatrixFallubersichtXtraForm : TabellenXtraForm
    {
        /// <summary>
        /// Maps a column field name to its case list. Every column in
        /// FallubersichtMatrixClickColumnList must be a key here, or a click throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Func<FallubersichtMatrixMitFaelle, List<FallRow>>> Faelle = new Dictionary<string, Func<FallubersichtMatrixMitFaelle, List<FallRow>>>()
        {
            { nameof(DTFallubersichtMatrixRow.NichtAbgeschlossen), f => f.NichtAbgeschlosseneFaelle },
            { nameof(DTFallubersichtMatrixRow.Fehlerhaft), f => f.FehlerhaftFaelle },
            { nameof(DTFallubersichtMatrixRow.GesamtInOrdnung), f => f.GoodFaelle },
            { nameof(DTFallubersichtMatrixRow.UICC1count), f => f.GoodUICC1Faelle },
            { nameof(DTFallubersichtMatrixRow.UICC2count), f => f.GoodUICC2Faelle },
            { nameof(DTFallubersichtMatrixRow.UICC3count), f => f.GoodUICC3Faelle },
            { nameof(DTFallubersichtMatrixRow.UICC4count), f => f.GoodUICC4Faelle },
            { nameof(DTFallubersichtMatrixRow.UICCBerechnungNichtMoglichCount), f => f.UICCCannotBeComputedFaelle },
            { nameof(DTFallubersichtMatrixRow.PrimaerfaelleInsgesamt), f => f.PrimaerFaelleInsgesamt },
        };

        public MatrixFallubersichtXtraForm(DSPatientDarm dsPatDarm)
            : base("Fallübersicht Matrix", dsPatDarm.DTFallubersichtMatrix, ConstantsDarm.FallubersichtMatrixClickColumnList,
                  nameof(DTFallubersichtMatrixRow.PrimaerfallubersichtText), " ", nameof(DTFallubersichtMatrixRow.NichtAbgeschlossen), "nicht abgeschlossen",
                  nameof(DTFallubersichtMatrixRow.Fehlerhaft), "fehlerhaft", nameof(DTFallubersichtMatrixRow.GesamtInOrdnung), "in Ordnung",
                  nameof(DTFallubersichtMatrixRow.UICC1count), "UICC I", nameof(DTFallubersichtMatrixRow.UICC2count), "UICC II",
                  nameof(DTFallubersichtMatrixRow.UICC3count), "UICC III", nameof(DTFallubersichtMatrixRow.UICC4count), "UICC IV",
                  nameof(DTFallubersichtMatrixRow.UICCBerechnungNichtMoglichCount), "UICC nicht berechenbar",
                  nameof(DTFallubersichtMatrixRow.PrimaerfaelleInsgesamt), "Primärfälle insgesamt")
        {
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridView);
            // Cells are coloured from the table's error information, as in the indicator-sheet
            // overview.
            gridView.RowCellStyle += (sender, e) => layoutUtilities.ColorCellIfThereAreErrors(dsPatDarm.DTFallubersichtMatrix, sender, e);
        }

        /// <summary>
        /// FillFallubersichtEQ leaves the shown lists in FallubersichtMatrixMitFaelleFilter, whichever filter is chosen.
        /// </summary>
        protected override DataTable GetFaelleZuZelle(int rowHandle, string spalte)
        {
            // The row is not used: every row of a column reads the same list from the filter
            // lists.
            return PatientNamesXtraForm.GetFaelleDatatable(Faelle[spalte](AllInformationsDTO.FallubersichtMatrixMitFaelleFilter));
        }
    }
}
