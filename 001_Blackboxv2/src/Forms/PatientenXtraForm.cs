using System.Collections.Generic;
using Blackbox_v2.Forms.ModalForms;

namespace Blackbox_v2.Forms
{
    /// <summary>
    /// MDI child of the Patienten tab: the record of the case focused in the patient list.
    /// </summary>
    public class PatientenXtraForm : PatientInfoXtraForm
    {
        public PatientenXtraForm(string fallnummer) : base(0, new List<string> { fallnummer })
        {
            Text = "Patientenakte";
        }
    }
}
