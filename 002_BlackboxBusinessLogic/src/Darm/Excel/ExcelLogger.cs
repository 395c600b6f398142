/*
 * Dumps Kaplan-Meier value lists for inspection. Each public export names its sheets and hands
 * them to SaveKMValueLists, which writes one sheet per dictionary entry into a new workbook and
 * saves it under the given file name.
 */
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Writes Kaplan-Meier value lists to .xlsx for checking the computation, one sheet per list.
    /// </summary>
    public class ExcelLogger : ExcelServiceDarm
    {
        public void ExportKMValueListAtKMMatrix(string aExcelFilename, List<KMWahrscheinlichkeit> aKaplanMeierValueList)
        {
            SaveKMValueLists(aExcelFilename, new Dictionary<string, List<KMWahrscheinlichkeit>> { { "Kaplan-Meier", aKaplanMeierValueList } });
        }

        public void ExportKMValueListAtKMUnser(string aExcelFilename, KaplanMeierUnser aKaplanMeierUnser)
        {
            // Writes the two Alle lists of one KaplanMeierUnser, named by the DFS and OAS
            // constants.
            SaveKMValueLists(aExcelFilename, new Dictionary<string, List<KMWahrscheinlichkeit>>
            {
                { ConstantsKM.DFS, aKaplanMeierUnser.KaplanMeierValueListDFSAlle },
                { ConstantsKM.OAS, aKaplanMeierUnser.KaplanMeierValueListOASAlle }
            });
        }

        public void ExportKMValueListAtResearch(string aExcelFilename, KaplanMeierUnser aKaplanMeierUnserFilter1, KaplanMeierUnser aKaplanMeierUnserFilter2)
        {
            // The prefixes keep the four sheet names distinct, since both filters use the same DFS
            // and OAS names.
            SaveKMValueLists(aExcelFilename, new Dictionary<string, List<KMWahrscheinlichkeit>>
            {
                { "Filter I " + ConstantsKM.DFS, aKaplanMeierUnserFilter1.KaplanMeierValueListDFSAlle },
                { "Filter I " + ConstantsKM.OAS, aKaplanMeierUnserFilter1.KaplanMeierValueListOASAlle },
                { "Filter II " + ConstantsKM.DFS, aKaplanMeierUnserFilter2.KaplanMeierValueListDFSAlle },
                { "Filter II " + ConstantsKM.OAS, aKaplanMeierUnserFilter2.KaplanMeierValueListOASAlle }
            });
        }

        private static void SaveKMValueLists(string aExcelFilename, Dictionary<string, List<KMWahrscheinlichkeit>> aSheets)
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                // InsertTable writes a header row from the anonymous type's property names and
                // then one row per entry, starting at A1. The column order follows this member
                // list.
                aSheets.ForEach(sheet => workbook.Worksheets.Add(sheet.Key).Cell(1, 1).InsertTable(sheet.Value.Select(k => new
                {
                    k.Categorie, k.PatID, k.Fallnummer, k.Zeitpunkt, k.TageBisLetztesFollowUp, k.TageBisZensierungOderErignis,
                    k.ZenzierungOderEreignis, k.Ri, k.Li, k.Pi, k.Zi, k.Wi, k.UntereGrenze, k.ObereGrenze
                })));
                // SaveAs must run inside the using block, because the workbook is disposed on
                // leaving it.
                workbook.SaveAs(aExcelFilename);
            }
        }
    }
}
