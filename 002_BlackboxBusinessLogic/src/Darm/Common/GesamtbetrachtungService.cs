using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Blackbox.BusinessLogic.Common;
using Blackbox.Entities.Darm;

namespace Blackbox.BusinessLogic.Darm.Common
{
    /// <summary>
    /// Overall view of the Tudok XML: all case records and, one row each, the case types that keep a
    /// record out of the indicator sheet and the matrix (ConstantsDarm.GesamtbetrachtungFallartsList),
    /// counted per year of FallDatum in the year columns of the survey overview.
    /// </summary>
    public class GesamtbetrachtungService
    {
        /// <summary>
        /// Row labels by Fallart; the row label is what a clicked cell passes back.
        /// </summary>
        public static readonly Dictionary<string, string> ZeilenbezeichnungJeFallart = new Dictionary<string, string>
        {
            { ConstantsDarm.NichtVerwertbareFallart, "      davon nicht verwertbar" },
            { ConstantsDarm.UICCStadium0Fallart, "      davon UICC-Stadium 0" },
            { ConstantsDarm.FallAusserhalbKJahrFallart, "      davon außerhalb Kennzahlenjahr" },
            { ConstantsDarm.KeineAdenokarzinomFallart, "      davon kein Adenokarzinom" },
            { ConstantsDarm.WiedererkrankungFallart, "      davon Wiedererkrankung" },
            { ConstantsDarm.KeinZentrumsfallFallart, "      davon kein Zentrumsfall" },
        };

        public void ComputeTabelleGesamtbetrachtungTudok(DSPatientDarm dSPatientDarm, AuswahlInfo aInfo)
        {
            FillZeile(dSPatientDarm, CommonDarm.zbTudokFalldatensaetze);
            ConstantsDarm.GesamtbetrachtungFallartsList.ForEach(fallart => FillZeile(dSPatientDarm, ZeilenbezeichnungJeFallart[fallart]));
        }

        /// <summary>
        /// The cases behind a cell of the overall view, for the patient list.
        /// </summary>
        public DataTable GetDatatableWithSelectedPatients(DSPatientDarm dSPatientDarm, string selectedRow, string selectedColumn)
        {
            DataTable dt = new DataTable();
            Func<int, bool> isJahrInSpalte = GetSpalten(dSPatientDarm)[selectedColumn];
            new CommonService().AddSelectedFaelleToDatatable(dt, GetFaelle(dSPatientDarm, selectedRow).Where(f => isJahrInSpalte(f.FallDatum.Year)).ToList());
            return dt;
        }

        private static void FillZeile(DSPatientDarm dSPatientDarm, string zeilenbezeichnung)
        {
            List<DSPatientDarm.FallRow> faelle = GetFaelle(dSPatientDarm, zeilenbezeichnung);
            DSPatientDarm.DTGesamtbetrachtungEdiumXMLRow row = dSPatientDarm.DTGesamtbetrachtungTudokXML.NewDTGesamtbetrachtungEdiumXMLRow();
            row.TextFirstColumnHeader = zeilenbezeichnung;
            GetSpalten(dSPatientDarm).ForEach(spalte => row[spalte.Key] = faelle.Count(f => spalte.Value(f.FallDatum.Year)).ToString());
            dSPatientDarm.DTGesamtbetrachtungTudokXML.Rows.Add(row);
        }

        private static List<DSPatientDarm.FallRow> GetFaelle(DSPatientDarm dSPatientDarm, string zeilenbezeichnung)
        {
            return InformationServiceCommon.GetFalldatensatzeGesamt(dSPatientDarm).Where(f => zeilenbezeichnung == CommonDarm.zbTudokFalldatensaetze
                || (ZeilenbezeichnungJeFallart.ContainsKey(f.Fallart) && ZeilenbezeichnungJeFallart[f.Fallart] == zeilenbezeichnung)).ToList();
        }

        /// <summary>
        /// Year columns as in the survey overview: the four indicator years of the dropdown, the five
        /// years before them, the years outside both, and the total.
        /// </summary>
        private static Dictionary<string, Func<int, bool>> GetSpalten(DSPatientDarm dSPatientDarm)
        {
            List<int> jahre = CommonDarm.GetAllIndicatorYearsForDropdown();
            List<int> andereJahre = EdiumGesamtbetrachtungService.GetOtherYearListBasedOnKennzahlenjahr(jahre[0]);
            DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable tabelle = dSPatientDarm.DTGesamtbetrachtungTudokXML;
            return new Dictionary<string, Func<int, bool>>
            {
                { tabelle.CurrentYearColumn.ColumnName, jahr => jahr == jahre[3] },
                { tabelle.PreviousYear1Column.ColumnName, jahr => jahr == jahre[2] },
                { tabelle.PreviousYear2Column.ColumnName, jahr => jahr == jahre[1] },
                { tabelle.PreviousYear3Column.ColumnName, jahr => jahr == jahre[0] },
                { tabelle.OtherYearsColumn.ColumnName, jahr => andereJahre.Contains(jahr) },
                { tabelle.NonDeterminableColumn.ColumnName, jahr => !jahre.Take(4).Contains(jahr) && !andereJahre.Contains(jahr) },
                { tabelle.TotalColumn.ColumnName, jahr => true },
            };
        }
    }
}
