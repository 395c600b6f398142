using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Blackbox_v2.Support;
using DevExpress.XtraEditors;

namespace Blackbox_v2.Forms.ModalForms
{
    /// <summary>
    /// The patient record of the chosen case (PatientenAkteUtilities on a MyVGridControl).
    /// </summary>
    public class PatientInfoXtraForm : XtraForm
    {
        protected MyVGridControl myVGridControlPatientInfo = new MyVGridControl();

        /// <param name="focusedRowHandle">Record of fallnummern shown first.</param>
        public PatientInfoXtraForm(int focusedRowHandle, List<string> fallnummern)
        {
            Name = GetType().Name;
            Text = "Patienteninformation";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(520, 760);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };

            myVGridControlPatientInfo.Dock = DockStyle.Fill;
            Controls.Add(myVGridControlPatientInfo);

            PatientenAkteUtilities patientenAkteUtilities = new PatientenAkteUtilities();
            patientenAkteUtilities.FillMyVerticalGridcontrol(myVGridControlPatientInfo, focusedRowHandle, fallnummern);
        }
    }
}
