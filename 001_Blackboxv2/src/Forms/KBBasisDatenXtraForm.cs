using System.Collections.Generic;
using System.Data;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using static Blackbox.Entities.Darm.DSPatientDarm;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// Base data of the indicator sheet (DTBasisdatenKB: primary cases, colon, rectum by kind of
    /// treatment); every count opens its cases.
    /// </summary>
    public class KBBasisDatenXtraForm : TabellenXtraForm
    {
        /// <summary>
        /// BasisdatenMitFaelle prefix of each row, in the order BasisdatenService writes them.
        /// </summary>
        private static readonly string[] Zeilen = { "primaerFaelle", "kolonFaelle", "rektumFaelle" };

        public KBBasisDatenXtraForm(DSPatientDarm dsPatDarm)
            : base("Basisdaten Kennzahlenbogen", dsPatDarm.DTBasisdatenKB, ConstantsDarm.BasisdatenKBClickColumnList,
                  nameof(DTBasisdatenKBRow.BasisdatenText), " ", nameof(DTBasisdatenKBRow.operativResektion), "operativ Resektion",
                  nameof(DTBasisdatenKBRow.operativTransanale), "operativ transanal", nameof(DTBasisdatenKBRow.operativNotfall), "operativ Notfall",
                  nameof(DTBasisdatenKBRow.endoskopisch), "endoskopisch", nameof(DTBasisdatenKBRow.palliativ), "palliativ",
                  nameof(DTBasisdatenKBRow.kurativ), "kurativ", nameof(DTBasisdatenKBRow.gesamt), "gesamt")
        {
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridView);
        }

        /// <summary>
        /// FillBasisdaten leaves the shown lists in BasisdatenMitFaelleFilter; the member is the row
        /// prefix followed by the column name with a capital letter (operativResektion → OperativResektion).
        /// </summary>
        protected override DataTable GetFaelleZuZelle(int rowHandle, string spalte)
        {
            string member = Zeilen[rowHandle] + char.ToUpper(spalte[0]) + spalte.Substring(1);
            return PatientNamesXtraForm.GetFaelleDatatable((List<FallRow>)typeof(BasisdatenMitFaelle).GetProperty(member).GetValue(AllInformationsDTO.BasisdatenMitFaelleFilter));
        }
    }
}
