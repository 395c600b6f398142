/*
 * Drives the main form's two analysis tabs (KB and Matrix/EQ) and its patient tab, and the child
 * windows opened from them. Filter controls take their year range and defaults from the shared
 * static AllInformationsDTO, and can be switched on or off as a group. A tab change or
 * check-button click first unchecks every button and bolds the chosen one. It then asks a service
 * class to write results into AllInformationsDTO and _DSPatientDarm, and only afterwards opens a
 * fresh MDI child that is given _DSPatientDarm. The back button clears AllInformationsDTO and
 * raises _userWantsToGoToAuswahl, which FormClosing reads to decide whether closing this form ends
 * the application.
 */
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.KennzahlenbogenPlus.Model;
using Blackbox.Entities.Darm;
using Blackbox_v2.Forms;
using Blackbox_v2.Support;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using log4net;
using System;
using System.Windows.Forms;

namespace Blackbox_v2 {
    public partial class KBandMatrixXtraForm : DevExpress.XtraEditors.XtraForm {
        #region Set Default Filter

        /// <summary>
        /// Sets the EQ filter to its starting state, which selects every option and the full year
        /// span. It dereferences AllInformationsDTO.GeneralInformation, so that object must be
        /// loaded; ResetAllInformationsDTO sets it to null. Example: with StartYearIndivFilter 2015
        /// and EndYearIndivFilter 2020, both spin edits accept 2015 to 2020, "Von" shows 2015 and
        /// "Bis" shows 2020.
        /// </summary>
        private void SetDefaultFilter_atEQ() {
            int internStartYear = AllInformationsDTO.GeneralInformation.StartYearIndivFilter;
            int internEndYear = AllInformationsDTO.GeneralInformation.EndYearIndivFilter;

            // Both spin edits get the same bounds, so neither end of the period can be set outside
            // the years held in GeneralInformation.
            spinEditBeobachtungsZeitraumVon_atEQ.Properties.MinValue = internStartYear;
            spinEditBeobachtungsZeitraumVon_atEQ.Properties.MaxValue = internEndYear;
            spinEditBeobachtungsZeitraumBis_atEQ.Properties.MinValue = internStartYear;
            spinEditBeobachtungsZeitraumBis_atEQ.Properties.MaxValue = internEndYear;

            // The range is assigned above before these values, and the values equal the bounds, so
            // they fit the range being set.
            spinEditBeobachtungsZeitraumVon_atEQ.EditValue = internStartYear;
            spinEditBeobachtungsZeitraumBis_atEQ.EditValue = internEndYear;

            // Each pair of options starts with both boxes checked, so the default selection leaves
            // out neither choice of the pair.
            chkKolon_atEQ.Checked = true;
            chkRektum_atEQ.Checked = true;

            chkMaennlich_atEQ.Checked = true;
            chkWeiblich_atEQ.Checked = true;

            SetUICCsToTrueAtFilter_atEQ();

            chkNurAbgeschlosseneJa_atEQ.Checked = true;
            chkNurAbgeschlosseneNein_atEQ.Checked = true;

            // The age range comes from the ConstantsDarm defaults, not from GeneralInformation.
            txtAlterVon_atEQ.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Von;
            txtAlterBis_atEQ.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis;
        }

        /// <summary>
        /// Kept separate so the five UICC boxes, including the one for a stage that cannot be
        /// computed, are reset as one group.
        /// </summary>
        private void SetUICCsToTrueAtFilter_atEQ() {
            chkUICC1_atEQ.Checked = true;
            chkUICC2_atEQ.Checked = true;
            chkUICC3_atEQ.Checked = true;
            chkUICC4_atEQ.Checked = true;
            chkUICCcannotBeComputed_atEQ.Checked = true;
        }


        #endregion // Set Default Filter

        #region Enable or Disable

