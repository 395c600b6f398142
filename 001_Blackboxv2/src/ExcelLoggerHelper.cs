/*
 * Exports Kaplan-Meier value lists to Excel files for checking: each public method gets a default
 * file name from ExcelLogger, offers it in a save dialog limited to .xlsx, and only when the user
 * confirms writes the workbook with the matching ExcelLogger export and opens the saved file.
 * Cancelling writes and opens nothing. Errors are traced through RTUtils.TraceError and then
 * rethrown to the caller.
 */
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Blackbox_v2
{
    public static class ExcelLoggerHelper
    {
        /// <summary>
        /// Writes the values of two research Kaplan-Meier results side by side into one workbook.
        /// </summary>
        public static void ExportKMValueListForTestReasonsAtResearch(KaplanMeierUnser kaplanMeierUnserFilter1Datenbank, KaplanMeierUnser kaplanMeierUnserFilter2Datenbank)
        {
            try
            {
                ExcelLogger logger = new ExcelLogger();

                string excelFilename = logger.SetDefaultFileName("KMTestWerteVonResearch");
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".xlsx";
                dialog.Filter = "Excel Files (.xlsx)|*.xlsx";
                dialog.FileName = excelFilename;
                DialogResult result = dialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // The path chosen in the dialog replaces the default name, so the export and
                    // StartProcess use the same file.
                    excelFilename = dialog.FileName;
                    logger.ExportKMValueListAtResearch(excelFilename, kaplanMeierUnserFilter1Datenbank, kaplanMeierUnserFilter2Datenbank);
                    StartProcess(excelFilename);
                }
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }

        /// <summary>
        /// Writes a Kaplan-Meier probability list from the matrix view.
        /// </summary>
        public static void ExportKMValueListForTestReasonsAtMatrix(List<KMWahrscheinlichkeit> kaplanMeierValueList)
        {
            try
            {
                ExcelLogger logger = new ExcelLogger();

                string excelFilename = logger.SetDefaultFileName("KMTestWerteVonMatrix");
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".xlsx";
                dialog.Filter = "Excel Files (.xlsx)|*.xlsx";
                dialog.FileName = excelFilename;
                DialogResult result = dialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    excelFilename = dialog.FileName;
                    logger.ExportKMValueListAtKMMatrix(excelFilename, kaplanMeierValueList);
                    StartProcess(excelFilename);
                }
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }
        /// <summary>
        /// Writes the values of a single KaplanMeierUnser result.
        /// </summary>
        public static void ExportKMValueListForTestReasonsAtKMUnser(KaplanMeierUnser kaplanMeierUnser)
        {
            try
            {
                ExcelLogger logger = new ExcelLogger();

                string excelFilename = logger.SetDefaultFileName("KMTestWerteVonUnserKM");
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".xlsx";
                dialog.Filter = "Excel Files (.xlsx)|*.xlsx";
                dialog.FileName = excelFilename;
                DialogResult result = dialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    excelFilename = dialog.FileName;
                    logger.ExportKMValueListAtKMUnser(excelFilename, kaplanMeierUnser);
                    StartProcess(excelFilename);
                }
            }
            catch (Exception e)
            {
                RTUtils.TraceError(e);
                throw e;
            }
        }
        /// <summary>
        /// Starts a process with the saved file's path as its file name so the exported workbook is
        /// opened for viewing.
        /// </summary>
        private static void StartProcess(string fileName)
        {
            using (Process process = new Process())

            {
                try
                {
                    // check first if file exists
                    if (File.Exists(fileName))
                    {
                        process.StartInfo.FileName = fileName;
                        process.Start();
                    }
                }
                catch (Exception e)
                {
                    RTUtils.TraceError(e);
                    throw e;
                }
            }
        }
    }
}
