using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClosedXML.Excel;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Excel exports of the Darm module, written with ClosedXML.
    /// </summary>
    public class ExcelServiceDarm
    {
        /// <summary>
        /// Proposed file name without extension, e.g. "KMTestWerteVonMatrix_240131_142501".
        /// </summary>
        public string SetDefaultFileName(string aName)
        {
            return string.Format("{0}_{1}", aName, DateTime.Now.ToString("yyMMdd_HHmmss"));
        }

        /// <summary>
        /// Writes the survey overview (DTGesamtbetrachtungEdiumXML of the loaded dataset) with the
        /// year captions the survey view shows.
        /// </summary>
        public void ExportEdiumTeilnahmequote(string aExcelFilename)
        {
            List<int> years = CommonDarm.GetAllIndicatorYearsForDropdown();
            object[] header = { string.Empty, years[3], years[2], years[1], years[0],
                                string.Format("{0} - {1}", years[0] - 5, years[0] - 1), ConstantsKB.NichtZuzuorden, ConstantsKB.Gesamt };

            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet worksheet = workbook.Worksheets.Add("Teilnahmequote");
                worksheet.Cell(1, 1).InsertData(new[] { header });
                worksheet.Cell(2, 1).InsertData(AllInformationsDTO.DSPatDarm.DTGesamtbetrachtungEdiumXML.AsEnumerable().Select(r => r.ItemArray));
                workbook.SaveAs(aExcelFilename);
            }
        }
    }
}
