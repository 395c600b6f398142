namespace Blackbox_v2.XML_BlackBox_Plus
{
    partial class BBPlusAuswahlXtraForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BBPlusAuswahlXtraForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlSchritt4 = new DevExpress.XtraEditors.GroupControl();
            this.btnGoToBlackboxResearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblSchritt4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSchritt3 = new DevExpress.XtraEditors.GroupControl();
            this.lblSchritt3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDatenbank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDatenbankauswahl = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSchritt2 = new DevExpress.XtraEditors.GroupControl();
            this.lblKennwortText = new DevExpress.XtraEditors.LabelControl();
            this.lblPass = new DevExpress.XtraEditors.LabelControl();
            this.btnEinloggen = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblSchritt2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSchritt1 = new DevExpress.XtraEditors.GroupControl();
            this.txtErstzertifizierung = new DevExpress.XtraEditors.TextEdit();
            this.lblDatumErstzertifizierung = new DevExpress.XtraEditors.LabelControl();
            this.lblSchritt1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRegNr = new DevExpress.XtraEditors.LabelControl();
            this.cmbRegNr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZentrum = new DevExpress.XtraEditors.LabelControl();
            this.txtZentrum = new DevExpress.XtraEditors.TextEdit();
            this.lblStandort = new DevExpress.XtraEditors.LabelControl();
            this.txtStandort = new DevExpress.XtraEditors.TextEdit();
            this.pictureEditRegNr = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnEN = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnDE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSchritt1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSchritt2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSchritt3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSchritt4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt4)).BeginInit();
            this.groupControlSchritt4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt3)).BeginInit();
            this.groupControlSchritt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatenbank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt2)).BeginInit();
            this.groupControlSchritt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt1)).BeginInit();
            this.groupControlSchritt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtErstzertifizierung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZentrum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditRegNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlSchritt4);
            this.layoutControl1.Controls.Add(this.groupControlSchritt3);
            this.layoutControl1.Controls.Add(this.groupControlSchritt2);
            this.layoutControl1.Controls.Add(this.groupControlSchritt1);
            this.layoutControl1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // groupControlSchritt4
            // 
            this.groupControlSchritt4.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt4.Controls.Add(this.btnGoToBlackboxResearch);
            this.groupControlSchritt4.Controls.Add(this.lblSchritt4);
            resources.ApplyResources(this.groupControlSchritt4, "groupControlSchritt4");
            this.groupControlSchritt4.Name = "groupControlSchritt4";
            this.groupControlSchritt4.ShowCaption = false;
            // 
            // btnGoToBlackboxResearch
            // 
            resources.ApplyResources(this.btnGoToBlackboxResearch, "btnGoToBlackboxResearch");
            this.btnGoToBlackboxResearch.Name = "btnGoToBlackboxResearch";
            this.btnGoToBlackboxResearch.Click += new System.EventHandler(this.btnGoToBlackboxResearch_Click);
            // 
            // lblSchritt4
            // 
            this.lblSchritt4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSchritt4.Appearance.Font")));
            this.lblSchritt4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblSchritt4.Appearance.ForeColor")));
            this.lblSchritt4.Appearance.Image = global::Blackbox_v2.Properties.Resources.infobutton_grun_20x20;
            this.lblSchritt4.Appearance.Options.UseFont = true;
            this.lblSchritt4.Appearance.Options.UseForeColor = true;
            this.lblSchritt4.Appearance.Options.UseImage = true;
            this.lblSchritt4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.lblSchritt4, "lblSchritt4");
            this.lblSchritt4.Name = "lblSchritt4";
            // 
            // groupControlSchritt3
            // 
            this.groupControlSchritt3.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt3.Controls.Add(this.lblSchritt3);
            this.groupControlSchritt3.Controls.Add(this.cmbDatenbank);
            this.groupControlSchritt3.Controls.Add(this.lblDatenbankauswahl);
            resources.ApplyResources(this.groupControlSchritt3, "groupControlSchritt3");
            this.groupControlSchritt3.Name = "groupControlSchritt3";
            this.groupControlSchritt3.ShowCaption = false;
            // 
            // lblSchritt3
            // 
            this.lblSchritt3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSchritt3.Appearance.Font")));
            this.lblSchritt3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblSchritt3.Appearance.ForeColor")));
            this.lblSchritt3.Appearance.Image = global::Blackbox_v2.Properties.Resources.infobutton_grun_20x20;
            this.lblSchritt3.Appearance.Options.UseFont = true;
            this.lblSchritt3.Appearance.Options.UseForeColor = true;
            this.lblSchritt3.Appearance.Options.UseImage = true;
            this.lblSchritt3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.lblSchritt3, "lblSchritt3");
            this.lblSchritt3.Name = "lblSchritt3";
            // 
            // cmbDatenbank
            // 
            resources.ApplyResources(this.cmbDatenbank, "cmbDatenbank");
            this.cmbDatenbank.Name = "cmbDatenbank";
            this.cmbDatenbank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDatenbank.Properties.Buttons"))))});
            this.cmbDatenbank.SelectedIndexChanged += new System.EventHandler(this.cmbDatenbank_SelectedIndexChanged);
            // 
            // lblDatenbankauswahl
            // 
            this.lblDatenbankauswahl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDatenbankauswahl.Appearance.Font")));
            this.lblDatenbankauswahl.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDatenbankauswahl, "lblDatenbankauswahl");
            this.lblDatenbankauswahl.Name = "lblDatenbankauswahl";
            // 
            // groupControlSchritt2
            // 
            this.groupControlSchritt2.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt2.Controls.Add(this.lblKennwortText);
            this.groupControlSchritt2.Controls.Add(this.lblPass);
            this.groupControlSchritt2.Controls.Add(this.btnEinloggen);
            this.groupControlSchritt2.Controls.Add(this.txtPassword);
            this.groupControlSchritt2.Controls.Add(this.lblSchritt2);
            resources.ApplyResources(this.groupControlSchritt2, "groupControlSchritt2");
            this.groupControlSchritt2.Name = "groupControlSchritt2";
            this.groupControlSchritt2.ShowCaption = false;
            // 
            // lblKennwortText
            // 
            this.lblKennwortText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKennwortText.Appearance.Font")));
            this.lblKennwortText.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblKennwortText, "lblKennwortText");
            this.lblKennwortText.Name = "lblKennwortText";
            // 
            // lblPass
            // 
            resources.ApplyResources(this.lblPass, "lblPass");
            this.lblPass.Name = "lblPass";
            // 
            // btnEinloggen
            // 
            resources.ApplyResources(this.btnEinloggen, "btnEinloggen");
            this.btnEinloggen.Name = "btnEinloggen";
            this.btnEinloggen.Click += new System.EventHandler(this.btnEinloggen_Click);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // lblSchritt2
            // 
            this.lblSchritt2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSchritt2.Appearance.Font")));
            this.lblSchritt2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblSchritt2.Appearance.ForeColor")));
            this.lblSchritt2.Appearance.Image = global::Blackbox_v2.Properties.Resources.infobutton_grun_20x20;
            this.lblSchritt2.Appearance.Options.UseFont = true;
            this.lblSchritt2.Appearance.Options.UseForeColor = true;
            this.lblSchritt2.Appearance.Options.UseImage = true;
            this.lblSchritt2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.lblSchritt2, "lblSchritt2");
            this.lblSchritt2.Name = "lblSchritt2";
            // 
            // groupControlSchritt1
            // 
            this.groupControlSchritt1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt1.Controls.Add(this.txtErstzertifizierung);
            this.groupControlSchritt1.Controls.Add(this.lblDatumErstzertifizierung);
            this.groupControlSchritt1.Controls.Add(this.lblSchritt1);
            this.groupControlSchritt1.Controls.Add(this.lblRegNr);
            this.groupControlSchritt1.Controls.Add(this.cmbRegNr);
            this.groupControlSchritt1.Controls.Add(this.lblZentrum);
            this.groupControlSchritt1.Controls.Add(this.txtZentrum);
            this.groupControlSchritt1.Controls.Add(this.lblStandort);
            this.groupControlSchritt1.Controls.Add(this.txtStandort);
            this.groupControlSchritt1.Controls.Add(this.pictureEditRegNr);
            resources.ApplyResources(this.groupControlSchritt1, "groupControlSchritt1");
            this.groupControlSchritt1.Name = "groupControlSchritt1";
            this.groupControlSchritt1.ShowCaption = false;
            // 
            // txtErstzertifizierung
            // 
            resources.ApplyResources(this.txtErstzertifizierung, "txtErstzertifizierung");
            this.txtErstzertifizierung.Name = "txtErstzertifizierung";
            this.txtErstzertifizierung.Properties.ReadOnly = true;
            // 
            // lblDatumErstzertifizierung
            // 
            this.lblDatumErstzertifizierung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDatumErstzertifizierung.Appearance.Font")));
            this.lblDatumErstzertifizierung.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDatumErstzertifizierung, "lblDatumErstzertifizierung");
            this.lblDatumErstzertifizierung.Name = "lblDatumErstzertifizierung";
            // 
            // lblSchritt1
            // 
            this.lblSchritt1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSchritt1.Appearance.Font")));
            this.lblSchritt1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblSchritt1.Appearance.ForeColor")));
            this.lblSchritt1.Appearance.Image = global::Blackbox_v2.Properties.Resources.infobutton_grun_20x20;
            this.lblSchritt1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSchritt1.Appearance.Options.UseFont = true;
            this.lblSchritt1.Appearance.Options.UseForeColor = true;
            this.lblSchritt1.Appearance.Options.UseImage = true;
            this.lblSchritt1.Appearance.Options.UseImageAlign = true;
            this.lblSchritt1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.lblSchritt1, "lblSchritt1");
            this.lblSchritt1.Name = "lblSchritt1";
            // 
            // lblRegNr
            // 
            this.lblRegNr.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblRegNr.Appearance.Font")));
            this.lblRegNr.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblRegNr, "lblRegNr");
            this.lblRegNr.Name = "lblRegNr";
            // 
            // cmbRegNr
            // 
            resources.ApplyResources(this.cmbRegNr, "cmbRegNr");
            this.cmbRegNr.Name = "cmbRegNr";
            this.cmbRegNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbRegNr.Properties.Buttons"))))});
            this.cmbRegNr.SelectedIndexChanged += new System.EventHandler(this.cmbRegNr_SelectedIndexChanged);
            // 
            // lblZentrum
            // 
            this.lblZentrum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblZentrum.Appearance.Font")));
            this.lblZentrum.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblZentrum, "lblZentrum");
            this.lblZentrum.Name = "lblZentrum";
            // 
            // txtZentrum
            // 
            resources.ApplyResources(this.txtZentrum, "txtZentrum");
            this.txtZentrum.Name = "txtZentrum";
            this.txtZentrum.Properties.ReadOnly = true;
            // 
            // lblStandort
            // 
            this.lblStandort.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStandort.Appearance.Font")));
            this.lblStandort.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblStandort, "lblStandort");
            this.lblStandort.Name = "lblStandort";
            // 
            // txtStandort
            // 
            resources.ApplyResources(this.txtStandort, "txtStandort");
            this.txtStandort.Name = "txtStandort";
            this.txtStandort.Properties.ReadOnly = true;
            // 
            // pictureEditRegNr
            // 
            this.pictureEditRegNr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEditRegNr.EditValue = global::Blackbox_v2.Properties.Resources.infobutton_grun_20x20;
            resources.ApplyResources(this.pictureEditRegNr, "pictureEditRegNr");
            this.pictureEditRegNr.Name = "pictureEditRegNr";
            this.pictureEditRegNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditRegNr.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnEN);
            this.layoutControl2.Controls.Add(this.lblTitle);
            this.layoutControl2.Controls.Add(this.btnDE);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // btnEN
            // 
            resources.ApplyResources(this.btnEN, "btnEN");
            this.btnEN.ImageOptions.Image = global::Blackbox_v2.Properties.Resources.en;
            this.btnEN.Name = "btnEN";
            this.btnEN.StyleController = this.layoutControl2;
            this.btnEN.TabStop = false;
            this.btnEN.Click += new System.EventHandler(this.chkEN_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle.Appearance.Font")));
            this.lblTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleController = this.layoutControl2;
            // 
            // btnDE
            // 
            resources.ApplyResources(this.btnDE, "btnDE");
            this.btnDE.ImageOptions.Image = global::Blackbox_v2.Properties.Resources.de;
            this.btnDE.Name = "btnDE";
            this.btnDE.StyleController = this.layoutControl2;
            this.btnDE.TabStop = false;
            this.btnDE.Click += new System.EventHandler(this.chkDE_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 10, 10);
            this.layoutControlGroup2.Size = new System.Drawing.Size(956, 48);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblTitle;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(184, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(184, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(657, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnDE;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(841, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(50, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnEN;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(891, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(50, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItemSchritt1,
            this.layoutControlItemSchritt2,
            this.layoutControlItemSchritt3,
            this.layoutControlItemSchritt4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 862);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 56);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 56);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 545);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(964, 297);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSchritt1
            // 
            this.layoutControlItemSchritt1.Control = this.groupControlSchritt1;
            resources.ApplyResources(this.layoutControlItemSchritt1, "layoutControlItemSchritt1");
            this.layoutControlItemSchritt1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemSchritt1.MaxSize = new System.Drawing.Size(0, 162);
            this.layoutControlItemSchritt1.MinSize = new System.Drawing.Size(104, 162);
            this.layoutControlItemSchritt1.Name = "layoutControlItemSchritt1";
            this.layoutControlItemSchritt1.Size = new System.Drawing.Size(964, 162);
            this.layoutControlItemSchritt1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSchritt1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSchritt1.TextVisible = false;
            // 
            // layoutControlItemSchritt2
            // 
            this.layoutControlItemSchritt2.Control = this.groupControlSchritt2;
            resources.ApplyResources(this.layoutControlItemSchritt2, "layoutControlItemSchritt2");
            this.layoutControlItemSchritt2.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItemSchritt2.MaxSize = new System.Drawing.Size(0, 115);
            this.layoutControlItemSchritt2.MinSize = new System.Drawing.Size(104, 115);
            this.layoutControlItemSchritt2.Name = "layoutControlItemSchritt2";
            this.layoutControlItemSchritt2.Size = new System.Drawing.Size(964, 115);
            this.layoutControlItemSchritt2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSchritt2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSchritt2.TextVisible = false;
            // 
            // layoutControlItemSchritt3
            // 
            this.layoutControlItemSchritt3.Control = this.groupControlSchritt3;
            resources.ApplyResources(this.layoutControlItemSchritt3, "layoutControlItemSchritt3");
            this.layoutControlItemSchritt3.Location = new System.Drawing.Point(0, 333);
            this.layoutControlItemSchritt3.MaxSize = new System.Drawing.Size(0, 113);
            this.layoutControlItemSchritt3.MinSize = new System.Drawing.Size(104, 113);
            this.layoutControlItemSchritt3.Name = "layoutControlItemSchritt3";
            this.layoutControlItemSchritt3.Size = new System.Drawing.Size(964, 113);
            this.layoutControlItemSchritt3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSchritt3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSchritt3.TextVisible = false;
            // 
            // layoutControlItemSchritt4
            // 
            this.layoutControlItemSchritt4.Control = this.groupControlSchritt4;
            resources.ApplyResources(this.layoutControlItemSchritt4, "layoutControlItemSchritt4");
            this.layoutControlItemSchritt4.Location = new System.Drawing.Point(0, 446);
            this.layoutControlItemSchritt4.MaxSize = new System.Drawing.Size(0, 99);
            this.layoutControlItemSchritt4.MinSize = new System.Drawing.Size(104, 99);
            this.layoutControlItemSchritt4.Name = "layoutControlItemSchritt4";
            this.layoutControlItemSchritt4.Size = new System.Drawing.Size(964, 99);
            this.layoutControlItemSchritt4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSchritt4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSchritt4.TextVisible = false;
            // 
            // BBPlusAuswahlXtraForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BBPlusAuswahlXtraForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt4)).EndInit();
            this.groupControlSchritt4.ResumeLayout(false);
            this.groupControlSchritt4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt3)).EndInit();
            this.groupControlSchritt3.ResumeLayout(false);
            this.groupControlSchritt3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatenbank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt2)).EndInit();
            this.groupControlSchritt2.ResumeLayout(false);
            this.groupControlSchritt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt1)).EndInit();
            this.groupControlSchritt1.ResumeLayout(false);
            this.groupControlSchritt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtErstzertifizierung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZentrum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditRegNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchritt4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt1;
        private DevExpress.XtraEditors.TextEdit txtErstzertifizierung;
        private DevExpress.XtraEditors.LabelControl lblDatumErstzertifizierung;
        private DevExpress.XtraEditors.LabelControl lblSchritt1;
        private DevExpress.XtraEditors.LabelControl lblRegNr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRegNr;
        private DevExpress.XtraEditors.LabelControl lblZentrum;
        private DevExpress.XtraEditors.TextEdit txtZentrum;
        private DevExpress.XtraEditors.LabelControl lblStandort;
        private DevExpress.XtraEditors.TextEdit txtStandort;
        private DevExpress.XtraEditors.PictureEdit pictureEditRegNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchritt1;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt2;
        private DevExpress.XtraEditors.LabelControl lblSchritt2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDatenbank;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchritt2;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt3;
        private DevExpress.XtraEditors.LabelControl lblSchritt3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchritt3;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt4;
        private DevExpress.XtraEditors.SimpleButton btnGoToBlackboxResearch;
        private DevExpress.XtraEditors.LabelControl lblSchritt4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchritt4;
        private DevExpress.XtraEditors.LabelControl lblDatenbankauswahl;
        private DevExpress.XtraEditors.SimpleButton btnEinloggen;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblPass;
        private DevExpress.XtraEditors.LabelControl lblKennwortText;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnDE;
        private DevExpress.XtraEditors.SimpleButton btnEN;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
