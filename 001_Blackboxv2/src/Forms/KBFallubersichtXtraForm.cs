/*
 * Shows the case overview of the indicator sheet and, for a clicked cell, finds its case list by
 * reflection: the row text selects a group name, the column selects a suffix, and their
 * concatenation names a property of FallubersichtKBMitFaelle. Which FallubersichtKBMitFaelle is
 * read depends on the KB filter selection held in AllInformationsDTO. Cells are coloured by
 * layoutUtilities from the error information of the same table.
 */
using System.Collections.Generic;
using System.Data;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// Case overview of the indicator sheet (DTFallubersichtKB); the cells of the case rows open their cases.
    /// </summary>
    public class KBFallubersichtXtraForm : TabellenXtraForm
    {
        /// <summary>
        /// Row text → FallubersichtKBMitFaelle group, column → suffix of its member.
        /// </summary>
        private static readonly Dictionary<string, string> Gruppen = new Dictionary<string, string>()
        {
            { ConstantsKB.AnzahlPrimaerfaelleText, "primaerFaelle" },
            { ConstantsKB.EingabeFalldatensatzNichtAbgeschlossenText, "falldatensaetzeNichtAbgeschlossen" },
            { ConstantsKB.EingabeFalldatensatzAbgeschlossenText, "falldatensaetzeAbgeschlossen" },
            { ConstantsKB.DavonIOText, "falldatensaetzeAbgeschlossenInOrdnung" },
            { ConstantsKB.DavonFehlerhaftText, "falldatensaetzeAbgeschlossenFehlerhaft" },
        };
        /// <summary>
        /// Appended to a group name it gives the property read at a click: the DavonIOText row and
        /// the palliativ column give falldatensaetzeAbgeschlossenInOrdnungP.
        /// </summary>
        private static readonly Dictionary<string, string> Suffixe = new Dictionary<string, string>()
        {
            { nameof(DTFallubersichtKBRow.operativ), "O" }, { nameof(DTFallubersichtKBRow.endoskopisch), "E" },
            { nameof(DTFallubersichtKBRow.palliativ), "P" }, { nameof(DTFallubersichtKBRow.kurativ), "K" },
            { nameof(DTFallubersichtKBRow.PrimaerfaelleGesamt), "Gesamt" },
        };

        public KBFallubersichtXtraForm(DSPatientDarm dsPatDarm)
            : base("Fallübersicht Kennzahlenbogen", dsPatDarm.DTFallubersichtKB, ConstantsDarm.FallubersichtKBClickColumnList,
                  nameof(DTFallubersichtKBRow.PrimaerfallubersichtText), " ", nameof(DTFallubersichtKBRow.operativ), "operativ",
                  nameof(DTFallubersichtKBRow.endoskopisch), "endoskopisch", nameof(DTFallubersichtKBRow.palliativ), "palliativ",
                  nameof(DTFallubersichtKBRow.kurativ), "kurativ", nameof(DTFallubersichtKBRow.PrimaerfaelleGesamt), "Primärfälle gesamt")
        {
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridView);
            // The cell style is decided per cell from DTFallubersichtKB whenever the grid asks for
            // it.
            gridView.RowCellStyle += (sender, e) => layoutUtilities.ColorCellIfThereAreErrors(dsPatDarm.DTFallubersichtKB, sender, e);
        }

        /// <summary>
        /// FillFallubersichtKB fills the overview from the Default lists unless the individual filter is chosen.
        /// </summary>
        protected override DataTable GetFaelleZuZelle(int rowHandle, string spalte)
        {
            // Reads the same object the overview was filled from, so the opened cases match the
            // shown count.
            FallubersichtKBMitFaelle fallubersicht = AllInformationsDTO.FilterSelectionKB.isIndivFilterChecked
                ? AllInformationsDTO.FallubersichtKBMitFaelleFilter : AllInformationsDTO.FallubersichtKBMitFaelleDefault;
            string zeilenText = gridView.GetRowCellDisplayText(rowHandle, nameof(DTFallubersichtKBRow.PrimaerfallubersichtText));
            // Rows whose text is none of the five groups have no case list, and null is returned
            // for them.
            if (!Gruppen.ContainsKey(zeilenText)) return null;
            // Example: the EingabeFalldatensatzAbgeschlossenText row in the PrimaerfaelleGesamt
            // column reads falldatensaetzeAbgeschlossenGesamt.
            List<FallRow> faelle = (List<FallRow>)typeof(FallubersichtKBMitFaelle).GetProperty(Gruppen[zeilenText] + Suffixe[spalte]).GetValue(fallubersicht);
            return PatientNamesXtraForm.GetFaelleDatatable(faelle);
        }
    }
}
