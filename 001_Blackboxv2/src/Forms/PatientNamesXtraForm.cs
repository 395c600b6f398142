using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Common;
using Blackbox.Entities.Darm;
using Blackbox_v2.Forms.ModalForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// Modal list of the cases behind a clicked cell; a double-click on a case opens its record.
    /// </summary>
    public class PatientNamesXtraForm : XtraForm
    {
        private GridControl gridControlPatientNames = new GridControl();
        private GridView gridViewPatientNames = new GridView();
        private LayoutUtilities _LayoutUtilities = new LayoutUtilities();

        public PatientNamesXtraForm(EdiumGesamtbetrachtungFaelle aEdiumGesamtbetrachtungFaelle, string selectedRow, string selectedColumn)
            : this(new EdiumGesamtbetrachtungService().GetDatatableWithSelectedPatients(aEdiumGesamtbetrachtungFaelle, selectedRow, selectedColumn),
                   new EdiumGesamtbetrachtungService().GetTitleForSelectedPatients(selectedRow, selectedColumn))
        {
        }

        public PatientNamesXtraForm(MatrixMitFaelle aMatrixMitFaelle, string year, string column)
            : this(GetFaelleDatatable(aMatrixMitFaelle.GetFaelle(year, column)), $"{year} - {column}")
        {
        }

        public PatientNamesXtraForm(KaplanMeierMitFaelle aKaplanMeierMitFaelle, string grundgesamtheit, string dfsOderOas, string year)
            : this(GetFaelleDatatable(new KaplanMeierService().GetKaplanMeierFaelleZuText(aKaplanMeierMitFaelle, grundgesamtheit, dfsOderOas, year)),
                   $"{dfsOderOas} {year} - {grundgesamtheit.Trim()}")
        {
        }

        public PatientNamesXtraForm(DataTable faelle, string titel)
        {
            Name = nameof(PatientNamesXtraForm);
            Text = $"{titel} ({faelle.Rows.Count})";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(900, 500);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };

            gridControlPatientNames.MainView = gridViewPatientNames;
            gridControlPatientNames.Dock = DockStyle.Fill;
            gridControlPatientNames.DataSource = faelle;
            LayoutUtilities.SetGridViewPropertiesForPatientenListe(gridViewPatientNames);
            _LayoutUtilities.AddCopyFunctionalityToGrid(gridViewPatientNames);
            gridViewPatientNames.DoubleClick += gridViewPatientNames_DoubleClick;
            Controls.Add(gridControlPatientNames);
        }

        /// <summary>
        /// One row per case, with the columns of CommonService.AddSelectedFaelleToDatatable.
        /// </summary>
        public static DataTable GetFaelleDatatable(List<DSPatientDarm.FallRow> faelle)
        {
            DataTable dt = new DataTable();
            CommonService commonService = new CommonService();
            commonService.AddSelectedFaelleToDatatable(dt, faelle);
            return dt;
        }

        private void gridViewPatientNames_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = gridViewPatientNames.CalcHitInfo((e as MouseEventArgs).Location);

            // Survey patients without a case in the Tudok XML have no case number and no record.
            if ((hitInfo.InRow || hitInfo.InRowCell) && gridViewPatientNames.Columns[ConstantsDarm.FallnummerColumnName] != null)
            {
                PatientInfoService patientInfoService = new PatientInfoService();
                List<string> selectedFallnummer = patientInfoService.GetSelectedFallnummer(gridViewPatientNames);

                PatientInfoXtraForm patientInfoForm = new PatientInfoXtraForm(gridViewPatientNames.FocusedRowHandle, selectedFallnummer);
                patientInfoForm.ShowDialog();
            }
        }
    }
}
