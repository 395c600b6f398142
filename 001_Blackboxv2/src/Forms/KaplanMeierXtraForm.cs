/*
 * Builds the Kaplan-Meier window for a matrix of cases. The constructor runs the designer setup
 * and then InitMyComponents, which gets the case set from KaplanMeierService, fills the grid of
 * removed cases, computes the survival value list, fills the follow-up grid from that list and
 * finally plots it with CreateKaplanMeierChartWithDevexpressChart. The fields
 * _KaplanMeierMitFaelle, _KaplanMeierValueList and the two selection strings are set once during
 * that setup. They are read later by the grid double-click, the crosshair drawing and the KM
 * export button. The PDF button prints the chart to a file and opens it.
 */
using Blackbox_v2.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic;
using System.Linq;
using DevExpress.XtraVerticalGrid.Rows;
using System.Linq.Expressions;
using Blackbox.Entities.Darm;

namespace Blackbox_v2.Forms
{
    public partial class KaplanMeierXtraForm : DevExpress.XtraEditors.XtraForm
    {
        #region private fields

        /// <summary>
        /// Column name chosen by the caller (the DFS or OAS property name); handed on to the
        /// patient-names dialog on double-click.
        /// </summary>
        private string _SelectedDFSorOAS = string.Empty;
        /// <summary>
        /// Year-of-first-diagnosis selection exactly as given; reused for the chart title, the
        /// grids and the patient-names dialog.
        /// </summary>
        private string _SelectedJahrDerErstiagnoseString = string.Empty;
        /// <summary>
        /// Starts empty so handlers never see null; replaced in InitMyComponents by the service
        /// result.
        /// </summary>
        KaplanMeierMitFaelle _KaplanMeierMitFaelle = new();
        /// <summary>
        /// Plotted points of the curve; the crosshair handler looks entries up by their day count
        /// and the KM button exports it. Empty until InitMyComponents fills it.
        /// </summary>
        List<KMWahrscheinlichkeit> _KaplanMeierValueList = new();
        private DevExpress.Utils.ToolTipController toolTipControllerKM = new();
        #endregion   private fields

        #region constructors

        /// <summary>
        /// KaplanMeierXtraForm CTor
        /// </summary>
        /// <param name="aMatrixMitFaelle"></param>
        /// <param name="selectedJahrDerErstiagnoseString"></param>
        /// <param name="selectedColumn"></param>
        public KaplanMeierXtraForm(MatrixMitFaelle aMatrixMitFaelle, string selectedJahrDerErstiagnoseString, string selectedColumn)
        {
            // Must run first, because InitMyComponents sets properties on the designer-created
            // grids, chart and layout items.
            InitializeComponent();

            InitMyComponents(aMatrixMitFaelle, selectedJahrDerErstiagnoseString, selectedColumn);
        }

        #endregion constructors

        #region private methods