        /// <summary>
        /// Enables or disables every KB filter control together, including the labels and the
        /// activate button, so a disabled filter cannot be applied. Unlike the EQ version, the year
        /// range here uses date edits and the UICC boxes are set directly.
        /// </summary>
        private void EnableOrDisableFilter_atKB(bool isFilterEnabled) {
            lblKennzahlenJahr_atKB.Enabled = isFilterEnabled;
            dateEditKennzahlenJahrVon_atKB.Enabled = isFilterEnabled;
            dateEditKennzahlenJahrBis_atKB.Enabled = isFilterEnabled;

            chkKolon_atKB.Enabled = isFilterEnabled;
            chkRektum_atKB.Enabled = isFilterEnabled;

            chkMaennlich_atKB.Enabled = isFilterEnabled;
            chkWeiblich_atKB.Enabled = isFilterEnabled;

            chkUICC1_atKB.Enabled = isFilterEnabled;
            chkUICC2_atKB.Enabled = isFilterEnabled;
            chkUICC3_atKB.Enabled = isFilterEnabled;
            chkUICC4_atKB.Enabled = isFilterEnabled;
            chkUICCcannotBeComputed_atKB.Enabled = isFilterEnabled;

            chkNurAbgeschlosseneJa_atKB.Enabled = isFilterEnabled;
            chkNurAbgeschlosseneNein_atKB.Enabled = isFilterEnabled;

            txtAlterVon_atKB.Enabled = isFilterEnabled;
            txtAlterBis_atKB.Enabled = isFilterEnabled;

            lblAlter_atKB.Enabled = isFilterEnabled;
            lblNurAbgeschlossene_atKB.Enabled = isFilterEnabled;
            btnFilterAktivieren_atKB.Enabled = isFilterEnabled;
        }

        /// <summary>
        /// EQ counterpart of the KB method above. It uses spin edits for the observation period and
        /// hands the UICC boxes to EnableOrDisableUICCSAtFilter_atEQ.
        /// </summary>
        private void EnableOrDisableFilter_atEQ(bool isFilterEnabled) {
            lblBeobachtungs_atEQ.Enabled = isFilterEnabled;
            spinEditBeobachtungsZeitraumVon_atEQ.Enabled = isFilterEnabled;
            spinEditBeobachtungsZeitraumBis_atEQ.Enabled = isFilterEnabled;

            chkKolon_atEQ.Enabled = isFilterEnabled;
            chkRektum_atEQ.Enabled = isFilterEnabled;

            chkMaennlich_atEQ.Enabled = isFilterEnabled;
            chkWeiblich_atEQ.Enabled = isFilterEnabled;

            EnableOrDisableUICCSAtFilter_atEQ(isFilterEnabled);

            chkNurAbgeschlosseneJa_atEQ.Enabled = isFilterEnabled;
            chkNurAbgeschlosseneNein_atEQ.Enabled = isFilterEnabled;

            txtAlterVon_atEQ.Enabled = isFilterEnabled;
            txtAlterBis_atEQ.Enabled = isFilterEnabled;

            lblAlter_atEQ.Enabled = isFilterEnabled;
            lblNurAbgeschlossene_atEQ.Enabled = isFilterEnabled;
            btnFilterAktivieren_atEQ.Enabled = isFilterEnabled;
        }

        private void EnableOrDisableUICCSAtFilter_atEQ(bool isFilterEnabled) {
            chkUICC1_atEQ.Enabled = isFilterEnabled;
            chkUICC2_atEQ.Enabled = isFilterEnabled;
            chkUICC3_atEQ.Enabled = isFilterEnabled;
            chkUICC4_atEQ.Enabled = isFilterEnabled;
            chkUICCcannotBeComputed_atEQ.Enabled = isFilterEnabled;
        }

        #endregion // Enable or Disable

        #region Events xtraTabControlKBandMatrix

        /// <summary>
        /// Every tab change starts by clearing all check buttons, so no button stays checked or
        /// bold from the tab that was left. Entering the KB or Matrix tab recomputes the case
        /// overview and then opens its form. Entering the patient tab opens the patient form for
        /// the focused grid row. Each path is wrapped in the wait form and cursor.
        /// </summary>
        private void xtraTabControlKBandMatrix_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            uncheckAllCheckButtons();

