namespace Blackbox_v2.Forms
{
    partial class EdiumXMLXtraForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlGesamtbetrachtungXML = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonExportResearchXML = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExportStudyCasesXML = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEdiumGesamtTabelle = new DevExpress.XtraGrid.GridControl();
            this.dsPatientDarm1 = new Blackbox.Entities.Darm.DSPatientDarm();
            this.gridViewEdiumGesamtTabelle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTextFirstColumnHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonDeterminable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousYear1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousYear2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousYear3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGesamtbetrachtungXML)).BeginInit();
            this.groupControlGesamtbetrachtungXML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEdiumGesamtTabelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPatientDarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEdiumGesamtTabelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlGesamtbetrachtungXML);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(752, 530);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlGesamtbetrachtungXML
            // 
            this.groupControlGesamtbetrachtungXML.Controls.Add(this.layoutControl2);
            this.groupControlGesamtbetrachtungXML.Location = new System.Drawing.Point(12, 12);
            this.groupControlGesamtbetrachtungXML.Name = "groupControlGesamtbetrachtungXML";
            this.groupControlGesamtbetrachtungXML.Size = new System.Drawing.Size(728, 506);
            this.groupControlGesamtbetrachtungXML.TabIndex = 6;
            this.groupControlGesamtbetrachtungXML.Text = "Edium XML";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButtonExportResearchXML);
            this.layoutControl2.Controls.Add(this.simpleButtonExportStudyCasesXML);
            this.layoutControl2.Controls.Add(this.gridControlEdiumGesamtTabelle);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 22);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(724, 482);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButtonExportResearchXML
            // 
            this.simpleButtonExportResearchXML.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButtonExportResearchXML.ImageOptions.Image = global::Blackbox_v2.Properties.Resources.Logo_OncoboxResearch;
            this.simpleButtonExportResearchXML.Location = new System.Drawing.Point(437, 424);
            this.simpleButtonExportResearchXML.MaximumSize = new System.Drawing.Size(135, 45);
            this.simpleButtonExportResearchXML.MinimumSize = new System.Drawing.Size(135, 45);
            this.simpleButtonExportResearchXML.Name = "simpleButtonExportResearchXML";
            this.simpleButtonExportResearchXML.Size = new System.Drawing.Size(135, 45);
            this.simpleButtonExportResearchXML.StyleController = this.layoutControl2;
            this.simpleButtonExportResearchXML.TabIndex = 9;
            this.simpleButtonExportResearchXML.Text = "Export";
            this.simpleButtonExportResearchXML.Click += new System.EventHandler(this.simpleButtonExportResearchXML_Click);
            // 
            // simpleButtonExportStudyCasesXML
            // 
            this.simpleButtonExportStudyCasesXML.ImageOptions.Image = global::Blackbox_v2.Properties.Resources.Logo_Edium;
            this.simpleButtonExportStudyCasesXML.Location = new System.Drawing.Point(577, 424);
            this.simpleButtonExportStudyCasesXML.MaximumSize = new System.Drawing.Size(135, 45);
            this.simpleButtonExportStudyCasesXML.MinimumSize = new System.Drawing.Size(135, 45);
            this.simpleButtonExportStudyCasesXML.Name = "simpleButtonExportStudyCasesXML";
            this.simpleButtonExportStudyCasesXML.Size = new System.Drawing.Size(135, 45);
            this.simpleButtonExportStudyCasesXML.StyleController = this.layoutControl2;
            this.simpleButtonExportStudyCasesXML.TabIndex = 8;
            this.simpleButtonExportStudyCasesXML.Text = "Export";
            this.simpleButtonExportStudyCasesXML.Click += new System.EventHandler(this.simpleButtonExportStudyCasesXML_Click);
            // 
            // gridControlEdiumGesamtTabelle
            // 
            this.gridControlEdiumGesamtTabelle.DataMember = "DTGesamtbetrachtungEdiumXML";
            this.gridControlEdiumGesamtTabelle.DataSource = this.dsPatientDarm1;
            this.gridControlEdiumGesamtTabelle.Location = new System.Drawing.Point(12, 12);
            this.gridControlEdiumGesamtTabelle.MainView = this.gridViewEdiumGesamtTabelle;
            this.gridControlEdiumGesamtTabelle.Name = "gridControlEdiumGesamtTabelle";
            this.gridControlEdiumGesamtTabelle.Size = new System.Drawing.Size(700, 408);
            this.gridControlEdiumGesamtTabelle.TabIndex = 7;
            this.gridControlEdiumGesamtTabelle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEdiumGesamtTabelle});
            // 
            // dsPatientDarm1
            // 
            this.dsPatientDarm1.DataSetName = "DSPatientDarm";
            this.dsPatientDarm1.EnforceConstraints = false;
            this.dsPatientDarm1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsPatientDarm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewEdiumGesamtTabelle
            // 
            this.gridViewEdiumGesamtTabelle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTextFirstColumnHeader,
            this.colCurrentYear,
            this.colOtherYears,
            this.colNonDeterminable,
            this.colTotal,
            this.colPreviousYear1,
            this.colPreviousYear2,
            this.colPreviousYear3});
            this.gridViewEdiumGesamtTabelle.GridControl = this.gridControlEdiumGesamtTabelle;
            this.gridViewEdiumGesamtTabelle.Name = "gridViewEdiumGesamtTabelle";
            this.gridViewEdiumGesamtTabelle.DoubleClick += new System.EventHandler(this.gridViewEdiumGesamtTabelle_DoubleClick);
            // 
            // colTextFirstColumnHeader
            // 
            this.colTextFirstColumnHeader.Caption = " ";
            this.colTextFirstColumnHeader.FieldName = "TextFirstColumnHeader";
            this.colTextFirstColumnHeader.Name = "colTextFirstColumnHeader";
            this.colTextFirstColumnHeader.Visible = true;
            this.colTextFirstColumnHeader.VisibleIndex = 0;
            this.colTextFirstColumnHeader.Width = 213;
            // 
            // colCurrentYear
            // 
            this.colCurrentYear.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrentYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrentYear.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrentYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrentYear.Caption = "#Current Year";
            this.colCurrentYear.FieldName = "CurrentYear";
            this.colCurrentYear.Name = "colCurrentYear";
            this.colCurrentYear.Visible = true;
            this.colCurrentYear.VisibleIndex = 4;
            this.colCurrentYear.Width = 84;
            // 
            // colOtherYears
            // 
            this.colOtherYears.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherYears.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherYears.AppearanceHeader.Options.UseTextOptions = true;
            this.colOtherYears.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherYears.Caption = "#OtherYears";
            this.colOtherYears.FieldName = "OtherYears";
            this.colOtherYears.Name = "colOtherYears";
            this.colOtherYears.Visible = true;
            this.colOtherYears.VisibleIndex = 5;
            this.colOtherYears.Width = 86;
            // 
            // colNonDeterminable
            // 
            this.colNonDeterminable.Caption = "Nicht zuzuorden";
            this.colNonDeterminable.FieldName = "NonDeterminable";
            this.colNonDeterminable.Name = "colNonDeterminable";
            this.colNonDeterminable.Visible = true;
            this.colNonDeterminable.VisibleIndex = 6;
            this.colNonDeterminable.Width = 320;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Gesamt";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            // 
            // colPreviousYear1
            // 
            this.colPreviousYear1.Caption = "#PreviousYear1";
            this.colPreviousYear1.FieldName = "PreviousYear1";
            this.colPreviousYear1.Name = "colPreviousYear1";
            this.colPreviousYear1.Visible = true;
            this.colPreviousYear1.VisibleIndex = 3;
            // 
            // colPreviousYear2
            // 
            this.colPreviousYear2.Caption = "#PreviousYear2";
            this.colPreviousYear2.FieldName = "PreviousYear2";
            this.colPreviousYear2.Name = "colPreviousYear2";
            this.colPreviousYear2.Visible = true;
            this.colPreviousYear2.VisibleIndex = 2;
            // 
            // colPreviousYear3
            // 
            this.colPreviousYear3.Caption = "#PreviousYear3";
            this.colPreviousYear3.FieldName = "PreviousYear3";
            this.colPreviousYear3.Name = "colPreviousYear3";
            this.colPreviousYear3.Visible = true;
            this.colPreviousYear3.VisibleIndex = 1;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(724, 482);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlEdiumGesamtTabelle;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(704, 412);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonExportStudyCasesXML;
            this.layoutControlItem3.Location = new System.Drawing.Point(565, 412);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 50);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 412);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(425, 50);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonExportResearchXML;
            this.layoutControlItem4.Location = new System.Drawing.Point(425, 412);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 50);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(752, 530);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlGesamtbetrachtungXML;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(732, 510);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // EdiumXMLXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 530);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EdiumXMLXtraForm";
            this.Text = "EdiumXMLXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGesamtbetrachtungXML)).EndInit();
            this.groupControlGesamtbetrachtungXML.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEdiumGesamtTabelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPatientDarm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEdiumGesamtTabelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Blackbox.Entities.Darm.DSPatientDarm dsPatientDarm1;
        private DevExpress.XtraEditors.GroupControl groupControlGesamtbetrachtungXML;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControlEdiumGesamtTabelle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEdiumGesamtTabelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colTextFirstColumnHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentYear;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherYears;
        private DevExpress.XtraGrid.Columns.GridColumn colNonDeterminable;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportStudyCasesXML;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportResearchXML;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousYear1;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousYear2;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousYear3;
    }
}
