/*
 * Builds a window with one tab for DFS and one for OAS from the survival values in
 * KaplanMeierUnser; each tab stacks export buttons, the step chart, and a panel with the cases
 * left out next to the follow-up table. A double-click on a count in the left-out table opens the
 * matching patients from KaplanMeierMitFaelle in a modal list. The index of the chosen tab goes
 * into AllInformationsDTO, and the constructor's tabIndex selects the opening tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox_v2.Support;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// Kaplan-Meier DFS and OAS of all cases, one tab each: the curve, the cases left out of it, the
    /// follow-up table and the PDF export of the curve (like KaplanMeierXtraForm for a matrix cell).
    /// </summary>
    public class KaplanMeierUnserXtraForm : XtraForm
    {
        /// <summary>
        /// Source of the left-out case tables and of the patient lists opened from them.
        /// </summary>
        private KaplanMeierMitFaelle _KaplanMeierMitFaelle;
        /// <summary>
        /// Kept only for the test-value export button.
        /// </summary>
        private KaplanMeierUnser _KaplanMeierUnser;
        private XtraTabControl xtraTabControlKaplanMeier = new XtraTabControl();

        public KaplanMeierUnserXtraForm(KaplanMeierMitFaelle aKaplanMeierMitFaelle, KaplanMeierUnser aKaplanMeierUnser, int tabIndex)
        {
            _KaplanMeierMitFaelle = aKaplanMeierMitFaelle;
            _KaplanMeierUnser = aKaplanMeierUnser;
            Name = nameof(KaplanMeierUnserXtraForm);
            Text = "Kaplan-Meier";

            xtraTabControlKaplanMeier.Dock = DockStyle.Fill;
            // DFS is added first, so tab index 0 is DFS and 1 is OAS; tabIndex must be one of
            // these.
            AddTabPage(ConstantsKM.DFS, aKaplanMeierUnser.KaplanMeierValueListDFSAlle, aKaplanMeierUnser.UnterRisikoDictDFSAlle);
            AddTabPage(ConstantsKM.OAS, aKaplanMeierUnser.KaplanMeierValueListOASAlle, aKaplanMeierUnser.UnterRisikoDictOASAlle);
            // Selected before the handler below is attached, so the initial selection does not
            // write the index back.
            xtraTabControlKaplanMeier.SelectedTabPage = xtraTabControlKaplanMeier.TabPages[tabIndex];
            // The window is recreated on every filter change and reopens on the tab chosen last.
            xtraTabControlKaplanMeier.SelectedPageChanged += (sender, e) =>
                AllInformationsDTO.SelectedTabPageIndexAtKaplanMeierUnser = xtraTabControlKaplanMeier.TabPages.IndexOf(e.Page);
            Controls.Add(xtraTabControlKaplanMeier);
        }

        private void AddTabPage(string dfsOderOas, List<KMWahrscheinlichkeit> kaplanMeierValueList, Dictionary<int, int> unterRisikoDict)
        {
            KaplanMeierService kaplanMeierService = new KaplanMeierService();

            ChartControl chartControlKaplanMeier = new ChartControl { Dock = DockStyle.Fill };
            // The fill control is added to the tab first: WinForms docks in reverse z-order, so
            // the later-added button and table panels take their edges before the chart fills the
            // rest; the same holds for the two grids in panelTabellen.
            CreateKaplanMeierChart(chartControlKaplanMeier, dfsOderOas, kaplanMeierValueList, unterRisikoDict);

            GridView gridViewKMraus = new GridView();
            GridControl gridControlKMraus = new GridControl { MainView = gridViewKMraus, Dock = DockStyle.Fill };
            // Reuses the matrix table builders of KaplanMeierService, with an empty string as
            // second argument.
            gridControlKMraus.DataSource = kaplanMeierService.GetDatatableKMrausfallenAtMatrix(_KaplanMeierMitFaelle, string.Empty, dfsOderOas);
            LayoutUtilities.SetGridViewPropertiesForKaplanMeierRausgenommeneFaelleDarstellungAtKaplanMeierUnser(gridViewKMraus);
            gridViewKMraus.DoubleClick += (sender, e) => OpenPatientNamesXtraForm(gridViewKMraus, (MouseEventArgs)e, dfsOderOas);

            GridView gridViewNachbeobachtungsZeitraum = new GridView();
            GridControl gridControlNachbeobachtungsZeitraum = new GridControl { MainView = gridViewNachbeobachtungsZeitraum, Dock = DockStyle.Right, Width = 420 };
            gridControlNachbeobachtungsZeitraum.DataSource = kaplanMeierService.GetDatatableKMNachbeobachtungsZeitraumAtMatrix(kaplanMeierValueList, string.Empty);
            LayoutUtilities.SetGridViewPropertiesForKaplanMeierNachbeobachtungsZeitraum(gridViewNachbeobachtungsZeitraum);

            PanelControl panelTabellen = new PanelControl { Dock = DockStyle.Bottom, Height = 250 };
            panelTabellen.Controls.Add(gridControlKMraus);
            panelTabellen.Controls.Add(gridControlNachbeobachtungsZeitraum);

            FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            // The name carries DFS or OAS so the buttons of the two tabs differ.
            SimpleButton btnExportToPDF = new SimpleButton { Name = "btnExportToPDF" + dfsOderOas, Text = "PDF" };
            btnExportToPDF.ImageOptions.Image = global::Blackbox_v2.Properties.Resources.pdf_16x16;
            // The lambda captures this tab's chart, so each button exports its own curve.
            btnExportToPDF.Click += (sender, e) => ExportChartToPDF(chartControlKaplanMeier, dfsOderOas);
            panelButtons.Controls.Add(btnExportToPDF);
            // The test-value export is offered only when IsKMTestWerteExportAvailable is set.
            if (AllInformationsDTO.IsKMTestWerteExportAvailable)
            {
                SimpleButton btnKMvaluesExport = new SimpleButton { Text = "KM" };
                btnKMvaluesExport.Click += (sender, e) => ExcelLoggerHelper.ExportKMValueListForTestReasonsAtKMUnser(_KaplanMeierUnser);
                panelButtons.Controls.Add(btnKMvaluesExport);
            }

            XtraTabPage xtraTabPage = new XtraTabPage { Text = dfsOderOas };
            xtraTabPage.Controls.Add(chartControlKaplanMeier);
            xtraTabPage.Controls.Add(panelTabellen);
            xtraTabPage.Controls.Add(panelButtons);
            xtraTabControlKaplanMeier.TabPages.Add(xtraTabPage);
        }

        /// <summary>
        /// Step line from 100% at day 0, the x axis in years with the cases at risk every six months.
        /// </summary>
        private static void CreateKaplanMeierChart(ChartControl chartControlKM, string dfsOderOas, List<KMWahrscheinlichkeit> kaplanMeierValueList, Dictionary<int, int> unterRisikoDict)
        {
            // The two curves get different palettes.
            chartControlKM.PaletteName = dfsOderOas == ConstantsKM.DFS ? "Office" : "Terracotta Pie";
            Series series = new Series(string.Format("{0} alle Fälle", dfsOderOas), ViewType.StepLine);
            series.Points.Add(new SeriesPoint(0, 100));
            // Each point is placed at its day count, with Pi converted by CInt32Err to a
            // whole-number percent.
            kaplanMeierValueList.ForEach(item => series.Points.Add(new SeriesPoint(item.TageBisZensierungOderErignis, RTUtils.CInt32Err(item.Pi))));
            chartControlKM.Series.Add(series);
            ((StepLineSeriesView)series.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;

            XYDiagram diagram = (XYDiagram)chartControlKM.Diagram;
            // The x-axis labels and at-risk counts are produced by KaplanMeierXtraForm's helper
            // from unterRisikoDict.
            KaplanMeierXtraForm.AddCustomLabelsToXaxis(unterRisikoDict, 0, diagram);
            diagram.AxisY.Range.Auto = false;
            // The y range is fixed at 0 to 101 rather than automatic, so the 100% start point lies
            // inside the plot area.
            diagram.AxisY.Range.SetMinMaxValues(0, 101);
            diagram.AxisY.Label.EndText = "%";
            chartControlKM.Legend.Visible = true;
        }

        private void OpenPatientNamesXtraForm(GridView view, MouseEventArgs e, string dfsOderOas)
        {
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            // "N/A" when the click hits no column, so the column check below fails.
            string colName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            // A list opens only for a click on a row in the count column whose value is neither
            // empty nor zero.
            if (colName == ConstantsKM.AnzahlColumnName && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(view.GetFocusedDisplayText())
                && (hitInfo.InRow || hitInfo.InRowCell))
            {
                // The population is read from the focused row's Grundgesamtheit column and passed
                // with DFS or OAS to the patient list.
                string grundgesamtheit = view.GetRowCellValue(view.FocusedRowHandle, ConstantsKM.GrundgesamtheitColumnName).ToString();
                PatientNamesXtraForm patientNamesForm = new PatientNamesXtraForm(_KaplanMeierMitFaelle, grundgesamtheit, dfsOderOas, string.Empty);
                patientNamesForm.ShowDialog();
            }
        }

        private static void ExportChartToPDF(ChartControl chartControlKM, string dfsOderOas)
        {
            ExcelServiceDarm excelServiceDarm = new ExcelServiceDarm();
            FileDialogService fileDialogService = new FileDialogService();
            string fileName = fileDialogService.SavePdfFileDialog(excelServiceDarm.SetDefaultFileName("Kaplan-Meier " + dfsOderOas));

            // Nothing is exported when the save dialog yields no file name.
            if (!Utils.isValueEmpty(fileName))
            {
                DevExpress.XtraPrinting.PrintingSystemBase printingSystemBase = new DevExpress.XtraPrinting.PrintingSystemBase();
                DevExpress.XtraPrintingLinks.PrintableComponentLinkBase linkBaseChart = new DevExpress.XtraPrintingLinks.PrintableComponentLinkBase(printingSystemBase);
                linkBaseChart.Component = chartControlKM;
                linkBaseChart.Landscape = true;
                linkBaseChart.CreateDocument();
                // The landscape chart page is scaled to one page wide before the PDF is written
                // and then opened through StartProcess.
                printingSystemBase.Document.AutoFitToPagesWidth = 1;
                printingSystemBase.ExportToPdf(fileName);
                fileDialogService.StartProcess(fileName);
            }
        }
    }
}
