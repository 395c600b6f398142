using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// MDI child of KBandMatrixXtraForm showing one computed table of the dataset in a grid. A
    /// double-click on a non-empty, non-zero cell of a click column opens the cases behind it.
    /// </summary>
    public class TabellenXtraForm : XtraForm
    {
        protected GridControl gridControl = new GridControl();
        protected GridView gridView = new GridView();
        protected LayoutUtilities layoutUtilities = new LayoutUtilities();
        private List<string> _ClickColumnList;

        /// <param name="spalten">FieldName and caption of each shown column, in turn.</param>
        protected TabellenXtraForm(string titel, DataTable tabelle, List<string> clickColumnList, params string[] spalten)
        {
            // Application.OpenForms finds the window by this name (KBandMatrixXtraForm, isFormActive).
            Name = GetType().Name;
            Text = titel;
            _ClickColumnList = clickColumnList;

            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            // The first column holds the row labels and gets the widest share of the width.
            for (int i = 0; i < spalten.Length; i += 2)
                gridView.Columns.Add(new GridColumn { FieldName = spalten[i], Caption = spalten[i + 1], VisibleIndex = i / 2, Width = i == 0 ? 200 : 75 });
            gridControl.DataSource = tabelle;
            gridView.DoubleClick += gridView_DoubleClick;

            GroupControl groupControl = new GroupControl { Text = titel, Dock = DockStyle.Fill };
            groupControl.Controls.Add(gridControl);
            Controls.Add(groupControl);
        }

        /// <summary>
        /// The cases behind a cell as a patient-list table; null where the cell holds no case list.
        /// </summary>
        protected virtual DataTable GetFaelleZuZelle(int rowHandle, string spalte)
        {
            return null;
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = gridView.CalcHitInfo((e as MouseEventArgs).Location);
            string spalte = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            if (_ClickColumnList.Contains(spalte) && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(gridView.GetFocusedDisplayText())
                && (hitInfo.InRow || hitInfo.InRowCell))
            {
                DataTable faelle = GetFaelleZuZelle(gridView.FocusedRowHandle, spalte);
                if (faelle != null)
                {
                    string titel = $"{gridView.GetRowCellDisplayText(gridView.FocusedRowHandle, gridView.VisibleColumns[0]).Trim()} - {hitInfo.Column.Caption}";
                    new PatientNamesXtraForm(faelle, titel).ShowDialog();
                }
            }
        }
    }
}
