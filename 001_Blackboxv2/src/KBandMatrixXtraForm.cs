/*
 * Shows one center's selected dataset in tabs for the Kennzahlenbogen (KB), the matrix and a
 * patient list, with a filter panel and a case count for each of the first two. The constructor
 * builds the designer controls and then runs InitMyComponents. That method stores the passed
 * dataset and selection info in fields, fills the header, and computes the KB and matrix case
 * counts. It then applies the default filters and records the filter selections and counts in the
 * shared AllInformationsDTO state, which the recount methods later read. The enable and disable
 * helpers switch the filter and export controls of both tabs together, depending on which check
 * button mode is active.
 */
#region
using System;
using System.Windows.Forms;

using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2.Support;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

#endregion

namespace Blackbox_v2
{
    public partial class KBandMatrixXtraForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        private bool _userWantsToGoToAuswahl = false;
        /// <summary>
        /// Starts as an empty dataset but is replaced in InitMyComponents by the dataset passed to
        /// the constructor, so all later reads see the caller's data.
        /// </summary>
        private Blackbox.Entities.Darm.DSPatientDarm _DSPatientDarm = new Blackbox.Entities.Darm.DSPatientDarm();
        /// <summary>
        /// Like _DSPatientDarm, this placeholder is replaced by the constructor argument before any
        /// method reads RegNr, Kennzahlenjahr or the other selection values.
        /// </summary>
        private Blackbox.BusinessLogic.AuswahlInfo _AuswahlInfo = new Blackbox.BusinessLogic.AuswahlInfo();
        /// <summary>
        /// Holds the selection form passed in, typed as its XtraForm base, so this form keeps a
        /// reference back to it.
        /// </summary>
        private DevExpress.XtraEditors.XtraForm _AuswahlForm;
        /// <summary>
        /// Supplies the case counts for both tabs, from the raw dataset for KB and from the
        /// filtered matrix for EQ.
        /// </summary>
        private DispatcherMain _DispatcherMain = new DispatcherMain();
        /// <summary>
        /// Set up in InitMyComponents with this form as its MDI parent, so its child forms open as
        /// tabs inside this window.
        /// </summary>
        private MyTabbedMdiManager _MyMdiManager = new MyTabbedMdiManager();
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelKBandMatrix;
        private DevExpress.XtraEditors.TextEdit textEditDatumXML;
        private DevExpress.XtraEditors.TextEdit textEditZentrum;
        private DevExpress.XtraEditors.TextEdit textEditRegNr;
        private DevExpress.XtraEditors.GroupControl groupControlFilterKB;
        private DevExpress.XtraEditors.CheckEdit chkIndivFilter_atKB;
        private DevExpress.XtraEditors.CheckEdit chkZertGrundlage_atKB;
        private Support.MyCheckButton checkButtonKB;
        private Support.MyCheckButton checkButtonFehlerlisteKB;
        private Support.MyCheckButton checkButtonFallubersichtKB;
        private DevExpress.XtraEditors.PanelControl panelControlZentrumInfo;
        private DevExpress.XtraEditors.PanelControl panelControlLeftSide;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlKBandMatrix;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKB;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMatrix;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private Support.MyCheckButton checkButtonMatrixEQ;
        private Support.MyCheckButton checkButtonFallubersichtMatrix;
        private Support.MyCheckButton checkButtonFehlerlisteMatrix;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private Support.MyCheckButton checkButtonGesamtbetrachtungXML;
        private Support.MyCheckButton checkButtonReportsAtKB;
        private DevExpress.XtraEditors.SimpleButton btnBackToAuswahl;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.DateEdit dateEditKennzahlenJahrBis_atKB;
        private DevExpress.XtraEditors.DateEdit dateEditKennzahlenJahrVon_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl lblKennzahlenJahr_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lblAlter_atKB;
        private DevExpress.XtraEditors.CheckEdit chkUICCcannotBeComputed_atKB;
        private DevExpress.XtraEditors.CheckEdit chkUICC4_atKB;
        private DevExpress.XtraEditors.CheckEdit chkUICC3_atKB;
        private DevExpress.XtraEditors.CheckEdit chkUICC2_atKB;
        private DevExpress.XtraEditors.CheckEdit chkUICC1_atKB;
        private DevExpress.XtraEditors.CheckEdit chkWeiblich_atKB;
        private DevExpress.XtraEditors.CheckEdit chkMaennlich_atKB;
        private DevExpress.XtraEditors.CheckEdit chkRektum_atKB;
        private DevExpress.XtraEditors.CheckEdit chkKolon_atKB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private Support.MyCheckButton checkButtonReportsAtMatrix;
        private LayoutControlItem layoutControlItemReportsBtnAtMatrix;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem19;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txtAnzahlFaelleKB;
        private DevExpress.XtraEditors.TextEdit txtAnzahlFaelleMatrix;
        private LayoutControlItem layoutControlAnzahlFaelleAtEQ;
        private EmptySpaceItem emptySpaceItem24;
        private LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton btnFilterAktivieren_atKB;
        private DevExpress.XtraEditors.CheckEdit chkNurAbgeschlosseneNein_atKB;
        private DevExpress.XtraEditors.CheckEdit chkNurAbgeschlosseneJa_atKB;
        private DevExpress.XtraEditors.LabelControl lblNurAbgeschlossene_atKB;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton btnFilterAktivieren_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkNurAbgeschlosseneNein_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkNurAbgeschlosseneJa_atEQ;
        private DevExpress.XtraEditors.LabelControl lblNurAbgeschlossene_atEQ;
        private DevExpress.XtraEditors.LabelControl lblAlter_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkUICCcannotBeComputed_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkUICC4_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkUICC3_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkUICC2_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkUICC1_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkWeiblich_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkMaennlich_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkRektum_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkKolon_atEQ;
        private DevExpress.XtraEditors.LabelControl lblBeobachtungs_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkIndivFilter_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkZertGrundlage_atEQ;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItemFilterEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SpinEdit txtAlterVon_atKB;
        private DevExpress.XtraEditors.SpinEdit txtAlterBis_atKB;
        private DevExpress.XtraEditors.SpinEdit txtAlterVon_atEQ;
        private DevExpress.XtraEditors.SpinEdit txtAlterBis_atEQ;
        private DevExpress.XtraEditors.SpinEdit spinEditBeobachtungsZeitraumBis_atEQ;
        private DevExpress.XtraEditors.SpinEdit spinEditBeobachtungsZeitraumVon_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutBontrolBis;
        private DevExpress.XtraEditors.SimpleButton btnExportAtKB;
        private DevExpress.XtraEditors.SimpleButton btnExportAtMatrix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.SimpleButton btnExportZertrelevanteDaten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.CheckButton checkButtonKaplanMeier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraEditors.TextEdit textEditKennzahlenJahr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private MyCheckButton checkButtonBasisdatenKB;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItemFilterKB;
        private LayoutControlItem layoutControlItemReportsBtnAtKB;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem23;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItemBasisdaten;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePatienten;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControlPatienten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatienten;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraGrid.Columns.GridColumn colPatID;
        private DevExpress.XtraGrid.Columns.GridColumn colFallnummer;
        private MyCheckButton checkButtonEdium;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdium;
        private EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnOnkoFDZ;
        private LayoutControlItem layoutControlItemOnkoFDZExport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportResearchXMLWithoutSurveys;
        private LayoutControlItem layoutControlItemExportResearchXMLWithoutSurveys;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Takes the selection form, the selection info and the loaded patient dataset, and keeps
        /// all three for the form's lifetime.
        /// </summary>
        public KBandMatrixXtraForm(
                                BBMainXtraForm auswahlForm,
                                Blackbox.BusinessLogic.AuswahlInfo auswahlInfo,
                                Blackbox.Entities.Darm.DSPatientDarm dsPatDarm)
        {
            // Must run first, because InitMyComponents writes to the designer-created controls,
            // which are null until this call creates them.
            InitializeComponent();
            InitMyComponents(auswahlForm, auswahlInfo, dsPatDarm);
        }
        #endregion