            if (xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPageKB) {
                // Fill runs before select, so the overview form is created only after the services
                // have written into _DSPatientDarm.
                EnableStuffForUpperCheckbuttons();  
                FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                FillFallubersichtKB();
                selectFallubersichtKB();
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            } else if (xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPageMatrix) {
                EnableStuffForUpperCheckbuttons();  
                FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                FillFallubersichtEQ();
                selectFallubersichtEQ();
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            } else if (xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPagePatienten) {
                FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                LoadPatientenForm();
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }

        /// <summary>
        /// Closes the forms opened by the check buttons or tab pages. It then disposes any open
        /// PatientenXtraForm, found by form name in Application.OpenForms, where the indexer
        /// returns null if none is open. Finally it builds a new patient form for the case number
        /// in the focused row. The cell value is passed through RTUtils.CUInt64Err and turned back
        /// into text before it is handed to the form.
        /// </summary>
        private void LoadPatientenForm() {
            disposeAllFormsWhichWereOpenedByCheckbuttonsOrTabPage();
            PatientenXtraForm PatientenForm = (PatientenXtraForm)System.Windows.Forms.Application.OpenForms["PatientenXtraForm"];
            if (PatientenForm != null) PatientenForm.Dispose();
            string selectedFallNummer = RTUtils.CUInt64Err(gridViewPatienten.GetRowCellValue(gridViewPatienten.FocusedRowHandle, "Fallnummer")).ToString();
            PatientenForm = new PatientenXtraForm(selectedFallNummer);
            PatientenForm.MdiParent = this;
            PatientenForm.Show();
        }

        /// <summary>
        /// Unlike LoadPatientenForm, this keeps an open patient form and only activates it. The new
        /// case number goes to the static PatientenInfo.SelectedFallnummer, not to the form. If no
        /// patient form is open, only the static value changes.
        /// </summary>
        private void UpdatePatientenForm() {
            string selectedFallnummer = RTUtils.CUInt64Err(gridViewPatienten.GetRowCellValue(gridViewPatienten.FocusedRowHandle, "Fallnummer")).ToString();
            PatientenInfo.SelectedFallnummer = selectedFallnummer;
            PatientenXtraForm PatientenForm = (PatientenXtraForm)System.Windows.Forms.Application.OpenForms["PatientenXtraForm"];
            if (PatientenForm != null) {
                PatientenForm.Activate();
                PatientenForm.MdiParent = this;
                PatientenForm.Show();
            }
        }

