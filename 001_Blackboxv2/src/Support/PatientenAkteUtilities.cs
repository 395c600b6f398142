/*
 * Fills a read-only vertical grid with patient case data for a list of case numbers, showing one
 * case at a time. FillMyVerticalGridcontrol builds the row layout only on the first call for an
 * empty grid. It then loads the matching case rows through PatientInfoService, turns them into a
 * table and binds that table. The layout puts editor rows after category header rows, and each
 * editor row's field name has to match a column name in the bound table for the row to show a
 * value. Copy support is added last through LayoutUtilities.
 */
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Collections.Generic;

namespace Blackbox_v2.Support
{
    public class PatientenAkteUtilities
    {
        public void FillMyVerticalGridcontrol(MyVGridControl aMyVGridControlPatientInfo, int selectedRowHandle, List<string> fallnummerList)
        {
            // The old binding is dropped before anything else runs, so if a later step throws, the
            // grid is left unbound rather than still showing the previous table.
            aMyVGridControlPatientInfo.DataSource = null;
            PatientInfoService patientInfoService = new PatientInfoService();

            // Rows are created only while the grid has none, so calling this again for another
            // list reuses the existing layout instead of adding a second copy of every row.
            if (aMyVGridControlPatientInfo.Rows.Count == 0)
                this.AddRowsToVerticalGrid(aMyVGridControlPatientInfo);

            // Cases are fetched by case number, and the resulting table's columns are what the
            // editor rows bind to by field name.
            List<DSPatientDarm.FallRow> fallRows = patientInfoService.GetAllPatientsBasedOnFallnummerList(fallnummerList);
            aMyVGridControlPatientInfo.DataSource = patientInfoService.GetAllPatientsInformationDatatable(fallRows);
            // In single-record view this index decides which case of the newly bound table is
            // shown first.
            aMyVGridControlPatientInfo.FocusedRecord = selectedRowHandle;
            aMyVGridControlPatientInfo.OptionsBehavior.Editable = false; // do not allow editing
            // The header panel is kept at a fixed 330-pixel width, and editor rows disable caption
            // wrapping.
            aMyVGridControlPatientInfo.RowHeaderWidth = 330;
            aMyVGridControlPatientInfo.OptionsView.FixRowHeaderPanelWidth = true;
            aMyVGridControlPatientInfo.OptionsView.FixedLineWidth = 150;
            aMyVGridControlPatientInfo.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView; //aMyVGridControl.LayoutStyle   : Gets or sets a layout style used by an editable vertical grid.
            // Going through the property hides the embedded navigator as well as clearing the
            // flag.
            aMyVGridControlPatientInfo.UseEmbeddedNavigator = false; // do not show navigator

            LayoutUtilities layout = new LayoutUtilities();
            layout.AddCopyFunctionalityToVerticalGrid(aMyVGridControlPatientInfo);
        }

