/*
 * Serves as a start window whose buttons each open one of the program's tool forms. Every click
 * handler follows the same pattern: show a wait splash, switch to the wait cursor, construct and
 * Show the target form, then restore the cursor and close the splash. Because Show does not block,
 * the wait indicators cover only the construction of the target form. The two OncoBox handlers
 * hide this launcher first, while the three tool handlers leave it visible and make their new
 * window TopMost.
 */
using System;
using System.Windows.Forms;
using Blackbox_v2.XML_Database_Creation_Tool;
using Blackbox_v2.XML_Schema_anpassungs_Tool;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Blackbox_v2.XML_BlackBox_Plus;

namespace Blackbox_v2
{
    public partial class BlackBoxFirstXtraForm : XtraForm
    {
        public BlackBoxFirstXtraForm()
        {
            InitializeComponent();
            // Skins are enabled and registered before the default style is chosen, since
            // SetSkinStyle picks the skin by name.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("Whiteprint");

            // Replaces the title the designer assigned in InitializeComponent.
            this.Text = "XML-OncoBox Research (beta)";

        }
        private void btnXMLBlackBox_Click(object sender, EventArgs e)
        {
            // The launcher is only hidden, not closed or disposed; no code in this form shows it
            // again.
            Hide();

            // Unlike the other handlers, the cursor is saved before the splash is shown; either
            // order restores the same cursor.
            var orginalCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(this, typeof(WaitFormStandard), true, true, false);
            var bbXtraForm = new BBMainXtraForm();
            bbXtraForm.Show();
            SplashScreenManager.CloseForm(false);

            this.Cursor = orginalCursor;
        }

        private void btnXmlAnonimisierungsTool_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormStandard), true, true, false);
            var orginalCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            var anonymToolBBView = new XMLAnonymisierungsToolXtraForm();
            anonymToolBBView.Show();
            // Set after Show, so the tool window stays above the launcher, which remains visible.
            anonymToolBBView.TopMost = true;



            this.Cursor = orginalCursor;
            SplashScreenManager.CloseForm(false);
        }

        private void btnDatabaseCreationTool_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormStandard), true, true, false);
            var orginalCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            var databaseToolView = new XMLDatabaseCreationToolXtraForm();
            databaseToolView.Show();
            databaseToolView.TopMost = true;

            this.Cursor = orginalCursor;
            SplashScreenManager.CloseForm(false);
        }

        private void btnXMLBlackBoxPlus_Click(object sender, EventArgs e)
        {
            Hide();
            SplashScreenManager.ShowForm(this, typeof(WaitFormStandard), true, true, false);
            var orginalCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            var bbPlusView = new BBPlusXtraForm();
            bbPlusView.Show();



            this.Cursor = orginalCursor;
            SplashScreenManager.CloseForm(false);
        }

        private void btnSchemaAnpassung_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormStandard), true, true, false);
            var orginalCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            var schemaToolView = new XMLSchemaAnpassungToolXtraForm();
            schemaToolView.Show();
            schemaToolView.TopMost = true;

            this.Cursor = orginalCursor;
            SplashScreenManager.CloseForm(false);
        }
    }
}
