namespace Blackbox_v2.Forms
{
    partial class KBFehlerlisteXtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dsPatientDarm1 = new Blackbox.Entities.Darm.DSPatientDarm();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlFehlerliste = new DevExpress.XtraEditors.GroupControl();
            this.gridControlFehlerlisteKB = new DevExpress.XtraGrid.GridControl();
            this.gridViewFehlerlisteKB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFallDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFallart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colEintragImXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colKommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsPatientDarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFehlerliste)).BeginInit();
            this.groupControlFehlerliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFehlerlisteKB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFehlerlisteKB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsPatientDarm1
            // 
            this.dsPatientDarm1.DataSetName = "DSPatientDarm";
            this.dsPatientDarm1.EnforceConstraints = false;
            this.dsPatientDarm1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsPatientDarm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlFehlerliste);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(443, 306, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(797, 562);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlFehlerliste
            // 
            this.groupControlFehlerliste.Controls.Add(this.gridControlFehlerlisteKB);
            this.groupControlFehlerliste.Location = new System.Drawing.Point(12, 12);
            this.groupControlFehlerliste.Name = "groupControlFehlerliste";
            this.groupControlFehlerliste.Size = new System.Drawing.Size(773, 538);
            this.groupControlFehlerliste.TabIndex = 2;
            this.groupControlFehlerliste.Text = "TO-DO Liste Kennzahlenbogen";
            // 
            // gridControlFehlerlisteKB
            // 
            this.gridControlFehlerlisteKB.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlFehlerlisteKB.DataMember = "VerifizierungErrors";
            this.gridControlFehlerlisteKB.DataSource = this.dsPatientDarm1;
            this.gridControlFehlerlisteKB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFehlerlisteKB.Location = new System.Drawing.Point(2, 23);
            this.gridControlFehlerlisteKB.MainView = this.gridViewFehlerlisteKB;
            this.gridControlFehlerlisteKB.Name = "gridControlFehlerlisteKB";
            this.gridControlFehlerlisteKB.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit10,
            this.repositoryItemMemoEdit8,
            this.repositoryItemMemoEdit9,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit7});
            this.gridControlFehlerlisteKB.Size = new System.Drawing.Size(769, 513);
            this.gridControlFehlerlisteKB.TabIndex = 1;
            this.gridControlFehlerlisteKB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFehlerlisteKB});
            // 
            // gridViewFehlerlisteKB
            // 
            this.gridViewFehlerlisteKB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatientID,
            this.colFallnummer,
            this.colFallDatum,
            this.colFallart,
            this.colFeldName,
            this.colEintragImXML,
            this.colKommentar});
            this.gridViewFehlerlisteKB.GridControl = this.gridControlFehlerlisteKB;
            this.gridViewFehlerlisteKB.Name = "gridViewFehlerlisteKB";
            this.gridViewFehlerlisteKB.OptionsView.RowAutoHeight = true;
            this.gridViewFehlerlisteKB.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFallnummer, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewFehlerlisteKB.DoubleClick += new System.EventHandler(this.gridViewFehlerlisteKB_DoubleClick);
            // 
            // colPatientID
            // 
            this.colPatientID.AppearanceCell.Options.UseTextOptions = true;
            this.colPatientID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPatientID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPatientID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPatientID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPatientID.Caption = "Pat. ID";
            this.colPatientID.ColumnEdit = this.repositoryItemMemoEdit6;
            this.colPatientID.FieldName = "PatientID";
            this.colPatientID.MinWidth = 90;
            this.colPatientID.Name = "colPatientID";
            this.colPatientID.Visible = true;
            this.colPatientID.VisibleIndex = 0;
            this.colPatientID.Width = 95;
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // colFallnummer
            // 
            this.colFallnummer.AppearanceCell.Options.UseTextOptions = true;
            this.colFallnummer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallnummer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFallnummer.AppearanceHeader.Options.UseTextOptions = true;
            this.colFallnummer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFallnummer.Caption = "Fallnummer";
            this.colFallnummer.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colFallnummer.FieldName = "Fallnummer";
            this.colFallnummer.MinWidth = 105;
            this.colFallnummer.Name = "colFallnummer";
            this.colFallnummer.Visible = true;
            this.colFallnummer.VisibleIndex = 1;
            this.colFallnummer.Width = 105;
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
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
            this.colFeldName.ColumnEdit = this.repositoryItemMemoEdit8;
            this.colFeldName.FieldName = "FeldName";
            this.colFeldName.MinWidth = 90;
            this.colFeldName.Name = "colFeldName";
            this.colFeldName.Visible = true;
            this.colFeldName.VisibleIndex = 4;
            this.colFeldName.Width = 90;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // colEintragImXML
            // 
            this.colEintragImXML.AppearanceCell.Options.UseTextOptions = true;
            this.colEintragImXML.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEintragImXML.Caption = "Eintrag XML";
            this.colEintragImXML.ColumnEdit = this.repositoryItemMemoEdit9;
            this.colEintragImXML.FieldName = "EintragImXML";
            this.colEintragImXML.MinWidth = 105;
            this.colEintragImXML.Name = "colEintragImXML";
            this.colEintragImXML.Visible = true;
            this.colEintragImXML.VisibleIndex = 5;
            this.colEintragImXML.Width = 105;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            // 
            // colKommentar
            // 
            this.colKommentar.AppearanceCell.Options.UseTextOptions = true;
            this.colKommentar.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKommentar.Caption = "Kommentar";
            this.colKommentar.ColumnEdit = this.repositoryItemMemoEdit10;
            this.colKommentar.FieldName = "Kommentar";
            this.colKommentar.MinWidth = 100;
            this.colKommentar.Name = "colKommentar";
            this.colKommentar.Visible = true;
            this.colKommentar.VisibleIndex = 6;
            this.colKommentar.Width = 223;
            // 
            // repositoryItemMemoEdit10
            // 
            this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(797, 562);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlFehlerliste;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(777, 542);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // KBFehlerlisteXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 562);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KBFehlerlisteXtraForm";
            this.Text = "KBFehlerlisteXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.dsPatientDarm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFehlerliste)).EndInit();
            this.groupControlFehlerliste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFehlerlisteKB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFehlerlisteKB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private Blackbox.Entities.Darm.DSPatientDarm dsPatientDarm1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlFehlerliste;
        private DevExpress.XtraGrid.GridControl gridControlFehlerlisteKB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFehlerlisteKB;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientID;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colFallnummer;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colFallDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colFallart;
        private DevExpress.XtraGrid.Columns.GridColumn colFeldName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colEintragImXML;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
