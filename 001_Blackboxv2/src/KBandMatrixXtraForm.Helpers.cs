using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using DevExpress.XtraEditors;

namespace Blackbox_v2
{
    public partial class KBandMatrixXtraForm
    {
        /// <summary>
        /// True when the view window of that name is the active MDI child, the one shown now.
        /// </summary>
        private bool isFormActive(string formName)
        {
            return this.ActiveMdiChild != null && this.ActiveMdiChild.Name == formName;
        }

        /// <summary>
        /// Enter leaves the editor, so the value typed in is taken over and checked at once.
        /// </summary>
        private void IfEnterWasPressedFocusElsewhere(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// An age range starting above its end is refused with a message, and the end goes back to
        /// its default (as the observation years do in VerifyIfYearVonIsGreaterThanBis).
        /// </summary>
        private void VerifyIfAlterVonGreaterThanBis(SpinEdit txtVon, SpinEdit txtBis)
        {
            if (RTUtils.CInt32Err(txtVon.EditValue) > RTUtils.CInt32Err(txtBis.EditValue))
            {
                ShowErrorMsgWhenAlterVonIsGreaterThanBis();
                txtBis.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis;
            }
        }

        /// <summary>
        /// Closes every view window of the workspace (the MDI children the check buttons and the
        /// patient tab open).
        /// </summary>
        private void disposeAllFormsWhichWereOpenedByCheckbuttonsOrTabPage()
        {
            foreach (Form form in this.MdiChildren)
                form.Dispose();
        }

        /// <summary>
        /// The matrix filter as set, but with every UICC stage: the survival view for all cases
        /// covers all stages, which is why its UICC boxes are locked checked.
        /// </summary>
        private FilterSelectionMatrix GetFilterSelectionAtKaplanMeier()
        {
            FilterSelectionMatrix filterSelection = GetFilterSelectionAtMatrix();
            filterSelection.isUICC1checked = true;
            filterSelection.isUICC2checked = true;
            filterSelection.isUICC3checked = true;
            filterSelection.isUICC4checked = true;
            filterSelection.isKeineUICCchecked = true;
            return filterSelection;
        }
    }
}
