namespace Blackbox_v2
{
    partial class BBMainXtraForm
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
            this.lblRegNr = new DevExpress.XtraEditors.LabelControl();
            this.cmbRegNr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtZentrum = new DevExpress.XtraEditors.TextEdit();
            this.lblKennzahlenjahr = new DevExpress.XtraEditors.LabelControl();
            this.cmbKennzahlenjahr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTudokXml = new DevExpress.XtraEditors.LabelControl();
            this.txtTudokXml = new DevExpress.XtraEditors.TextEdit();
            this.btnTudokXml = new DevExpress.XtraEditors.SimpleButton();
            this.lblEdiumXml = new DevExpress.XtraEditors.LabelControl();
            this.txtEdiumXml = new DevExpress.XtraEditors.TextEdit();
            this.btnEdiumXml = new DevExpress.XtraEditors.SimpleButton();
            this.lblStudyCasesXml = new DevExpress.XtraEditors.LabelControl();
            this.txtStudyCasesXml = new DevExpress.XtraEditors.TextEdit();
            this.btnStudyCasesXml = new DevExpress.XtraEditors.SimpleButton();
            this.btnDatenLaden = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Zentrum
            // 
            this.lblRegNr.Location = new System.Drawing.Point(12, 18);
            this.lblRegNr.Text = "Zentrum (RegNr):";
            this.cmbRegNr.SetBounds(220, 15, 130, 22);
            this.cmbRegNr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtZentrum.SetBounds(360, 15, 410, 22);
            this.txtZentrum.Properties.ReadOnly = true;
            // 
            // Kennzahlenjahr
            // 
            this.lblKennzahlenjahr.Location = new System.Drawing.Point(12, 53);
            this.lblKennzahlenjahr.Text = "Kennzahlenjahr:";
            this.cmbKennzahlenjahr.SetBounds(220, 50, 280, 22);
            this.cmbKennzahlenjahr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // XML-Dateien
            // 
            this.lblTudokXml.Location = new System.Drawing.Point(12, 98);
            this.lblTudokXml.Text = "Tumordokumentation (XML):";
            this.txtTudokXml.SetBounds(220, 95, 500, 22);
            this.btnTudokXml.SetBounds(730, 94, 40, 24);
            this.btnTudokXml.Text = "...";
            this.lblEdiumXml.Location = new System.Drawing.Point(12, 133);
            this.lblEdiumXml.Text = "EDIUM-Befragungen (XML, optional):";
            this.txtEdiumXml.SetBounds(220, 130, 500, 22);
            this.btnEdiumXml.SetBounds(730, 129, 40, 24);
            this.btnEdiumXml.Text = "...";
            this.lblStudyCasesXml.Location = new System.Drawing.Point(12, 168);
            this.lblStudyCasesXml.Text = "Studienfälle (XML, optional):";
            this.txtStudyCasesXml.SetBounds(220, 165, 500, 22);
            this.btnStudyCasesXml.SetBounds(730, 164, 40, 24);
            this.btnStudyCasesXml.Text = "...";
            this.btnDatenLaden.SetBounds(590, 210, 180, 32);
            this.btnDatenLaden.Text = "Daten laden";
            // 
            // BBMainXtraForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 256);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblRegNr, this.cmbRegNr, this.txtZentrum, this.lblKennzahlenjahr, this.cmbKennzahlenjahr,
                this.lblTudokXml, this.txtTudokXml, this.btnTudokXml, this.lblEdiumXml, this.txtEdiumXml, this.btnEdiumXml,
                this.lblStudyCasesXml, this.txtStudyCasesXml, this.btnStudyCasesXml, this.btnDatenLaden });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BBMainXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = FormUtilities.ApplicationName + " Darm - Auswahl";
            this.ResumeLayout(false);

            this.cmbRegNr.SelectedIndexChanged += new System.EventHandler(this.cmbRegNr_SelectedIndexChanged);
            this.btnTudokXml.Click += new System.EventHandler(this.btnTudokXml_Click);
            this.btnEdiumXml.Click += new System.EventHandler(this.btnEdiumXml_Click);
            this.btnStudyCasesXml.Click += new System.EventHandler(this.btnStudyCasesXml_Click);
            this.btnDatenLaden.Click += new System.EventHandler(this.btnDatenLaden_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BBMainXtraForm_FormClosing);
        }

        private DevExpress.XtraEditors.LabelControl lblRegNr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRegNr;
        private DevExpress.XtraEditors.TextEdit txtZentrum;
        private DevExpress.XtraEditors.LabelControl lblKennzahlenjahr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKennzahlenjahr;
        private DevExpress.XtraEditors.LabelControl lblTudokXml;
        private DevExpress.XtraEditors.TextEdit txtTudokXml;
        private DevExpress.XtraEditors.SimpleButton btnTudokXml;
        private DevExpress.XtraEditors.LabelControl lblEdiumXml;
        private DevExpress.XtraEditors.TextEdit txtEdiumXml;
        private DevExpress.XtraEditors.SimpleButton btnEdiumXml;
        private DevExpress.XtraEditors.LabelControl lblStudyCasesXml;
        private DevExpress.XtraEditors.TextEdit txtStudyCasesXml;
        private DevExpress.XtraEditors.SimpleButton btnStudyCasesXml;
        private DevExpress.XtraEditors.SimpleButton btnDatenLaden;
    }
}
