namespace Blackbox_v2.Forms
{
    partial class KaplanMeierXtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView2 = new DevExpress.XtraCharts.StepLineSeriesView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnKMvaluesExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportDFSunserToPDF = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlNachbeobachtungsZeitraum = new DevExpress.XtraGrid.GridControl();
            this.gridViewNachbeobachtungsZeitraum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlKMraus = new DevExpress.XtraGrid.GridControl();
            this.gridViewKMraus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chartControlKaplanMeier = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnExportChartToPDF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBtnKMvaluesExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNachbeobachtungsZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNachbeobachtungsZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMraus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMraus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlKaplanMeier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportChartToPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnKMvaluesExport)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnKMvaluesExport);
            this.layoutControl1.Controls.Add(this.btnExportDFSunserToPDF);
            this.layoutControl1.Controls.Add(this.gridControlNachbeobachtungsZeitraum);
            this.layoutControl1.Controls.Add(this.gridControlKMraus);
            this.layoutControl1.Controls.Add(this.chartControlKaplanMeier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 662);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnKMvaluesExport
            // 
            this.btnKMvaluesExport.Location = new System.Drawing.Point(923, 38);
            this.btnKMvaluesExport.Name = "btnKMvaluesExport";
            this.btnKMvaluesExport.Size = new System.Drawing.Size(49, 22);
            this.btnKMvaluesExport.StyleController = this.layoutControl1;
            this.btnKMvaluesExport.TabIndex = 9;
            this.btnKMvaluesExport.Text = "KM";
            this.btnKMvaluesExport.Click += new System.EventHandler(this.KM_Values_Test_Extort_Click);
            // 
            // btnExportDFSunserToPDF
            // 
            this.btnExportDFSunserToPDF.ImageOptions.Image = global::Blackbox_v2.Properties.Resources.pdf_16x16;
            this.btnExportDFSunserToPDF.Location = new System.Drawing.Point(923, 12);
            this.btnExportDFSunserToPDF.Name = "btnExportDFSunserToPDF";
            this.btnExportDFSunserToPDF.Size = new System.Drawing.Size(49, 22);
            this.btnExportDFSunserToPDF.StyleController = this.layoutControl1;
            this.btnExportDFSunserToPDF.TabIndex = 8;
            this.btnExportDFSunserToPDF.Text = "PDF";
            this.btnExportDFSunserToPDF.Click += new System.EventHandler(this.btnExportDFSunserToPDF_Click);
            // 
            // gridControlNachbeobachtungsZeitraum
            // 
            this.gridControlNachbeobachtungsZeitraum.Location = new System.Drawing.Point(646, 406);
            this.gridControlNachbeobachtungsZeitraum.MainView = this.gridViewNachbeobachtungsZeitraum;
            this.gridControlNachbeobachtungsZeitraum.Name = "gridControlNachbeobachtungsZeitraum";
            this.gridControlNachbeobachtungsZeitraum.Size = new System.Drawing.Size(326, 244);
            this.gridControlNachbeobachtungsZeitraum.TabIndex = 14;
            this.gridControlNachbeobachtungsZeitraum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNachbeobachtungsZeitraum});
            // 
            // gridViewNachbeobachtungsZeitraum
            // 
            this.gridViewNachbeobachtungsZeitraum.GridControl = this.gridControlNachbeobachtungsZeitraum;
            this.gridViewNachbeobachtungsZeitraum.Name = "gridViewNachbeobachtungsZeitraum";
            // 
            // gridControlKMraus
            // 
            this.gridControlKMraus.Location = new System.Drawing.Point(12, 406);
            this.gridControlKMraus.MainView = this.gridViewKMraus;
            this.gridControlKMraus.Name = "gridControlKMraus";
            this.gridControlKMraus.Size = new System.Drawing.Size(630, 244);
            this.gridControlKMraus.TabIndex = 13;
            this.gridControlKMraus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKMraus});
            // 
            // gridViewKMraus
            // 
            this.gridViewKMraus.GridControl = this.gridControlKMraus;
            this.gridViewKMraus.Name = "gridViewKMraus";
            this.gridViewKMraus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewKMraus_MouseMove);
            this.gridViewKMraus.DoubleClick += new System.EventHandler(this.gridViewKMraus_DoubleClick);
            // 
            // chartControlKaplanMeier
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlKaplanMeier.Diagram = xyDiagram1;
            this.chartControlKaplanMeier.Legend.Name = "Default Legend";
            this.chartControlKaplanMeier.Location = new System.Drawing.Point(12, 12);
            this.chartControlKaplanMeier.Name = "chartControlKaplanMeier";
            series1.Name = "Series 1";
            series1.View = stepLineSeriesView1;
            this.chartControlKaplanMeier.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControlKaplanMeier.SeriesTemplate.View = stepLineSeriesView2;
            this.chartControlKaplanMeier.Size = new System.Drawing.Size(907, 390);
            this.chartControlKaplanMeier.TabIndex = 12;
            this.chartControlKaplanMeier.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControlKaplanMeier_ObjectHotTracked);
            this.chartControlKaplanMeier.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControlKaplanMeier_CustomDrawCrosshair);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.btnExportChartToPDF,
            this.layoutControlItemBtnKMvaluesExport});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 662);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chartControlKaplanMeier;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(911, 394);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlKMraus;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(634, 248);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlNachbeobachtungsZeitraum;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(634, 394);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 248);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(911, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(53, 342);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnExportChartToPDF
            // 
            this.btnExportChartToPDF.Control = this.btnExportDFSunserToPDF;
            this.btnExportChartToPDF.CustomizationFormText = "btnExportChartToPDF";
            this.btnExportChartToPDF.Location = new System.Drawing.Point(911, 0);
            this.btnExportChartToPDF.MaxSize = new System.Drawing.Size(53, 26);
            this.btnExportChartToPDF.MinSize = new System.Drawing.Size(53, 26);
            this.btnExportChartToPDF.Name = "btnExportChartToPDF";
            this.btnExportChartToPDF.Size = new System.Drawing.Size(53, 26);
            this.btnExportChartToPDF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.btnExportChartToPDF.TextSize = new System.Drawing.Size(0, 0);
            this.btnExportChartToPDF.TextVisible = false;
            // 
            // layoutControlItemBtnKMvaluesExport
            // 
            this.layoutControlItemBtnKMvaluesExport.Control = this.btnKMvaluesExport;
            this.layoutControlItemBtnKMvaluesExport.Location = new System.Drawing.Point(911, 26);
            this.layoutControlItemBtnKMvaluesExport.Name = "layoutControlItemBtnKMvaluesExport";
            this.layoutControlItemBtnKMvaluesExport.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItemBtnKMvaluesExport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnKMvaluesExport.TextVisible = false;
            // 
            // KaplanMeierXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "KaplanMeierXtraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kaplan-Meier";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KaplanMeierXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNachbeobachtungsZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNachbeobachtungsZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMraus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMraus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlKaplanMeier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportChartToPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnKMvaluesExport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraCharts.ChartControl chartControlKaplanMeier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControlKMraus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKMraus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.GridControl gridControlNachbeobachtungsZeitraum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNachbeobachtungsZeitraum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnExportDFSunserToPDF;
        private DevExpress.XtraLayout.LayoutControlItem btnExportChartToPDF;
        private DevExpress.XtraEditors.SimpleButton btnKMvaluesExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnKMvaluesExport;
    }
}