        /// <summary>
        /// A row click rebuilds the patient form from scratch rather than updating an open one.
        /// </summary>
        private void gridViewPatienten_RowClick(object sender, RowClickEventArgs e) {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            LoadPatientenForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        #endregion


        #region Events checkButtonsKB hinten

        /// <summary>
        /// Resets all twelve check buttons across both tabs, the reports and the XML views, to
        /// unchecked with a regular font. The select and click methods rely on this clean state
        /// before they mark their own button.
        /// </summary>
        private void uncheckAllCheckButtons() {
            checkButtonFallubersichtKB.Checked = false;
            checkButtonFehlerlisteKB.Checked = false;
            checkButtonBasisdatenKB.Checked = false;
            checkButtonKB.Checked = false;


            checkButtonFallubersichtMatrix.Checked = false;
            checkButtonFehlerlisteMatrix.Checked = false;
            checkButtonMatrixEQ.Checked = false;
            checkButtonKaplanMeier.Checked = false;


            checkButtonReportsAtKB.Checked = false;
            checkButtonReportsAtMatrix.Checked = false;


            checkButtonGesamtbetrachtungXML.Checked = false;
            checkButtonEdium.Checked = false;

            setFontRegular(checkButtonFallubersichtKB);
            setFontRegular(checkButtonFehlerlisteKB);
            setFontRegular(checkButtonBasisdatenKB);
            setFontRegular(checkButtonKB);


            setFontRegular(checkButtonFallubersichtMatrix);
            setFontRegular(checkButtonFehlerlisteMatrix);
            setFontRegular(checkButtonMatrixEQ);
            setFontRegular(checkButtonKaplanMeier);

            setFontRegular(checkButtonReportsAtKB);
            setFontRegular(checkButtonReportsAtMatrix);

            setFontRegular(checkButtonGesamtbetrachtungXML);
            setFontRegular(checkButtonEdium);
        }

        /// <summary>
        /// Gives single-selection behaviour: after everything is cleared, only the given button is
        /// checked and bold.
        /// </summary>
        private void uncheckAllCheckButtonsExceptTheSelectedOne(DevExpress.XtraEditors.CheckButton selectedCheckButton) {
            uncheckAllCheckButtons();
            selectedCheckButton.Checked = true;
            setFontBold(selectedCheckButton);
        }

        /// <summary>
        /// The two report buttons, one on each tab, are marked together, so reports appear selected
        /// whichever tab is shown.
        /// </summary>
        private void uncheckAllCheckButtonsExceptTheSelectedOnes(DevExpress.XtraEditors.CheckButton checkButtonReportsAtKB, DevExpress.XtraEditors.CheckButton checkButtonReportsAtMatrix) {
            uncheckAllCheckButtons();
            checkButtonReportsAtKB.Checked = true;
            checkButtonReportsAtMatrix.Checked = true;
            setFontBold(checkButtonReportsAtKB);
            setFontBold(checkButtonReportsAtMatrix);
        }

        /// <summary>
        /// Builds a new Font from the button's current Font with only the style changed, keeping
        /// family and size, and sets it as the appearance font. Each call creates a new Font
        /// object.
        /// </summary>
        private static void setFontBold(DevExpress.XtraEditors.CheckButton aCheckButton) {
            System.Drawing.Font FontBold = new System.Drawing.Font(aCheckButton.Font, System.Drawing.FontStyle.Bold);
            aCheckButton.Appearance.Font = FontBold;
        }

        private static void setFontRegular(DevExpress.XtraEditors.CheckButton aCheckButton) {
            System.Drawing.Font FontRegular = new System.Drawing.Font(aCheckButton.Font, System.Drawing.FontStyle.Regular);
            aCheckButton.Appearance.Font = FontRegular;
        }

        #endregion

        #region Events CloseForm and Exit

        /// <summary>
        /// The flag is set before Close, so the FormClosing handler sees it and does not exit the
        /// application. The selection form is shown first, so a window is still visible when this
        /// one closes.
        /// </summary>
        private void btnBackToAuswahl_Click(object sender, EventArgs e) {
            _AuswahlForm.Show();
            _userWantsToGoToAuswahl = true;
            this.ResetAllInformationsDTO();
            this.Close();
        }

        /// <summary>
        /// Drops every cached KB, Matrix, Kaplan-Meier and Edium result, and sets both case counts
        /// to 0, so the next session computes everything again. GeneralInformation and
        /// CommandLineData are also cleared, so code such as SetDefaultFilter_atEQ needs them
        /// loaded again before use.
        /// </summary>
        private void ResetAllInformationsDTO() {
            AllInformationsDTO.DSPatDarm = null;
            // Matrix 
            AllInformationsDTO.MatrixMitFaelleDefault = null;
            AllInformationsDTO.MatrixMitFaelleZertGrundlageKolon = null;
            AllInformationsDTO.MatrixMitFaelleZertGrundlageRektum = null;
            AllInformationsDTO.MatrixMitFaelleFilter = null;
            AllInformationsDTO.FallubersichtMatrixMitFaelleAllDefault = null;
            AllInformationsDTO.FallubersichtMatrixMitFaelleZertGrundlage = null;
            AllInformationsDTO.FallubersichtMatrixMitFaelleFilter = null;
            AllInformationsDTO.ToDoListeMatrixDefault = null;
            AllInformationsDTO.ToDoListeMatrixZertGrundlage = null;
            AllInformationsDTO.ToDoListeMatrixFilter = null;
            AllInformationsDTO.FilterSelectionMatrix = null;
            AllInformationsDTO.AnzahlFaelleMatrix = 0;
            // KB
            AllInformationsDTO.KennzahlenbogenMitFaelleDefault = null;
            AllInformationsDTO.KennzahlenbogenMitFaelleZertGrundlage = null;
            AllInformationsDTO.KennzahlenbogenMitFaelleFilter = null;
            AllInformationsDTO.FallubersichtKBMitFaelleDefault = null;
            AllInformationsDTO.FallubersichtKBMitFaelleFilter = null;
            AllInformationsDTO.ToDoListeKBDefault = null;
            AllInformationsDTO.ToDoListeKBZertGrundlage = null;
            AllInformationsDTO.ToDoListeKBFilter = null;
            AllInformationsDTO.BasisdatenMitFaelleDefault = null;
            AllInformationsDTO.BasisdatenMitFaelleZertGrundlage = null;
            AllInformationsDTO.BasisdatenMitFaelleFilter = null;
            AllInformationsDTO.FilterSelectionKB = null;
            AllInformationsDTO.AnzahlFaelleKB = 0;
            AllInformationsDTO.KBPlusModel = null;
            // KaplanMeier
            AllInformationsDTO.KaplanMeierMitFaelleAtMatrixDefault = null;
            AllInformationsDTO.KaplanMeierMitFaelleUnserDefault = null;
            AllInformationsDTO.KaplanMeierUnserDefault = null;
            AllInformationsDTO.KaplanMeierMitFaelleFilter = null;
            AllInformationsDTO.KaplanMeierUnserFilter = null;

            AllInformationsDTO.EdiumGesamtbetrachtungFaelle = null;

            AllInformationsDTO.GeneralInformation = null;

            AllInformationsDTO.SelectedTabPageIndexAtKaplanMeierUnser = 0;
            AllInformationsDTO.SelectedFallnummerAtPatienten = null;
            AllInformationsDTO.CommandLineData = null;

        }

        /// <summary>
        /// Only a close started by the user is examined. Without the back-button flag, such a close
        /// ends the whole application. With it, only this form closes. The flag is cleared after
        /// every close attempt, so it applies to a single close.
        /// </summary>
        private void KBandMatrixXtraForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                if (_userWantsToGoToAuswahl) {

                } else {
                    Application.Exit();
                }
            }
            _userWantsToGoToAuswahl = false;
        }

