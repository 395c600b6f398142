using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Blackbox_v2
{
    partial class KBandMatrixXtraForm
    {
        /// <summary>
        /// Text and place of the controls of a filter panel, in the order both panels (KB and
        /// matrix) hand them to AddFilterItems. A null text is the year caption of the panel.
        /// </summary>
        private static readonly (string Text, Rectangle Bounds)[] FilterLayout =
        {
            ("Zertifizierungsgrundlage", new Rectangle(5, 5, 290, 20)),
            ("Individueller Filter", new Rectangle(5, 28, 290, 20)),
            (null, new Rectangle(5, 56, 290, 16)),
            ("von", new Rectangle(35, 76, 100, 20)),
            ("bis", new Rectangle(175, 76, 100, 20)),
            ("Kolon", new Rectangle(5, 104, 90, 20)),
            ("Rektum", new Rectangle(100, 104, 90, 20)),
            ("männlich", new Rectangle(5, 128, 90, 20)),
            ("weiblich", new Rectangle(100, 128, 90, 20)),
            ("UICC I", new Rectangle(5, 152, 65, 20)),
            ("UICC II", new Rectangle(72, 152, 70, 20)),
            ("UICC III", new Rectangle(144, 152, 75, 20)),
            ("UICC IV", new Rectangle(221, 152, 72, 20)),
            ("UICC nicht berechenbar", new Rectangle(5, 176, 290, 20)),
            ("Abgeschlossene Fälle", new Rectangle(5, 204, 290, 16)),
            ("Ja", new Rectangle(5, 224, 90, 20)),
            ("Nein", new Rectangle(100, 224, 90, 20)),
            ("Alter", new Rectangle(5, 252, 290, 16)),
            ("von", new Rectangle(35, 272, 80, 20)),
            ("bis", new Rectangle(155, 272, 80, 20)),
            ("Filter aktivieren", new Rectangle(5, 304, 290, 26)),
        };

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item holds the control at the given place. An editor shows the text as its label on
        /// the left, any other control as its own caption.
        /// </summary>
        private static void AddLayoutItem(LayoutControl layoutControl, LayoutControlItem item, Control control, string text, Rectangle bounds)
        {
            bool isEditor = control is TextEdit || control is SpinEdit || control is DateEdit;
            control.Bounds = bounds;
            if (control is CheckEdit checkEdit)
                checkEdit.Properties.Caption = text;
            else if (!isEditor && text != null)
                control.Text = text;
            layoutControl.Controls.Add(control);
            item.Control = control;
            item.Text = isEditor ? text : null;
            item.TextVisible = isEditor;
            item.Location = bounds.Location;
            item.Size = bounds.Size;
            layoutControl.Root.Items.Add(item);
        }

        private static void AddFilterItems(LayoutControl layoutControl, string jahrText, LayoutControlItem[] items, Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
                AddLayoutItem(layoutControl, items[i], controls[i], FilterLayout[i].Text ?? jahrText, FilterLayout[i].Bounds);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultLookAndFeelKBandMatrix = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.panelControlZentrumInfo = new PanelControl();
            this.layoutControl5 = new LayoutControl();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.textEditRegNr = new TextEdit();
            this.textEditZentrum = new TextEdit();
            this.textEditKennzahlenJahr = new TextEdit();
            this.textEditDatumXML = new TextEdit();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();

            this.panelControlLeftSide = new PanelControl();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.checkButtonGesamtbetrachtungXML = new Support.MyCheckButton();
            this.checkButtonEdium = new Support.MyCheckButton();
            this.xtraTabControlKBandMatrix = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageKB = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMatrix = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePatienten = new DevExpress.XtraTab.XtraTabPage();
            this.btnBackToAuswahl = new SimpleButton();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItemEdium = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();

            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.checkButtonFallubersichtKB = new Support.MyCheckButton();
            this.checkButtonKB = new Support.MyCheckButton();
            this.checkButtonBasisdatenKB = new Support.MyCheckButton();
            this.checkButtonFehlerlisteKB = new Support.MyCheckButton();
            this.checkButtonReportsAtKB = new Support.MyCheckButton();
            this.txtAnzahlFaelleKB = new TextEdit();
            this.groupControlFilterKB = new GroupControl();
            this.btnExportAtKB = new SimpleButton();
            this.btnExportZertrelevanteDaten = new SimpleButton();
            this.btnOnkoFDZ = new SimpleButton();
            this.simpleButtonExportResearchXMLWithoutSurveys = new SimpleButton();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItemBasisdaten = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItemReportsBtnAtKB = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItemFilterKB = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.layoutControlItemOnkoFDZExport = new LayoutControlItem();
            this.layoutControlItemExportResearchXMLWithoutSurveys = new LayoutControlItem();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.emptySpaceItem13 = new EmptySpaceItem();
            this.emptySpaceItem14 = new EmptySpaceItem();
            this.emptySpaceItem15 = new EmptySpaceItem();
            this.emptySpaceItem16 = new EmptySpaceItem();
            this.emptySpaceItem17 = new EmptySpaceItem();
            this.emptySpaceItem23 = new EmptySpaceItem();

            this.layoutControl7 = new LayoutControl();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.chkZertGrundlage_atKB = new CheckEdit();
            this.chkIndivFilter_atKB = new CheckEdit();
            this.lblKennzahlenJahr_atKB = new LabelControl();
            this.dateEditKennzahlenJahrVon_atKB = new DateEdit();
            this.dateEditKennzahlenJahrBis_atKB = new DateEdit();
            this.chkKolon_atKB = new CheckEdit();
            this.chkRektum_atKB = new CheckEdit();
            this.chkMaennlich_atKB = new CheckEdit();
            this.chkWeiblich_atKB = new CheckEdit();
            this.chkUICC1_atKB = new CheckEdit();
            this.chkUICC2_atKB = new CheckEdit();
            this.chkUICC3_atKB = new CheckEdit();
            this.chkUICC4_atKB = new CheckEdit();
            this.chkUICCcannotBeComputed_atKB = new CheckEdit();
            this.lblNurAbgeschlossene_atKB = new LabelControl();
            this.chkNurAbgeschlosseneJa_atKB = new CheckEdit();
            this.chkNurAbgeschlosseneNein_atKB = new CheckEdit();
            this.lblAlter_atKB = new LabelControl();
            this.txtAlterVon_atKB = new SpinEdit();
            this.txtAlterBis_atKB = new SpinEdit();
            this.btnFilterAktivieren_atKB = new SimpleButton();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem60 = new LayoutControlItem();
            this.layoutControlItem59 = new LayoutControlItem();
            this.layoutControlItem58 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem57 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.emptySpaceItem10 = new EmptySpaceItem();

            this.layoutControl3 = new LayoutControl();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.checkButtonFallubersichtMatrix = new Support.MyCheckButton();
            this.checkButtonMatrixEQ = new Support.MyCheckButton();
            this.checkButtonKaplanMeier = new CheckButton();
            this.checkButtonFehlerlisteMatrix = new Support.MyCheckButton();
            this.checkButtonReportsAtMatrix = new Support.MyCheckButton();
            this.txtAnzahlFaelleMatrix = new TextEdit();
            this.groupControl2 = new GroupControl();
            this.btnExportAtMatrix = new SimpleButton();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItemReportsBtnAtMatrix = new LayoutControlItem();
            this.layoutControlAnzahlFaelleAtEQ = new LayoutControlItem();
            this.layoutControlItemFilterEQ = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.emptySpaceItem18 = new EmptySpaceItem();
            this.emptySpaceItem19 = new EmptySpaceItem();
            this.emptySpaceItem21 = new EmptySpaceItem();
            this.emptySpaceItem24 = new EmptySpaceItem();

            this.layoutControl6 = new LayoutControl();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.chkZertGrundlage_atEQ = new CheckEdit();
            this.chkIndivFilter_atEQ = new CheckEdit();
            this.lblBeobachtungs_atEQ = new LabelControl();
            this.spinEditBeobachtungsZeitraumVon_atEQ = new SpinEdit();
            this.spinEditBeobachtungsZeitraumBis_atEQ = new SpinEdit();
            this.chkKolon_atEQ = new CheckEdit();
            this.chkRektum_atEQ = new CheckEdit();
            this.chkMaennlich_atEQ = new CheckEdit();
            this.chkWeiblich_atEQ = new CheckEdit();
            this.chkUICC1_atEQ = new CheckEdit();
            this.chkUICC2_atEQ = new CheckEdit();
            this.chkUICC3_atEQ = new CheckEdit();
            this.chkUICC4_atEQ = new CheckEdit();
            this.chkUICCcannotBeComputed_atEQ = new CheckEdit();
            this.lblNurAbgeschlossene_atEQ = new LabelControl();
            this.chkNurAbgeschlosseneJa_atEQ = new CheckEdit();
            this.chkNurAbgeschlosseneNein_atEQ = new CheckEdit();
            this.lblAlter_atEQ = new LabelControl();
            this.txtAlterVon_atEQ = new SpinEdit();
            this.txtAlterBis_atEQ = new SpinEdit();
            this.btnFilterAktivieren_atEQ = new SimpleButton();
            this.layoutControlItem61 = new LayoutControlItem();
            this.layoutControlItem62 = new LayoutControlItem();
            this.layoutControlItem63 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutBontrolBis = new LayoutControlItem();
            this.layoutControlItem64 = new LayoutControlItem();
            this.layoutControlItem65 = new LayoutControlItem();
            this.layoutControlItem66 = new LayoutControlItem();
            this.layoutControlItem67 = new LayoutControlItem();
            this.layoutControlItem68 = new LayoutControlItem();
            this.layoutControlItem69 = new LayoutControlItem();
            this.layoutControlItem70 = new LayoutControlItem();
            this.layoutControlItem71 = new LayoutControlItem();
            this.layoutControlItem72 = new LayoutControlItem();
            this.layoutControlItem73 = new LayoutControlItem();
            this.layoutControlItem74 = new LayoutControlItem();
            this.layoutControlItem75 = new LayoutControlItem();
            this.layoutControlItem76 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem77 = new LayoutControlItem();
            this.simpleSeparator3 = new SimpleSeparator();
            this.emptySpaceItem28 = new EmptySpaceItem();
            this.emptySpaceItem29 = new EmptySpaceItem();
            this.emptySpaceItem30 = new EmptySpaceItem();
            this.emptySpaceItem31 = new EmptySpaceItem();
            this.emptySpaceItem32 = new EmptySpaceItem();
            this.emptySpaceItem33 = new EmptySpaceItem();
            this.emptySpaceItem34 = new EmptySpaceItem();

            this.layoutControl4 = new LayoutControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.gridControlPatienten = new DevExpress.XtraGrid.GridControl();
            this.gridViewPatienten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem44 = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // panelControlZentrumInfo: header with the centre and the chosen data
            // 
            this.panelControlZentrumInfo.Dock = DockStyle.Top;
            this.panelControlZentrumInfo.Height = 40;
            this.panelControlZentrumInfo.Controls.Add(this.layoutControl5);
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Root = this.layoutControlGroup5;
            AddLayoutItem(this.layoutControl5, this.layoutControlItem17, this.textEditRegNr, null, new Rectangle(10, 9, 110, 22));
            AddLayoutItem(this.layoutControl5, this.layoutControlItem18, this.textEditZentrum, null, new Rectangle(130, 9, 380, 22));
            AddLayoutItem(this.layoutControl5, this.layoutControlItem9, this.textEditKennzahlenJahr, null, new Rectangle(520, 9, 280, 22));
            AddLayoutItem(this.layoutControl5, this.layoutControlItem20, this.textEditDatumXML, null, new Rectangle(810, 9, 220, 22));
            this.layoutControlGroup5.Items.Add(this.emptySpaceItem2);
            this.textEditRegNr.Properties.ReadOnly = true;
            this.textEditZentrum.Properties.ReadOnly = true;
            this.textEditKennzahlenJahr.Properties.ReadOnly = true;
            this.textEditDatumXML.Properties.ReadOnly = true;
            // 
            // panelControlLeftSide: overall views, the tabs KB / Matrix / Patienten and Back
            // 
            this.panelControlLeftSide.Dock = DockStyle.Left;
            this.panelControlLeftSide.Width = 370;
            this.panelControlLeftSide.Controls.Add(this.layoutControl2);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Root = this.layoutControlGroup2;
            AddLayoutItem(this.layoutControl2, this.layoutControlItem6, this.checkButtonGesamtbetrachtungXML, "Gesamtbetrachtung XML", new Rectangle(10, 8, 330, 30));
            AddLayoutItem(this.layoutControl2, this.layoutControlItemEdium, this.checkButtonEdium, "Gesamtbetrachtung EDIUM-Befragungen", new Rectangle(10, 42, 330, 30));
            AddLayoutItem(this.layoutControl2, this.layoutControlItem3, this.xtraTabControlKBandMatrix, null, new Rectangle(5, 80, 345, 690));
            AddLayoutItem(this.layoutControl2, this.layoutControlItem7, this.btnBackToAuswahl, "Zurück zur Auswahl", new Rectangle(10, 780, 330, 30));
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.simpleSeparator1, this.emptySpaceItem3, this.emptySpaceItem7 });
            this.xtraTabPageKB.Text = "Kennzahlenbogen";
            this.xtraTabPageMatrix.Text = "Matrix";
            this.xtraTabPagePatienten.Text = "Patienten";
            this.xtraTabControlKBandMatrix.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageKB, this.xtraTabPageMatrix, this.xtraTabPagePatienten });
            this.xtraTabControlKBandMatrix.SelectedTabPage = this.xtraTabPageKB;
            // 
            // xtraTabPageKB
            // 
            this.xtraTabPageKB.Controls.Add(this.layoutControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            AddLayoutItem(this.layoutControl1, this.layoutControlItem5, this.checkButtonFallubersichtKB, "Fallübersicht", new Rectangle(10, 8, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItem2, this.checkButtonKB, "Kennzahlenbogen", new Rectangle(10, 40, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItemBasisdaten, this.checkButtonBasisdatenKB, "Basisdaten", new Rectangle(10, 72, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItem4, this.checkButtonFehlerlisteKB, "Fehlerliste", new Rectangle(10, 104, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItemReportsBtnAtKB, this.checkButtonReportsAtKB, "Reports", new Rectangle(10, 136, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItem19, this.txtAnzahlFaelleKB, "Anzahl Fälle im KB:", new Rectangle(160, 170, 160, 22));
            AddLayoutItem(this.layoutControl1, this.layoutControlItemFilterKB, this.groupControlFilterKB, "Filter", new Rectangle(10, 198, 310, 362));
            AddLayoutItem(this.layoutControl1, this.layoutControlItem8, this.btnExportAtKB, "Export aktuelle Ansicht", new Rectangle(10, 568, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItem43, this.btnExportZertrelevanteDaten, null, new Rectangle(10, 600, 310, 40));
            AddLayoutItem(this.layoutControl1, this.layoutControlItemOnkoFDZExport, this.btnOnkoFDZ, "Export OnkoFDZ", new Rectangle(10, 644, 310, 28));
            AddLayoutItem(this.layoutControl1, this.layoutControlItemExportResearchXMLWithoutSurveys, this.simpleButtonExportResearchXMLWithoutSurveys, "Export Research-XML ohne Befragungen", new Rectangle(10, 676, 310, 28));
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem11, this.emptySpaceItem12, this.emptySpaceItem13, this.emptySpaceItem14, this.emptySpaceItem15, this.emptySpaceItem16, this.emptySpaceItem17, this.emptySpaceItem23 });
            // The reports button has an empty handler: its item stays hidden.
            this.layoutControlItemReportsBtnAtKB.Visibility = LayoutVisibility.Never;
            this.txtAnzahlFaelleKB.Properties.ReadOnly = true;
            // 
            // groupControlFilterKB: certification basis or individual filter of the KB
            // 
            this.groupControlFilterKB.Controls.Add(this.layoutControl7);
            this.layoutControl7.Dock = DockStyle.Fill;
            this.layoutControl7.Root = this.layoutControlGroup7;
            AddFilterItems(this.layoutControl7, "Kennzahlenjahr",
                new LayoutControlItem[] { this.layoutControlItem22, this.layoutControlItem21, this.layoutControlItem16, this.layoutControlItem23, this.layoutControlItem24, this.layoutControlItem10, this.layoutControlItem11,
                    this.layoutControlItem27, this.layoutControlItem28, this.layoutControlItem29, this.layoutControlItem30, this.layoutControlItem31, this.layoutControlItem32, this.layoutControlItem37,
                    this.layoutControlItem60, this.layoutControlItem59, this.layoutControlItem58, this.layoutControlItem25, this.layoutControlItem15, this.layoutControlItem36, this.layoutControlItem57 },
                new Control[] { this.chkZertGrundlage_atKB, this.chkIndivFilter_atKB, this.lblKennzahlenJahr_atKB, this.dateEditKennzahlenJahrVon_atKB, this.dateEditKennzahlenJahrBis_atKB, this.chkKolon_atKB, this.chkRektum_atKB,
                    this.chkMaennlich_atKB, this.chkWeiblich_atKB, this.chkUICC1_atKB, this.chkUICC2_atKB, this.chkUICC3_atKB, this.chkUICC4_atKB, this.chkUICCcannotBeComputed_atKB,
                    this.lblNurAbgeschlossene_atKB, this.chkNurAbgeschlosseneJa_atKB, this.chkNurAbgeschlosseneNein_atKB, this.lblAlter_atKB, this.txtAlterVon_atKB, this.txtAlterBis_atKB, this.btnFilterAktivieren_atKB });
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem1, this.emptySpaceItem4, this.emptySpaceItem5, this.emptySpaceItem6, this.emptySpaceItem8, this.emptySpaceItem9, this.emptySpaceItem10 });
            this.chkZertGrundlage_atKB.Checked = true;
            this.chkZertGrundlage_atKB.Properties.RadioGroupIndex = 1;
            this.chkIndivFilter_atKB.Properties.RadioGroupIndex = 1;
            this.txtAlterVon_atKB.Properties.MaxValue = 120;
            this.txtAlterBis_atKB.Properties.MaxValue = 120;
            // 
            // xtraTabPageMatrix
            // 
            this.xtraTabPageMatrix.Controls.Add(this.layoutControl3);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Root = this.layoutControlGroup4;
            AddLayoutItem(this.layoutControl3, this.layoutControlItem13, this.checkButtonFallubersichtMatrix, "Fallübersicht", new Rectangle(10, 8, 310, 28));
            AddLayoutItem(this.layoutControl3, this.layoutControlItem12, this.checkButtonMatrixEQ, "Matrix / Ergebnisqualität", new Rectangle(10, 40, 310, 28));
            AddLayoutItem(this.layoutControl3, this.layoutControlItem1, this.checkButtonKaplanMeier, "Kaplan-Meier", new Rectangle(10, 72, 310, 28));
            AddLayoutItem(this.layoutControl3, this.layoutControlItem14, this.checkButtonFehlerlisteMatrix, "Fehlerliste", new Rectangle(10, 104, 310, 28));
            AddLayoutItem(this.layoutControl3, this.layoutControlItemReportsBtnAtMatrix, this.checkButtonReportsAtMatrix, "Reports", new Rectangle(10, 136, 310, 28));
            AddLayoutItem(this.layoutControl3, this.layoutControlAnzahlFaelleAtEQ, this.txtAnzahlFaelleMatrix, "Anzahl Fälle in Matrix:", new Rectangle(160, 170, 160, 22));
            AddLayoutItem(this.layoutControl3, this.layoutControlItemFilterEQ, this.groupControl2, "Filter", new Rectangle(10, 198, 310, 362));
            AddLayoutItem(this.layoutControl3, this.layoutControlItem42, this.btnExportAtMatrix, "Export aktuelle Ansicht", new Rectangle(10, 568, 310, 28));
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem18, this.emptySpaceItem19, this.emptySpaceItem21, this.emptySpaceItem24 });
            this.layoutControlItemReportsBtnAtMatrix.Visibility = LayoutVisibility.Never;
            this.txtAnzahlFaelleMatrix.Properties.ReadOnly = true;
            // 
            // groupControl2: certification basis or individual filter of the matrix
            // 
            this.groupControl2.Controls.Add(this.layoutControl6);
            this.layoutControl6.Dock = DockStyle.Fill;
            this.layoutControl6.Root = this.layoutControlGroup6;
            AddFilterItems(this.layoutControl6, "Jahr der Erstdiagnose",
                new LayoutControlItem[] { this.layoutControlItem61, this.layoutControlItem62, this.layoutControlItem63, this.layoutControlItem40, this.layoutBontrolBis, this.layoutControlItem64, this.layoutControlItem65,
                    this.layoutControlItem66, this.layoutControlItem67, this.layoutControlItem68, this.layoutControlItem69, this.layoutControlItem70, this.layoutControlItem71, this.layoutControlItem72,
                    this.layoutControlItem73, this.layoutControlItem74, this.layoutControlItem75, this.layoutControlItem76, this.layoutControlItem38, this.layoutControlItem39, this.layoutControlItem77 },
                new Control[] { this.chkZertGrundlage_atEQ, this.chkIndivFilter_atEQ, this.lblBeobachtungs_atEQ, this.spinEditBeobachtungsZeitraumVon_atEQ, this.spinEditBeobachtungsZeitraumBis_atEQ, this.chkKolon_atEQ, this.chkRektum_atEQ,
                    this.chkMaennlich_atEQ, this.chkWeiblich_atEQ, this.chkUICC1_atEQ, this.chkUICC2_atEQ, this.chkUICC3_atEQ, this.chkUICC4_atEQ, this.chkUICCcannotBeComputed_atEQ,
                    this.lblNurAbgeschlossene_atEQ, this.chkNurAbgeschlosseneJa_atEQ, this.chkNurAbgeschlosseneNein_atEQ, this.lblAlter_atEQ, this.txtAlterVon_atEQ, this.txtAlterBis_atEQ, this.btnFilterAktivieren_atEQ });
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { this.simpleSeparator3, this.emptySpaceItem28, this.emptySpaceItem29, this.emptySpaceItem30, this.emptySpaceItem31, this.emptySpaceItem32, this.emptySpaceItem33, this.emptySpaceItem34 });
            this.chkZertGrundlage_atEQ.Checked = true;
            this.chkZertGrundlage_atEQ.Properties.RadioGroupIndex = 2;
            this.chkIndivFilter_atEQ.Properties.RadioGroupIndex = 2;
            this.txtAlterVon_atEQ.Properties.MaxValue = 120;
            this.txtAlterBis_atEQ.Properties.MaxValue = 120;
            // 
            // xtraTabPagePatienten: case list; a row click opens the patient's record
            // 
            this.xtraTabPagePatienten.Controls.Add(this.layoutControl4);
            this.layoutControl4.Dock = DockStyle.Fill;
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.gridControlPatienten.MainView = this.gridViewPatienten;
            this.gridControlPatienten.ViewCollection.Add(this.gridViewPatienten);
            this.colPatID.Caption = "Pat. ID";
            this.colPatID.FieldName = "Pat. ID";
            this.colPatID.VisibleIndex = 0;
            this.colFallnummer.Caption = "Fallnummer";
            this.colFallnummer.FieldName = "Fallnummer";
            this.colFallnummer.VisibleIndex = 1;
            this.gridViewPatienten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPatID, this.colFallnummer });
            AddLayoutItem(this.layoutControl4, this.layoutControlItem44, this.gridControlPatienten, null, new Rectangle(5, 5, 325, 650));
            // 
            // KBandMatrixXtraForm
            // 
            this.ClientSize = new Size(1400, 900);
            this.IsMdiContainer = true;
            this.Controls.Add(this.panelControlLeftSide);
            this.Controls.Add(this.panelControlZentrumInfo);
            this.Name = "KBandMatrixXtraForm";
            this.Text = "KBandMatrixXtraForm";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);

            this.FormClosing += new FormClosingEventHandler(this.KBandMatrixXtraForm_FormClosing);
            this.xtraTabControlKBandMatrix.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlKBandMatrix_SelectedPageChanged);
            this.gridViewPatienten.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPatienten_RowClick);
            this.btnBackToAuswahl.Click += new System.EventHandler(this.btnBackToAuswahl_Click);
            this.checkButtonGesamtbetrachtungXML.Click += new System.EventHandler(this.checkButtonGesamtbetrachtungXML_Click);
            this.checkButtonEdium.Click += new System.EventHandler(this.checkButtonEdiumXML_Click);
            this.checkButtonReportsAtKB.Click += new System.EventHandler(this.checkButtonReports_Click);
            this.checkButtonReportsAtMatrix.Click += new System.EventHandler(this.checkButtonReports_Click);
            this.checkButtonFallubersichtKB.Click += new System.EventHandler(this.checkButtonFallubersichtKB_Click);
            this.checkButtonKB.Click += new System.EventHandler(this.checkButtonKB_Click);
            this.checkButtonBasisdatenKB.Click += new System.EventHandler(this.checkButtonBasisdatenKB_Click);
            this.checkButtonFehlerlisteKB.Click += new System.EventHandler(this.checkButtonFehlerlisteKB_Click);
            this.checkButtonFallubersichtMatrix.Click += new System.EventHandler(this.checkButtonFallubersichtMatrix_Click);
            this.checkButtonMatrixEQ.Click += new System.EventHandler(this.checkButtonMatrixEQ_Click);
            this.checkButtonKaplanMeier.Click += new System.EventHandler(this.checkButtonKaplanMeier_Click);
            this.checkButtonFehlerlisteMatrix.Click += new System.EventHandler(this.checkButtonFehlerlisteMatrix_Click);
            this.btnFilterAktivieren_atKB.Click += new System.EventHandler(this.btnFilterAktivieren_atKB_Click);
            this.btnFilterAktivieren_atEQ.Click += new System.EventHandler(this.btnFilterAktivieren_atEQ_Click);
            this.chkZertGrundlage_atKB.CheckedChanged += new System.EventHandler(this.chkZertGrundlage_atKB_CheckedChanged);
            this.chkIndivFilter_atKB.CheckedChanged += new System.EventHandler(this.chkIndivFilter_atKB_CheckedChanged);
            this.dateEditKennzahlenJahrVon_atKB.EditValueChanged += new System.EventHandler(this.dateEditKennzahlenJahrVon_atKB_EditValueChanged);
            this.dateEditKennzahlenJahrVon_atKB.KeyUp += new KeyEventHandler(this.dateEditKennzahlenJahrVon_atKB_KeyUp);
            this.dateEditKennzahlenJahrBis_atKB.EditValueChanged += new System.EventHandler(this.dateEditKennzahlenJahrBis_atKB_EditValueChanged);
            this.dateEditKennzahlenJahrBis_atKB.KeyUp += new KeyEventHandler(this.dateEditKennzahlenJahrBis_atKB_KeyUp);
            this.chkKolon_atKB.CheckedChanged += new System.EventHandler(this.chkKolon_atKB_CheckedChanged);
            this.chkRektum_atKB.CheckedChanged += new System.EventHandler(this.chkRektum_atKB_CheckedChanged);
            this.chkMaennlich_atKB.CheckedChanged += new System.EventHandler(this.chkMaennlich_atKB_CheckedChanged);
            this.chkWeiblich_atKB.CheckedChanged += new System.EventHandler(this.chkWeiblich_atKB_CheckedChanged);
            this.chkUICC1_atKB.CheckedChanged += new System.EventHandler(this.chkUICC1_atKB_CheckedChanged);
            this.chkUICC2_atKB.CheckedChanged += new System.EventHandler(this.chkUICC2_atKB_CheckedChanged);
            this.chkUICC3_atKB.CheckedChanged += new System.EventHandler(this.chkUICC3_atKB_CheckedChanged);
            this.chkUICC4_atKB.CheckedChanged += new System.EventHandler(this.chkUICC4_atKB_CheckedChanged);
            this.chkUICCcannotBeComputed_atKB.CheckedChanged += new System.EventHandler(this.chkUICCcannotBeComputed_atKB_CheckedChanged);
            this.chkNurAbgeschlosseneJa_atKB.CheckedChanged += new System.EventHandler(this.chkNurAbgeschlosseneJa_atKB_CheckedChanged);
            this.chkNurAbgeschlosseneNein_atKB.CheckedChanged += new System.EventHandler(this.chkNurAbgeschlosseneNein_atKB_CheckedChanged);
            this.txtAlterVon_atKB.EditValueChanged += new System.EventHandler(this.txtAlterVon_atKB_EditValueChanged);
            this.txtAlterVon_atKB.KeyUp += new KeyEventHandler(this.txtAlterVon_atKB_KeyUp);
            this.txtAlterBis_atKB.EditValueChanged += new System.EventHandler(this.txtAlterBis_atKB_EditValueChanged);
            this.txtAlterBis_atKB.KeyUp += new KeyEventHandler(this.txtAlterBis_atKB_KeyUp);
            this.chkZertGrundlage_atEQ.CheckedChanged += new System.EventHandler(this.chkZertGrundlage_atEQ_CheckedChanged);
            this.chkIndivFilter_atEQ.CheckedChanged += new System.EventHandler(this.chkIndivFilter_atEQ_CheckedChanged);
            this.spinEditBeobachtungsZeitraumVon_atEQ.EditValueChanged += new System.EventHandler(this.spinEditBeobachtungsZeitraumVon_atEQ_EditValueChanged);
            this.spinEditBeobachtungsZeitraumVon_atEQ.KeyUp += new KeyEventHandler(this.spinEditBeobachtungsZeitraumVon_atEQ_KeyUp);
            this.spinEditBeobachtungsZeitraumBis_atEQ.EditValueChanged += new System.EventHandler(this.spinEditBeobachtungsZeitraumBis_atEQ_EditValueChanged);
            this.spinEditBeobachtungsZeitraumBis_atEQ.KeyUp += new KeyEventHandler(this.spinEditBeobachtungsZeitraumBis_atEQ_KeyUp);
            this.chkKolon_atEQ.CheckedChanged += new System.EventHandler(this.chkKolon_atEQ_CheckedChanged);
            this.chkRektum_atEQ.CheckedChanged += new System.EventHandler(this.chkRektum_atEQ_CheckedChanged);
            this.chkMaennlich_atEQ.CheckedChanged += new System.EventHandler(this.chkMaennlich_atEQ_CheckedChanged);
            this.chkWeiblich_atEQ.CheckedChanged += new System.EventHandler(this.chkWeiblich_atEQ_CheckedChanged);
            this.chkUICC1_atEQ.CheckedChanged += new System.EventHandler(this.chkUICC1_atEQ_CheckedChanged);
            this.chkUICC2_atEQ.CheckedChanged += new System.EventHandler(this.chkUICC2_atEQ_CheckedChanged);
            this.chkUICC3_atEQ.CheckedChanged += new System.EventHandler(this.chkUICC3_atEQ_CheckedChanged);
            this.chkUICC4_atEQ.CheckedChanged += new System.EventHandler(this.chkUICC4_atEQ_CheckedChanged);
            this.chkUICCcannotBeComputed_atEQ.CheckedChanged += new System.EventHandler(this.chkUICCcannotBeComputed_atEQ_CheckedChanged);
            this.chkNurAbgeschlosseneJa_atEQ.CheckedChanged += new System.EventHandler(this.chkNurAbgeschlosseneJa_atEQ_CheckedChanged);
            this.chkNurAbgeschlosseneNein_atEQ.CheckedChanged += new System.EventHandler(this.chkNurAbgeschlosseneNein_atEQ_CheckedChanged);
            this.txtAlterVon_atEQ.EditValueChanged += new System.EventHandler(this.txtAlterVon_atEQ_EditValueChanged);
            this.txtAlterVon_atEQ.KeyUp += new KeyEventHandler(this.txtAlterVon_atEQ_KeyUp);
            this.txtAlterBis_atEQ.EditValueChanged += new System.EventHandler(this.txtAlterBis_atEQ_EditValueChanged);
            this.txtAlterBis_atEQ.KeyUp += new KeyEventHandler(this.txtAlterBis_atEQ_KeyUp);
        }
    }
}
