namespace Blackbox_v2
{
    partial class BlackBoxFirstXtraForm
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


        #region  Windows Designer generiert 

        /// <summary>
        /// Required method for DevExpress Support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSchemaAnpassung = new DevExpress.XtraEditors.SimpleButton();
            this.btnXMLBlackBoxPlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnXMLBlackBox = new DevExpress.XtraEditors.SimpleButton();
            this.btnXmlAnonimisierungsTool = new DevExpress.XtraEditors.SimpleButton();
            this.btnDatabaseCreationTool = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnonymTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDatabaseCreationTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnonymTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatabaseCreationTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSchemaAnpassung);
            this.layoutControl1.Controls.Add(this.btnXMLBlackBoxPlus);
            this.layoutControl1.Controls.Add(this.btnXMLBlackBox);
            this.layoutControl1.Controls.Add(this.btnXmlAnonimisierungsTool);
            this.layoutControl1.Controls.Add(this.btnDatabaseCreationTool);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(284, 332);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSchemaAnpassung
            // 
            this.btnSchemaAnpassung.Location = new System.Drawing.Point(12, 87);
            this.btnSchemaAnpassung.Name = "btnSchemaAnpassung";
            this.btnSchemaAnpassung.Size = new System.Drawing.Size(260, 46);
            this.btnSchemaAnpassung.StyleController = this.layoutControl1;
            this.btnSchemaAnpassung.TabIndex = 7;
            this.btnSchemaAnpassung.Text = "XML-Anpassungstool";
            this.btnSchemaAnpassung.Click += new System.EventHandler(this.btnSchemaAnpassung_Click);
            // 
            // btnXMLBlackBoxPlus
            // 
            this.btnXMLBlackBoxPlus.Location = new System.Drawing.Point(12, 237);
            this.btnXMLBlackBoxPlus.Name = "btnXMLBlackBoxPlus";
            this.btnXMLBlackBoxPlus.Size = new System.Drawing.Size(260, 81);
            this.btnXMLBlackBoxPlus.StyleController = this.layoutControl1;
            this.btnXMLBlackBoxPlus.TabIndex = 5;
            this.btnXMLBlackBoxPlus.Text = "OncoBox R.";
            this.btnXMLBlackBoxPlus.Click += new System.EventHandler(this.btnXMLBlackBoxPlus_Click);
            // 
            // btnXMLBlackBox
            // 
            this.btnXMLBlackBox.Location = new System.Drawing.Point(12, 12);
            this.btnXMLBlackBox.Name = "btnXMLBlackBox";
            this.btnXMLBlackBox.Size = new System.Drawing.Size(260, 71);
            this.btnXMLBlackBox.StyleController = this.layoutControl1;
            this.btnXMLBlackBox.TabIndex = 4;
            this.btnXMLBlackBox.Text = "XML-OncoBox Darm";
            this.btnXMLBlackBox.Click += new System.EventHandler(this.btnXMLBlackBox_Click);
            // 
            // btnXmlAnonimisierungsTool
            // 
            this.btnXmlAnonimisierungsTool.Location = new System.Drawing.Point(12, 137);
            this.btnXmlAnonimisierungsTool.Name = "btnXmlAnonimisierungsTool";
            this.btnXmlAnonimisierungsTool.Size = new System.Drawing.Size(260, 46);
            this.btnXmlAnonimisierungsTool.StyleController = this.layoutControl1;
            this.btnXmlAnonimisierungsTool.TabIndex = 6;
            this.btnXmlAnonimisierungsTool.Text = "XML anonymisierungstool";
            this.btnXmlAnonimisierungsTool.Click += new System.EventHandler(this.btnXmlAnonimisierungsTool_Click);
            // 
            // btnDatabaseCreationTool
            // 
            this.btnDatabaseCreationTool.Location = new System.Drawing.Point(12, 187);
            this.btnDatabaseCreationTool.Name = "btnDatabaseCreationTool";
            this.btnDatabaseCreationTool.Size = new System.Drawing.Size(260, 46);
            this.btnDatabaseCreationTool.StyleController = this.layoutControl1;
            this.btnDatabaseCreationTool.TabIndex = 7;
            this.btnDatabaseCreationTool.Text = "XML Database Creation Tool";
            this.btnDatabaseCreationTool.Click += new System.EventHandler(this.btnDatabaseCreationTool_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemResearch,
            this.layoutControlItemAnonymTool,
            this.layoutControlItemDatabaseCreationTool,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(284, 332);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnXMLBlackBox;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 75);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(108, 75);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(264, 75);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemResearch
            // 
            this.layoutControlItemResearch.Control = this.btnXMLBlackBoxPlus;
            this.layoutControlItemResearch.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemResearch.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItemResearch.MaxSize = new System.Drawing.Size(0, 85);
            this.layoutControlItemResearch.MinSize = new System.Drawing.Size(72, 85);
            this.layoutControlItemResearch.Name = "layoutControlItemResearch";
            this.layoutControlItemResearch.Size = new System.Drawing.Size(264, 87);
            this.layoutControlItemResearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemResearch.Text = "layoutControlItemResearch";
            this.layoutControlItemResearch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResearch.TextToControlDistance = 0;
            this.layoutControlItemResearch.TextVisible = false;
            // 
            // layoutControlItemAnonymTool
            // 
            this.layoutControlItemAnonymTool.Control = this.btnXmlAnonimisierungsTool;
            this.layoutControlItemAnonymTool.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemAnonymTool.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItemAnonymTool.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItemAnonymTool.MinSize = new System.Drawing.Size(135, 50);
            this.layoutControlItemAnonymTool.Name = "layoutControlItemAnonymTool";
            this.layoutControlItemAnonymTool.Size = new System.Drawing.Size(264, 50);
            this.layoutControlItemAnonymTool.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnonymTool.Text = "layoutControlItemAnonymTool";
            this.layoutControlItemAnonymTool.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnonymTool.TextToControlDistance = 0;
            this.layoutControlItemAnonymTool.TextVisible = false;
            // 
            // layoutControlItemDatabaseCreationTool
            // 
            this.layoutControlItemDatabaseCreationTool.Control = this.btnDatabaseCreationTool;
            this.layoutControlItemDatabaseCreationTool.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemDatabaseCreationTool.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItemDatabaseCreationTool.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItemDatabaseCreationTool.MinSize = new System.Drawing.Size(150, 50);
            this.layoutControlItemDatabaseCreationTool.Name = "layoutControlItemDatabaseCreationTool";
            this.layoutControlItemDatabaseCreationTool.Size = new System.Drawing.Size(264, 50);
            this.layoutControlItemDatabaseCreationTool.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDatabaseCreationTool.Text = "layoutControlItemDatabaseCreationTool";
            this.layoutControlItemDatabaseCreationTool.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDatabaseCreationTool.TextToControlDistance = 0;
            this.layoutControlItemDatabaseCreationTool.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSchemaAnpassung;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(152, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(264, 50);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // BlackBoxFirstXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 332);
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "BlackBoxFirstXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlackBoxFirstXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnonymTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatabaseCreationTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        } 

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnXmlAnonimisierungsTool;
        private DevExpress.XtraEditors.SimpleButton btnXMLBlackBoxPlus;
        private DevExpress.XtraEditors.SimpleButton btnXMLBlackBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnonymTool;
        private DevExpress.XtraEditors.SimpleButton btnDatabaseCreationTool;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDatabaseCreationTool;
        private DevExpress.XtraEditors.SimpleButton btnSchemaAnpassung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
