/*
 * Configures DevExpress grid views for the colorectal (Darm) evaluation screens and supplies the
 * cell-styling, custom-drawing, clipboard and group-row handlers that forms attach to grid events.
 * Static preset methods combine a few private building blocks: common options, locked-down
 * options, odd-row colors and selection colors. Each block writes appearance values, so the order
 * in which a preset calls them decides which value wins. The per-cell handlers run inside
 * RowCellStyle or CustomDrawCell events, read the display text of other cells in the same row, and
 * restyle only the current cell. Copying and group counts are instance methods because they
 * subscribe instance handlers to a view's events; from then on, copying reads the view's current
 * selection on Ctrl+C, Ctrl+Insert or the context menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Blackbox.Entities.Darm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Menu;
using DevExpress.Utils.Drawing;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraVerticalGrid;
using log4net;

namespace Blackbox_v2
{
    /// <summary>
    /// Mixes static helpers that work on any GridView with instance members whose handlers are
    /// subscribed to grid events. The class holds no instance fields, so one instance can serve
    /// several grids.
    /// </summary>
    public class LayoutUtilities
    {
        #region Constants

        /// <summary>
        /// Pale blue-gray used for alternating rows. It is also reused for focused cells, for
        /// selected rows in the patients tab and for some matrix cells, so changing it recolors all
        /// of these at once.
        /// </summary>
        private readonly static Color _OddRowColor = Color.FromArgb(218, 238, 243);

        #endregion

        #region Public Methods

        /// <summary>
        /// For year n the caption reads Kennzahlenjahr n / Auditjahr n + 1, so the audit year is
        /// always one above the indicator year. No range check is made; any int is formatted.
        /// </summary>
        public static string SetKennzahlenJahrAuditJahrText(int year)
        {
            return String.Format("Kennzahlenjahr {0} / Auditjahr {1}", year, year + 1);

        }

        /// <summary>
        /// Preset for read-only lists with alternating row shading. Column widths are fitted to the
        /// loaded data first, and then auto width fits the columns to the view.
        /// </summary>
        public static void SetGridViewPropertiesWithOddRowColor(GridView aGridview)
        {
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, true);
        }

        /// <summary>
        /// Same as SetGridViewPropertiesWithOddRowColor but without the outer border. The border
        /// setting does not touch the other options, so its place in the sequence does not matter.
        /// </summary>
        public static void SetGridViewPropertiesWithOddRowColorWithNoBorder(GridView aGridview)
        {
            aGridview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, true);
        }

        /// <summary>
        /// Border-free variant that still assigns the odd-row and focused-cell colors but switches
        /// odd-row shading off, so only the focused cell shows the pale tint.
        /// </summary>
        public static void SetGridViewPropertiesWithoutOddRowColorWithNoBorder(GridView aGridview)
        {
            aGridview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, false);
        }

        /// <summary>
        /// SetScrollbarToBeVisible turns ColumnAutoWidth off, but SetGridViewCommonProperties runs
        /// afterwards and sets it back to true. The end result is auto-width columns plus the live
        /// scroll flags and the Auto horizontal scrollbar setting.
        /// </summary>
        public static void SetGridViewPropertiesWithOddRowColorWithScrollbar(GridView aGridview)
        {
            SetScrollbarToBeVisible(aGridview);
            SetGridViewCommonProperties(aGridview);
            SetGridViewOddRowAppearance(aGridview, true);
        }

        /// <summary>
        /// Read-only display preset. Order matters here: SetNoRowSelectionColor runs last and
        /// replaces the focused-cell tint set by SetGridViewOddRowAppearance with Transparent.
        /// Focus and selection therefore leave no visible highlight, while odd rows keep their
        /// shading.
        /// </summary>
        public static void SetGridViewPropertiesForInformationDarstellung(GridView aGridview)
        {
            SetGridViewOddRowAppearance(aGridview, true);
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            SetNoRowSelectionColor(aGridview);
        }

        /// <summary>
        /// Locks a view down to pure display. Adding, deleting and editing are off, and so are
        /// filtering, sorting, grouping, column hiding and moving, and the column, footer and
        /// group-panel menus. The group panel, filter panel, auto-filter row and expand buttons are
        /// hidden. A caller that needs one of these back, as the patient list does with sorting,
        /// must turn it on after this call.
        /// </summary>
        private static void SetGridViewPropertiesStandardWithHiddenGroup(GridView aGridview)
        {
            aGridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.Editable = false;
            aGridview.OptionsBehavior.ReadOnly = false;
            aGridview.OptionsCustomization.AllowFilter = false;
            aGridview.OptionsCustomization.AllowQuickHideColumns = false;
            aGridview.OptionsCustomization.AllowGroup = false;
            aGridview.OptionsCustomization.AllowSort = false;
            aGridview.OptionsCustomization.AllowColumnMoving = false;
            aGridview.OptionsMenu.EnableColumnMenu = false;
            aGridview.OptionsMenu.EnableFooterMenu = false;
            aGridview.OptionsMenu.EnableGroupPanelMenu = false;
            aGridview.OptionsMenu.ShowAutoFilterRowItem = false;
            aGridview.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            // Rows grow in height to fit multi-line cell text, while auto width makes the columns
            // share the view width.
            aGridview.OptionsView.RowAutoHeight = true;
            aGridview.OptionsView.ColumnAutoWidth = true;

            aGridview.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            aGridview.OptionsView.ShowAutoFilterRow = false;
            aGridview.OptionsView.ShowGroupPanel = false;
            aGridview.OptionsView.ShowGroupExpandCollapseButtons = false;
            aGridview.OptionsView.AllowCellMerge = false;
        }

        /// <summary>
        /// The locked-down settings are applied before sorting is switched back on. If the two
        /// lines were swapped, sorting would end up disabled again.
        /// </summary>
        public static void SetGridViewPropertiesForPatientenListe(GridView aGridview)
        {
            SetGridViewOddRowAppearance(aGridview, true);
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            aGridview.OptionsCustomization.AllowSort = true;
            LayoutUtilities.CenterHeaderAndColumn(aGridview);
        }

        /// <summary>
        /// Shared base for the SetGridViewPropertiesWith... presets. BestFitColumns measures the
        /// rows bound at the moment of the call. Unlike
        /// SetGridViewPropertiesStandardWithHiddenGroup, it leaves filtering, sorting, grouping and
        /// the menus enabled, and it hides detail tabs.
        /// </summary>
        private static void SetGridViewCommonProperties(GridView aGridview)
        {
            aGridview.BestFitColumns();
            aGridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            aGridview.OptionsBehavior.Editable = false;
            aGridview.OptionsBehavior.ReadOnly = false;
            aGridview.OptionsCustomization.AllowQuickHideColumns = false;
            aGridview.OptionsView.ColumnAutoWidth = true;
            aGridview.OptionsView.RowAutoHeight = true;
            aGridview.OptionsView.AllowCellMerge = false;
            aGridview.OptionsDetail.ShowDetailTabs = false;
        }

        /// <summary>
        /// Both colors are assigned even when oddRowAppearance is false; the flag only decides
        /// whether odd-row shading is drawn. The focused cell always gets the same tint unless a
        /// later call, such as SetNoRowSelectionColor, overwrites it.
        /// </summary>
        private static void SetGridViewOddRowAppearance(GridView aGridview, bool oddRowAppearance)
        {
            aGridview.OptionsView.EnableAppearanceOddRow = oddRowAppearance;
            aGridview.Appearance.OddRow.BackColor = _OddRowColor;
            aGridview.Appearance.FocusedCell.BackColor = _OddRowColor;
        }

        /// <summary>
        /// Enables live scrolling in both directions and shows the horizontal scrollbar only when
        /// the columns are wider than the view. While ColumnAutoWidth is true the columns fit the
        /// width, so the scrollbar does not appear.
        /// </summary>
        private static void SetScrollbarToBeVisible(GridView aGridview)
        {
            aGridview.OptionsView.ColumnAutoWidth = false;
            aGridview.ScrollStyle = ScrollStyleFlags.LiveHorzScroll | ScrollStyleFlags.LiveVertScroll;
            aGridview.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
        }

        /// <summary>
        /// Centers all header captions and all cell values through the view-level header and row
        /// appearances.
        /// </summary>
        public static void CenterHeaderAndColumn(GridView aGridview)
        {
            aGridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        /// <summary>
        /// Preset for the indicator sheet grid. It runs the same three steps, in the same order, as
        /// SetGridViewPropertiesForInformationDarstellung, so both presets produce identical
        /// settings.
        /// </summary>
        public static void SetGridViewPropertiesForKB(GridView aGridview)
        {
            SetGridViewOddRowAppearance(aGridview, true);
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            SetNoRowSelectionColor(aGridview);
        }

        /// <summary>
        /// Makes focus and selection invisible. Backgrounds become Transparent and text stays black
        /// for focused rows, selected rows and rows whose selection is hidden, so the row's own
        /// color, odd-row shading included, shows through.
        /// </summary>
        private static void SetNoRowSelectionColor(GridView aGridview)
        {
            aGridview.Appearance.FocusedRow.ForeColor = Color.Black;
            aGridview.Appearance.FocusedCell.BackColor = Color.Transparent;
            aGridview.Appearance.FocusedCell.ForeColor = Color.Black;
            aGridview.Appearance.FocusedRow.BackColor = Color.Transparent;
            aGridview.Appearance.SelectedRow.BackColor = Color.Transparent;
            aGridview.Appearance.HideSelectionRow.BackColor = Color.Transparent;
            aGridview.Appearance.HideSelectionRow.ForeColor = Color.Black;
        }

        /// <summary>
        /// RowCellStyle handler that grays out indicator cells that carry no computed value. For
        /// each cell event it walks every indicator row and compares e.RowHandle with that row's
        /// position in the DataTable, so it only lines up while the grid shows the rows in table
        /// order, unsorted and unfiltered. Rows whose type text marks them as not computable get
        /// Zähler, Nenner and Prozent grayed.
        /// </summary>
        public void ColorBackgroundCellsToGrayAtKB(DSPatientDarm dsPatDarm, RowCellStyleEventArgs e)
        {
            string zaehlerColName = dsPatDarm.DTKennzahlenbogen.ZaehlerColumn.ColumnName;
            string nennerColName = dsPatDarm.DTKennzahlenbogen.NennerColumn.ColumnName;
            string prozentColName = dsPatDarm.DTKennzahlenbogen.ProzentColumn.ColumnName;

            foreach (DSPatientDarm.DTKennzahlenbogenRow kennzahlRow in dsPatDarm.DTKennzahlenbogen)
            {
                int kennzahlRowIndex = dsPatDarm.DTKennzahlenbogen.Rows.IndexOf(kennzahlRow);
                // The type text is compared with exact, case-sensitive equality, so the stored
                // value must match it character for character.
                if (kennzahlRow.KennzahlType == "It cannot Be Computed With Blackbox")
                {
                    if (e.RowHandle == kennzahlRowIndex)
                    {
                        if (e.Column.FieldName == zaehlerColName || e.Column.FieldName == nennerColName || e.Column.FieldName == prozentColName)
                        {
                            // Only BackColor is changed; the text color and fonts set by other
                            // handlers stay as they are.
                            e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
                        }
                    }
                }
                else if (ConstantsKB.OnlyAnzahlIsComputedKennzahlList.Contains(kennzahlRow.myKennzahlNummer))
                {
                    // Rows whose number is in ConstantsKB.OnlyAnzahlIsComputedKennzahlList keep a
                    // normal Zähler cell. Example: if the row at index 5 has a listed number, the
                    // Nenner and Prozent cells of row handle 5 turn gray and its Zähler cell does
                    // not.
                    if (e.RowHandle == kennzahlRowIndex)
                    {
                        if (e.Column.FieldName == nennerColName || e.Column.FieldName == prozentColName)
                        {
                            e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single place that defines the gray used for cells without a computed value.
        /// </summary>
        private static Color setCellBackgroundColorForEmptyCell()
        {
            return Color.LightGray;
        }


        #region not called

        /// <summary>
        /// Marked Obsolete with the error flag set, so any call to it fails to compile. It is the
        /// caller of ColorEachRowBasedOnSollvorgabe shown here. Unlike
        /// ColorBackgroundCellsToGrayAtKB, it finds each indicator's row handle by searching the
        /// display text of the Nr column, which follows the grid's current row order.
        /// </summary>
        [Obsolete("This method is obsolete", true)]
        public void ColorRowsBasedOnSollvorgabeBeiKB(DSPatientDarm.DTKennzahlenbogenDataTable aDTKennzahlenbogenDarm, object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            string zaehlerColName = aDTKennzahlenbogenDarm.ZaehlerColumn.ColumnName;
            string nennerColName = aDTKennzahlenbogenDarm.NennerColumn.ColumnName;
            string prozentColName = aDTKennzahlenbogenDarm.ProzentColumn.ColumnName;
            string nrColName = aDTKennzahlenbogenDarm.NrColumn.ColumnName;

            foreach (DSPatientDarm.DTKennzahlenbogenRow kennzahlRow in aDTKennzahlenbogenDarm)
            {
                // The search starts at row handle 0 and returns the first row whose Nr display
                // text matches. Duplicate Nr values would therefore all resolve to the first
                // match.
                int kennzahlRowIndex = view.LocateByDisplayText(0, view.Columns[nrColName], kennzahlRow.Nr);
                if (kennzahlRow.KennzahlType == "It can be Computed Only With Blackbox"
                    || kennzahlRow.KennzahlType == "Regular Kennzahl"
                    || kennzahlRow.KennzahlType == "Optional, not necesarry in 2013"
                    )
                {
                    if (e.RowHandle == kennzahlRowIndex)
                    {
                        if (e.Column.FieldName == zaehlerColName || e.Column.FieldName == nennerColName || e.Column.FieldName == prozentColName)
                        {
                            // The raw percentage text is passed on together with its parsed value,
                            // because ColorKennzahl checks the text for empty and n.d. before it
                            // parses anything.
                            string strProzent = view.GetRowCellDisplayText(e.RowHandle, view.Columns[prozentColName]);
                            decimal decProzent = Utils.convertGermanStringToDecimal(strProzent);
                            bool hasZeroOverZeroND = kennzahlRow.hasZeroOverZeroNDRule;

                            ColorEachRowBasedOnSollvorgabe(e, view, zaehlerColName, kennzahlRow, kennzahlRowIndex, strProzent, decProzent, hasZeroOverZeroND);
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Maps each indicator number to one or two ColorKennzahl calls: a target check
        /// (ThereIsASollvorgabe) and, for some numbers, a plausibility check
        /// (ThereIsAPlausiGrenze). When both are present the plausibility call runs second; if its
        /// comparison holds, its color replaces the target color, and otherwise the target result
        /// stays. Numbers that are not listed, and cases with no call, leave the cell's appearance
        /// untouched.
        /// </summary>
        private void ColorEachRowBasedOnSollvorgabe(RowCellStyleEventArgs e, GridView view, string zaehlerColName, DSPatientDarm.DTKennzahlenbogenRow row, int rowHandle, string prozentValueStr
            , decimal prozentValueDec, bool hasZeroOverZeroNDRule)
        {
            switch (row.myKennzahlNummer)
            {
                case "01":
                    // Diagnosejahr (Jahr der Erstdiagnose)
                    break;

                case "02a":         // OP-Rate
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 95M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "02b":         // R0-Rate 
                    break;

                case "03":            // Patienten mit kompletter Dokumentation - mit AS-Dokumentation
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 95M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "05b":          // Mortalität - Aufnahmegrund
                    // The comparison value here is prozentValueDec, the row's own parsed
                    // percentage, rather than a fixed bound. Indicators 07, 08, 12, 21 and 26 use
                    // the same pattern.
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "=", prozentValueDec, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "<", 45M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "06":           // Charlson-Comorbidity-Index: Charlson >=5
                    break;
                case "06b":
                    // Indicator 06b uses different bounds for its two checks, 5 for the target and
                    // 50 for plausibility. When both comparisons hold, the cell shows the
                    // semibright green from the second call.
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 5M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, ">", 50M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "07":        // Anastomoseninsuffizienz Rate
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "<", prozentValueDec, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, ">", 30M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "08":        // Operative Mortalität
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "=", prozentValueDec, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, ">", 15M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "09":  // Koloskopische Perforationsrate
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 90M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "10":       // Anzahl Untersuchungen bis tumor markiert
                    // no action
                    break;

                case "11":       // kolorektales Karzinom
                    // no action
                    break;

                case "12":           // fehlende Tumormarkierung
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "=", prozentValueDec, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "13":            // M-Klassifikation
                    // Indicators 13 and 14 are checked against the Zähler display text instead of
                    // the percentage. ColorKennzahl still returns early for any parsed value above
                    // 100, so a larger count leaves the cell as it was.
                    string k13Zaehler = view.GetRowCellDisplayText(e.RowHandle, view.Columns[zaehlerColName]);
                    ColorKennzahl("ThereIsASollvorgabe", k13Zaehler, ">=", 30M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "14":           // N-Klassifikation
                    string k14Zaehler = view.GetRowCellDisplayText(e.RowHandle, view.Columns[zaehlerColName]);
                    ColorKennzahl("ThereIsASollvorgabe", k14Zaehler, ">=", 20M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "15":        // R1/2-Resektion
                    // Indicators 15 to 19 share the same plausibility check (<= 0.01) and differ
                    // only in their target bound: 10, 10, 6, 15 and 5.
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "<=", 10M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "<=", 0.01M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "16":        // pT1-3N0-Resektion
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "<=", 10M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "<=", 0.01M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "17":        // R0pT3-4N0-Resektion
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "<=", 6M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "<=", 0.01M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "18":        // pT1-3N1-Resektion
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "<=", 15M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "<=", 0.01M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "19":        // R0-pT3-4N1-Resektion
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "<=", 5M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "<=", 0.01M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "20":        // Anteil Patienten mit Lymphknoten
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 90M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "21":        // Anteil Lymphknoten in Befunden mit Lymphknoten
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "=", prozentValueDec, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "22a":        // no action
                    break;
                case "22b":        // no action
                    break;
                case "22c":        // no action
                    break;

                case "23":          // a.p. Sicherungsrate im Wiederaufnahmekollektiv
                    // Indicators 23, 24 and 25 pair a lower target bound with an equality check
                    // against 100 as the plausibility bound.
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 80M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "=", 100M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "24":          // a.p. Sicherungsrate gesamt
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 80M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "=", 100M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "25":           // Anteil Carcinoma in situ
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 70M, e, rowHandle, hasZeroOverZeroNDRule);
                    ColorKennzahl("ThereIsAPlausiGrenze", prozentValueStr, "=", 100M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "26":            // Adjuvante Therapie im Stadium UICC III
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, "=", prozentValueDec, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "27":          // Adjuvante Therapie Patienten <80 Jahre im Stadium III mit R0-Resektion
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 95M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "28":         // Dokumentation der adjuvanten Behandlung
                    ColorKennzahl("ThereIsASollvorgabe", prozentValueStr, ">=", 80M, e, rowHandle, hasZeroOverZeroNDRule);
                    break;

                case "29":               // Stuhluhr
                    break;
            }
        }

        /// <summary>
        /// Colors one cell from a value string. Empty text gets the error red. The literal n.d.
        /// gets the target green when hasZeroOverZeroNDRule is set and the error red otherwise. Any
        /// other text is parsed; if the number lies outside 0 to 100, the method returns without
        /// changing the color. Within that range the comparison runs through
        /// OperatorDelegate.compareValues using the given operator string. Any type string other
        /// than the two known ones paints only on the empty and n.d. paths.
        /// </summary>
        private void ColorKennzahl(string aDatenqualitaetType, string valueStr, string anOperator, decimal aSollvorgabeValue, RowCellStyleEventArgs e, int rowIndex
            , bool hasZeroOverZeroNDRule)
        {
            Color SOLLVORGABE = System.Drawing.Color.FromArgb(153, 255, 102);   // Green
            Color PLAUSIGRENZE = System.Drawing.Color.FromArgb(204, 255, 204);  // semibright green
            Color NODATA = System.Drawing.Color.FromArgb(255, 255, 153);        // Yellow
            Color ERROR = System.Drawing.Color.FromArgb(255, 124, 128);         // Light red

            // The empty and n.d. branches run before the type is looked at. Example: for n.d. on a
            // row with hasZeroOverZeroNDRule true, both the target call and the plausibility call
            // paint the target green.
            if (valueStr == String.Empty) e.Appearance.BackColor = ERROR;
            else if (valueStr == "n.d.")
            {
                if (hasZeroOverZeroNDRule) e.Appearance.BackColor = SOLLVORGABE;
                else if (!hasZeroOverZeroNDRule) e.Appearance.BackColor = ERROR;
            }
            else
            {
                decimal valueDec = Utils.convertGermanStringToDecimal(valueStr);
                // The bounds are inclusive, so 0 and 100 are still colored. Because of this early
                // return, a color set by the first call of a pair survives when the second value
                // is out of range.
                if (valueDec < 0M || valueDec > 100M) return;

                if (aDatenqualitaetType == "ThereIsASollvorgabe")
                {
                    // The target check always sets a color, green on a match and yellow otherwise,
                    // so for any in-range value it overwrites whatever the cell had before.
                    if (OperatorDelegate.compareValues(valueDec, anOperator, aSollvorgabeValue)) e.Appearance.BackColor = SOLLVORGABE;
                    else e.Appearance.BackColor = NODATA;
                }
                else if (aDatenqualitaetType == "ThereIsAPlausiGrenze")
                {
                    // A plausibility check paints only on a match, so a failed plausibility
                    // comparison leaves the target result visible.
                    if (OperatorDelegate.compareValues(valueDec, anOperator, aSollvorgabeValue)) e.Appearance.BackColor = PLAUSIGRENZE;
                }
            }
        }


        /// <summary>
        /// Matrix preset: locked-down options, centered cell text and a 3D border. Odd-row shading
        /// is not touched here.
        /// </summary>
        public static void SetGridViewPropertiesForMatrixEQ(GridView aGridview)
        {
            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            aGridview.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        }

        /// <summary>
        /// Raises the header row height to fit the tallest column text measured vertically. The
        /// maximum starts from the current ColumnPanelRowHeight, so the height can only grow; a
        /// smaller height needs a reset before the call. The text measured is each column's
        /// FieldName.
        /// </summary>
        public static void SetBestHeaderHeight(GridView view)
        {
            // BeginUpdate and EndUpdate bundle the repeated height changes into a single layout
            // update.
            view.BeginUpdate();
            foreach (GridColumn column in view.VisibleColumns)
            {
                int height = GetVerticalTextHeight(view, column.FieldName);
                view.ColumnPanelRowHeight = Math.Max(height, view.ColumnPanelRowHeight);
            }
            view.EndUpdate();
        }

        /// <summary>
        /// Measures the text in the header panel's font with vertical text direction and a layout
        /// limit of 1000. ToSize truncates the result to whole pixels.
        /// </summary>
        private static int GetVerticalTextHeight(GridView view, string text)
        {
            DevExpress.Utils.AppearanceObject appearance = view.PaintAppearance.HeaderPanel;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            return view.GridControl.CreateGraphics().MeasureString(text, appearance.GetFont(), 1000, format).ToSize().Height;
        }

        /// <summary>
        /// Returns a fixed light gray; nothing is read from the active skin.
        /// </summary>
        public static Color GetHeaderBackgroundColorFromMetropolisSkin()
        {
            Color color = System.Drawing.Color.FromArgb(246, 246, 246);
            return color;
        }

        public static void SetHeaderTextVerticallyCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e)
        {
            // copy pasted from https://documentation.devexpress.com/#WindowsForms/CustomDocument5180 (eigenartigerweise wird diese Vertical Dockumentation nicht gelistet bei https://documentation.devexpress.com/WindowsForms?search=Vertical

            if (e.Column == null) return;

            // Normal state keeps the hot and pressed header looks from being drawn.
            e.Info.State = ObjectState.Normal;

            // The foreground takes the same light gray as
            // GetHeaderBackgroundColorFromMetropolisSkin, so any text the default painter draws in
            // DrawObject uses that gray. The visible caption is drawn afterwards in black.
            e.Appearance.ForeColor = GetHeaderBackgroundColorFromMetropolisSkin();

            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // The default header background is painted first, so the rotated caption drawn below
            // ends up on top of it.
            e.Painter.DrawObject(e.Info);
            // Handled stops the grid from drawing the header again over the custom output.
            e.Handled = true;
            // The caption is drawn with a black brush, rotated by 270 degrees, inside the caption
            // rectangle.
            e.Appearance.DrawVString(e.Cache, e.Column.Caption, e.Appearance.GetFont(), Brushes.Black, e.Info.CaptionRect, e.Appearance.GetStringFormat(), 270);
        }

        /// <summary>
        /// RowCellStyle handler for the follow-up matrix. It reads the row's
        /// RelevanteNachsorgejahre display text and picks one of three schemes: R, NR or EZ, or
        /// empty. Any other value leaves the cell alone. The column lists are rebuilt on every cell
        /// event.
        /// </summary>
        public static void SetBackgroundColorForCellsAtMatrix(object sender, RowCellStyleEventArgs e, int aEndYear)
        {
            GridView view = sender as GridView;
            // Negative handles belong to non-data rows such as group rows, which have no matrix
            // values, so they keep their default styling.
            if (e.RowHandle < 0) return;

            // Column names come from DTMatrix properties through PropertyUtils.GetPropertyName.
            // The same strings serve as keys into view.Columns and are compared with
            // e.Column.FieldName.
            string relevanteNachsorgejahre = view.GetRowCellDisplayText(e.RowHandle, view.Columns[PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().RelevanteNachsorgejahre)]);
            if (relevanteNachsorgejahre == "R")
            {
                // In the R scheme the lists are tested one after another, and a column found in
                // several lists ends with the color of the last one. Example: DFS and OAS appear
                // here (white), in grayFifteenRColumnList (odd-row tint) and in
                // superGlassBlue2Columnlist, so they finish light blue; PatImFollowUp appears in
                // the first two lists and stays white.
                List<string> grayThreeRColumnList = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().RelevanteNachsorgejahre),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().JahrDerErstdiagnose),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatImFollowUp),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpQuote),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS),
                };
                if (grayThreeRColumnList.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }

                List<string> grayThreeRColumnList2 = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().AnzahlPrimaerpatienten),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatImFollowUp),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatTumorfrei),
                };
                if (grayThreeRColumnList2.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }


                List<string> grayFifteenRColumnList = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC1),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC2),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC3),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC4),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenVomKrebsregister),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenVomZentrum),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenKeineRueckmeldung),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatMitMindestensEinDerEreignissePbisR),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatLokoregionaeresRezidiv),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatLymphknotenrezidiv),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatFernmetastasen),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DiagnoseZweitmalignomImVerlauf),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().TumorbedingtGestorben),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().NichtTumorbedingtGestorben),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS)
                };
                if (grayFifteenRColumnList.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = _OddRowColor;
                    e.Appearance.ForeColor = Color.Black;
                }

                List<string> superGlassBlue2Columnlist = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS)
                };
                if (superGlassBlue2Columnlist.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.FromArgb(219, 229, 241);
                    e.Appearance.ForeColor = Color.Black;
                }

                // With aEndYear = E, R rows whose first-diagnosis year is E or E - 1 get the
                // columns in ConstantsDarm.MatrixGrayLastRowColumnList reset to a white
                // background, overriding the list colors above. Older years keep their list
                // colors. Only BackColor is reset here.
                int lastDataRow_jahrDerErstdiagnose = RTUtils.CInt32Err(view.GetRowCellDisplayText(e.RowHandle, view.Columns[PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().JahrDerErstdiagnose)]));

                if (ConstantsDarm.MatrixGrayLastRowColumnList.Contains(e.Column.FieldName))
                {
                    if (lastDataRow_jahrDerErstdiagnose == aEndYear || lastDataRow_jahrDerErstdiagnose == aEndYear - 1)
                    {
                        // White Background for cells at Last Two Data Row
                        e.Appearance.BackColor = Color.White;
                    }
                }
            }
            else if (relevanteNachsorgejahre == "NR" || relevanteNachsorgejahre == "EZ")
            {
                // NR and EZ rows gray out every listed data column. RelevanteNachsorgejahre is not
                // in this list and is set to white just below, so the marker column is the only
                // white one among them.
                List<string> seventeenGrayZRCellList = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().JahrDerErstdiagnose),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().AnzahlPrimaerpatienten),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC1),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC2),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC3),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC4),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatImFollowUp),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenVomKrebsregister),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenVomZentrum),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenKeineRueckmeldung),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpQuote),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatTumorfrei),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatMitMindestensEinDerEreignissePbisR),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatLokoregionaeresRezidiv),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatLymphknotenrezidiv),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatFernmetastasen),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DiagnoseZweitmalignomImVerlauf),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().TumorbedingtGestorben),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().NichtTumorbedingtGestorben),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS)
                    
                };

                if (seventeenGrayZRCellList.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.LightGray;
                    e.Appearance.ForeColor = Color.Black;
                }

                // 1 col no gray at ZR
                List<string> oneGrayZRCellList = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().RelevanteNachsorgejahre)
                };

                if (oneGrayZRCellList.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            else if (relevanteNachsorgejahre == string.Empty)
            {
                // Rows without a marker get white backgrounds, with black text, in all listed
                // columns, the marker column included.
                List<string> nineteenGrayCellList = new List<string>() {
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().RelevanteNachsorgejahre),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().JahrDerErstdiagnose),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().AnzahlPrimaerpatienten),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC1),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC2),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC3),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().UICC4),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatImFollowUp),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenVomKrebsregister),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenVomZentrum),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpDatenKeineRueckmeldung),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpQuote),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatTumorfrei),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatMitMindestensEinDerEreignissePbisR),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatLokoregionaeresRezidiv),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatLymphknotenrezidiv),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().PatFernmetastasen),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DiagnoseZweitmalignomImVerlauf),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().TumorbedingtGestorben),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().NichtTumorbedingtGestorben),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().DFS),
                    PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().OAS)
                };

                if (nineteenGrayCellList.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Unconditional RowCellStyle handler that sets a white background and black text for every
        /// cell it styles. This overrides odd-row and selection tints on those cells.
        /// </summary>
        public static void SetWhiteBackgroundColorForCells(object sender, RowCellStyleEventArgs e)
        {
            e.Appearance.BackColor = Color.White;
            e.Appearance.ForeColor = Color.Black;
        }

        /// <summary>
        /// CustomDrawCell handler. It draws the cell normally through CellDrawHelper, adds a gray
        /// border on top, and sets Handled so the grid does not repaint the cell over the border.
        /// </summary>
        public static void DrawBorderForCellsInGridview(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            CellDrawHelper.DoDefaultDrawCell(view, e);
            CellDrawHelper.DrawCellBorderGray(e);
            e.Handled = true;
        }

        /// <summary>
        /// Only the FollowUpQuote column is affected. With aEndYear = E, R rows whose
        /// first-diagnosis year is E - 4, E - 3 or E - 2 get a red border, and so does the bottom
        /// row whatever its marker. All other cells are not marked handled, so the grid draws them
        /// itself.
        /// </summary>
        public static void DrawRedBorderForCellsForFollowUpQuote(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, int aEndYear)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;

            string relevanteNachsorgejahre = view.GetRowCellDisplayText(e.RowHandle, view.Columns[PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().RelevanteNachsorgejahre)]);
            int jahrDerErstdiagnose = RTUtils.CInt32Err(view.GetRowCellDisplayText(e.RowHandle, view.Columns[PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().JahrDerErstdiagnose)]));
            // In a flat, ungrouped view the row handles run from 0 to RowCount - 1, so this is the
            // handle of the bottom row.
            int lastRowIndex = view.RowCount - 1;

            if (e.Column.FieldName == PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.DTMatrixDataTable>(r => r.FirstOrDefault().FollowUpQuote))
            {
                int theYearBehind = aEndYear;
                if ((relevanteNachsorgejahre == "R" && (jahrDerErstdiagnose == theYearBehind - 4 || jahrDerErstdiagnose == theYearBehind - 3 || jahrDerErstdiagnose == theYearBehind - 2))
                    || e.RowHandle == lastRowIndex)
                {
                    // The default content is painted first so that the red border lands on top of
                    // it.
                    CellDrawHelper.DoDefaultDrawCell(view, e);
                    CellDrawHelper.DrawCellBorderRed(e);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Needs columns whose field names are exactly Anzahl and in %. If either is missing,
        /// Columns[...] yields no column and setting its appearance fails.
        /// </summary>
        public static void SetGridViewPropertiesForKaplanMeierRausgenommeneFaelleDarstellungAtKaplanMeierUnser(GridView aGridview)
        {
            aGridview.BestFitColumns();
            aGridview.Columns["Anzahl"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.Columns["Anzahl"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.Columns["in %"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aGridview.Columns["in %"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SetGridViewPropertiesForInformationDarstellung(aGridview);
        }

        /// <summary>
        /// The culture check turns odd-row shading on only under de-DE. For any other culture,
        /// EnableAppearanceOddRow keeps whatever value the view already had.
        /// </summary>
        public static void SetGridViewPropertiesForKaplanMeierRausgenommeneFaelleDarstellungAtResearch(GridView aGridview)
        {
            aGridview.BestFitColumns();
            var currentCulture = Blackbox.BusinessLogic.Utils.GetCurrentCulture();

            // Drehen der "Greenbar", je nach verwendeter Kultur, um beide Generierungsschritte gleichzuhalten
            if (currentCulture == "de-DE")
                LayoutUtilities.SetGridViewOddRowAppearance(aGridview, true);

            SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
        }

        /// <summary>
        /// Centers the header and cells of every column except the first (index 0), which keeps its
        /// alignment. With one column or none, the loop does nothing.
        /// </summary>
        public static void SetGridViewPropertiesForKaplanMeierNachbeobachtungsZeitraum(GridView aGridview)
        {
            aGridview.BestFitColumns();
            int colcount = aGridview.Columns.Count;
            for (int i = 1; i < colcount; i++)
            {
                aGridview.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                aGridview.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            SetGridViewPropertiesForInformationDarstellung(aGridview);
        }

        /// <summary>
        /// Patients tab preset: locked down like the others, but with a visible row highlight and a
        /// find panel that is opened at once and has no close button.
        /// </summary>
        public static void SetGridViewPropertiesForPatientsTab(GridView aGridview)
        {
            LayoutUtilities.SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
            LayoutUtilities.SetRowSelectionWithColor(aGridview);
            aGridview.ShowFindPanel();
            aGridview.OptionsFind.ShowCloseButton = false;
        }
        /// <summary>
        /// Counterpart to SetNoRowSelectionColor. The focused cell stays transparent so the row
        /// tint shows through it, while focused rows, selected rows and rows whose selection is
        /// hidden all use _OddRowColor with black text.
        /// </summary>
        private static void SetRowSelectionWithColor(GridView aGridview)
        {
            var selectedRowColor = LayoutUtilities._OddRowColor;
            aGridview.Appearance.FocusedRow.ForeColor = Color.Black;
            aGridview.Appearance.FocusedCell.BackColor = Color.Transparent;
            aGridview.Appearance.FocusedCell.ForeColor = Color.Black;
            aGridview.Appearance.FocusedRow.BackColor = selectedRowColor;
            aGridview.Appearance.SelectedRow.BackColor = selectedRowColor;
            aGridview.Appearance.HideSelectionRow.BackColor = selectedRowColor;
            aGridview.Appearance.HideSelectionRow.ForeColor = Color.Black;
        }

        /// <summary>
        /// Switches the view to cell multi-selection and subscribes this instance's key and
        /// context-menu handlers. Each call subscribes again, so calling it twice on one view adds
        /// a second Kopieren menu item and copies twice per keystroke.
        /// </summary>
        public void AddCopyFunctionalityToGrid(GridView aGridview)
        {
            LayoutUtilities.SetGridViewMultiselectForCopy(aGridview);
            aGridview.KeyDown += new KeyEventHandler(gridView_KeyDown_for_Copy);
            aGridview.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView_PopupMenuShowing);
        }

        void gridView_KeyDown_for_Copy(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            // Both Ctrl+C and Ctrl+Insert trigger the copy. While a cell editor is open, the key
            // is left unhandled for the editor.
            if ((e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.Insert))
            {
                if (!view.IsEditing)
                {
                    LayoutUtilities.SaveSelectedDataToClipboard(view);  //this is a copy context menu item..
                    // Handled keeps the key from going on to the grid's own processing after the
                    // custom copy.
                    e.Handled = true;
                }
            }
        }

        void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.HitTest != GridHitTest.RowCell)
            {
                // A right-click anywhere other than a data cell, such as a header, the group panel
                // or empty space, suppresses the menu entirely.
                e.Allow = false;
            }
            else if (e.HitInfo.HitTest == GridHitTest.RowCell)
            {
                GridView view = sender as GridView;
                // A new Kopieren item is created and added to e.Menu each time the menu opens on a
                // cell.
                DXMenuItem copyItem = new DXMenuItem();
                copyItem.Caption = "Kopieren";
                copyItem.Image = global::Blackbox_v2.Properties.Resources.copy_16x16;
                e.Menu.Items.Add(copyItem);
                // The click handler captures the view, so the copy uses the selection as it is
                // when the item is clicked.
                copyItem.Click += new EventHandler((a, b) =>
                  {
                      LayoutUtilities.SaveSelectedDataToClipboard(view);
                  });
            }
        }

        /// <summary>
        /// Builds text from the selected cells through GetSelectedValues and puts it on the
        /// clipboard as Unicode text. Any failure is traced through RTUtils.TraceError and then
        /// rethrown, so callers such as the key handler receive the exception.
        /// </summary>
        private static void SaveSelectedDataToClipboard(GridView view)
        {
            try
            {
                string stringForClipboard = LayoutUtilities.GetSelectedValues(view);
                // The DataObject carries the text under the UnicodeText format only.
                DataObject clipboardData = new DataObject(DataFormats.UnicodeText, stringForClipboard);

                System.Security.Permissions.UIPermission uiperm = new System.Security.Permissions.UIPermission(System.Security.Permissions.UIPermissionClipboard.AllClipboard);
                uiperm.Clipboard = System.Security.Permissions.UIPermissionClipboard.AllClipboard;

                // Clear runs first, so no data in another format stays on the clipboard next to
                // the new text.
                Clipboard.Clear();
                // copy false means the data is not kept on the clipboard once the application
                // exits. The call retries up to 5 times, 250 ms apart, while the clipboard is
                // busy.
                Clipboard.SetDataObject(clipboardData, false, 5, 250);
            }
            catch (Exception exc)
            {
                RTUtils.TraceError(exc);
                throw exc;
            }
        }

        /// <summary>
        /// Row-based export of the selection. For each selected row it joins the display text of
        /// every visible column with tabs, with no trailing tab, and joins rows with CRLF, with
        /// none after the last. Example: two rows over columns A and B give a1 TAB b1 CRLF a2 TAB
        /// b2. A null view or an empty selection returns an empty string. GetSelectedRows() is
        /// called again on every pass of the outer loop.
        /// </summary>
        public static string GetSelectedRows(GridView view)
        {
            if (view == null) return string.Empty;

            if (view.SelectedRowsCount == 0) return "";
            string str = "";
            for (int r = 0; r <= view.SelectedRowsCount - 1; r++)
            {
                int rowHandle = view.GetSelectedRows()[r];
                for (int i = 0; i < view.VisibleColumns.Count; i++)
                {
                    str += view.GetRowCellDisplayText(rowHandle, view.VisibleColumns[i]);
                    if (i != view.VisibleColumns.Count - 1) str += "\t";
                }
                if (r != view.SelectedRowsCount - 1)
                    str += "\r\n";
            }
            return str;
        }

        /// <summary>
        /// Cell-based export used by the copy handlers. nrSelectedCells counts the selected cells
        /// across all rows. When it is 1, the single value is returned with no separators.
        /// Otherwise every cell is followed by a tab, the last one in a row included, and every row
        /// by CRLF. Example: cells a and b in one row and c and d in the next give a TAB b TAB CRLF
        /// c TAB d TAB CRLF.
        /// </summary>
        public static string GetSelectedValues(GridView view)
        {
            if (view == null) return string.Empty;

            if (view.SelectedRowsCount == 0) return "";
            string str = "";
            // In cell-selection mode these are the handles of the rows that hold at least one
            // selected cell.
            int[] selectedRowHandles = view.GetSelectedRows();
            var nrSelectedCells = view.GetSelectedCells().Count();
            foreach (int rowHandle in selectedRowHandles)
            {
                view.GetSelectedCells(rowHandle)
                    .ForEach(aGridColumn => 
                    {
                        str += view.GetRowCellDisplayText(rowHandle, aGridColumn.FieldName);
                        if (nrSelectedCells > 1) str += "\t";
                    });
                if (nrSelectedCells > 1) str += "\r\n";
            }
            return str;
        }

        /// <summary>
        /// CellSelect mode is what lets GetSelectedCells return single cells. The selection is
        /// shown on the focused cell and through the row indicator, and the focused row gets no
        /// highlight.
        /// </summary>
        private static void SetGridViewMultiselectForCopy(GridView aGridview)
        {
            aGridview.OptionsSelection.MultiSelect = true;
            aGridview.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            aGridview.OptionsSelection.EnableAppearanceFocusedCell = true;
            aGridview.OptionsSelection.EnableAppearanceFocusedRow = false;
            aGridview.OptionsSelection.EnableAppearanceHideSelection = false;
            aGridview.OptionsSelection.UseIndicatorForSelection = true;
        }

        /// <summary>
        /// Vertical grids get only the keyboard shortcut, with no context menu, and copy just the
        /// focused cell.
        /// </summary>
        public void AddCopyFunctionalityToVerticalGrid(DevExpress.XtraVerticalGrid.VGridControl vGrid)
        {
            vGrid.KeyDown += new KeyEventHandler(vGridControl_KeyDown_for_Copy);
        }

        void vGridControl_KeyDown_for_Copy(object sender, KeyEventArgs e)
        {
            DevExpress.XtraVerticalGrid.VGridControl vGrid = sender as DevExpress.XtraVerticalGrid.VGridControl;
            if ((e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.Insert))
            {
                // The focused row together with the focused record identifies the single cell that
                // has focus.
                string cellText = vGrid.GetCellDisplayText(vGrid.FocusedRow, vGrid.FocusedRecord);
                // Text that Utils.isValueEmpty reports as empty leaves both the key and the
                // clipboard untouched.
                if (!Utils.isValueEmpty(cellText))
                {
                    Clipboard.SetText(cellText);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Subscribes the group-row drawing handler so that each group caption shows how many
        /// children it has.
        /// </summary>
        public void AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(GridView aGridview)
        {
            aGridview.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(gridView_ShowRecordCountWhenGroupedByColumn);
        }

        void gridView_ShowRecordCountWhenGroupedByColumn(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            gridView_ShowRecordCountWhenGroupedByColumnExtracted(sender, e);
        }

        /// <summary>
        /// Rewrites the group row text as column caption, group value and child count. Example: a
        /// column captioned Stadium, grouped on the value III with 4 child rows, shows Stadium :
        /// III (Anzahl: 4). GetChildRowCount counts direct children, so with nested grouping the
        /// number is the count of subgroups.
        /// </summary>
        private static void gridView_ShowRecordCountWhenGroupedByColumnExtracted(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // If e.Info is not a GridGroupRowInfo, the as cast yields null and reading info.Column
            // on the next line throws.
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            string grouped_column_name = info.Column.Caption;

            // A column with an empty caption falls back to GridColumn.ToString() for its name in
            // the group text.
            if (info.Column.Caption == string.Empty) grouped_column_name = info.Column.ToString();
            info.GroupText = string.Format("{0} : {1} (Anzahl: {2})", grouped_column_name, info.GroupValueText, view.GetChildRowCount(e.RowHandle));
        }

        /// <summary>
        /// Styles a notice label in red; its height follows the text while its width stays fixed.
        /// </summary>
        public static void FormatHinweisLabel(DevExpress.XtraEditors.LabelControl lblHinweis)
        {
            lblHinweis.ForeColor = System.Drawing.Color.Red;
            lblHinweis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

        }

        /// <summary>
        /// RowCellStyle handler for the case overview table. It finds two summary rows by the exact
        /// display text of the PrimaerfallubersichtText column, with leading spaces and superscript
        /// marks. It paints the PrimaerfaelleGesamt cell of those rows red and bold when the value
        /// there is above 0.
        /// </summary>
        public void ColorCellIfThereAreErrors(DSPatientDarm.DTFallubersichtKBDataTable dTFallubersichtKB, object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            foreach (var aRow in dTFallubersichtKB)
            {
                // The lookup does not use aRow, so every pass finds the same handle. If the text
                // is not found, the returned handle matches no data row and nothing is colored. A
                // value that parses to 0 leaves the cell unchanged.
                int rowHandle = view.LocateByDisplayText(0, view.Columns[dTFallubersichtKB.PrimaerfallubersichtTextColumn.ColumnName], "      Eingabe Falldatensatz nicht abgeschlossen ²");

                // zeile GS
                if (e.RowHandle == rowHandle)
                {
                    if (e.Column.FieldName == dTFallubersichtKB.PrimaerfaelleGesamtColumn.ColumnName)
                    {
                        string valueStr = view.GetRowCellDisplayText(e.RowHandle, view.Columns[dTFallubersichtKB.PrimaerfaelleGesamtColumn.ColumnName]);
                        decimal valueDec = Utils.convertGermanStringToDecimal(valueStr);
                        if (valueDec > 0.0M)
                        {
                            ColorCellWithError(e);
                        }
                    }
                }
            }

            foreach (var aRow in dTFallubersichtKB)
            {
                int rowHandle = view.LocateByDisplayText(0, view.Columns[dTFallubersichtKB.PrimaerfallubersichtTextColumn.ColumnName], "            davon fehlerhaft ³");

                // zeile A
                if (e.RowHandle == rowHandle)
                {
                    if (e.Column.FieldName == dTFallubersichtKB.PrimaerfaelleGesamtColumn.ColumnName)
                    {
                        string valueStr = view.GetRowCellDisplayText(e.RowHandle, view.Columns[dTFallubersichtKB.PrimaerfaelleGesamtColumn.ColumnName]);
                        decimal valueDec = Utils.convertGermanStringToDecimal(valueStr);
                        if (valueDec > 0.0M)
                        {
                            ColorCellWithError(e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overload for the matrix overview. Both passes target the row labeled
        /// Primärfalldatensätze absolut: the first colors its Fehlerhaft cell and the second its
        /// NichtAbgeschlossen cell, each only when the value is above 0.
        /// </summary>
        public void ColorCellIfThereAreErrors(DSPatientDarm.DTFallubersichtMatrixDataTable dTFallubersichtMatrix, object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            foreach (DSPatientDarm.DTFallubersichtMatrixRow aRow in dTFallubersichtMatrix)
            {
                int rowHandle = view.LocateByDisplayText(0, view.Columns[dTFallubersichtMatrix.PrimaerfallubersichtTextColumn.ColumnName], "Primärfalldatensätze absolut");

                // Zeile A
                if (e.RowHandle == rowHandle)
                {
                    if (e.Column.FieldName == dTFallubersichtMatrix.FehlerhaftColumn.ColumnName)
                    {
                        string valueStr = view.GetRowCellDisplayText(e.RowHandle, view.Columns[dTFallubersichtMatrix.FehlerhaftColumn.ColumnName]);
                        decimal valueDec = Utils.convertGermanStringToDecimal(valueStr);
                        if (valueDec > 0.0M)
                        {
                            ColorCellWithError(e);
                        }
                    }
                }
            }

            foreach (DSPatientDarm.DTFallubersichtMatrixRow aRow in dTFallubersichtMatrix)
            {
                int rowHandle = view.LocateByDisplayText(0, view.Columns[dTFallubersichtMatrix.PrimaerfallubersichtTextColumn.ColumnName], "Primärfalldatensätze absolut");

                // zeile GS
                if (e.RowHandle == rowHandle)
                {
                    // string.Compare with ignoreCase false is case-sensitive but
                    // culture-sensitive. The == in the first pass compares ordinally.
                    if (string.Compare(e.Column.FieldName, dTFallubersichtMatrix.NichtAbgeschlossenColumn.ColumnName, false) == 0)
                    {
                        string valueStr = view.GetRowCellDisplayText(e.RowHandle, view.Columns[dTFallubersichtMatrix.NichtAbgeschlossenColumn.ColumnName]);
                        decimal valueDec = Utils.convertGermanStringToDecimal(valueStr);
                        if (valueDec > 0.0M)
                        {
                            ColorCellWithError(e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks an error with red bold text instead of a background, so it combines with
        /// background colors set by other handlers. The new Font copies the current font with Bold
        /// as its only style.
        /// </summary>
        private static void ColorCellWithError(RowCellStyleEventArgs e)
        {
            e.Appearance.ForeColor = Color.Red;
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }
        #endregion
    }
}
