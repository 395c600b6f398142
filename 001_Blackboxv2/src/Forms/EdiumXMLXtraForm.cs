/*
 * Shows the summary grid of the dataset handed to the constructor and offers two exports plus
 * drill-down on double-click. The study-case export asks for a folder, creates a subfolder named
 * after the center and the current time, and then writes the XML file and the Excel file into it,
 * with the wait form shown the whole time. The research export first needs a passing authorization
 * dialog and then opens a preview form on the same dataset. A double-click on a matching count
 * cell opens a patient list or asks the parent matrix form to show its error list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;

using Blackbox_v2.Forms.ModalForms;
using Blackbox_v2.Support;

namespace Blackbox_v2.Forms
{
    public partial class EdiumXMLXtraForm : XtraForm
    {
        /// <summary>
        /// Replaced in the constructor by the caller's dataset; every export and file name reads
        /// its center name from here.
        /// </summary>
        private DSPatientDarm _DSPatientDarm = new DSPatientDarm();

        public EdiumXMLXtraForm(DSPatientDarm dsPatDarm)
        {
            // Assigned before InitializeComponent so that InitMyComponents, which runs after it,
            // binds the grid to the caller's data rather than to the designer's empty
            // dsPatientDarm1.
            this._DSPatientDarm = dsPatDarm;
            InitializeComponent();
            this.InitMyComponents();
        }

        #region Form Functions
        private void InitMyComponents()
        {
            // Overrides the designer binding; the grid now shows the passed dataset's summary
            // table.
            gridControlEdiumGesamtTabelle.DataSource = _DSPatientDarm.DTGesamtbetrachtungEdiumXML;

            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewEdiumGesamtTabelle);
            SetTableHeaders();
        }

        private void SetTableHeaders()
        {
            // The list must hold at least four years: indexes 0 to 3 fill the year columns from
            // oldest to newest.
            var indikatorJahrenDropdown = CommonDarm.GetAllIndicatorYearsForDropdown();

            colPreviousYear3.Caption = indikatorJahrenDropdown[0].ToString();
            colPreviousYear2.Caption = indikatorJahrenDropdown[1].ToString();
            colPreviousYear1.Caption = indikatorJahrenDropdown[2].ToString();
            colCurrentYear.Caption = indikatorJahrenDropdown[3].ToString();

            // Covers the five years before the oldest shown year; if entry 0 is Y, the caption
            // reads "Y-5 - Y-1".
            colOtherYears.Caption = $"{(indikatorJahrenDropdown[0] - 5).ToString()} - {(indikatorJahrenDropdown[0] - 1).ToString()}";
        }
        #endregion

        #region Exports

        #region EdiumExport
        private void simpleButtonExportStudyCasesXML_Click(object sender, System.EventArgs e)
        {
            ExportEdiumFilesToFolder();
        }
        private void ExportEdiumFilesToFolder()
        {
            FileDialogService fds = new FileDialogService();
            var folderPath = fds.ChooseFolderPath();

            // The wait form opens even when no folder was chosen, so the else branch below has to
            // close it.
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            if (!Utils.isValueEmpty(folderPath))
            {
                try
                {
                    // The name carries a timestamp, so each export normally gets a new subfolder.
                    // Two exports within the same second reuse the existing folder.
                    var folderName = GetEDIUMExportFolderName();
                    var exportFolderPath = Path.Combine(folderPath, folderName);
                    if (!Directory.Exists(exportFolderPath))
                    {
                        DirectoryInfo di = Directory.CreateDirectory(exportFolderPath);
                    }

                    // XML comes first; if it throws, the Excel file is not written and the catch
                    // below closes the wait form before rethrowing.
                    ExportStudyCasesXML(this._DSPatientDarm, exportFolderPath);
                    ExportEdiumTeilnahmequoteExcel(exportFolderPath);
                }
                catch
                {
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                    throw;
                }

                // Closed before the message box so the cursor is back to normal while the user
                // reads it.
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
                string caption = "Info";
                string msg = "Die generierten Dateien befinden sich im Pfad: " + folderPath;

                XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }
        public void ExportStudyCasesXML(DSPatientDarm dsPatDarm, string folderPath)
        {
            try
            {
                var xmlFileName = GetStudyCasesXmlFileName();
                var fullFilePath = Path.Combine(folderPath, xmlFileName);
                XMLServiceDarm xmlServiceDarm = new XMLServiceDarm();
                // The file name comes from this form's dataset, while the rows come from the
                // dsPatDarm parameter.
                xmlServiceDarm.ExportStudyCasesXml(fullFilePath, dsPatDarm, false);
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }
        public void ExportEdiumTeilnahmequoteExcel(string folderPath)
        {
            try
            {
                var currentDate = DateTime.Now.Date.ToString("yyMMdd");
                // Hour, minute and second are joined without padding, for example 14, 5 and 9 give
                // "1459". Each read of DateTime.Now is separate, so a second boundary can fall
                // between them.
                var currentTime = $"{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";
                var currentDateTime = string.Format("({0})_{1}", currentDate, currentTime);

                // Takes the center name from the first InfoXmlEDIUM row; the file name builders
                // below do the same.
                var centerName = this._DSPatientDarm.InfoXmlEDIUM.FirstOrDefault().CenterName;

                var excelFileName = $"{centerName}_edium_teilnahmequoteexport_{currentDateTime}.xlsx";
                var exportFilePath = Path.Combine(folderPath, excelFileName);

                ExcelServiceDarm excelServiceDarm = new ExcelServiceDarm();
                // Only the target path is passed; the service receives no dataset from this form.
                excelServiceDarm.ExportEdiumTeilnahmequote(exportFilePath);
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }
        public void ExportStudyCasesXMLWithFileDialog(DSPatientDarm dsPatDarm)
        {
            try
            {
                var xmlFileName = GetStudyCasesXmlFileName();

                XMLServiceDarm xmlServiceDarm = new XMLServiceDarm();
                // Passes only the proposed file name; the service is left to choose the final
                // path.
                xmlServiceDarm.ExportStudyCasesXmlWithFileDialog(xmlFileName, dsPatDarm, false);
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Builds the same timestamp as the folder name but reads the clock again, so the file and
        /// folder stamps can differ by a second.
        /// </summary>
        private string GetStudyCasesXmlFileName()
        {
            var currentDate = DateTime.Now.Date.ToString("yyMMdd");
            var currentTime = $"{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";
            var currentDateTime = string.Format("({0})_{1}", currentDate, currentTime);

            var centerName = this._DSPatientDarm.InfoXmlEDIUM.FirstOrDefault().CenterName;

            var xmlFileName = $"{centerName}_xml darm_studienpat-export_{currentDateTime}.xml";
            return xmlFileName;
        }

        private string GetEDIUMExportFolderName()
        {
            var currentDate = DateTime.Now.Date.ToString("yyMMdd");
            var currentTime = $"{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";
            var currentDateTime = string.Format("({0})_{1}", currentDate, currentTime);

            var centerName = this._DSPatientDarm.InfoXmlEDIUM.FirstOrDefault().CenterName;

            var folderName = $"{centerName}_export_{currentDateTime}";
            return folderName;
        }
        #endregion
        #region Onconbox Research Export
        private void simpleButtonExportResearchXML_Click(object sender, EventArgs e)
        {
            // The using disposes only the authorization dialog; the preview form opened below
            // lives on by itself.
            using (AuthorizationForm authorizationForm = new AuthorizationForm())
            {
                DialogResult result = authorizationForm.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    try
                    {
                        // Shown modeless and maximized, so this handler returns right away and the
                        // user can keep using this form.
                        ResearchPreviewExportForm researchPreviewExportForm = new ResearchPreviewExportForm(this._DSPatientDarm);
                        researchPreviewExportForm.WindowState = FormWindowState.Maximized;
                        researchPreviewExportForm.Show();
                    }
                    catch (Exception ex)
                    {
                        RTUtils.TraceError(ex);
                        throw ex;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Edium Functions

        /// <summary>
        /// Decides from the focused row's header text and the clicked column whether a double-click
        /// drills down, and to which form.
        /// </summary>
        private void OpenPatientNamesXtraForm(object sender,
                                              EventArgs e,
                                              EdiumGesamtbetrachtungFaelle aEdiumGesamtbetrachtungMitFaelle)
        {
            // The casts assume the event came from a grid view with mouse arguments, which holds
            // for the DoubleClick wiring below.
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(((e as MouseEventArgs).Location));

            string selectedCellText = view.GetFocusedDisplayText();

            // The column name is taken from a typed expression on TextFirstColumnHeader, so
            // renaming that column keeps this lookup in step.
            var rowHeaderText = view.GetRowCellValue(view.FocusedRowHandle, PropertyUtils.GetPropertyName<DSPatientDarm.DTGesamtbetrachtungEdiumXMLDataTable>(table => table.FirstOrDefault().TextFirstColumnHeader)).ToString();
            // Clicks outside any column give "N/A", which the column list does not contain, so
            // nothing opens.
            var columnFieldName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            List<string> columnNames = ConstantsDarm.EdiumGesamtbetrachtungClickColumnList;

            // The row captions must match the grid text exactly, leading spaces included; any
            // caption missing here has no drill-down.
            List<string> indentedTexts = new List<string>() { "Tumordokusystem - Falldatensätze",
                                                              "      davon in Ordnung",
                                                              "      davon nicht in Ordnung (siehe Gesamtbetrachtung)",
                                                              "EDIUM Studienpat. maximal",
                                                              "      davon prätherapeutischer Fragebogen nach Beginn Therapie",
                                                              "      davon kein prätherapeutischer Fragebogen",
                                                              "Falldatensätze mit prätherapeutischen Fragebogen",
                                                              "Teilnahmequote prätherapeutisch",
                                                              "Falldatensätze mit posttherapeutischen Fragebogen (nach 1 Jahr)",
                                                              "Anteil vollständige Datensätze (prä + post)",
                                                              "Unplausible Zuordnung prätherapeutischer Fragebogen",
                                                              "      weil „nicht in Ordnung“",
                                                              "      weil kein potentieller Studienpat.",
                                                              "keine Fallzuordnung XML-EDIUM zu XML-Tumordoku"
                                                            };

            // Empty, zero and "----" cells are skipped, so a list opens only for cells that show a
            // count.
            if (indentedTexts.Contains(rowHeaderText)
                && columnNames.Contains(columnFieldName)
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(selectedCellText)
                && selectedCellText != "----")
            {
                // Rechecks that the double-click landed on a row and not on a header or empty
                // area.
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    PatientNamesXtraForm form = new PatientNamesXtraForm(aEdiumGesamtbetrachtungMitFaelle, rowHeaderText, columnFieldName);
                    form.ShowDialog();
                }
            }
            else if (rowHeaderText == "            davon fehlerhaft ³"
                && columnNames.Contains(columnFieldName)
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(selectedCellText)
                && selectedCellText != "----")
            {
                // The cast needs this form to be hosted inside a KBandMatrixXtraForm; it is the
                // parent that shows the error list for this one row.
                KBandMatrixXtraForm parentForm = (KBandMatrixXtraForm)this.ParentForm;
                parentForm.checkButtonFehlerlisteKBClick();
            }
        }

        private void gridViewEdiumGesamtTabelle_DoubleClick(object sender, EventArgs e)
        {
            // Passes the shared case lists from AllInformationsDTO, which back the patient names
            // shown for each cell.
            OpenPatientNamesXtraForm(sender, e, AllInformationsDTO.EdiumGesamtbetrachtungFaelle);
        }
        #endregion

        #region Functions
        private void StartProcess(string newExcelFilename)
        {
            using (Process myProcess = new Process())
            {
                try
                {
                    // Starts nothing for a missing path; an existing file is opened by passing its
                    // name as the program to start.
                    if (File.Exists(newExcelFilename))
                    {
                        myProcess.StartInfo.FileName = newExcelFilename;
                        myProcess.Start();
                    }
                }
                catch (Exception ex)
                {
                    RTUtils.TraceError(ex);
                    throw ex;
                }
            }
        }
        #endregion
    }
}