        #region Initializes
        /// <summary>
        /// Runs once from the constructor. The order of steps matters: the fields are assigned
        /// before the count methods, which read _DSPatientDarm and _AuswahlInfo directly. The
        /// defaults are written into the filter controls before the filter selections are captured
        /// into AllInformationsDTO.
        /// </summary>
        private void InitMyComponents(
                                BBMainXtraForm auswahlForm,
                                Blackbox.BusinessLogic.AuswahlInfo auswahlInfo,
                                Blackbox.Entities.Darm.DSPatientDarm dsPatDarm)
        {
            // Sets which optional buttons are visible before any data-dependent setup runs; these
            // three calls only change layout visibility.
            ShowEdiumButtonIfEdiumSurveysWereLoaded(auswahlInfo);
            ShowOnkoFDZExportIfNeeded();
            ShowEdiumOncoboxResearchExportWithDummySurveysIfNeeded();
            btnExportZertrelevanteDaten.Enabled = true;
            // The embedded newline splits the caption into two lines, and the word wrap on the
            // next line keeps long text inside the button.
            btnExportZertrelevanteDaten.Text = $"Export Zertifizierungsrelevante Daten{Environment.NewLine}(Kennzahlenbogen / Matrix)"; 
            btnExportZertrelevanteDaten.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            _MyMdiManager.MdiParent = this;
            // Tab header buttons show only when the tabs need them, and the next line makes a
            // middle click close a tab when the mouse button is released.
            _MyMdiManager.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            _MyMdiManager.CloseTabOnMiddleClick = DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick.OnMouseUp;
            _AuswahlForm = auswahlForm;

            // fill global objects with user chosen input
            _DSPatientDarm = dsPatDarm;
            // From here on every method reads the caller's selection through this field, not the
            // placeholder created at declaration.
            _AuswahlInfo = auswahlInfo;

            // Header-TextBoxes
            textEditRegNr.Text = _AuswahlInfo.RegNr;
            textEditZentrum.Text = _AuswahlInfo.NameZentrum;
            // The KB header shows text derived from the Kennzahlenjahr by a CommonDarm helper, not
            // the raw year.
            textEditKennzahlenJahr.Text = CommonDarm.setKennzahlenjahrAuditjahr(_AuswahlInfo.Kennzahlenjahr);
            // ToShortDateString formats the date with the current culture's short date pattern, so
            // the text depends on the machine's regional settings.
            textEditDatumXML.Text = String.Format("Datum XML-Datei: {0}", _AuswahlInfo.DatumXMLDatei.ToShortDateString());

            // set form title
            this.Text = _AuswahlInfo.ApplicationTitle;

            // Both counts start from the certification basis. KB counts straight from the dataset,
            // and EQ first builds a fixed default filter, refills the matrix and counts its cases.
            SetAnzahlFaelleZertGrundlage_atKB(dsPatDarm);
            // Uses the _DSPatientDarm and _AuswahlInfo fields assigned above and the
            // AllInformationsDTO matrix defaults, so it cannot be moved before those are set.
            SetAnzahlFaelleZertGrundlage_atEQ(dsPatDarm);
            SetDefaultFilter_atKB();
            SetDefaultFilter_atEQ();
            // Captured only after both SetDefaultFilter calls, so the stored selections are taken
            // from the default filter state. The recount methods later read these stored
            // selections.
            AllInformationsDTO.FilterSelectionKB = GetFilterSelectionAtKB();
            AllInformationsDTO.FilterSelectionMatrix = GetFilterSelectionAtMatrix();
            // Both filter panels start disabled; EnableStuffForUpperCheckbuttons enables a panel
            // again only when its individual filter option is checked.
            EnableOrDisableFilter_atKB(false);
            EnableOrDisableFilter_atEQ(false);

            PatientenService patientenService = new PatientenService();
            // The patient tab binds to a table built by PatientenService from the same dataset;
            // the next line applies the shared grid layout settings to its view.
            gridControlPatienten.DataSource = patientenService.GetPatientsDatatable(dsPatDarm);
            LayoutUtilities.SetGridViewPropertiesForPatientsTab(gridViewPatienten);

            FillFallubersichtKB();
            selectFallubersichtKB();
            // Resets the stored tab index for the KaplanMeier view to the first page each time
            // this form is built.
            AllInformationsDTO.SelectedTabPageIndexAtKaplanMeierUnser = 0;
        }

