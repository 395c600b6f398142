/*
 * Drives the filter panels and child views for two areas of the form, the KB side and the EQ
 * (matrix) side. Each panel's controls are read into a selection object stored on
 * AllInformationsDTO. The Fill methods use that selection to derive filtered data from the default
 * or ZertGrundlage data through the service classes, and they fill _DSPatientDarm. The select
 * methods then dispose any open child form of the matching name and show a new one as an MDI child
 * of this form, so each Fill runs before its select. Checkbox handlers keep each option group from
 * becoming empty, and range handlers reset one end of a Von/Bis range when Von exceeds Bis.
 */
using System;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2.Forms;
using System.Resources;
using DevExpress.XtraDialogs;
using DevExpress.XtraGrid.Views.Tile;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace Blackbox_v2
{
    public partial class KBandMatrixXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the KB data for the current filter mode and always stores the filter selection
        /// first. If both mode boxes are checked, or neither is, no branch runs and only the
        /// selection is updated.
        /// </summary>
        private void FillKB()
        {
            AllInformationsDTO.FilterSelectionKB = GetFilterSelectionAtKB();

            // In ZertGrundlage mode the ZertGrundlage data is filled directly. The filter slot is
            // then set to it, so later readers of KennzahlenbogenMitFaelleFilter see the
            // ZertGrundlage result.
            if (isZertGrundlageSelectedAtKB())
            {
                KennzahlenbogenService kennzahlenBoegenService = new KennzahlenbogenService();
                kennzahlenBoegenService.FillKennzahlenbogen(_DSPatientDarm, AllInformationsDTO.KennzahlenbogenMitFaelleZertGrundlage);
                AllInformationsDTO.KennzahlenbogenMitFaelleFilter = AllInformationsDTO.KennzahlenbogenMitFaelleZertGrundlage;
                SetAnzahlFaelleZertGrundlage_atKB(_DSPatientDarm);
            }
            else if (isIndividualFilterSelectedAtKB())
            {
               
                    // The filtered result is always derived from the Default data, not from an
                    // earlier filter result, so narrowing and widening the filter both start from
                    // the full set.
                    AllInformationsDTO.KennzahlenbogenMitFaelleFilter = InformationServiceKB.GetKennzahlenbogenMitFaelleBasedOnFilter(AllInformationsDTO.KennzahlenbogenMitFaelleDefault, AllInformationsDTO.FilterSelectionKB);

                    KennzahlenbogenService kennzahlenBoegenService = new KennzahlenbogenService();
                    kennzahlenBoegenService.FillKennzahlenbogen(_DSPatientDarm, AllInformationsDTO.KennzahlenbogenMitFaelleFilter);

                    SetAnzahlFaelleWhenFilterIsSelected_atKB();
              
            }
        }

        /// <summary>
        /// True only when the individual filter is checked and ZertGrundlage is not. Both checked
        /// or both unchecked make this method and isZertGrundlageSelectedAtKB return false.
        /// </summary>
        private bool isIndividualFilterSelectedAtKB()
        {
            return chkIndivFilter_atKB.Checked && !chkZertGrundlage_atKB.Checked;
        }

        private bool isZertGrundlageSelectedAtKB()
        {
            return !chkIndivFilter_atKB.Checked && chkZertGrundlage_atKB.Checked;
        }

        /// <summary>
        /// Refills every KB list, then re-shows whichever KB child form is active so it is rebuilt
        /// from the new data. The form names are checked in order and the first match wins. If none
        /// is active, the data is still refilled but no view is re-shown.
        /// </summary>
        private void chkIndivFilter_atKB_CheckedChanged(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            FillToDOListeAndFallubersichtAndKBAndBasisdaten();

            if (isFormActive("KBKennzahlenbogenXtraForm"))
            {
                selectKB();
            }
            else if (isFormActive("KBFallubersichtXtraForm"))
            {
                selectFallubersichtKB();
            }
            else if (isFormActive("KBFehlerlisteXtraForm"))
            {
                selectFehlerlisteKB();
            }

            // The filter controls are enabled or disabled only in the two clear modes. In a mixed
            // state (both or neither box checked) their enabled state is left as it was.
            if (isIndividualFilterSelectedAtKB())
            {
                EnableOrDisableFilter_atKB(true);
            }
            else if (isZertGrundlageSelectedAtKB())
            {
                EnableOrDisableFilter_atKB(false);
            }

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Only the case count is refreshed here. This handler does not refill any lists or re-show
        /// a child form.
        /// </summary>
        private void chkZertGrundlage_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (isZertGrundlageSelectedAtKB())
            {
                SetAnzahlFaelleZertGrundlage_atKB(_DSPatientDarm);
            }
        }

        /// <summary>
        /// FillKB runs last and stores the KB filter selection again on its own, so callers that
        /// stored it earlier are overwritten with the same current values.
        /// </summary>
        private void FillToDOListeAndFallubersichtAndKBAndBasisdaten()
        {
            FillToDoListeKB();
            FillFallubersichtKB();
            FillBasisdaten();
            FillKB();
        }

        private void txtAlterVon_atKB_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfAlterVonGreaterThanBis(txtAlterVon_atKB, txtAlterBis_atKB);
        }

        private void txtAlterBis_atKB_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfAlterVonGreaterThanBis(txtAlterVon_atKB, txtAlterBis_atKB);
        }

        private void txtAlterVon_atKB_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void txtAlterBis_atKB_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void chkUICCcannotBeComputed_atKB_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atKB(chkUICCcannotBeComputed_atKB);
        }

        private void chkUICC1_atKB_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atKB(chkUICC1_atKB);
        }

        private void chkUICC2_atKB_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atKB(chkUICC2_atKB);
        }

        private void chkUICC3_atKB_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atKB(chkUICC3_atKB);
        }

        private void chkUICC4_atKB_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atKB(chkUICC4_atKB);
        }

        /// <summary>
        /// Shared by the five UICC boxes. When the box just toggled leaves all five unchecked, that
        /// box is checked again. Example: only UICC2 is checked and the user unchecks it, so every
        /// condition is false and UICC2 is set back to true. The CheckedChanged event raised by
        /// that change finds a box checked and does nothing.
        /// </summary>
        private void keepCheckedIfItIsLast_atKB(CheckEdit lastCheckEdit)
        {
            if (!chkUICC1_atKB.Checked && !chkUICC2_atKB.Checked && !chkUICC3_atKB.Checked && !chkUICC4_atKB.Checked && !chkUICCcannotBeComputed_atKB.Checked)
                lastCheckEdit.Checked = true;
        }

        /// <summary>
        /// Kolon and Rektum form a pair in which at least one must stay checked. Unchecking Kolon
        /// while Rektum is unchecked rechecks Kolon. The same pattern is used for the gender pair
        /// and the NurAbgeschlossene pairs below.
        /// </summary>
        private void chkKolon_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkRektum_atKB.Checked)
                chkKolon_atKB.Checked = true;
        }

        private void chkRektum_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkKolon_atKB.Checked)
                chkRektum_atKB.Checked = true;
        }

        private void chkMaennlich_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkWeiblich_atKB.Checked)
                chkMaennlich_atKB.Checked = true;
        }

        private void chkWeiblich_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkMaennlich_atKB.Checked)
                chkWeiblich_atKB.Checked = true;
        }


        private void dateEditKennzahlenJahrVon_atKB_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfDateKJahrVonGreaterThanKJahrBis_atKB();
        }

        private void dateEditKennzahlenJahrBis_atKB_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfDateKJahrVonGreaterThanKJahrBis_atKB();
        }


        /// <summary>
        /// When Von is later than Bis, Von is reset to 1 January of _AuswahlInfo.Kennzahlenjahr.
        /// Example: Kennzahlenjahr 2020, Von 2021-03-01, Bis 2020-12-31 gives Von 2020-01-01. The
        /// reset value is not compared with Bis again.
        /// </summary>
        private void VerifyIfDateKJahrVonGreaterThanKJahrBis_atKB()
        {
            DateTime defaultVal = new DateTime(_AuswahlInfo.Kennzahlenjahr, 1, 1);

            if (dateEditKennzahlenJahrVon_atKB.DateTime > dateEditKennzahlenJahrBis_atKB.DateTime)
                dateEditKennzahlenJahrVon_atKB.DateTime = defaultVal;
        }

        private void dateEditKennzahlenJahrVon_atKB_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void dateEditKennzahlenJahrBis_atKB_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        /// <summary>
        /// Stores the KB selection, refills all KB lists, then re-shows the active KB child form.
        /// Unlike the individual-filter checkbox handler, it does not change the enabled state of
        /// the filter controls.
        /// </summary>
        private void btnFilterAktivieren_atKB_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            AllInformationsDTO.FilterSelectionKB = GetFilterSelectionAtKB();

            FillToDOListeAndFallubersichtAndKBAndBasisdaten();

            if (isFormActive("KBKennzahlenbogenXtraForm"))
            {
                selectKB();
            }
            else if (isFormActive("KBFallubersichtXtraForm"))
            {
                selectFallubersichtKB();
            }
            else if (isFormActive("KBFehlerlisteXtraForm"))
            {
                selectFehlerlisteKB();
            }

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Takes a new snapshot of every KB filter control on each call. Later edits to the
        /// controls do not affect a selection that is already stored until this method runs again.
        /// </summary>
        private FilterSelectionKB GetFilterSelectionAtKB()
        {
            FilterSelectionKB filterSelectionKB = new FilterSelectionKB();
            filterSelectionKB.isIndivFilterChecked = chkIndivFilter_atKB.Checked;
            filterSelectionKB.kennzahlenJahrDateVon = dateEditKennzahlenJahrVon_atKB.DateTime;
            filterSelectionKB.kennzahlenJahrDateBis = dateEditKennzahlenJahrBis_atKB.DateTime;
            filterSelectionKB.isKolonChecked = chkKolon_atKB.Checked;
            filterSelectionKB.isRektumChecked = chkRektum_atKB.Checked;
            filterSelectionKB.isUICC1checked = chkUICC1_atKB.Checked;
            filterSelectionKB.isUICC2checked = chkUICC2_atKB.Checked;
            filterSelectionKB.isUICC3checked = chkUICC3_atKB.Checked;
            filterSelectionKB.isUICC4checked = chkUICC4_atKB.Checked;
            filterSelectionKB.isKeineUICCchecked = chkUICCcannotBeComputed_atKB.Checked;
            filterSelectionKB.isFallAbgeschlossenchecked = chkNurAbgeschlosseneJa_atKB.Checked;
            filterSelectionKB.isFallNichtAbgeschlossenchecked = chkNurAbgeschlosseneNein_atKB.Checked;
            filterSelectionKB.isMaleChecked = chkMaennlich_atKB.Checked;
            filterSelectionKB.isFemaleChecked = chkWeiblich_atKB.Checked;
            filterSelectionKB.alterVon = RTUtils.CInt32Err(txtAlterVon_atKB.Value);
            filterSelectionKB.alterBis = RTUtils.CInt32Err(txtAlterBis_atKB.Value);

            return filterSelectionKB;
        }

        /// <summary>
        /// The export button is enabled only for a Kennzahlenjahr of 2014 or later. For example,
        /// 2013 disables it and 2014 enables it.
        /// </summary>
        private void DisableOrEnableBtnExportAktuelleAnsichtBeiKB()
        {
            if (AllInformationsDTO.GeneralInformation.Kennzahlenjahr >= 2014)
                btnExportAtKB.Enabled = true;
            else
                btnExportAtKB.Enabled = false;
        }

        /// <summary>
        /// The wait form is opened after the upper check buttons are set and is closed before the
        /// count label text is changed.
        /// </summary>
        private void checkButtonFallubersichtMatrix_Click(object sender, EventArgs e)
        {
            EnableStuffForUpperCheckbuttons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FillFallubersichtEQ();
            selectFallubersichtEQ();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();

            layoutControlAnzahlFaelleAtEQ.Text = "Anzahl Fälle in Matrix:";
        }

        /// <summary>
        /// Any open form named MatrixFallubersichtXtraForm is disposed and replaced by a new
        /// instance. The new view is therefore always built from the current _DSPatientDarm, not
        /// reused with stale contents.
        /// </summary>
        private void selectFallubersichtEQ()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFallubersichtMatrix);

            MatrixFallubersichtXtraForm openedForm = (MatrixFallubersichtXtraForm)Application.OpenForms["MatrixFallubersichtXtraForm"];
            if (openedForm != null)
                openedForm.Dispose();


            MatrixFallubersichtXtraForm matrixFallubersichtXtraForm = new MatrixFallubersichtXtraForm(_DSPatientDarm);

            matrixFallubersichtXtraForm.MdiParent = this;
            matrixFallubersichtXtraForm.Show();

        }

        /// <summary>
        /// Stores the matrix selection and fills the Fallubersicht for the current EQ mode. The two
        /// branches use separate ifs, but their conditions exclude each other, so at most one runs.
        /// In a mixed state neither runs.
        /// </summary>
        private void FillFallubersichtEQ()
        {
            AllInformationsDTO.FilterSelectionMatrix = GetFilterSelectionAtMatrix();

            FallubersichtServiceAtMatrix fallubersichtServiceAtMatrix = new FallubersichtServiceAtMatrix();
            if (isIndividualFilterSelectedAtEQ())
            {
                AllInformationsDTO.FallubersichtMatrixMitFaelleFilter = InformationServiceMatrixDarm.GetFallubersichtMatrixMitFaelleBasedOnFilter(AllInformationsDTO.FallubersichtMatrixMitFaelleAllDefault, AllInformationsDTO.FilterSelectionMatrix, AllInformationsDTO.ToDoListeMatrixFilter);
                fallubersichtServiceAtMatrix.FillFallubersichtMatrix(_DSPatientDarm, AllInformationsDTO.FallubersichtMatrixMitFaelleFilter);

                SetAnzahlFaelleWhenFilterIsSelected_atEQ();
            }

            if (isZertGrundlageSelectedAtEQ())
            {
                // In ZertGrundlage mode the count is set before the fill. The filter slot is then
                // pointed at the ZertGrundlage data so later readers use it.
                SetAnzahlFaelleZertGrundlage_atEQ(_DSPatientDarm);
                fallubersichtServiceAtMatrix.FillFallubersichtMatrix(_DSPatientDarm, AllInformationsDTO.FallubersichtMatrixMitFaelleZertGrundlage);
                AllInformationsDTO.FallubersichtMatrixMitFaelleFilter = AllInformationsDTO.FallubersichtMatrixMitFaelleZertGrundlage;
            }
        }

        private void checkButtonFehlerlisteMatrix_Click(object sender, EventArgs e)
        {
            checkButtonFehlerlisteMatrixClick();
        }

        /// <summary>
        /// Public so it can be called other than through the button click. It refills the to-do
        /// filter, replaces the Fehlerliste child form and resets the count label text.
        /// </summary>
        public void checkButtonFehlerlisteMatrixClick()
        {
            EnableStuffForUpperCheckbuttons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FillToDoListeMatrix();
            selectFehlerlisteEQ();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();

            layoutControlAnzahlFaelleAtEQ.Text = "Anzahl Fälle in Matrix:";
        }

        private void FillToDoListeMatrix()
        {
            AllInformationsDTO.FilterSelectionMatrix = GetFilterSelectionAtMatrix();

            ToDoListeMatrixService toDoListeMatrixService = new ToDoListeMatrixService();
            if (isIndividualFilterSelectedAtEQ())
            {
                AllInformationsDTO.ToDoListeMatrixFilter = toDoListeMatrixService.GetToDoListeMatrixFilter(_DSPatientDarm, AllInformationsDTO.FilterSelectionMatrix);

                SetAnzahlFaelleWhenFilterIsSelected_atEQ();
            }
            if (isZertGrundlageSelectedAtEQ())
            {
                SetAnzahlFaelleZertGrundlage_atEQ(_DSPatientDarm);
            }
        }

        private void selectFehlerlisteEQ()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFehlerlisteMatrix);

            MatrixFehlerlisteXtraForm openedForm = (MatrixFehlerlisteXtraForm)Application.OpenForms["MatrixFehlerlisteXtraForm"];
            if (openedForm != null)
                openedForm.Dispose();


            MatrixFehlerlisteXtraForm matrixFehlerlisteXtraForm = new MatrixFehlerlisteXtraForm(_DSPatientDarm);

            matrixFehlerlisteXtraForm.MdiParent = this;
            matrixFehlerlisteXtraForm.Show();

        }

        private void checkButtonMatrixEQ_Click(object sender, EventArgs e)
        {
            EnableStuffForUpperCheckbuttons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FillMatrix();
            selectMatrixEQ();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();

            layoutControlAnzahlFaelleAtEQ.Text = "Anzahl Fälle in Matrix:";
        }

        /// <summary>
        /// The current individual-filter state is passed to the new matrix form when it is created,
        /// so the form receives the mode that was active at the moment it was opened.
        /// </summary>
        private void selectMatrixEQ()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonMatrixEQ);

            MatrixEQXtraForm openedForm = (MatrixEQXtraForm)Application.OpenForms["MatrixEQXtraForm"];
            if (openedForm != null)
                openedForm.Dispose();

            bool isIndividualFilterChecked = isIndividualFilterSelectedAtEQ();
            MatrixEQXtraForm matrixEQXtraForm = new MatrixEQXtraForm(_DSPatientDarm, isIndividualFilterChecked);

            matrixEQXtraForm.MdiParent = this;
            matrixEQXtraForm.Show();
        }

        /// <summary>
        /// Only individual mode refills the matrix. In ZertGrundlage or mixed mode only the
        /// selection is stored, and the matrix keeps its earlier contents.
        /// </summary>
        private void FillMatrix()
        {
            AllInformationsDTO.FilterSelectionMatrix = GetFilterSelectionAtMatrix();

            if (isIndividualFilterSelectedAtEQ())
            {
                // The selection is turned into a list of row predicates. The matrix is then
                // filtered from MatrixMitFaelleDefault, so each run starts from the unfiltered
                // matrix.
                List<Func<DSPatientDarm.FallRow, bool>> filterList = InformationServiceKaplanMeier.GetFilterListAtMatrix(AllInformationsDTO.FilterSelectionMatrix);
                AllInformationsDTO.MatrixMitFaelleFilter = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(AllInformationsDTO.MatrixMitFaelleDefault, filterList);

                MatrixService matrixService = new MatrixService();
                matrixService.FillMatrix(_DSPatientDarm, _AuswahlInfo, null, null, AllInformationsDTO.MatrixMitFaelleFilter);

                SetAnzahlFaelleWhenFilterIsSelected_atEQ();
            }
        }

        /// <summary>
        /// The count layout item is hidden for this view. The other upper buttons set its text but
        /// do not change its visibility.
        /// </summary>
        private void checkButtonKaplanMeier_Click(object sender, EventArgs e)
        {
            DisableFilterAndExportStuffForKaplanMeierUnser();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FillKaplanMeierUnser();
            selectKaplanMeier();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();

            layoutControlAnzahlFaelleAtEQ.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The selection comes from GetFilterSelectionAtKaplanMeier but is stored in the
        /// FilterSelectionMatrix slot, replacing any matrix selection stored there.
        /// </summary>
        private void FillKaplanMeierUnser()
        {
            AllInformationsDTO.FilterSelectionMatrix = GetFilterSelectionAtKaplanMeier();

            if (isIndividualFilterSelectedAtEQ())
            {
                KaplanMeierService kaplanMeierService = new KaplanMeierService();
                // One predicate list is built and used for both the matrix and the Kaplan-Meier
                // data, so both are filtered the same way. MatrixMitFaelleFilter is overwritten
                // here as well, so the matrix view sees this filtering afterwards.
                List<Func<DSPatientDarm.FallRow, bool>> filterList = InformationServiceKaplanMeier.GetFilterListAtMatrix(AllInformationsDTO.FilterSelectionMatrix);
                AllInformationsDTO.MatrixMitFaelleFilter = InformationServiceMatrixDarm.GetMatrixMitFaelleBasedOnFilter(AllInformationsDTO.MatrixMitFaelleDefault, filterList);

                AllInformationsDTO.KaplanMeierMitFaelleFilter = InformationServiceKaplanMeier.GetKaplanMeierMitFaelleBasedOnFilter(AllInformationsDTO.KaplanMeierMitFaelleUnserDefault, filterList);
                // The KaplanMeierUnser result is computed from the filtered matrix rather than
                // from the filtered Kaplan-Meier cases.
                AllInformationsDTO.KaplanMeierUnserFilter = kaplanMeierService.GetKaplanMeierUnser(AllInformationsDTO.MatrixMitFaelleFilter);

            }

        }

        /// <summary>
        /// The new form receives the stored Kaplan-Meier values and the last selected tab index. In
        /// ZertGrundlage mode these are the values left by the last individual-filter run.
        /// </summary>
        private void selectKaplanMeier()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonKaplanMeier);

            KaplanMeierUnserXtraForm openedForm = (KaplanMeierUnserXtraForm)Application.OpenForms["KaplanMeierUnserXtraForm"];
            if (openedForm != null)
                openedForm.Dispose();

            KaplanMeierUnserXtraForm kaplanMeierUnserXtraForm = new KaplanMeierUnserXtraForm(AllInformationsDTO.KaplanMeierMitFaelleFilter, AllInformationsDTO.KaplanMeierUnserFilter, AllInformationsDTO.SelectedTabPageIndexAtKaplanMeierUnser);
            kaplanMeierUnserXtraForm.MdiParent = this;
            kaplanMeierUnserXtraForm.Show();
        }



        /// <summary>
        /// Mirrors the KB predicates for the EQ panel. Both checked or both unchecked make this
        /// method and isZertGrundlageSelectedAtEQ return false.
        /// </summary>
        private bool isIndividualFilterSelectedAtEQ()
        {
            return chkIndivFilter_atEQ.Checked && !chkZertGrundlage_atEQ.Checked;
        }

        private bool isZertGrundlageSelectedAtEQ()
        {
            return !chkIndivFilter_atEQ.Checked && chkZertGrundlage_atEQ.Checked;
        }

        /// <summary>
        /// Refills and re-shows only the active matrix child form, then enables or disables the
        /// filter controls in the clear modes only.
        /// </summary>
        private void chkIndivFilter_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FillAndSelectActiveMatrixForm();

            if (isIndividualFilterSelectedAtEQ())
            {
                EnableOrDisableFilter_atEQ(true);
            }
            else if (isZertGrundlageSelectedAtEQ())
            {
                EnableOrDisableFilter_atEQ(false);
            }

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void btnFilterAktivieren_atEQ_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            // The selection is stored before the fill, as on the KB side; the Fill methods store
            // it again.
            AllInformationsDTO.FilterSelectionMatrix = GetFilterSelectionAtMatrix();

            FillAndSelectActiveMatrixForm();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Checks the child form names in a fixed order, and only the first active one is refilled
        /// and replaced. If none of the four is active, nothing is filled or shown.
        /// </summary>
        private void FillAndSelectActiveMatrixForm()
        {
            if (isFormActive("MatrixEQXtraForm"))
            {
                FillMatrix();
                selectMatrixEQ();
            }
            else if (isFormActive("MatrixFallubersichtXtraForm"))
            {
                FillFallubersichtEQ();
                selectFallubersichtEQ();
            }
            else if (isFormActive("MatrixFehlerlisteXtraForm"))
            {
                FillToDoListeMatrix();
                selectFehlerlisteEQ();
            }
            else if (isFormActive("KaplanMeierUnserXtraForm"))
            {
                FillKaplanMeierUnser();
                selectKaplanMeier();
            }
        }

        /// <summary>
        /// Only the case count is refreshed here. This handler does not refill any view.
        /// </summary>
        private void chkZertGrundlage_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (isZertGrundlageSelectedAtEQ())
            {
                SetAnzahlFaelleZertGrundlage_atEQ(_DSPatientDarm);
            }
        }

        private void txtAlterVon_atEQ_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfAlterVonGreaterThanBis(txtAlterVon_atEQ, txtAlterBis_atEQ);
        }

        private void txtAlterBis_atEQ_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfAlterVonGreaterThanBis(txtAlterVon_atEQ, txtAlterBis_atEQ);
        }

        /// <summary>
        /// Shows a fixed warning with an OK button, using the same text for the title and the
        /// message.
        /// </summary>
        private void ShowErrorMsgWhenAlterVonIsGreaterThanBis()
        {
            string strMessage = "Inkorrekte Altersspanne";
            string strTitle = "Inkorrekte Altersspanne";
            XtraMessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void spinEditBeobachtungsZeitraumVon_atEQ_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfYearVonIsGreaterThanBis(spinEditBeobachtungsZeitraumVon_atEQ, spinEditBeobachtungsZeitraumBis_atEQ);
        }

        private void spinEditBeobachtungsZeitraumBis_atEQ_EditValueChanged(object sender, EventArgs e)
        {
            VerifyIfYearVonIsGreaterThanBis(spinEditBeobachtungsZeitraumVon_atEQ, spinEditBeobachtungsZeitraumBis_atEQ);
        }

        /// <summary>
        /// Only acts when Von is greater than Bis and both values print as exactly four characters.
        /// Bis is then reset to EndYearIndivFilter. Example: Von 2019, Bis 2015 sets Bis to
        /// EndYearIndivFilter. Von 2019, Bis 201 fails the length test, so a shorter value, such as
        /// one still being typed, is left alone.
        /// </summary>
        private void VerifyIfYearVonIsGreaterThanBis(SpinEdit txtVon, SpinEdit txtBis)
        {
            if ((RTUtils.CInt32Err(txtVon.EditValue)) > (RTUtils.CInt32Err(txtBis.EditValue)))
            {
                if ((txtVon.EditValue).ToString().Length == 4 && (txtBis.EditValue).ToString().Length == 4 )
                {
                    txtBis.EditValue = AllInformationsDTO.GeneralInformation.EndYearIndivFilter;
                }
            }
        }

        private void spinEditBeobachtungsZeitraumVon_atEQ_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void spinEditBeobachtungsZeitraumBis_atEQ_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void txtAlterVon_atEQ_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void txtAlterBis_atEQ_KeyUp(object sender, KeyEventArgs e)
        {
            IfEnterWasPressedFocusElsewhere(e);
        }

        private void chkUICCcannotBeComputed_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atEQ(chkUICCcannotBeComputed_atEQ);
        }

        private void chkUICC1_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atEQ(chkUICC1_atEQ);
        }

        private void chkUICC2_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atEQ(chkUICC2_atEQ);
        }

        private void chkUICC3_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atEQ(chkUICC3_atEQ);
        }

        private void chkUICC4_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            keepCheckedIfItIsLast_atEQ(chkUICC4_atEQ);
        }

        /// <summary>
        /// Same rule as the KB version. At least one of the five EQ UICC boxes stays checked, and
        /// the box just unchecked is the one restored.
        /// </summary>
        private void keepCheckedIfItIsLast_atEQ(CheckEdit lastCheckEdit)
        {
            if (!chkUICC1_atEQ.Checked && !chkUICC2_atEQ.Checked && !chkUICC3_atEQ.Checked && !chkUICC4_atEQ.Checked && !chkUICCcannotBeComputed_atEQ.Checked)
                lastCheckEdit.Checked = true;
        }

        private void chkKolon_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkRektum_atEQ.Checked)
                chkKolon_atEQ.Checked = true;
        }

        private void chkRektum_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkKolon_atEQ.Checked)
                chkRektum_atEQ.Checked = true;
        }

        private void chkMaennlich_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkWeiblich_atEQ.Checked)
                chkMaennlich_atEQ.Checked = true;
        }

        private void chkWeiblich_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkMaennlich_atEQ.Checked)
                chkWeiblich_atEQ.Checked = true;
        }

        /// <summary>
        /// At least one of NurAbgeschlossene Ja and Nein stays checked, using the same pattern as
        /// the Kolon and Rektum pair.
        /// </summary>
        private void chkNurAbgeschlosseneJa_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkNurAbgeschlosseneNein_atKB.Checked)
                chkNurAbgeschlosseneJa_atKB.Checked = true;
        }

        private void chkNurAbgeschlosseneNein_atKB_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkNurAbgeschlosseneJa_atKB.Checked)
                chkNurAbgeschlosseneNein_atKB.Checked = true;
        }

        private void chkNurAbgeschlosseneJa_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkNurAbgeschlosseneNein_atEQ.Checked)
                chkNurAbgeschlosseneJa_atEQ.Checked = true;
        }

        private void chkNurAbgeschlosseneNein_atEQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkNurAbgeschlosseneJa_atEQ.Checked)
                chkNurAbgeschlosseneNein_atEQ.Checked = true;
        }

        /// <summary>
        /// Takes a new snapshot of the EQ controls. The years come from the Beobachtungszeitraum
        /// spin edits and MatrixType is always set to the same fixed text.
        /// </summary>
        private FilterSelectionMatrix GetFilterSelectionAtMatrix()
        {
            FilterSelectionMatrix filterSelectionMatrix = new FilterSelectionMatrix();
            filterSelectionMatrix.isIndivFilterChecked = chkIndivFilter_atEQ.Checked;
            filterSelectionMatrix.betrachtungsJahrVon = RTUtils.CInt32Err(spinEditBeobachtungsZeitraumVon_atEQ.Value);
            filterSelectionMatrix.betrachtungsJahrBis = RTUtils.CInt32Err(spinEditBeobachtungsZeitraumBis_atEQ.Value);
            filterSelectionMatrix.isKolonChecked = chkKolon_atEQ.Checked;
            filterSelectionMatrix.isRektumChecked = chkRektum_atEQ.Checked;
            filterSelectionMatrix.isUICC1checked = chkUICC1_atEQ.Checked;
            filterSelectionMatrix.isUICC2checked = chkUICC2_atEQ.Checked;
            filterSelectionMatrix.isUICC3checked = chkUICC3_atEQ.Checked;
            filterSelectionMatrix.isUICC4checked = chkUICC4_atEQ.Checked;
            filterSelectionMatrix.isKeineUICCchecked = chkUICCcannotBeComputed_atEQ.Checked;
            filterSelectionMatrix.isFallAbgeschlossenchecked = chkNurAbgeschlosseneJa_atEQ.Checked;
            filterSelectionMatrix.isFallNichtAbgeschlossenchecked = chkNurAbgeschlosseneNein_atEQ.Checked;
            filterSelectionMatrix.isMaleChecked = chkMaennlich_atEQ.Checked;
            filterSelectionMatrix.isFemaleChecked = chkWeiblich_atEQ.Checked;
            filterSelectionMatrix.alterVon = RTUtils.CInt32Err(txtAlterVon_atEQ.Value);
            filterSelectionMatrix.alterBis = RTUtils.CInt32Err(txtAlterBis_atEQ.Value);
            filterSelectionMatrix.MatrixType = "Filter Matrix Type";


            return filterSelectionMatrix;
        }


    }
}