        #endregion

        #region Events checkButtonsReports

        private void checkButtonReports_Click(object sender, EventArgs e) {
  
        }

        #endregion

        #region Events checkButtonsAktuelleAnsicht

        /// <summary>
        /// Shows the XML overview. Unlike the KB views, an open instance is found by name and
        /// reused rather than disposed and rebuilt. In both cases Activate brings it to the front.
        /// The filter is switched off and both export buttons are enabled before the wait form
        /// opens.
        /// </summary>
        private void checkButtonGesamtbetrachtungXML_Click(object sender, EventArgs e) {
            DisableFilterStuff();
            EnableExportAktuelleAnsichtButtons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonGesamtbetrachtungXML);
            GesamtbetrachtungXMLXtraForm XMLForm = (GesamtbetrachtungXMLXtraForm)System.Windows.Forms.Application.OpenForms["GesamtbetrachtungXMLXtraForm"];
            if (XMLForm == null) {
                XMLForm = new GesamtbetrachtungXMLXtraForm(_DSPatientDarm);
                XMLForm.MdiParent = this;
                XMLForm.Show();
            }
            XMLForm.Activate();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Same reuse pattern as the XML overview above, for the Edium view, which is also built
        /// from _DSPatientDarm.
        /// </summary>
        private void checkButtonEdiumXML_Click(object sender, EventArgs e) {
            DisableFilterStuff();
            EnableExportAktuelleAnsichtButtons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonEdium);
            EdiumXMLXtraForm XMLForm = (EdiumXMLXtraForm)System.Windows.Forms.Application.OpenForms["EdiumXMLXtraForm"];
            if (XMLForm == null) {
                XMLForm = new EdiumXMLXtraForm(_DSPatientDarm);
                XMLForm.MdiParent = this;
                XMLForm.Show();
            }
            XMLForm.Activate();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Turns on the export button on both tabs at once, whichever tab is showing.
        /// </summary>
        private void EnableExportAktuelleAnsichtButtons() {
            btnExportAtKB.Enabled = true;
            btnExportAtMatrix.Enabled = true;
        }



