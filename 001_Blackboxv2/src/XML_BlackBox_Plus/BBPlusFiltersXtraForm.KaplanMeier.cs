/*
 * Computes and shows Kaplan-Meier survival comparisons for two independently filtered groups of
 * cases on the research form. UpdateKaplanMeierGraphicsBasedOnFilter loads each filter's dataset
 * and selection into form fields, builds a case matrix for the current key-figure year, and
 * narrows it with the filter predicates. From that matrix it derives the case sets and survival
 * estimates. It then fills the hit-count boxes, the excluded-case grids, a DFS and an OAS
 * step-line chart, and a log-rank message for each endpoint. Both chart methods share one layout
 * and the form's colour fields, and both call AddCustomLabelsToXaxis to write the under-risk
 * counts below the x-axis.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm.AllInformations;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Research;
using Blackbox.Entities.Darm;
using Blackbox.Research;

using DevExpress.XtraCharts;
using DevExpress.Utils;

namespace Blackbox_v2.XML_BlackBox_Plus
{
    public partial class BBPlusFiltersXtraForm : DevExpress.XtraEditors.XtraForm
    {
        #region KaplanMeier

        /// <summary>
        /// Runs the whole pipeline twice, once per filter, and then combines both results for each
        /// endpoint (DFS, then OAS). Every visible output of the Kaplan-Meier tab is rebuilt on
        /// each call.
        /// </summary>
        private void UpdateKaplanMeierGraphicsBasedOnFilter()
        {
            // Empties the datasets currently held before the fields are pointed at freshly fetched
            // ones.
            this._DSFilter1Datenbank.Clear();
            this._DSFilter2Datenbank.Clear();

            // Each filter reads its own selected database, so the two groups can come from
            // different sources.
            this._DSFilter1Datenbank = this.GetSelectedF1Database();
            this._DSFilter2Datenbank = this.GetSelectedF2Database();

            // The selections are stored in form fields and read back below to build the predicate
            // lists.
            this._Filter1Selection = this.GetFilter1Selection();
            this._Filter2Selection = this.GetFilter2Selection();

            // A single year from the shared general information is used for both matrices, so both
            // groups are built against the same reference year.
            int Kennzahlenjahr = AllInformations.GeneralInformation.Kennzahlenjahr;

            // The two service instances are created on each call and used by both filter blocks.
            MatrixService ServiceMatrix = new MatrixService();
            KaplanMeierService ServiceKaplanMeier = new KaplanMeierService();

            #region Filter 1

            // Copies every Fall row of the filter-1 dataset into a plain list, the input form that
            // GetMatrixMitFaelle takes.
            List<DSPatientDarm.FallRow> faelleListFilter1Datenbank = new List<DSPatientDarm.FallRow>();
            this._DSFilter1Datenbank.Fall.ForEach((f) => { faelleListFilter1Datenbank.Add(f); });

            // The freshly constructed object is replaced at once by the service result, which is
            // built from all cases of the dataset for the chosen year.
            MatrixMitFaelle matrixMitFaelleFilter1 = new MatrixMitFaelle();
            matrixMitFaelleFilter1 = ServiceMatrix.GetMatrixMitFaelle(faelleListFilter1Datenbank, Kennzahlenjahr);

            // Turns the filter-1 selection into row predicates. The same list is applied to the
            // matrix here and to the Kaplan-Meier case set further down.
            List<Func<DSPatientDarm.FallRow, bool>> FilterMengeFilter1 = InformationServiceResearch.GetFilterListAtResearch(_Filter1Selection);
            MatrixMitFaelle matrixMitFaelleFilter1BasedOnFilter = new MatrixMitFaelle();
            // This filtered matrix is the common source for both the case set and the survival
            // estimate of filter 1.
            matrixMitFaelleFilter1BasedOnFilter = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrixMitFaelleFilter1, FilterMengeFilter1);

            KaplanMeierMitFaelle KaplanMeierMitFaelleFilter1ChangedUICC = new KaplanMeierMitFaelle();
            // This case set is derived from the already filtered matrix and is then filtered again
            // by GetKaplanMeierMitFaelleBasedOnFilter. The hit count and the excluded-case tables
            // use this twice-filtered set.
            KaplanMeierMitFaelleFilter1ChangedUICC = ServiceKaplanMeier.GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(matrixMitFaelleFilter1BasedOnFilter);

            // Uses the same predicate list, FilterMengeFilter1, that was applied to the matrix.
            KaplanMeierMitFaelle KaplanMeierMitFaelleFilter1ChangedUICCBasedOnFilter = new KaplanMeierMitFaelle();
            KaplanMeierMitFaelleFilter1ChangedUICCBasedOnFilter = InformationServiceKaplanMeier.GetKaplanMeierMitFaelleBasedOnFilter(KaplanMeierMitFaelleFilter1ChangedUICC, FilterMengeFilter1);

            // The estimate is computed from the once-filtered matrix rather than from the
            // twice-filtered case set. The charts, the log-rank statistic and the test export all
            // use this estimate.
            KaplanMeierUnser KaplanMeierUnserFilter1 = new KaplanMeierUnser();
            KaplanMeierUnserFilter1 = ServiceKaplanMeier.GetKaplanMeierUnser(matrixMitFaelleFilter1BasedOnFilter);

            // Shows the number of hits of the twice-filtered filter-1 case set.
            this.txtTrefferF1.Text = InformationServiceResearch.GetTrefferAtFilter(KaplanMeierMitFaelleFilter1ChangedUICCBasedOnFilter).ToString();

            #endregion

            #region Filter 2

            // Filter 2 repeats the filter-1 steps with its own dataset, selection and output box.
            // A change to one block needs the same change in the other, or the two groups stop
            // being comparable.
            List<DSPatientDarm.FallRow> faelleListFilter2Datenbank = new List<DSPatientDarm.FallRow>();
            this._DSFilter2Datenbank.Fall.ForEach((f) => { faelleListFilter2Datenbank.Add(f); });

            MatrixMitFaelle matrixMitFaelleFilter2 = new MatrixMitFaelle();
            matrixMitFaelleFilter2 = ServiceMatrix.GetMatrixMitFaelle(faelleListFilter2Datenbank, Kennzahlenjahr);

            // Predicates come from the filter-2 selection only, so filter-1 criteria never affect
            // this group.
            List<Func<DSPatientDarm.FallRow, bool>> FilterMengeFilter2 = InformationServiceResearch.GetFilterListAtResearch(_Filter2Selection);
            MatrixMitFaelle matrixMitFaelleFilter2BasedOnFilter = new MatrixMitFaelle();
            matrixMitFaelleFilter2BasedOnFilter = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(matrixMitFaelleFilter2, FilterMengeFilter2);


            KaplanMeierMitFaelle KaplanMeierMitFaelleFilter2ChangedUICC = new KaplanMeierMitFaelle();
            // Same derivation as for filter 1, starting from the filter-2 matrix.
            KaplanMeierMitFaelleFilter2ChangedUICC = ServiceKaplanMeier.GetKaplanMeierMitFaelleMitUICC1234AndUICCcannotBeComputedForUnser(matrixMitFaelleFilter2BasedOnFilter);

            KaplanMeierMitFaelle KaplanMeierMitFaelleFilter2ChangedUICCBasedOnFilter = new KaplanMeierMitFaelle();
            KaplanMeierMitFaelleFilter2ChangedUICCBasedOnFilter = InformationServiceKaplanMeier.GetKaplanMeierMitFaelleBasedOnFilter(KaplanMeierMitFaelleFilter2ChangedUICC, FilterMengeFilter2);


            KaplanMeierUnser KaplanMeierUnserFilter2 = new KaplanMeierUnser();
            // Filter-2 estimate, again taken from the once-filtered matrix.
            KaplanMeierUnserFilter2 = ServiceKaplanMeier.GetKaplanMeierUnser(matrixMitFaelleFilter2BasedOnFilter);

            // Hit count for filter 2, taken from its twice-filtered case set.
            this.txtTrefferF2.Text = InformationServiceResearch.GetTrefferAtFilter(KaplanMeierMitFaelleFilter2ChangedUICCBasedOnFilter).ToString();

            #endregion

            // The Excel export of both value lists runs only while the test toggle is on. It does
            // not change what is displayed.
            if (this.tglSwitchKMTest.IsOn)
                ExcelLoggerHelper.ExportKMValueListForTestReasonsAtResearch(KaplanMeierUnserFilter1, KaplanMeierUnserFilter2);

            #region DFS

            // One research service instance serves the excluded-case tables and the log-rank
            // statistic of both endpoints.
            ResearchService ServiceResearch = new ResearchService();

            // Combines both filters' case sets and estimates into one table. The literal "DFS"
            // selects the endpoint, so it must match the key that
            // GetDatatableKMrausfallenBasedOnCulture expects.
            DataTable kMausfaellenTableDFS = ServiceResearch.GetDatatableKMrausfallenBasedOnCulture(KaplanMeierMitFaelleFilter1ChangedUICCBasedOnFilter, KaplanMeierUnserFilter1, KaplanMeierMitFaelleFilter2ChangedUICCBasedOnFilter, KaplanMeierUnserFilter2, "DFS");
            this.gridControlKMrausDFS.DataSource = kMausfaellenTableDFS;
            // The grid layout is applied after the data source is bound, so it works on the
            // columns of the new table.
            LayoutUtilities.SetGridViewPropertiesForKaplanMeierRausgenommeneFaelleDarstellungAtResearch(this.gridViewKMrausDFS);

            // The DFS chart is drawn from the estimates only, not from the case sets.
            CreateKaplanMeierDFSChart(KaplanMeierUnserFilter1, KaplanMeierUnserFilter2);

            // The statistic compares the complete DFS value lists of both groups. Its value alone
            // decides which message appears below.
            double TDFS = ServiceResearch.GetLogRankTeststatistikT(KaplanMeierUnserFilter1.KaplanMeierValueListDFSAlle, KaplanMeierUnserFilter2.KaplanMeierValueListDFSAlle);
            // The "DFS" key selects the recurrence wording in GetMessageForT.
            this.lblTatDFS.Text = GetMessageForT(TDFS, "DFS");

            #endregion

            #region OAS

            // Same as the DFS table, with the "OAS" key selecting the other endpoint.
            DataTable kMausfaellenTableOAS = ServiceResearch.GetDatatableKMrausfallenBasedOnCulture(KaplanMeierMitFaelleFilter1ChangedUICCBasedOnFilter, KaplanMeierUnserFilter1, KaplanMeierMitFaelleFilter2ChangedUICCBasedOnFilter, KaplanMeierUnserFilter2, "OAS");
            this.gridControlKMrausOAS.DataSource = kMausfaellenTableOAS;
            LayoutUtilities.SetGridViewPropertiesForKaplanMeierRausgenommeneFaelleDarstellungAtResearch(this.gridViewKMrausOAS);

            // OAS chart, built the same way from the same two estimates.
            CreateKaplanMeierOASChart(KaplanMeierUnserFilter1, KaplanMeierUnserFilter2);

            // Log-rank statistic over the OAS value lists. The "OAS" key below selects the
            // mortality wording.
            double TOAS = ServiceResearch.GetLogRankTeststatistikT(KaplanMeierUnserFilter1.KaplanMeierValueListOASAlle, KaplanMeierUnserFilter2.KaplanMeierValueListOASAlle);
            this.lblTatOAS.Text = GetMessageForT(TOAS, "OAS");

            #endregion

            #region Copy Functionality

            // A separate LayoutUtilities instance is created here because
            // AddCopyFunctionalityToGrid is called on an instance, unlike the static layout call
            // above.
            LayoutUtilities clpUtil = new LayoutUtilities();

            // Copy support is added to both grids after their data and layout have been set.
            clpUtil.AddCopyFunctionalityToGrid(gridViewKMrausDFS);
            clpUtil.AddCopyFunctionalityToGrid(gridViewKMrausOAS);

            #endregion
        }

        #region Kaplan Meier Chart

        /// <summary>
        /// Dieser Plot ist immer gültig, wenn die Filter ausgefüllt sind.
        /// </summary>
        /// <param name="KaplanMeierUnserFilter1"></param>
        /// <param name="KaplanMeierUnserFilter2"></param>
        private void CreateKaplanMeierDFSChart(KaplanMeierUnser KaplanMeierUnserFilter1, KaplanMeierUnser KaplanMeierUnserFilter2)
        {
            // Takes only the DFS value list and the under-risk dictionary from each estimate. The
            // OAS members are used by the sibling method.
            List<KMWahrscheinlichkeit> KMWahrscheinlichkeitenDTK_Filter1 = KaplanMeierUnserFilter1.KaplanMeierValueListDFSAlle;
            // This dictionary is handed unchanged to AddCustomLabelsToXaxis, which reads key 0
            // directly, so the key has to be present.
            Dictionary<int, int> rechtsZensiertBisJahr_UnterRisiko_F1 = KaplanMeierUnserFilter1.UnterRisikoDictDFSAlle;

            List<KMWahrscheinlichkeit> KMWahrscheinlichkeitenDTK_Filter2 = KaplanMeierUnserFilter2.KaplanMeierValueListDFSAlle;
            Dictionary<int, int> rechtsZensiertBisJahr_UnterRisiko_F2 = KaplanMeierUnserFilter2.UnterRisikoDictDFSAlle;

            ChartControl chartControl = this.chartControlDFS;
            // Turns off the crosshair for this chart.
            chartControl.CrosshairEnabled = DefaultBoolean.False;

            // Removing the old series and titles keeps repeated updates from stacking curves on
            // top of each other.
            chartControl.Series.Clear();
            chartControl.Titles.Clear();

            string seriesNameFilter1M = String.Format("{0}", "Filter I");
            // Each series is created as StepLine. The later casts of View to StepLineSeriesView
            // depend on that.
            Series seriesF1M = new Series(seriesNameFilter1M, ViewType.StepLine);

            string seriesNameFilter1U = String.Format("Filter I - KI Untere Grenze");
            Series seriesF1U = new Series(seriesNameFilter1U, ViewType.StepLine);

            string seriesNameFilter1O = String.Format("Filter I - KI Obere Grenze");
            Series seriesF1O = new Series(seriesNameFilter1O, ViewType.StepLine);

            // All three filter-1 curves start at 100 at day 0, before any entry from the value
            // list is plotted.
            seriesF1M.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF1U.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF1O.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Each entry adds one point to the estimate curve and one to each confidence bound,
            // all at the same x value in days. Entries are plotted in list order.
            foreach (KMWahrscheinlichkeit kMWahrscheinlichkeit in KMWahrscheinlichkeitenDTK_Filter1)
            {
                int tageBisZensierungOderEreignisF1 = kMWahrscheinlichkeit.TageBisZensierungOderErignis;

                double kMWahrscheinlichkeitCIntegerDoubleF1 = kMWahrscheinlichkeit.Pi;
                // CInt32Err turns the probability into an int, so the plotted y values are whole
                // numbers.
                int kMWahrscheinlichkeitInt32F1 = kMWahrscheinlichkeitCIntegerDoubleF1.CInt32Err();

                // The lower and upper bounds are converted to int in the same way as the estimate.
                int UntereGrenzeInt32F1 = kMWahrscheinlichkeit.UntereGrenze.CInt32Err();
                int ObereGrenzeInt32F1 = kMWahrscheinlichkeit.ObereGrenze.CInt32Err();

                //Own Filter
                seriesF1M.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF1, new double[] { kMWahrscheinlichkeitInt32F1 }));

                //Lower CI
                seriesF1U.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF1, new double[] { UntereGrenzeInt32F1 }));

                //Upper CI
                seriesF1O.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF1, new double[] { ObereGrenzeInt32F1 }));
            }

            // The three filter-1 series are added upper bound, estimate, lower bound, so the
            // chart's series collection holds them in that order.
            chartControl.Series.Add(seriesF1O);
            chartControl.Series.Add(seriesF1M);
            chartControl.Series.Add(seriesF1U);

            // Filter 2 gets the same three series, starting values and loop, filled from its own
            // value list.
            string seriesNameFilter2M = String.Format("{0}", "Filter II");
            Series seriesF2M = new Series(seriesNameFilter2M, ViewType.StepLine);

            string seriesNameFilter2U = String.Format("Filter II - KI Untere Grenze");
            Series seriesF2U = new Series(seriesNameFilter2U, ViewType.StepLine);

            string seriesNameFilter2O = String.Format("Filter II - KI Obere Grenze");
            Series seriesF2O = new Series(seriesNameFilter2O, ViewType.StepLine);

            seriesF2M.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF2U.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF2O.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Walks the filter-2 value list in the same way as the filter-1 loop above.
            foreach (KMWahrscheinlichkeit kMWahrscheinlichkeit in KMWahrscheinlichkeitenDTK_Filter2)
            {
                int tageBisZensierungOderEreignisF2 = kMWahrscheinlichkeit.TageBisZensierungOderErignis;

                double kMWahrscheinlichkeitCIntegerDoubleF2 = kMWahrscheinlichkeit.Pi;
                int kMWahrscheinlichkeitInt32F2 = kMWahrscheinlichkeitCIntegerDoubleF2.CInt32Err();

                int UntereGrenzeInt32F2 = kMWahrscheinlichkeit.UntereGrenze.CInt32Err();
                int ObereGrenzeInt32F2 = kMWahrscheinlichkeit.ObereGrenze.CInt32Err();

                //Own Filter
                seriesF2M.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF2, new double[] { kMWahrscheinlichkeitInt32F2 }));

                //Lower CI
                seriesF2U.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF2, new double[] { UntereGrenzeInt32F2 }));

                //Upper CI
                seriesF2O.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF2, new double[] { ObereGrenzeInt32F2 }));
            }

            // The filter-2 series are added in the same upper, estimate, lower order.
            chartControl.Series.Add(seriesF2O);
            chartControl.Series.Add(seriesF2M);
            chartControl.Series.Add(seriesF2U);

            // The cast holds because every series here was created with ViewType.StepLine.
            StepLineSeriesView seriesViewF1M = (StepLineSeriesView)seriesF1M.View;
            seriesViewF1M.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF1M.LineMarkerOptions.Size = 4;
            seriesViewF1M.LineStyle.DashStyle = DashStyle.Solid;
            // Estimate curves are solid and take the filter colour. The bounds below are dashed
            // and use separate colour fields, so each filter's three lines share one look.
            seriesViewF1M.Color = filter1Color;

            StepLineSeriesView seriesViewF1U = (StepLineSeriesView)seriesF1U.View;
            seriesViewF1U.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF1U.LineMarkerOptions.Size = 4;
            seriesViewF1U.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF1U.Color = filter1UntereColor;

            StepLineSeriesView seriesViewF1O = (StepLineSeriesView)seriesF1O.View;
            seriesViewF1O.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF1O.LineMarkerOptions.Size = 4;
            seriesViewF1O.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF1O.Color = filter1ObereColor;

            StepLineSeriesView seriesViewF2M = (StepLineSeriesView)seriesF2M.View;
            seriesViewF2M.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF2M.LineMarkerOptions.Size = 4;
            seriesViewF2M.LineStyle.DashStyle = DashStyle.Solid;
            seriesViewF2M.Color = filter2Color;

            StepLineSeriesView seriesViewF2U = (StepLineSeriesView)seriesF2U.View;
            seriesViewF2U.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF2U.LineMarkerOptions.Size = 4;
            seriesViewF2U.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF2U.Color = filter2UntereColor;

            StepLineSeriesView seriesViewF2O = (StepLineSeriesView)seriesF2O.View;
            seriesViewF2O.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF2O.LineMarkerOptions.Size = 4;
            seriesViewF2O.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF2O.Color = filter2ObereColor;

            // The diagram is cast after the series have been added. Step-line series are drawn on
            // an XYDiagram.
            XYDiagram diagram = (XYDiagram)chartControl.Diagram;

            // Writes the label at 0 and the half-year under-risk labels for both filters onto the
            // x-axis.
            AddCustomLabelsToXaxis(rechtsZensiertBisJahr_UnterRisiko_F1, rechtsZensiertBisJahr_UnterRisiko_F2, diagram);

            diagram.AxisX.Range.MinValue = 0;
            // The x range is fixed to these bounds, independent of the largest day in the data.
            diagram.AxisX.Range.MaxValue = 2931.9328;

            // Automatic scaling is turned off so the y range stays 0 to 101. This keeps the
            // starting points at 100 fully inside the plot.
            diagram.AxisY.Range.Auto = false;
            diagram.AxisY.Range.SetMinMaxValues(0, 101);

            // Users can zoom and scroll along the x-axis within the fixed range.
            diagram.EnableAxisXZooming = true;
            diagram.EnableAxisXScrolling = true;

            // Overlapping x labels may only be hidden, not rotated or staggered, so the multi-line
            // under-risk labels keep their layout.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;

            // The "%" suffix matches the 0 to 100 scale of the starting points.
            diagram.AxisY.Label.EndText = "%";

            chartControl.Legend.Visible = true;
        }

        /// <summary>
        /// Dieser Plot ist immer gültig, wenn die Filter ausgefüllt sind.
        /// </summary>
        /// <param name="KaplanMeierUnserFilter1"></param>
        /// <param name="KaplanMeierUnserFilter2"></param>
        private void CreateKaplanMeierOASChart(KaplanMeierUnser KaplanMeierUnserFilter1, KaplanMeierUnser KaplanMeierUnserFilter2)
        {
            // Builds the same chart as CreateKaplanMeierDFSChart, but reads the OAS value lists
            // and dictionaries and draws into chartControlOAS. Layout changes need to be made in
            // both methods.
            List<KMWahrscheinlichkeit> KMWahrscheinlichkeitenDTK_Filter1 = KaplanMeierUnserFilter1.KaplanMeierValueListOASAlle;
            Dictionary<int, int> rechtsZensiertBisJahr_UnterRisiko_F1 = KaplanMeierUnserFilter1.UnterRisikoDictOASAlle;

            List<KMWahrscheinlichkeit> KMWahrscheinlichkeitenDTK_Filter2 = KaplanMeierUnserFilter2.KaplanMeierValueListOASAlle;
            Dictionary<int, int> rechtsZensiertBisJahr_UnterRisiko_F2 = KaplanMeierUnserFilter2.UnterRisikoDictOASAlle;

            // Only the target control differs from the DFS chart. Crosshair, clearing and series
            // handling are the same.
            ChartControl chartControl = this.chartControlOAS;
            chartControl.CrosshairEnabled = DefaultBoolean.False;

            // Clearing first keeps a repeated update from adding a second set of OAS curves.
            chartControl.Series.Clear();
            chartControl.Titles.Clear();

            string seriesNameFilter1M = String.Format("{0}", "Filter I");
            Series seriesF1M = new Series(seriesNameFilter1M, ViewType.StepLine);

            string seriesNameFilter1U = String.Format("Filter I - KI Untere Grenze");
            Series seriesF1U = new Series(seriesNameFilter1U, ViewType.StepLine);

            string seriesNameFilter1O = String.Format("Filter I - KI Obere Grenze");
            Series seriesF1O = new Series(seriesNameFilter1O, ViewType.StepLine);

            // Every OAS curve likewise starts at 100 at day 0.
            seriesF1M.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF1U.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF1O.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // x is the day count and y the int-converted estimate or bound, as in the DFS chart.
            foreach (KMWahrscheinlichkeit kMWahrscheinlichkeit in KMWahrscheinlichkeitenDTK_Filter1)
            {
                int tageBisZensierungOderEreignisF1 = kMWahrscheinlichkeit.TageBisZensierungOderErignis;

                double kMWahrscheinlichkeitCIntegerDoubleF1 = kMWahrscheinlichkeit.Pi;
                int kMWahrscheinlichkeitInt32F1 = kMWahrscheinlichkeitCIntegerDoubleF1.CInt32Err();

                int UntereGrenzeInt32F1 = kMWahrscheinlichkeit.UntereGrenze.CInt32Err();
                int ObereGrenzeInt32F1 = kMWahrscheinlichkeit.ObereGrenze.CInt32Err();

                //Own Filter
                seriesF1M.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF1, new double[] { kMWahrscheinlichkeitInt32F1 }));

                //Lower CI
                seriesF1U.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF1, new double[] { UntereGrenzeInt32F1 }));

                //Upper CI
                seriesF1O.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF1, new double[] { ObereGrenzeInt32F1 }));
            }

            // Same series order as in the DFS chart.
            chartControl.Series.Add(seriesF1O);
            chartControl.Series.Add(seriesF1M);
            chartControl.Series.Add(seriesF1U);

            string seriesNameFilter2M = String.Format("{0}", "Filter II");
            Series seriesF2M = new Series(seriesNameFilter2M, ViewType.StepLine);

            string seriesNameFilter2U = String.Format("Filter II - KI Untere Grenze");
            Series seriesF2U = new Series(seriesNameFilter2U, ViewType.StepLine);

            string seriesNameFilter2O = String.Format("Filter II - KI Obere Grenze");
            Series seriesF2O = new Series(seriesNameFilter2O, ViewType.StepLine);

            seriesF2M.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF2U.Points.Add(new SeriesPoint(0, new double[] { 100 }));
            seriesF2O.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Filter-2 OAS points, built as for filter 1.
            foreach (KMWahrscheinlichkeit kMWahrscheinlichkeit in KMWahrscheinlichkeitenDTK_Filter2)
            {
                int tageBisZensierungOderEreignisF2 = kMWahrscheinlichkeit.TageBisZensierungOderErignis;

                double kMWahrscheinlichkeitCIntegerDoubleF2 = kMWahrscheinlichkeit.Pi;
                int kMWahrscheinlichkeitInt32F2 = kMWahrscheinlichkeitCIntegerDoubleF2.CInt32Err();

                int UntereGrenzeInt32F2 = kMWahrscheinlichkeit.UntereGrenze.CInt32Err();
                int ObereGrenzeInt32F2 = kMWahrscheinlichkeit.ObereGrenze.CInt32Err();

                //Own Filter
                seriesF2M.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF2, new double[] { kMWahrscheinlichkeitInt32F2 }));

                //Lower CI
                seriesF2U.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF2, new double[] { UntereGrenzeInt32F2 }));

                //Upper CI
                seriesF2O.Points.Add(new SeriesPoint(tageBisZensierungOderEreignisF2, new double[] { ObereGrenzeInt32F2 }));
            }

            chartControl.Series.Add(seriesF2O);
            chartControl.Series.Add(seriesF2M);
            chartControl.Series.Add(seriesF2U);

            // The casts rely on the StepLine view type chosen when the series were created.
            StepLineSeriesView seriesViewF1M = (StepLineSeriesView)seriesF1M.View;
            seriesViewF1M.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF1M.LineMarkerOptions.Size = 4;
            seriesViewF1M.LineStyle.DashStyle = DashStyle.Solid;
            seriesViewF1M.Color = filter1Color;

            StepLineSeriesView seriesViewF1U = (StepLineSeriesView)seriesF1U.View;
            seriesViewF1U.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF1U.LineMarkerOptions.Size = 4;
            seriesViewF1U.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF1U.Color = filter1UntereColor;

            StepLineSeriesView seriesViewF1O = (StepLineSeriesView)seriesF1O.View;
            seriesViewF1O.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF1O.LineMarkerOptions.Size = 4;
            seriesViewF1O.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF1O.Color = filter1ObereColor;

            StepLineSeriesView seriesViewF2M = (StepLineSeriesView)seriesF2M.View;
            seriesViewF2M.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF2M.LineMarkerOptions.Size = 4;
            seriesViewF2M.LineStyle.DashStyle = DashStyle.Solid;
            seriesViewF2M.Color = filter2Color;

            StepLineSeriesView seriesViewF2U = (StepLineSeriesView)seriesF2U.View;
            seriesViewF2U.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF2U.LineMarkerOptions.Size = 4;
            seriesViewF2U.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF2U.Color = filter2UntereColor;

            StepLineSeriesView seriesViewF2O = (StepLineSeriesView)seriesF2O.View;
            seriesViewF2O.LineMarkerOptions.Kind = MarkerKind.Diamond;
            seriesViewF2O.LineMarkerOptions.Size = 4;
            seriesViewF2O.LineStyle.DashStyle = DashStyle.Dash;
            seriesViewF2O.Color = filter2ObereColor;

            // The diagram is taken after the series have been added, as in the DFS chart.
            XYDiagram diagram = (XYDiagram)chartControl.Diagram;

            // The OAS under-risk dictionaries drive these labels, so key 0 must exist in both.
            AddCustomLabelsToXaxis(rechtsZensiertBisJahr_UnterRisiko_F1, rechtsZensiertBisJahr_UnterRisiko_F2, diagram);

            // Same fixed x range as the DFS chart, so the two charts line up when compared.
            diagram.AxisX.Range.MinValue = 0;
            diagram.AxisX.Range.MaxValue = 2931.9328;

            // Same fixed y range of 0 to 101.
            diagram.AxisY.Range.Auto = false;
            diagram.AxisY.Range.SetMinMaxValues(0, 101);

            diagram.EnableAxisXZooming = true;
            diagram.EnableAxisXScrolling = true;

            diagram.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;

            diagram.AxisY.Label.EndText = "%";

            chartControl.Legend.Visible = true;
        }

        /// <summary>
        /// Maps a log-rank statistic and an endpoint key to a German result sentence. The endpoint
        /// picks the wording (recurrence for "DFS", mortality for "OAS") and the threshold picks
        /// significant or not.
        /// </summary>
        private string GetMessageForT(double aT, string aDFS_or_OAS)
        {
            // Stays empty when the key is neither "DFS" nor "OAS". The comparison is exact, so
            // "dfs" also returns an empty string.
            string retString = String.Empty;

            if (aDFS_or_OAS == "DFS")
            {
                // Only values strictly above 1.64 count as significant. Example: T = 2.1 gives the
                // significant sentence, while T = 1.64 exactly gives the not-significant one.
                if (aT > 1.64)
                    retString = "Wiedererkrankungsrisiko in den ausgewählten Gruppen unterscheidet sich signifikant.";
                else if (aT <= 1.64)
                    retString = "Wiedererkrankungsrisiko in den ausgewählten Gruppen unterscheidet sich nicht signifikant.";
            }
            else if (aDFS_or_OAS == "OAS")
            {
                // Same threshold and boundary rule as the DFS branch, with the mortality wording.
                if (aT > 1.64)
                    retString = "Mortalitätsrisiko in den ausgewählten Gruppen unterscheidet sich signifikant.";
                else if (aT <= 1.64)
                    retString = "Mortalitätsrisiko in den ausgewählten Gruppen unterscheidet sich nicht signifikant.";
            }

            // A NaN statistic fails both comparisons, so it also returns an empty string.
            return retString;
        }

        /// <summary>
        /// Custom: Diese Methode trägt die Jahre [0,..,8] unter Risiko in den Plot ein.
        /// </summary>
        /// <param name="unterRisikoDictFilter1"></param>
        /// <param name="unterRisikoDictFilter2"></param>
        /// <param name="diagram"></param>
        private void AddCustomLabelsToXaxis(Dictionary<int, int> unterRisikoDictFilter1, Dictionary<int, int> unterRisikoDictFilter2, XYDiagram diagram)
        {
            // Clearing first leaves the label built next as the only entry, so it sits at index 0.
            diagram.AxisX.CustomLabels.Clear();

            // The de-DE culture adds the German label at index 0 and every other culture the
            // English one. The index-0 access below requires that label.
            string currentCulture = Utils.GetCurrentCulture();

            // X-Axis 0: labels under risk
            if (currentCulture == "de-DE")
                diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(String.Format("Jahre{0}{1}unter Risiko{2}Filter I: {3}{4}   Filter II: {5}{6}", Environment.NewLine, Environment.NewLine, Environment.NewLine,
                    unterRisikoDictFilter1[0], Environment.NewLine, unterRisikoDictFilter2[0], Environment.NewLine)));
            else
                diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(String.Format("Years{0}{1} under risk{2}   Filter I: {3}{4}      Filter II: {5}{6}", Environment.NewLine, Environment.NewLine, Environment.NewLine,
                    unterRisikoDictFilter1[0], Environment.NewLine, unterRisikoDictFilter2[0], Environment.NewLine)));

            // X-Axis 0
            diagram.AxisX.CustomLabels[0].AxisValue = 0;

            // labelIndex counts the steps (1 to 16), while darstellungTime advances by half a year
            // per step.
            int labelIndex = 0;
            // Kept in years: each step adds 0.5, while the loop variable counts months.
            double darstellungTime = 0.0;

            // i runs from 6 to 96 in steps of 6, which gives 16 iterations. Example: the first
            // step passes i=6, darstellungTime=0.5, labelIndex=1, and the last passes i=96,
            // darstellungTime=8.0, labelIndex=16.
            for (int i = 6; i <= ((96 + 6) - 6); i = i + 6) // 6 bis 96 Monate.
            {
                // Incremented before the call, so the first half-year label receives index 1.
                // Index 0 is the label added above.
                labelIndex += 1;
                // Updated before the call. Example: the third pass hands over i = 18 months,
                // darstellungTime = 1.5 and labelIndex = 3.
                darstellungTime += 0.5;

                // Both under-risk dictionaries are passed through unchanged with the month count,
                // so that method reads the per-step counts from them itself.
                this.AddCustomLabelUnterRisiko(i, darstellungTime, labelIndex, unterRisikoDictFilter1, unterRisikoDictFilter2, diagram);
            }
        }

        #endregion


        #endregion
    }
}
