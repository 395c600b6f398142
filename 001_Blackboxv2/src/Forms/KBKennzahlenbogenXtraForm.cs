/*
 * Shows the indicator sheet with cells greyed by layoutUtilities, and for a numerator or
 * denominator click looks up the cases of that indicator number in KennzahlenbogenMitFaelleFilter.
 */
using System.Collections.Generic;
using System.Data;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// The indicator sheet (DTKennzahlenbogen); numerator and denominator cells open their cases.
    /// </summary>
    public class KBKennzahlenbogenXtraForm : TabellenXtraForm
    {
        private DSPatientDarm _DSPatientDarm;

        public KBKennzahlenbogenXtraForm(DSPatientDarm dsPatDarm)
            : base("Kennzahlenbogen", dsPatDarm.DTKennzahlenbogen, ConstantsDarm.KBClickColumnList,
                  nameof(DTKennzahlenbogenRow.Nr), "Kennzahl", nameof(DTKennzahlenbogenRow.Zaehler), "Zähler",
                  nameof(DTKennzahlenbogenRow.Nenner), "Nenner", nameof(DTKennzahlenbogenRow.Prozent), "Quote in %")
        {
            _DSPatientDarm = dsPatDarm;
            LayoutUtilities.SetGridViewPropertiesForKB(gridView);
            gridView.RowCellStyle += (sender, e) => layoutUtilities.ColorBackgroundCellsToGrayAtKB(_DSPatientDarm, e);
        }

        /// <summary>
        /// FillKB leaves the shown sheet in KennzahlenbogenMitFaelleFilter, whichever filter is chosen.
        /// </summary>
        protected override DataTable GetFaelleZuZelle(int rowHandle, string spalte)
        {
            // The dictionary key is the row's myKennzahlNummer field, not the displayed Nr column.
            string kennzahlNummer = RTUtils.CStrErr(gridView.GetRowCellValue(rowHandle, nameof(DTKennzahlenbogenRow.myKennzahlNummer)));
            KennzahlenbogenMitFaelle kennzahlenbogenMitFaelle = AllInformationsDTO.KennzahlenbogenMitFaelleFilter;
            // Any clicked column other than Zaehler reads the denominator cases.
            Dictionary<string, List<FallRow>> faelle = spalte == nameof(DTKennzahlenbogenRow.Zaehler) ? kennzahlenbogenMitFaelle.ZaehlerFaelle : kennzahlenbogenMitFaelle.NennerFaelle;
            // Null when the indicator has no case list on that side.
            return faelle.ContainsKey(kennzahlNummer) ? PatientNamesXtraForm.GetFaelleDatatable(faelle[kennzahlNummer]) : null;
        }
    }
}