        #endregion

        #region Events KB

        /// <summary>
        /// Follows the same order as entering the KB tab: enable the upper buttons, fill the
        /// overview data, then open the form.
        /// </summary>
        private void checkButtonFallubersichtKB_Click(object sender, EventArgs e) {
            EnableStuffForUpperCheckbuttons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            FillFallubersichtKB();
            selectFallubersichtKB();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Any open overview form is disposed and a new one is created each time, so the form
        /// always starts from the current contents of _DSPatientDarm.
        /// </summary>
        private void selectFallubersichtKB() {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFallubersichtKB);
            KBFallubersichtXtraForm FallubersichtFormKB = (KBFallubersichtXtraForm)System.Windows.Forms.Application.OpenForms["KBFallubersichtXtraForm"];
            if (FallubersichtFormKB != null) FallubersichtFormKB.Dispose();
            FallubersichtFormKB = new KBFallubersichtXtraForm(_DSPatientDarm);
            FallubersichtFormKB.MdiParent = this;
            FallubersichtFormKB.Show();
        }


        /// <summary>
        /// Reads the current KB filter into AllInformationsDTO.FilterSelectionKB first, because
        /// both branches use the stored selection. With an individual filter, the filtered case
        /// list is taken from the default list and loaded into the dataset. With the certification
        /// basis, the unfiltered default list is loaded. The two checks are separate ifs: if both
        /// were true, both fills would run with the default list last, and if neither is true
        /// nothing is filled.
        /// </summary>
        private void FillFallubersichtKB() {
            AllInformationsDTO.FilterSelectionKB = GetFilterSelectionAtKB();
            FallubersichtServiceKB fallubersichtService = new FallubersichtServiceKB();
            if (isIndividualFilterSelectedAtKB()) {
                AllInformationsDTO.FallubersichtKBMitFaelleFilter = InformationServiceKB.GetFallubersichtKBMitFaelleBasedOnFilter(AllInformationsDTO.FallubersichtKBMitFaelleDefault, AllInformationsDTO.FilterSelectionKB);
                fallubersichtService.FillFallubersichtKB(_DSPatientDarm, AllInformationsDTO.FallubersichtKBMitFaelleFilter);
                SetAnzahlFaelleWhenFilterIsSelected_atKB();
            }
            if (isZertGrundlageSelectedAtKB()) {
                SetAnzahlFaelleZertGrundlage_atKB(_DSPatientDarm);
                fallubersichtService.FillFallubersichtKB(_DSPatientDarm, AllInformationsDTO.FallubersichtKBMitFaelleDefault);
            }
        }

        private void checkButtonFehlerlisteKB_Click(object sender, EventArgs e) {
            checkButtonFehlerlisteKBClick();
        }

        /// <summary>
        /// Public, so the error-list view can be opened from outside this form as well as by its
        /// button.
        /// </summary>
        public void checkButtonFehlerlisteKBClick() {
            EnableStuffForUpperCheckbuttons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            selectFehlerlisteKB();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// No fill step runs before this, so the error-list form is built from whatever
        /// _DSPatientDarm holds at that moment. As with the other KB views, an open instance is
        /// disposed first.
        /// </summary>
        private void selectFehlerlisteKB() {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFehlerlisteKB);
            KBFehlerlisteXtraForm FehlerlisteFormKB = (KBFehlerlisteXtraForm)System.Windows.Forms.Application.OpenForms["KBFehlerlisteXtraForm"];
            if (FehlerlisteFormKB != null) FehlerlisteFormKB.Dispose();
            FehlerlisteFormKB = new KBFehlerlisteXtraForm(_DSPatientDarm);
            FehlerlisteFormKB.MdiParent = this;
            FehlerlisteFormKB.Show();
        }

