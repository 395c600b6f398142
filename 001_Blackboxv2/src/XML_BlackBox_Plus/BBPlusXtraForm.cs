using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Blackbox_v2.XML_BlackBox_Plus
{
    /// <summary>
    /// MDI parent of the research module. It opens the selection window as its child, which opens the
    /// filter window beside it. Closing it by the user ends the program, as the Darm workspace does.
    /// </summary>
    public class BBPlusXtraForm : XtraForm
    {
        private BBPlusAuswahlXtraForm _BBPlusAuswahlXtraForm;

        public BBPlusXtraForm()
        {
            this.IsMdiContainer = true;
            this.Name = "BBPlusXtraForm";
            this.Text = FormUtilities.ApplicationName + " Research";
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.BBPlusXtraForm_FormClosing);

            _BBPlusAuswahlXtraForm = new BBPlusAuswahlXtraForm(this);
            _BBPlusAuswahlXtraForm.MdiParent = this;
            _BBPlusAuswahlXtraForm.Show();
        }

        /// <summary>
        /// Centre size and region only mean something when a cohort spans all centres.
        /// </summary>
        public void SetFilterFieldAlleZentrenVisible()
        {
            GetFiltersForm()?.SetZentrumsEigenschaftenVisible(true);
        }

        public void SetFilterFieldNurMeinZentrumVisible()
        {
            GetFiltersForm()?.SetZentrumsEigenschaftenVisible(false);
        }

        /// <summary>
        /// Repaints the window and its children after a filter change.
        /// </summary>
        public void update()
        {
            this.Refresh();
        }

        /// <summary>
        /// After the filter window has closed, the selection window comes to the front again.
        /// </summary>
        public void UpdateNachDialog()
        {
            _BBPlusAuswahlXtraForm.Show();
            _BBPlusAuswahlXtraForm.Activate();
        }

        private BBPlusFiltersXtraForm GetFiltersForm()
        {
            return this.MdiChildren.OfType<BBPlusFiltersXtraForm>().FirstOrDefault();
        }

        private void BBPlusXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }
    }
}