        /// <summary>
        /// Setting LayoutVisibility.Never hides the layout item and the button it holds. This
        /// method checks no condition, so the item stays hidden unless other code changes it.
        /// </summary>
        private void ShowOnkoFDZExportIfNeeded()
        {
            layoutControlItemOnkoFDZExport.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the research export item in the same way, with no condition checked here.
        /// </summary>
        private void ShowEdiumOncoboxResearchExportWithDummySurveysIfNeeded()
        {
            layoutControlItemExportResearchXMLWithoutSurveys.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Shows the Edium button only when the selection info reports that the Edium surveys
        /// loaded successfully; otherwise the item is hidden.
        /// </summary>
        private void ShowEdiumButtonIfEdiumSurveysWereLoaded(AuswahlInfo auswahlInfo)
        {
            if (auswahlInfo.AreEdiumSurveysSuccessfullyLoaded)
                this.layoutControlItemEdium.Visibility = LayoutVisibility.Always;
            else
                this.layoutControlItemEdium.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Disables the count boxes, the certification basis and individual filter options, and
        /// both filter panels, on the KB and the matrix tab at once.
        /// </summary>
        private void DisableFilterStuff()
        {
            bool isEnabled = false;
            txtAnzahlFaelleKB.Enabled = isEnabled;
            txtAnzahlFaelleMatrix.Enabled = isEnabled;
            chkZertGrundlage_atKB.Enabled = isEnabled;
            chkZertGrundlage_atEQ.Enabled = isEnabled;
            chkIndivFilter_atKB.Enabled = isEnabled;
            chkIndivFilter_atEQ.Enabled = isEnabled;
            EnableOrDisableFilter_atKB(isEnabled);
            EnableOrDisableFilter_atEQ(isEnabled);
        }

        /// <summary>
        /// Prepares the matrix tab for the KaplanMeier view. The individual filter is forced on and
        /// stays editable, the certification basis option is disabled, the filter panel is enabled
        /// with its UICC boxes locked, and the matrix export is disabled.
        /// </summary>
        private void DisableFilterAndExportStuffForKaplanMeierUnser()
        {
            txtAnzahlFaelleMatrix.Enabled = true;
            // Checking this before the enable calls below leaves the matrix tab in individual
            // filter mode, matching the enabled filter panel.
            chkIndivFilter_atEQ.Checked = true;
            chkIndivFilter_atEQ.Enabled = true;
            chkZertGrundlage_atEQ.Enabled = false;
            // Runs before the UICC boxes are disabled, so they are set before the user can no
            // longer change them.
            SetUICCsToTrueAtFilter_atEQ();
            EnableOrDisableFilterAndUICCS_atEQ();

            btnExportAtMatrix.Enabled = false;
        }

        /// <summary>
        /// Enables the matrix filter panel, then disables its UICC boxes. Because the disable runs
        /// last, the UICC boxes end up disabled even if the general enable also covers them.
        /// </summary>
        private void EnableOrDisableFilterAndUICCS_atEQ()
        {
            EnableOrDisableFilter_atEQ(true);
            EnableOrDisableUICCSAtFilter_atEQ(false);
        }

        /// <summary>
        /// Undoes DisableFilterStuff for both tabs and re-enables both export buttons. A filter
        /// panel is only enabled when its tab has the individual filter option checked. In the
        /// other case the panel is left in whatever state it had, not forced off.
        /// </summary>
        private void EnableStuffForUpperCheckbuttons()
        {
            bool isEnabled = true;
            txtAnzahlFaelleKB.Enabled = isEnabled;
            txtAnzahlFaelleMatrix.Enabled = isEnabled;
            chkZertGrundlage_atKB.Enabled = isEnabled;
            chkZertGrundlage_atEQ.Enabled = isEnabled;
            chkIndivFilter_atKB.Enabled = isEnabled;
            chkIndivFilter_atEQ.Enabled = isEnabled;
            if (isIndividualFilterSelectedAtKB())
                EnableOrDisableFilter_atKB(isEnabled);
            if (isIndividualFilterSelectedAtEQ())
                EnableOrDisableFilter_atEQ(isEnabled);
            btnExportAtMatrix.Enabled = isEnabled;
            btnExportAtKB.Enabled = isEnabled;
        }
        #endregion

        #region AnzahlFaelle stuff
        /// <summary>
        /// Counts KB cases from the full dataset, stores the count in
        /// AllInformationsDTO.AnzahlFaelleKB and shows it in the KB count box.
        /// </summary>
        private void SetAnzahlFaelleZertGrundlage_atKB(Blackbox.Entities.Darm.DSPatientDarm dsPatDarm)
        {
            AllInformationsDTO.AnzahlFaelleKB = _DispatcherMain.GetAnzahlFaelleKB(dsPatDarm);
            txtAnzahlFaelleKB.Text = AllInformationsDTO.AnzahlFaelleKB.ToString();
        }

        /// <summary>
        /// Applies the stored FilterSelectionKB to the default KB case set and stores the result as
        /// KennzahlenbogenMitFaelleFilter. It then recounts from that filtered set.
        /// FilterSelectionKB and KennzahlenbogenMitFaelleDefault must already be set in
        /// AllInformationsDTO.
        /// </summary>
        private void SetAnzahlFaelleWhenFilterIsSelected_atKB()
        {
            AllInformationsDTO.KennzahlenbogenMitFaelleFilter = InformationServiceKB.GetKennzahlenbogenMitFaelleBasedOnFilter(AllInformationsDTO.KennzahlenbogenMitFaelleDefault, AllInformationsDTO.FilterSelectionKB);
            AllInformationsDTO.AnzahlFaelleKB = _DispatcherMain.GetAnzahlFaelleKBBasedOnFilter(AllInformationsDTO.KennzahlenbogenMitFaelleFilter);
            txtAnzahlFaelleKB.Text = AllInformationsDTO.AnzahlFaelleKB.ToString();
        }

        /// <summary>
        /// Builds a fixed certification basis selection instead of reading the controls. It uses
        /// the start and end years from GeneralInformation, the default age range, and the listed
        /// flags, all true except the twelfth argument. It then filters the default matrix, refills
        /// the matrix from the filtered cases and counts them. The matrix is built from the
        /// _DSPatientDarm and _AuswahlInfo fields, not from the dsPatDarm parameter.
        /// </summary>
        private void SetAnzahlFaelleZertGrundlage_atEQ(Blackbox.Entities.Darm.DSPatientDarm dsPatDarm)
        {
            FilterSelectionMatrix filterSelectionEQ = new FilterSelectionMatrix(
                true,
                AllInformationsDTO.GeneralInformation.StartYearZertgrundlage,
                AllInformationsDTO.GeneralInformation.EndYearZertgrundlage,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                false,
                true,
                true,
                ConstantsDarm.AlterBeiErstdiagnose_Default_Von,
                ConstantsDarm.AlterBeiErstdiagnose_Default_Bis,
                "Filter Matrix Type");

            // Turns the selection into a filter list, and the next line applies that list to the
            // default matrix cases. The filtered result replaces
            // AllInformationsDTO.MatrixMitFaelleFilter, which the count below reads.
            var funcList = InformationServiceKaplanMeier.GetFilterListAtMatrix(filterSelectionEQ);
            AllInformationsDTO.MatrixMitFaelleFilter = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(AllInformationsDTO.MatrixMitFaelleDefault, funcList);

            MatrixService matrixService = new MatrixService();
            // Refills the matrix from the filtered cases before counting, so the matrix and the
            // shown count come from the same case set.
            matrixService.FillMatrix(_DSPatientDarm, _AuswahlInfo, null, null, AllInformationsDTO.MatrixMitFaelleFilter);
            AllInformationsDTO.AnzahlFaelleMatrix = _DispatcherMain.GetAnzahlFaelleMatrixBasedOnFilter(AllInformationsDTO.MatrixMitFaelleFilter);
            txtAnzahlFaelleMatrix.Text = AllInformationsDTO.AnzahlFaelleMatrix.ToString();
        }

        /// <summary>
        /// Does the same steps as the certification basis version, but uses the user's stored
        /// FilterSelectionMatrix. That selection must be refreshed in AllInformationsDTO before
        /// this is called, or the count reflects an older selection.
        /// </summary>
        private void SetAnzahlFaelleWhenFilterIsSelected_atEQ()
        {
            var funcList = InformationServiceKaplanMeier.GetFilterListAtMatrix(AllInformationsDTO.FilterSelectionMatrix);
            AllInformationsDTO.MatrixMitFaelleFilter = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(AllInformationsDTO.MatrixMitFaelleDefault, funcList);
            MatrixService matrixService = new MatrixService();
            matrixService.FillMatrix(_DSPatientDarm, _AuswahlInfo, null, null, AllInformationsDTO.MatrixMitFaelleFilter);
            AllInformationsDTO.AnzahlFaelleMatrix = _DispatcherMain.GetAnzahlFaelleMatrixBasedOnFilter(AllInformationsDTO.MatrixMitFaelleFilter);
            txtAnzahlFaelleMatrix.Text = AllInformationsDTO.AnzahlFaelleMatrix.ToString();
            // Only this path makes the matrix count row visible; the certification basis version
            // sets the text but never changes the row's visibility.
            layoutControlAnzahlFaelleAtEQ.Visibility = LayoutVisibility.Always;
        }

        #endregion

        #region Filter Initializes KB & MATRIX

        /// <summary>
        /// Resets the KB filter controls to their defaults: the dates span the whole
        /// Kennzahlenjahr, every category box is checked, and the age range comes from
        /// ConstantsDarm. For a Kennzahlenjahr Y, both date editors are limited to 1 January to 31
        /// December of Y. A year outside the range DateTime accepts makes the constructor below
        /// throw.
        /// </summary>
        private void SetDefaultFilter_atKB()
        {
            // first set the date fields
            DateTime dateVon_atKB = new DateTime(_AuswahlInfo.Kennzahlenjahr, 1, 1);
            DateTime dateBis_atKB = new DateTime(_AuswahlInfo.Kennzahlenjahr, 12, 31);
            // Both editors get the same bounds before their values are assigned, so the start and
            // end values fall inside the range the editors allow.
            dateEditKennzahlenJahrVon_atKB.Properties.MinValue = dateVon_atKB;
            dateEditKennzahlenJahrVon_atKB.Properties.MaxValue = dateBis_atKB;
            dateEditKennzahlenJahrBis_atKB.Properties.MinValue = dateVon_atKB;
            dateEditKennzahlenJahrBis_atKB.Properties.MaxValue = dateBis_atKB;
            dateEditKennzahlenJahrVon_atKB.DateTime = dateVon_atKB;
            dateEditKennzahlenJahrBis_atKB.DateTime = dateBis_atKB;

            // all checkboxes have to be checked
            chkKolon_atKB.Checked = true;
            chkRektum_atKB.Checked = true;
            chkMaennlich_atKB.Checked = true;
            chkWeiblich_atKB.Checked = true;
            chkUICC1_atKB.Checked = true;
            chkUICC2_atKB.Checked = true;
            chkUICC3_atKB.Checked = true;
            chkUICC4_atKB.Checked = true;
            chkUICCcannotBeComputed_atKB.Checked = true;
            // Both the yes and the no option for completed cases start checked, like the category
            // boxes above.
            chkNurAbgeschlosseneJa_atKB.Checked = true;
            chkNurAbgeschlosseneNein_atKB.Checked = true;
            // Spin edits
            txtAlterVon_atKB.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Von;
            txtAlterBis_atKB.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis;
        }


        #endregion

    }
}