        /// <summary>
        /// Adds the rows in display order. Each category row is added at top level directly before
        /// its editor rows, not as their parent.
        /// </summary>
        private void AddRowsToVerticalGrid(MyVGridControl aMyVGridControlPatientInfo)
        {
            AddCategoryRow(aMyVGridControlPatientInfo, "Stammdaten", "Stammdaten");
            AddEditorRow(aMyVGridControlPatientInfo, "Pat. ID", "Pat. ID");
            AddEditorRow(aMyVGridControlPatientInfo, "Fallnummer", "Fallnummer");
            AddEditorRow(aMyVGridControlPatientInfo, "Datum Erstdiagnose", "Datum Erstdiagnose");
            AddEditorRow(aMyVGridControlPatientInfo, "Falldatum", "Falldatum");
            AddEditorRow(aMyVGridControlPatientInfo, "Alter bei Erstdiagnose", "Alter bei Erstdiagnose");

            AddCategoryRow(aMyVGridControlPatientInfo, "Prätherapeutisch", "Prätherapeutisch");
            AddEditorRow(aMyVGridControlPatientInfo, "Kolon / Rektum", "Kolon / Rektum");
            AddEditorRow(aMyVGridControlPatientInfo, "Lokalisation", "Lokalisation");
            AddEditorRow(aMyVGridControlPatientInfo, "UICC - Stadium", "UICC - Stadium");
            AddEditorRow(aMyVGridControlPatientInfo, "Relevante Krebsvorerkrankung", "Relevante Krebsvorerkrankung");
            // The field name keeps its trailing space, and it still has to match the bound table's
            // column name.
            AddEditorRow(aMyVGridControlPatientInfo, "Synchrone Behandl. anderer kolorektaler Karzinome ", "Synchrone Behandl. anderer kolorektaler Karzinome ");
            AddEditorRow(aMyVGridControlPatientInfo, "Familienanamnese", "Familienanamnese");
            AddEditorRow(aMyVGridControlPatientInfo, "Grundgesamtheit", "Grundgesamtheit");
            AddEditorRow(aMyVGridControlPatientInfo, "Datum operative Tumorentfernung", "Datum operative Tumorentfernung");

            AddCategoryRow(aMyVGridControlPatientInfo, "Primärtherapie", "Primärtherapie");
            AddEditorRow(aMyVGridControlPatientInfo, "Neoadjuvante Therapie", "Neoadjuvante Therapie");
            AddEditorRow(aMyVGridControlPatientInfo, "Adjuvante Therapie", "Adjuvante Therapie");
            AddEditorRow(aMyVGridControlPatientInfo, "Ausschließliche Lebermetastasen", "Ausschließliche Lebermetastasen");
            AddEditorRow(aMyVGridControlPatientInfo, "Lebermetasenresektion durchgeführt", "Lebermetasenresektion durchgeführt");
            AddEditorRow(aMyVGridControlPatientInfo, "Postoperative Wundinfektion", "Postoperative Wundinfektion");  // "Postoperative Wundinfektion"  
            AddEditorRow(aMyVGridControlPatientInfo, "Anastomoseninsuffizienz", "Anastomoseninsuffizienz");
            AddEditorRow(aMyVGridControlPatientInfo, "Revisionseingriff", "Revisionseingriff");
            AddEditorRow(aMyVGridControlPatientInfo, "Güte der Mesorektumresektion", "Güte der Mesorektumresektion");
            AddEditorRow(aMyVGridControlPatientInfo, "Postoperativer Residualtumorstatus", "Postoperativer Residualtumorstatus");
            AddEditorRow(aMyVGridControlPatientInfo, "Studienpat.", "Studienpat.");

            AddCategoryRow(aMyVGridControlPatientInfo, "FollowUp", "FollowUp");
            AddEditorRow(aMyVGridControlPatientInfo, "Lokoregionäres Rezidiv", "Lokoregionäres Rezidiv");
            AddEditorRow(aMyVGridControlPatientInfo, "Lymphknotenrezidiv", "Lymphknotenrezidiv");
            AddEditorRow(aMyVGridControlPatientInfo, "Fernmetastasen", "Fernmetastasen");
            AddEditorRow(aMyVGridControlPatientInfo, "Zweittumor", "Zweittumor");
            AddEditorRow(aMyVGridControlPatientInfo, "Letztes Datum „tumorfrei“", "Letztes Datum „tumorfrei“");
            AddEditorRow(aMyVGridControlPatientInfo, "Letztes Datum „lebend“", "Letztes Datum „lebend“");
            AddEditorRow(aMyVGridControlPatientInfo, "Todesdatum", "Todesdatum");

            // The questionnaire rows depend on the survey flag at the moment the layout is first
            // built; because the layout is built only once per grid, a flag that turns true later
            // does not add these rows to a grid that is already filled.
            if (AllInformationsDTO.GeneralInformation.AreEdiumSurveysSuccessfullyLoaded)
            {
                AddCategoryRow(aMyVGridControlPatientInfo, "Edium", "Edium");
                AddEditorRow(aMyVGridControlPatientInfo, "Datum Prätherapeutischer Fragebogen", "Datum Prätherapeutischer Fragebogen");
                AddEditorRow(aMyVGridControlPatientInfo, "Datum Posttherapeutischer Fragebogen", "Datum Posttherapeutischer Fragebogen");
            }
        }

        /// <summary>
        ///     Adds a new editor row with the specified field name.
        /// </summary>
        private void AddEditorRow(MyVGridControl myVGridControl, string fieldName, string caption)
        {
            var row = new EditorRow();
            row.Properties.FieldName = fieldName;
            row.Properties.Caption = caption;
            // Disabling word wrap keeps each caption and value on a single line.
            row.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            myVGridControl.Rows.Add(row);
        }

        /// <summary>
        ///     Adds a new category row with the specified caption and field name.
        /// </summary>
        private void AddCategoryRow(MyVGridControl myVGridControl, string fieldName, string caption)
        {
            var row = new CategoryRow();
            row.Properties.FieldName = fieldName;
            row.Properties.Caption = caption;
            myVGridControl.Rows.Add(row);
        }
    }
}