        /// <summary>
        /// initializes my Components 
        /// </summary>
        /// <param name="aMatrixMitFaelle"></param>
        /// <param name="selectedJahrDerErstiagnoseString"></param>
        /// <param name="selectedColumn"></param>
        private void InitMyComponents(MatrixMitFaelle aMatrixMitFaelle, string selectedJahrDerErstiagnoseString, string selectedColumn)
        {
            // The flag is read only here, so changing it later does not show or hide the KM export
            // button on an open form.
            if (AllInformationsDTO.IsKMTestWerteExportAvailable)
                layoutControlItemBtnKMvaluesExport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutControlItemBtnKMvaluesExport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // enable keyUp for escape
            KeyPreview = true;

            // Stored for the double-click handler, which runs long after this method returns.
            _SelectedDFSorOAS = selectedColumn;
            // get grouping criteria -> year of first diagnosis
            _SelectedJahrDerErstiagnoseString = selectedJahrDerErstiagnoseString;

            // One service instance supplies the case set, both grid tables and the value list.
            KaplanMeierService kaplanMeierService = new KaplanMeierService();

            // Both the removed-cases grid and the value list derive from this one result, so they
            // describe the same cases.
            KaplanMeierMitFaelle aKaplanMeierMitFaelle = kaplanMeierService.GetKaplanMeierMitFaelleMitUICC1234ForMatrix(aMatrixMitFaelle);

            _KaplanMeierMitFaelle = aKaplanMeierMitFaelle;

            // Kaplan-Meier-Faelle from formular or matrix -> auswahl
            List<DSPatientDarm.FallRow> aFaelleMitKaplanMeierFaellen = [];

            // The column is matched against the DFS and OAS property names taken from the matrix
            // table via an expression; if it matches neither, the case list stays empty and the
            // chart shows only its start point at (0, 100).
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS))
                aFaelleMitKaplanMeierFaellen = aKaplanMeierMitFaelle.KaplanMeierFaelleForMatrixDFS;
            else if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS))
                aFaelleMitKaplanMeierFaellen = aKaplanMeierMitFaelle.KaplanMeierFaelleForMatrixOAS;
            //------------


            // Treeview rausgenommene KM-Faelle
            gridControlKMraus.DataSource =
                kaplanMeierService.GetDatatableKMrausfallenAtMatrix(aKaplanMeierMitFaelle,
                                                                    selectedJahrDerErstiagnoseString,
                                                                    selectedColumn);
            // Grid styling is applied after the data source is bound.
            LayoutUtilities.SetGridViewPropertiesForKaplanMeierRausgenommeneFaelleDarstellungAtKaplanMeierUnser(gridViewKMraus);
            //-------------

            // Kaplan-Meier-Werte berechnen
            _KaplanMeierValueList = kaplanMeierService.GetKaplanMeierValueList(aFaelleMitKaplanMeierFaellen,
                                                                                         selectedJahrDerErstiagnoseString,
                                                                                         selectedColumn);
            ////----------

            // Treeview Nachbeobachtungszeitraum
            gridControlNachbeobachtungsZeitraum.DataSource =
                        kaplanMeierService.GetDatatableKMNachbeobachtungsZeitraumAtMatrix(_KaplanMeierValueList,
                                                                                          selectedJahrDerErstiagnoseString);
            // Same order as above: bind the follow-up table first, then style its view.
            LayoutUtilities.SetGridViewPropertiesForKaplanMeierNachbeobachtungsZeitraum(gridViewNachbeobachtungsZeitraum);


            // chart daten sources
            CreateKaplanMeierChartWithDevexpressChart(_KaplanMeierValueList, selectedJahrDerErstiagnoseString, selectedColumn);
        }

        /// <summary>
        /// Rebuilds the chart from the given list: palette, one step-line series starting at 100 %,
        /// an optional drop to zero, custom x-axis labels with at-risk counts, and fixed axis
        /// ranges.
        /// </summary>
        public void CreateKaplanMeierChartWithDevexpressChart(List<KMWahrscheinlichkeit> kaplanMeierValueList, string selectedJahrDerErstiagnoseString, string selectedColumn)
        {
            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            // At-risk counts keyed by month; the label code reads keys 0, 6, 12 … 96, so each must
            // be present or the indexer throws.
            Dictionary<int, int> unterRisikoDict = kaplanMeierService.GetUnterRisikoWerte(kaplanMeierValueList);

            int selectedYear = CommonDarm.ConvertSelectedYear(selectedJahrDerErstiagnoseString);

            // Get chart
            ChartControl chartControlKM = chartControlKaplanMeier;

            // Palette depends on the column; for any other column the palette already on the chart
            // stays.
            if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS))
                chartControlKM.PaletteName = "Office";
            else if (selectedColumn == PropertyUtils.GetPropertyName<DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS))
                chartControlKM.PaletteName = "Terracotta Pie";


            // Clear series from any previous built chart
            chartControlKM.Series.Clear();
            // Series and titles are cleared so a repeated call does not stack curves; this also
            // removes the designer's placeholder series.
            chartControlKM.Titles.Clear();

            // Create a new chart series based on Step Line view type
            string seriesName = string.Format("{0} {1}", selectedColumn, selectedJahrDerErstiagnoseString);
            // For column DFS and year string X the caption becomes "Kaplan-Meier DFS X"; the same
            // series name later seeds the PDF file name.
            Text = string.Format("Kaplan-Meier {0}", seriesName);
            Series series = new Series(seriesName, ViewType.StepLine);

            // Crosshair shows the point argument by default; the CustomDrawCrosshair handler
            // replaces that text with patient details where it finds a matching entry.
            series.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.CrosshairLabelPattern = "{A}";
            series.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;

            // Hit testing and the crosshair must be on for the crosshair events to fire.
            chartControlKM.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForEachSeries;
            chartControlKM.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            chartControlKM.RuntimeHitTesting = true;

            // chart comments
            chartControlKM.CrosshairOptions.ShowArgumentLabels = false;
            // Only the value label is shown on the crosshair; argument line, argument label and
            // value line are hidden.
            chartControlKM.CrosshairOptions.ShowArgumentLine = false;

            chartControlKM.CrosshairOptions.ShowValueLabels = true;
            chartControlKM.CrosshairOptions.ShowValueLine = false;

            // add all series points
            series.Points.Add(new SeriesPoint(0, 100));

            // Each entry becomes one point: x is the day count to censoring or event, y is Pi
            // converted to an integer by CInt32Err, plotted on the percent axis.
            foreach (var item in kaplanMeierValueList)
            {
                int argument = item.TageBisZensierungOderErignis;
                double wert = item.Pi;
                int value = RTUtils.CInt32Err(wert);

                series.Points.Add(new SeriesPoint(argument, value));
            }

            // If the last entry is an event, an extra point at the same day with value 0 makes the
            // step fall to zero; e.g. a last event at day 1200 adds (1200, 0). A censored last
            // entry leaves the curve ending at its value.
            if (kaplanMeierValueList.Count != 0)
            {
                KMWahrscheinlichkeit lastKMWahrscheinlichkeit = kaplanMeierValueList[kaplanMeierValueList.Count - 1];

                if (lastKMWahrscheinlichkeit.ZenzierungOderEreignis == ConstantsKM.Ereignis)
                    series.Points.Add(new SeriesPoint(lastKMWahrscheinlichkeit.TageBisZensierungOderErignis, new double[] { 0 }));
            }

            // Add the series to the chart control's series collection
            chartControlKM.Series.Add(series);

            // Obtain the new series' native view type object
            var view = (StepLineSeriesView)series.View;

            // Small diamond markers make each entry visible on the step line.
            view.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            view.LineMarkerOptions.Kind = MarkerKind.Diamond;
            view.LineMarkerOptions.Size = 4;

            view.LineStyle.DashStyle = DashStyle.Solid;

            XYDiagram diagram = (XYDiagram)chartControlKM.Diagram;
            // Labels are added before the manual range is set; they are placed by day value, not
            // by range.
            AddCustomLabelsToXaxis(unterRisikoDict, selectedYear, diagram);

            // With automatic range off and no qualifying entry below, the x range is left as it
            // was.
            diagram.AxisX.Range.Auto = false;

            if (kaplanMeierValueList.Count > 0)
            {
                // FindLast returns the last list entry below the threshold, in list order; the
                // range ends 10 days past it, e.g. an entry at day 2500 gives 0 to 2510.
                if (kaplanMeierValueList.FindLast(f => f.TageBisZensierungOderErignis < 2921.9328) != null)
                    diagram.AxisX.Range.SetMinMaxValues(0, kaplanMeierValueList.FindLast(f => f.TageBisZensierungOderErignis < 2921.9328).TageBisZensierungOderErignis + 10);
            }

            diagram.AxisY.Range.Auto = false;
            // The upper bound of 101 keeps the 100 % start point off the top edge.
            diagram.AxisY.Range.SetMinMaxValues(0, 101);
            // Crowded x labels are hidden instead of rotated or staggered.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            diagram.AxisY.Label.EndText = "%";

            chartControlKM.Legend.Visible = true;
        }

        /// <summary>
        /// Adds the origin label (header text plus the count at month 0) and then one label every
        /// six months up to month 96. Label indexes assume the collection holds no labels before
        /// this call.
        /// </summary>
        internal static void AddCustomLabelsToXaxis(Dictionary<int, int> unterRisikoDict, int selectedYear, XYDiagram diagram)
        {
            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            // nullpunkt

            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(string.Format("        {0}{1}{2}unter Risiko{3}{4}", "Jahre", Environment.NewLine, Environment.NewLine, Environment.NewLine, unterRisikoDict[0])));

            // Index 0 is the label just added only while the collection started empty.
            diagram.AxisX.CustomLabels[0].AxisValue = 0;
            //--------------

            int labelIndex = 0;
            double darstellungTime = 0;

            // Runs 16 times: i = 6 gives index 1, time 0.5 and key 6; i = 96 gives index 16, time
            // 8 and key 96.
            for (int i = 6; i <= 96; i += 6)
            {
                labelIndex++;
                darstellungTime += 0.5;

                AddCustomLabel(i, darstellungTime, labelIndex, unterRisikoDict, diagram);
            }
        }

        private static void AddCustomLabel(int months, double darstellungTime, int labelIndex, Dictionary<int, int> unterRisikoDict, XYDiagram diagram)
        {
            // Label text is the time value, two blank lines, then the at-risk count, so the count
            // sits below the axis value.
            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(string.Format("{0}{1}{2}{3}{4}", darstellungTime, Environment.NewLine, Environment.NewLine, Environment.NewLine, unterRisikoDict[months])));
            // Position in days is months times ConstantsKM.oneMonthInDays; labelIndex must equal
            // the position of the label just added.
            diagram.AxisX.CustomLabels[labelIndex].AxisValue = (months * ConstantsKM.oneMonthInDays);
        }

        private static string GetSixMonthsPeriods(double days)
        {
            double wert = days / (365.242 / 2);
            int fullyears = (int)Math.Floor(wert);
            double rest = wert - fullyears;
            double twelfths = rest * 12;

            string result = string.Format("{0}.{1}", fullyears, RTUtils.CInt32Err(twelfths));
            return result;
        }

        private static string GetMonths(double days)
        {
            double months = days / (365.25 / 12);
            return months.ToString("N1");
        }

        /// <summary>
        /// Works even when a grid has focus because KeyPreview was set in InitMyComponents.
        /// </summary>
        private void KaplanMeierXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape-Taste: Formular schliessen
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnExportDFSunserToPDF_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelServiceDarm excelServiceDarm = new();
                // Uses the name of the first series, which is the one the chart method added.
                string fileName = excelServiceDarm.SetDefaultFileName("Kaplan-Meier " + chartControlKaplanMeier.Series[0].Name);


                string filter = "PDF Files (.pdf)|*.pdf";
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = ".pdf";
                saveFileDialog.Filter = filter;
                saveFileDialog.FileName = fileName;

                // Any result other than OK ends the handler without exporting.
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    try
                    {
                        // Check whether the chart can be printed.
                        if (chartControlKaplanMeier.IsPrintingAvailable)
                        {
                            // Create a chart printable link.
                            DevExpress.XtraPrinting.PrintingSystemBase loPrintingSystemBase = new DevExpress.XtraPrinting.PrintingSystemBase();
                            // The link renders the chart into the printing system in landscape.
                            DevExpress.XtraPrintingLinks.PrintableComponentLinkBase linkBaseChart = new DevExpress.XtraPrintingLinks.PrintableComponentLinkBase(loPrintingSystemBase);
                            linkBaseChart.Component = chartControlKaplanMeier;
                            linkBaseChart.Landscape = true;

                            linkBaseChart.CreateDocument();

                            // Scales the document so its content fits one page wide.
                            loPrintingSystemBase.Document.AutoFitToPagesWidth = 1;

                            linkBaseChart.PrintingSystemBase.ExportToPdf(fileName);

                            // Open the exported PDF.
                            StartProcess(fileName);
                        }
                    }
                    finally { }
                }
            }
            catch (Exception procEx)
            {
                // Logs the error before throwing it on to the caller.
                RTUtils.TraceError(procEx);
                throw procEx;
            }
        }

        /// <summary>
        /// Opens the file with the system's default program, but only if it exists, and waits for
        /// that program to be ready for input after it starts.
        /// </summary>
        private void StartProcess(string fileName)
        {
            using (Process proc = new())
            {
                try
                {
                    //Open the resulting file in the default application:
                    if (System.IO.File.Exists(fileName))
                    {
                        proc.StartInfo.FileName = fileName;
                        if (proc.Start())
                            proc.WaitForInputIdle();
                    }
                }
                catch (Exception procEx)
                {
                    RTUtils.TraceError(procEx);
                    throw procEx;
                }
            }
        }

        #endregion private methods

        private void gridViewKMraus_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void SetHandCursorForColumns(object sender, MouseEventArgs e, List<string> colList)
        {
            this.Cursor = Cursors.Default;
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(e.X, e.Y);

            string colName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            foreach (string col in colList)
            {
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    if (colName == col)
                    {
                        this.Cursor = Cursors.Hand;
                    }
                }
            }

        }

        /// <summary>
        /// Only cells of the "Anzahl" column can open the patient list.
        /// </summary>
        private void gridViewKMraus_DoubleClick(object sender, EventArgs e)

        {
            List<string> clickColumnNames = new() { "Anzahl" };

            OpenPatientNamesXtraForm(sender, e, _KaplanMeierMitFaelle, clickColumnNames, _SelectedDFSorOAS, _SelectedJahrDerErstiagnoseString);
        }


        private void OpenPatientNamesXtraForm(object sender, EventArgs e,
            KaplanMeierMitFaelle aKaplanMeierMitFaelle, List<string> aClickColumnNames,
            string aSelectedDFSorOAS, string aSelectedJahrDerErstiagnoseString)
        {
            GridView view = (GridView)sender;
            // Relies on the double-click arguments being mouse arguments to find the clicked cell.
            GridHitInfo hitInfo = view.CalcHitInfo(((MouseEventArgs)e).Location);

            string selectedText = view.GetFocusedDisplayText();
            // The row label in "Grundgesamtheit" picks which patient group the dialog lists.
            string warning = view.GetRowCellValue(view.FocusedRowHandle, "Grundgesamtheit").ToString();

            string colName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            // First allowed label: "Anzahl Primärfälle" followed by the year selection, matching
            // the first row of the removed-cases table.
            string gridCellText = $"{"Anzahl Primärfälle"} {aSelectedJahrDerErstiagnoseString}";
            List<string> warningTextList = [gridCellText
                                         , "-   Pat. mit mind. 1 der folgenden Eigenschaften (Mehrfachnennung nachfolgend möglich)"
                                         , "         -   UICC IV"
                                         , "         -   postoperativ verstorben"
                                         , "         -   Pat. mit relevanter Krebsvorerkrankung"
                                         , "         -   Pat. mit synchroner Behandlung eines weiteren kolorektalen Primärtumors"
                                         , "         -   Pat. ohne Follow-Up-Meldung bzw. nur mit Life-Status"
                                         , "         -   Pat. ohne Follow-Up-Meldung"
                                         , "         -   keine Vollremission (kein R0; post M1a/b/c) erreicht"
                                         , "= Anzahl Pat. unter Risiko am Anfang der Kaplan-Meier-Kurve"
                                         ];

            // The dialog opens only when the row label is in the list, the clicked column is
            // allowed, the focused cell is not empty or zero, and the click hit a row.
            if ((warningTextList.Contains(warning))
                && (aClickColumnNames.Contains(colName)
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(selectedText)))
            {
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    // The row label is passed on as the selection so the dialog can filter the
                    // cases.
                    PatientNamesXtraForm patientNamesForm = new(aKaplanMeierMitFaelle, warning, aSelectedDFSorOAS, aSelectedJahrDerErstiagnoseString);
                    patientNamesForm.ShowDialog();
                }
            }
        }

        private void chartControlKaplanMeier_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
        }

        /// <summary>
        /// Replaces crosshair text with patient ID and case number. The match compares day counts
        /// as strings, and Find returns the first entry with that day when several share it.
        /// </summary>
        private void chartControlKaplanMeier_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (var item in e.CrosshairElements)
            {
                var point = item.SeriesPoint;
                if (point != null)
                {
                    // The start point at day 0 has no entry and keeps its default argument label.
                    if (point.Argument != "0")
                    {
                        var kmw = _KaplanMeierValueList.Find(f => f.TageBisZensierungOderErignis.ToString() == point.Argument.ToString());

                        if (kmw != null)
                        {
                            var fallnummer = kmw.Fallnummer.ToString();
                            var patid = kmw.PatID;

                            var str = string.Format("Pat.-ID: {0}{1}Fallnummer: {2}", patid, Environment.NewLine, fallnummer);

                            item.LabelElement.Text = str;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current value list through ExcelLoggerHelper; the button is visible only when
        /// the export flag was set at construction.
        /// </summary>
        private void KM_Values_Test_Extort_Click(object sender, EventArgs e)
        {
            ExcelLoggerHelper.ExportKMValueListForTestReasonsAtMatrix(_KaplanMeierValueList);
        }
    }


}