        /// <summary>
        /// With an individual filter, the filtered to-do list is computed from the dataset and the
        /// selection, and stored in AllInformationsDTO. With the certification basis, only the case
        /// count is refreshed and no list is stored.
        /// </summary>
        private void FillToDoListeKB() {
            AllInformationsDTO.FilterSelectionKB = GetFilterSelectionAtKB();
            ToDoListeKBService toDoListeKBService = new ToDoListeKBService();
            if (isIndividualFilterSelectedAtKB()) {
                AllInformationsDTO.ToDoListeKBFilter = toDoListeKBService.GetToDoListeKBFilter(_DSPatientDarm, AllInformationsDTO.FilterSelectionKB);
                SetAnzahlFaelleWhenFilterIsSelected_atKB();
            }
            if (isZertGrundlageSelectedAtKB()) {
                SetAnzahlFaelleZertGrundlage_atKB(_DSPatientDarm);
            }
        }

        /// <summary>
        /// Same order as the other KB buttons: the base data is filled before its form is created.
        /// </summary>
        private void checkButtonBasisdatenKB_Click(object sender, EventArgs e) {
            EnableStuffForUpperCheckbuttons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            FillBasisdaten();
            selectBasisdaten();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectBasisdaten() {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonBasisdatenKB);
            KBBasisDatenXtraForm BasisdatenFormKB = (KBBasisDatenXtraForm)System.Windows.Forms.Application.OpenForms["KBBasisDatenXtraForm"];
            if (BasisdatenFormKB != null) BasisdatenFormKB.Dispose();
            BasisdatenFormKB = new KBBasisDatenXtraForm(_DSPatientDarm);
            BasisdatenFormKB.MdiParent = this;
            BasisdatenFormKB.Show();
        }

        /// <summary>
        /// Unlike FillFallubersichtKB, this uses else-if, so the certification basis wins when both
        /// options report selected. In that branch, BasisdatenMitFaelleFilter is pointed at the
        /// certification-basis data, so code reading the filter slot gets that same data. With
        /// neither option selected, nothing is filled.
        /// </summary>
        private void FillBasisdaten() {
            AllInformationsDTO.FilterSelectionKB = GetFilterSelectionAtKB();
            if (isZertGrundlageSelectedAtKB()) {
                BasisdatenService basisdatenService = new BasisdatenService();
                basisdatenService.FillBasisdaten(_DSPatientDarm, AllInformationsDTO.BasisdatenMitFaelleZertGrundlage);
                AllInformationsDTO.BasisdatenMitFaelleFilter = AllInformationsDTO.BasisdatenMitFaelleZertGrundlage;
                SetAnzahlFaelleZertGrundlage_atKB(_DSPatientDarm);

            } else if (isIndividualFilterSelectedAtKB()) {
                AllInformationsDTO.BasisdatenMitFaelleFilter = InformationServiceKB.GetBasisdatenMitFaelleBasedOnFilter(AllInformationsDTO.BasisdatenMitFaelleDefault, AllInformationsDTO.FilterSelectionKB);
                BasisdatenService basisdatenService = new BasisdatenService();
                basisdatenService.FillBasisdaten(_DSPatientDarm, AllInformationsDTO.BasisdatenMitFaelleFilter);
                SetAnzahlFaelleWhenFilterIsSelected_atKB();
            }
        }

        /// <summary>
        /// The export button state is decided before the data is filled and the Kennzahlenbogen
        /// form is opened.
        /// </summary>
        private void checkButtonKB_Click(object sender, EventArgs e) {
            EnableStuffForUpperCheckbuttons();
            DisableOrEnableBtnExportAktuelleAnsichtBeiKB();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            FillKB();
            selectKB();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Disposes any open Kennzahlenbogen form and opens a new one on _DSPatientDarm, so it
        /// shows the data that FillKB has just prepared.
        /// </summary>
        private void selectKB() {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonKB);
            KBKennzahlenbogenXtraForm KennzahlenbogenFormKB = (KBKennzahlenbogenXtraForm)System.Windows.Forms.Application.OpenForms["KBKennzahlenbogenXtraForm"];
            if (KennzahlenbogenFormKB != null) KennzahlenbogenFormKB.Dispose();
            KennzahlenbogenFormKB = new KBKennzahlenbogenXtraForm(_DSPatientDarm);
            KennzahlenbogenFormKB.MdiParent = this;
            KennzahlenbogenFormKB.Show();
        }



        #endregion
    }
}
