/*
 * Shows the matrix verification error list in a DevExpress grid and opens a patient detail dialog
 * when a row is double-clicked. The constructor first builds the designer controls, and then
 * InitMyComponents picks one of two to-do lists held in the shared AllInformationsDTO, depending
 * on the individual-filter flag, and binds the grid to it. A double-click on a PatientID or
 * Fallnummer cell inside a row, whose text passes the FormUtilities check, opens
 * PatientInfoXtraForm modally for the focused row and the selected case numbers.
 */
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox_v2.Forms.ModalForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Blackbox_v2.Forms
{
    public class MatrixFehlerlisteXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public MatrixFehlerlisteXtraForm(Blackbox.Entities.Darm.DSPatientDarm dsPatDarm)
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it uses the grid control and view
            // created there.
            InitMyComponents(dsPatDarm);
        }

        private void InitMyComponents(Blackbox.Entities.Darm.DSPatientDarm dsPatDarm)
        {
            ToDoListeMatrix toDoListeMatrix = new ToDoListeMatrix();
            if (AllInformationsDTO.FilterSelectionMatrix.isIndivFilterChecked)
            {
                toDoListeMatrix = AllInformationsDTO.ToDoListeMatrixFilter;
            }
            else if (!AllInformationsDTO.FilterSelectionMatrix.isIndivFilterChecked)
            {
                toDoListeMatrix = AllInformationsDTO.ToDoListeMatrixZertGrundlage;
            }

            // Replaces the designer binding to dsPatientDarm1. The columns bind by FieldName, so
            // the new source must expose PatientID, Fallnummer, FallDatum, Fallart, FeldName,
            // EintragImXML and Kommentar.
            gridControlFehlerlisteMatrix.DataSource = toDoListeMatrix.VerifizierungErrorsMatrix;

            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithNoBorder(gridViewFehlerlisteMatrix);
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            layoutUtilities.AddCopyFunctionalityToGrid(gridViewFehlerlisteMatrix);
            layoutUtilities.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewFehlerlisteMatrix);
        }

        private void gridViewFehlerlisteMatrix_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraForm(sender, e);
        }

        private void OpenPatientNamesXtraForm(object sender, EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Requires e to be MouseEventArgs, because the click location is what identifies the
            // column and row under the pointer.
            var hitInfo = view.CalcHitInfo((e as MouseEventArgs).Location);

            string selectedCell = view.GetFocusedDisplayText();
            // A click outside any column yields "N/A", which matches neither eligible name, so no
            // dialog opens.
            string focusedColumnName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            // Only the PatientID and Fallnummer columns of VerifizierungErrorsDataTable can open
            // the dialog. Their names are taken from the typed table's properties rather than
            // written as literals.
            List<string> listOfColumnNames = new List<string>()
            {
            PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.VerifizierungErrorsDataTable>(r => r.FirstOrDefault().PatientID),
            PropertyUtils.GetPropertyName<Blackbox.Entities.Darm.DSPatientDarm.VerifizierungErrorsDataTable>(r => r.FirstOrDefault().Fallnummer)
            };

            bool columnNameIsEligibleForOpeningForm = listOfColumnNames.Contains(focusedColumnName);

            if ((columnNameIsEligibleForOpeningForm) && (FormUtilities.selectedCellIsNotEmptyAndIsNotZero(selectedCell)))
            {
                // Excludes clicks on headers, the group panel or empty grid space, even when the
                // focused cell holds a valid value.
                bool cellIsValid = (hitInfo.InRow || hitInfo.InRowCell);
                if (cellIsValid)
                {
                    PatientInfoService patServ = new PatientInfoService();

                    // The focused row handle and the selected case numbers from this grid are
                    // passed together to the dialog.
                    List<string> selectedFfallnumers = patServ.GetSelectedFallnummer(this.gridViewFehlerlisteMatrix);
                    PatientInfoXtraForm patientInfoForm = new PatientInfoXtraForm(this.gridViewFehlerlisteMatrix.FocusedRowHandle, selectedFfallnumers);

                    // Modal, so this form waits until the patient dialog is closed.
                    patientInfoForm.ShowDialog();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlFehlerlisteMatrix = new DevExpress.XtraGrid.GridControl();
            this.dsPatientDarm1 = new Blackbox.Entities.Darm.DSPatientDarm();
            this.gridViewFehlerlisteMatrix = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFallDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFallart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colEintragImXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colKommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.groupControlFehlerliste = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFehlerlisteMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPatientDarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFehlerlisteMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFehlerliste)).BeginInit();
            this.groupControlFehlerliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFehlerlisteMatrix
            // 
            this.gridControlFehlerlisteMatrix.DataMember = "VerifizierungErrors";
            this.gridControlFehlerlisteMatrix.DataSource = this.dsPatientDarm1;
            this.gridControlFehlerlisteMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFehlerlisteMatrix.Location = new System.Drawing.Point(2, 23);
            this.gridControlFehlerlisteMatrix.MainView = this.gridViewFehlerlisteMatrix;
            this.gridControlFehlerlisteMatrix.Name = "gridControlFehlerlisteMatrix";
            this.gridControlFehlerlisteMatrix.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5});
            this.gridControlFehlerlisteMatrix.Size = new System.Drawing.Size(782, 492);
            this.gridControlFehlerlisteMatrix.TabIndex = 1;
            this.gridControlFehlerlisteMatrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFehlerlisteMatrix});
            // 
            // dsPatientDarm1
            // 
            this.dsPatientDarm1.DataSetName = "DSPatientDarm";
            this.dsPatientDarm1.EnforceConstraints = false;
            this.dsPatientDarm1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsPatientDarm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewFehlerlisteMatrix
            // 
            this.gridViewFehlerlisteMatrix.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatientID,
            this.colFallnummer,
            this.colFallDatum,
            this.colFallart,
            this.colFeldName,
            this.colEintragImXML,
            this.colKommentar});
            this.gridViewFehlerlisteMatrix.GridControl = this.gridControlFehlerlisteMatrix;
            this.gridViewFehlerlisteMatrix.Name = "gridViewFehlerlisteMatrix";
            this.gridViewFehlerlisteMatrix.OptionsView.RowAutoHeight = true;
            this.gridViewFehlerlisteMatrix.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFallnummer, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewFehlerlisteMatrix.DoubleClick += new System.EventHandler(this.gridViewFehlerlisteMatrix_DoubleClick);
            // 
            // colPatientID
            // 
            this.colPatientID.AppearanceCell.Options.UseTextOptions = true;
            this.colPatientID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPatientID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPatientID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPatientID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPatientID.Caption = "Pat. ID";
            this.colPatientID.ColumnEdit = this.repositoryItemMemoEdit4;
            this.colPatientID.FieldName = "PatientID";
            this.colPatientID.MinWidth = 90;
            this.colPatientID.Name = "colPatientID";
            this.colPatientID.Visible = true;
            this.colPatientID.VisibleIndex = 0;
            this.colPatientID.Width = 90;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // colFallnummer
            // 
            this.colFallnummer.AppearanceCell.Options.UseTextOptions = true;
            this.colFallnummer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallnummer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFallnummer.AppearanceHeader.Options.UseTextOptions = true;
            this.colFallnummer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallnummer.Caption = "Fallnummer";
            this.colFallnummer.ColumnEdit = this.repositoryItemMemoEdit5;
            this.colFallnummer.FieldName = "Fallnummer";
            this.colFallnummer.MinWidth = 105;
            this.colFallnummer.Name = "colFallnummer";
            this.colFallnummer.Visible = true;
            this.colFallnummer.VisibleIndex = 1;
            this.colFallnummer.Width = 105;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // colFallDatum
            // 
            this.colFallDatum.AppearanceCell.Options.UseTextOptions = true;
            this.colFallDatum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallDatum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFallDatum.AppearanceHeader.Options.UseTextOptions = true;
            this.colFallDatum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallDatum.Caption = "Falldatum";
            this.colFallDatum.FieldName = "FallDatum";
            this.colFallDatum.MinWidth = 95;
            this.colFallDatum.Name = "colFallDatum";
            this.colFallDatum.Visible = true;
            this.colFallDatum.VisibleIndex = 2;
            this.colFallDatum.Width = 95;
            // 
            // colFallart
            // 
            this.colFallart.AppearanceCell.Options.UseTextOptions = true;
            this.colFallart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallart.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFallart.AppearanceHeader.Options.UseTextOptions = true;
            this.colFallart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallart.Caption = "Fallart";
            this.colFallart.FieldName = "Fallart";
            this.colFallart.MinWidth = 80;
            this.colFallart.Name = "colFallart";
            this.colFallart.Visible = true;
            this.colFallart.VisibleIndex = 3;
            this.colFallart.Width = 80;
            // 
            // colFeldName
            // 
            this.colFeldName.AppearanceCell.Options.UseTextOptions = true;
            this.colFeldName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFeldName.Caption = "Feldname";
            this.colFeldName.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colFeldName.FieldName = "FeldName";
            this.colFeldName.MinWidth = 90;
            this.colFeldName.Name = "colFeldName";
            this.colFeldName.Visible = true;
            this.colFeldName.VisibleIndex = 4;
            this.colFeldName.Width = 111;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colEintragImXML
            // 
            this.colEintragImXML.AppearanceCell.Options.UseTextOptions = true;
            this.colEintragImXML.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEintragImXML.Caption = "Eintrag XML";
            this.colEintragImXML.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colEintragImXML.FieldName = "EintragImXML";
            this.colEintragImXML.MinWidth = 105;
            this.colEintragImXML.Name = "colEintragImXML";
            this.colEintragImXML.Visible = true;
            this.colEintragImXML.VisibleIndex = 5;
            this.colEintragImXML.Width = 105;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // colKommentar
            // 
            this.colKommentar.AppearanceCell.Options.UseTextOptions = true;
            this.colKommentar.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKommentar.Caption = "Kommentar";
            this.colKommentar.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colKommentar.FieldName = "Kommentar";
            this.colKommentar.MinWidth = 100;
            this.colKommentar.Name = "colKommentar";
            this.colKommentar.Visible = true;
            this.colKommentar.VisibleIndex = 6;
            this.colKommentar.Width = 240;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // groupControlFehlerliste
            // 
            this.groupControlFehlerliste.Controls.Add(this.gridControlFehlerlisteMatrix);
            this.groupControlFehlerliste.Location = new System.Drawing.Point(12, 12);
            this.groupControlFehlerliste.Name = "groupControlFehlerliste";
            this.groupControlFehlerliste.Size = new System.Drawing.Size(786, 517);
            this.groupControlFehlerliste.TabIndex = 2;
            this.groupControlFehlerliste.Text = "TO-DO Liste Matrix EQ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlFehlerliste);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(443, 306, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(810, 541);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(810, 541);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlFehlerliste;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(790, 521);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // MatrixFehlerlisteXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 541);
            this.Controls.Add(this.layoutControl1);
            this.Name = "MatrixFehlerlisteXtraForm";
            this.Text = "MatrixFehlerlisteXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFehlerlisteMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPatientDarm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFehlerlisteMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFehlerliste)).EndInit();
            this.groupControlFehlerliste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFehlerlisteMatrix;
        /// <summary>
        /// Design-time data source only; InitMyComponents overrides the grid's DataSource at
        /// runtime.
        /// </summary>
        private Blackbox.Entities.Darm.DSPatientDarm dsPatientDarm1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFehlerlisteMatrix;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientID;
        private DevExpress.XtraGrid.Columns.GridColumn colFallnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colFallDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colFallart;
        private DevExpress.XtraGrid.Columns.GridColumn colFeldName;
        private DevExpress.XtraGrid.Columns.GridColumn colEintragImXML;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GroupControl groupControlFehlerliste;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
