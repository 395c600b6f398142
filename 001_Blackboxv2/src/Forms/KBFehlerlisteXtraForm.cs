/*
 * Shows the to-do list of verification errors in a grid and opens a patient info dialog when a
 * patient ID or case number cell is double-clicked. The constructor builds the designer controls,
 * then rebinds the grid to a list picked from shared state in AllInformationsDTO and adds styling,
 * copy support and group record counts. A double-click is routed through OpenPatientNamesXtraForm,
 * which checks the clicked column and cell before opening the modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Blackbox_v2.Forms.ModalForms;
using Blackbox.Entities.Darm;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;

namespace Blackbox_v2.Forms
{
    public partial class KBFehlerlisteXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public KBFehlerlisteXtraForm(DSPatientDarm dsPatDarm)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it replaces the DataSource the designer
            // set and configures the grid view created there.
            InitMyComponents(dsPatDarm);
        }

        private void InitMyComponents(DSPatientDarm dsPatDarm)
        {
            ToDoListeKB ToDoListeKBData = new ToDoListeKB();

            if (AllInformationsDTO.FilterSelectionKB.isIndivFilterChecked == true)
            {
                ToDoListeKBData = AllInformationsDTO.ToDoListeKBFilter;
            }
            else if (AllInformationsDTO.FilterSelectionKB.isIndivFilterChecked == false)
            {
                ToDoListeKBData = AllInformationsDTO.ToDoListeKBZertGrundlage;
            }

            gridControlFehlerlisteKB.DataSource = ToDoListeKBData.VerifizierungErrorsKB;

            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithNoBorder(gridViewFehlerlisteKB);

            LayoutUtilities layoutUtilities = new LayoutUtilities();

            layoutUtilities.AddCopyFunctionalityToGrid(gridViewFehlerlisteKB);
            layoutUtilities.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewFehlerlisteKB);
        }

        private void gridViewFehlerlisteKB_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraForm(sender, e);
        }

        private void OpenPatientNamesXtraForm(object sender, EventArgs e)
        {
            GridView grid = (GridView)sender;
            GridHitInfo hitInfo = grid.CalcHitInfo((e as MouseEventArgs).Location);
            string selectedCell = grid.GetFocusedDisplayText();
            // A click outside any column yields "N/A", which matches neither name below, so no
            // dialog opens.
            string focusedColumnName = (hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName);
            List<string> columnsToExpand;
            // Only the PatientID and Fallnummer columns open the dialog; their names come from the
            // typed row's properties.
            columnsToExpand = new List<string>()
            {
                PropertyUtils.GetPropertyName<DSPatientDarm.VerifizierungErrorsDataTable>(r => r.FirstOrDefault().PatientID),
                PropertyUtils.GetPropertyName<DSPatientDarm.VerifizierungErrorsDataTable>(r => r.FirstOrDefault().Fallnummer)
            };

            if (columnsToExpand.Contains(focusedColumnName) && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(selectedCell))
            {
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    //Liefert die ausgewählte Fallnummer
                    PatientInfoService patientInfoService = new PatientInfoService();
                    List<string> selectedFallnummer = patientInfoService.GetSelectedFallnummer(gridViewFehlerlisteKB);

                    // The dialog gets the focused row handle and the selected case numbers, and
                    // ShowDialog blocks until it closes.
                    PatientInfoXtraForm PatientInfoForm = new PatientInfoXtraForm(gridViewFehlerlisteKB.FocusedRowHandle, selectedFallnummer);
                    PatientInfoForm.ShowDialog();
                }
            }
        }
    }
}
