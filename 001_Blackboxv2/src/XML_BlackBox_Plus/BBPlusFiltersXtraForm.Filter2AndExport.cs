/*
 * Keeps the form's two filter sets, the F1 and F2 controls, in step. It also switches the display
 * language and exports the two Kaplan-Meier charts to PDF. Each F2 change handler calls
 * isEigenesZentrumAndAlleZentrenSelected, and when that returns true it copies every F2 value onto
 * F1 through CopyCheckedStatesFromF2ToF1; some handlers first call F2 option helpers so the copy
 * sees their result. The language boxes set the application and thread cultures, then ask the open
 * BBPlusAuswahlXtraForm to start the filter form again, after which this instance disposes itself.
 * ExportChartToPDF asks for a path, renders a chart landscape into a PDF and opens the file
 * through StartProcess while a wait form is shown.
 */
using Blackbox.BusinessLogic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Blackbox_v2.XML_BlackBox_Plus
{
    public partial class BBPlusFiltersXtraForm : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Overwrites every filter of the second cohort (F2) with the first cohort's (F1) current
		/// settings. Assigning a value equal to the current one raises no change event, so only
		/// controls that actually differ fire their handlers.
		/// </summary>
		private void CopyCheckedStatesFromF1ToF2()
		{
            spinEditAusDenJahrenVonF2.Value = spinEditAusDenJahrenVonF1.Value;
            spinEditAusDenJahrenBisF2.Value = spinEditAusDenJahrenBisF1.Value;
            chkWeiblichF2.Checked = chkWeiblichF1.Checked;
            chkMannlichF2.Checked = chkMannlichF1.Checked;
            spinEditAlterVonF2.Value = spinEditAlterVonF1.Value;
            spinEditAlterBisF2.Value = spinEditAlterBisF1.Value;
            chkRektumF2.Checked = chkRektumF1.Checked;
            chkKolonF2.Checked = chkKolonF1.Checked;
            chkUICC1F2.Checked = chkUICC1F1.Checked;
            chkUICC2F2.Checked = chkUICC2F1.Checked;
            chkUICC3F2.Checked = chkUICC3F1.Checked;
            chkUICC4F2.Checked = chkUICC4F1.Checked;
            chkUICCCannotBeComputedF2.Checked = chkUICCCannotBeComputedF1.Checked;
            chkRelKrebsvorerkrankungJaF2.Checked = chkRelKrebsvorerkrankungJaF1.Checked;
            chkRelKrebsvorerkrankungNeinF2.Checked = chkRelKrebsvorerkrankungNeinF1.Checked;
            chkSynchroneBehandlungJaF2.Checked = chkSynchroneBehandlungJaF1.Checked;
            chkSynchroneBehandlungNeinF2.Checked = chkSynchroneBehandlungNeinF1.Checked;
            chkFamilienanamneseJaF2.Checked = chkFamilienanamneseJaF1.Checked;
            chkFamilienanamneseNeinF2.Checked = chkFamilienanamneseNeinF1.Checked;
            chkOperativF2.Checked = chkOperativF1.Checked;
            chkEndoskopischF2.Checked = chkEndoskopischF1.Checked;
            chkPalliativF2.Checked = chkPalliativF1.Checked;
            chkKurativF2.Checked = chkKurativF1.Checked;
            chkNeoadjTherapieJaF2.Checked = chkNeoadjTherapieJaF1.Checked;
            chkNeoadjTherapieNeinF2.Checked = chkNeoadjTherapieNeinF1.Checked;
            chkAdjTherapieJaF2.Checked = chkAdjTherapieJaF1.Checked;
            chkAdjTherapieNeinF2.Checked = chkAdjTherapieNeinF1.Checked;
            chkPostopWundinfektJaF2.Checked = chkPostopWundinfektJaF1.Checked;
            chkPostopWundinfektNeinF2.Checked = chkPostopWundinfektNeinF1.Checked;
            chkAnastomoseinsuffizienzJaF2.Checked = chkAnastomoseinsuffizienzJaF1.Checked;
            chkAnastomoseinsuffizienzNeinF2.Checked = chkAnastomoseinsuffizienzNeinF1.Checked;
            chkRevisionseingriffJaF2.Checked = chkRevisionseingriffJaF1.Checked;
            chkRevisionseingriffNeinF2.Checked = chkRevisionseingriffNeinF1.Checked;
            chkGuteMesorektumGrad1F2.Checked = chkGuteMesorektumGrad1F1.Checked;
            chkGuteMesorektumGrad2F2.Checked = chkGuteMesorektumGrad2F1.Checked;
            chkGuteMesorektumGrad3F2.Checked = chkGuteMesorektumGrad3F1.Checked;
            chkGuteMesorektumGradKeinAngabeF2.Checked = chkGuteMesorektumGradKeinAngabeF1.Checked;
            chkPostoperativResidualtumorKeineAngabenF2.Checked = chkPostoperativResidualtumorKeineAngabenF1.Checked;
            chkPostoperativResidualtumorR0F2.Checked = chkPostoperativResidualtumorR0F1.Checked;
            chkPostoperativResidualtumorR1F2.Checked = chkPostoperativResidualtumorR1F1.Checked;
            chkPostoperativResidualtumorR2F2.Checked = chkPostoperativResidualtumorR2F1.Checked;
            chkPostoperativResidualtumorRXF2.Checked = chkPostoperativResidualtumorRXF1.Checked;
            chkStudienpatientJaF2.Checked = chkStudienpatientJaF1.Checked;
            chkStudienpatientNeinF2.Checked = chkStudienpatientNeinF1.Checked;

        }

		/// <summary>
		/// Mirror of CopyCheckedStatesFromF1ToF2, covering the same controls in the same order. It
		/// only reads F2 controls and only writes F1 controls, so this method itself raises no F2
		/// change event and cannot re-enter the F2 handlers below. A new filter therefore needs a
		/// line here, a line in the other copy method and an F2 handler.
		/// </summary>
		private void CopyCheckedStatesFromF2ToF1()
		{
            spinEditAusDenJahrenVonF1.Value = spinEditAusDenJahrenVonF2.Value;
            spinEditAusDenJahrenBisF1.Value = spinEditAusDenJahrenBisF2.Value;
            // Change events run synchronously, so any F1 control whose value really changes on one
            // of these lines runs its own handler before the next line executes. The year and age
            // ranges copy their lower bound before their upper bound.
            chkWeiblichF1.Checked = chkWeiblichF2.Checked;
            chkMannlichF1.Checked = chkMannlichF2.Checked;
            spinEditAlterVonF1.Value = spinEditAlterVonF2.Value;
            spinEditAlterBisF1.Value = spinEditAlterBisF2.Value;
            chkRektumF1.Checked = chkRektumF2.Checked;
            chkKolonF1.Checked = chkKolonF2.Checked;
            chkUICC1F1.Checked = chkUICC1F2.Checked;
            chkUICC2F1.Checked = chkUICC2F2.Checked;
            chkUICC3F1.Checked = chkUICC3F2.Checked;
            chkUICC4F1.Checked = chkUICC4F2.Checked;
            chkUICCCannotBeComputedF1.Checked = chkUICCCannotBeComputedF2.Checked;
            chkRelKrebsvorerkrankungJaF1.Checked = chkRelKrebsvorerkrankungJaF2.Checked;
            chkRelKrebsvorerkrankungNeinF1.Checked = chkRelKrebsvorerkrankungNeinF2.Checked;
            chkSynchroneBehandlungJaF1.Checked = chkSynchroneBehandlungJaF2.Checked;
            chkSynchroneBehandlungNeinF1.Checked = chkSynchroneBehandlungNeinF2.Checked;
            chkFamilienanamneseJaF1.Checked = chkFamilienanamneseJaF2.Checked;
            chkFamilienanamneseNeinF1.Checked = chkFamilienanamneseNeinF2.Checked;
            chkOperativF1.Checked = chkOperativF2.Checked;
            chkEndoskopischF1.Checked = chkEndoskopischF2.Checked;
            chkPalliativF1.Checked = chkPalliativF2.Checked;
            chkKurativF1.Checked = chkKurativF2.Checked;
            chkNeoadjTherapieJaF1.Checked = chkNeoadjTherapieJaF2.Checked;
            chkNeoadjTherapieNeinF1.Checked = chkNeoadjTherapieNeinF2.Checked;
            chkAdjTherapieJaF1.Checked = chkAdjTherapieJaF2.Checked;
            chkAdjTherapieNeinF1.Checked = chkAdjTherapieNeinF2.Checked;
            chkPostopWundinfektJaF1.Checked = chkPostopWundinfektJaF2.Checked;
            chkPostopWundinfektNeinF1.Checked = chkPostopWundinfektNeinF2.Checked;
            chkAnastomoseinsuffizienzJaF1.Checked = chkAnastomoseinsuffizienzJaF2.Checked;
            chkAnastomoseinsuffizienzNeinF1.Checked = chkAnastomoseinsuffizienzNeinF2.Checked;
            chkRevisionseingriffJaF1.Checked = chkRevisionseingriffJaF2.Checked;
            chkRevisionseingriffNeinF1.Checked = chkRevisionseingriffNeinF2.Checked;
            chkGuteMesorektumGrad1F1.Checked = chkGuteMesorektumGrad1F2.Checked;
            chkGuteMesorektumGrad2F1.Checked = chkGuteMesorektumGrad2F2.Checked;
            chkGuteMesorektumGrad3F1.Checked = chkGuteMesorektumGrad3F2.Checked;
            chkGuteMesorektumGradKeinAngabeF1.Checked = chkGuteMesorektumGradKeinAngabeF2.Checked;
            chkPostoperativResidualtumorKeineAngabenF1.Checked = chkPostoperativResidualtumorKeineAngabenF2.Checked;
            chkPostoperativResidualtumorR0F1.Checked = chkPostoperativResidualtumorR0F2.Checked;
            chkPostoperativResidualtumorR1F1.Checked = chkPostoperativResidualtumorR1F2.Checked;
            chkPostoperativResidualtumorR2F1.Checked = chkPostoperativResidualtumorR2F2.Checked;
            chkPostoperativResidualtumorRXF1.Checked = chkPostoperativResidualtumorRXF2.Checked;
            chkStudienpatientJaF1.Checked = chkStudienpatientJaF2.Checked;
            chkStudienpatientNeinF1.Checked = chkStudienpatientNeinF2.Checked;
        }

        /// <summary>
        /// The handlers from here to chkStudienpatientNeinF2_CheckedChanged share one pattern: the
        /// F2 to F1 copy runs only when isEigenesZentrumAndAlleZentrenSelected returns true, and
        /// otherwise F1 and F2 stay independent and may differ. Only the Rektum, Kolon, Operativ,
        /// Endoskopisch, Palliativ and Kurativ handlers do anything before the copy.
        /// </summary>
        private void spinEditAusDenJahrenVonF2_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void spinEditAusDenJahrenBisF2_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkWeiblichF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkMannlichF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void spinEditAlterVonF2_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }
        private void spinEditAlterBisF2_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }
        /// <summary>
        /// GueteMesorektumOptionsF2 runs before the copy, so anything it sets on F2 controls is
        /// already in place when F1 is synced. chkKolonF2_CheckedChanged repeats the same two
        /// steps.
        /// </summary>
        private void chkRektumF2_CheckedChanged(object sender, EventArgs e)
        {
            GueteMesorektumOptionsF2();
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkKolonF2_CheckedChanged(object sender, EventArgs e)
        {
            GueteMesorektumOptionsF2();
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkUICC1F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkUICC2F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkUICC3F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkUICC4F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkUICCCannotBeComputedF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkRelKrebsvorerkrankungJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkRelKrebsvorerkrankungNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkSynchroneBehandlungJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkSynchroneBehandlungNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkFamilienanamneseJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkFamilienanamneseNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        /// <summary>
        /// Three steps run in a fixed order: OperativOptsionsF2, then GueteMesorektumOptionsF2,
        /// then the copy. chkEndoskopischF2, chkPalliativF2 and chkKurativF2 use the same sequence.
        /// If the copy moved above the two calls, F1 would receive the F2 state from before they
        /// ran.
        /// </summary>
        private void chkOperativF2_CheckedChanged(object sender, EventArgs e)
        {
            OperativOptsionsF2();
            GueteMesorektumOptionsF2();
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkEndoskopischF2_CheckedChanged(object sender, EventArgs e)
        {
            OperativOptsionsF2();
            GueteMesorektumOptionsF2();
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPalliativF2_CheckedChanged(object sender, EventArgs e)
        {
            OperativOptsionsF2();
            GueteMesorektumOptionsF2();
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkKurativF2_CheckedChanged(object sender, EventArgs e)
        {
            OperativOptsionsF2();
            GueteMesorektumOptionsF2();
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkNeoadjTherapieJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkNeoadjTherapieNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkAdjTherapieJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkAdjTherapieNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostopWundinfektJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostopWundinfektNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkAnastomoseinsuffizienzJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkAnastomoseinsuffizienzNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkRevisionseingriffJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkRevisionseingriffNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        /// <summary>
        /// The four Mesorektum grade handlers and the five Residualtumor handlers only sync.
        /// Whether these F2 boxes can be changed at all may depend on GueteMesorektumOptionsF2,
        /// which runs from the Rektum, Kolon and treatment handlers above.
        /// </summary>
        private void chkGuteMesorektumGrad1F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkGuteMesorektumGrad2F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkGuteMesorektumGrad3F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkGuteMesorektumGradKeinAngabeF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostoperativResidualtumorKeineAngabenF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostoperativResidualtumorR0F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostoperativResidualtumorR1F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostoperativResidualtumorR2F2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkPostoperativResidualtumorRXF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkStudienpatientJaF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        private void chkStudienpatientNeinF2_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected())
                CopyCheckedStatesFromF2ToF1();
        }

        /// <summary>
        /// CheckedChanged fires both when the box is checked and when it is cleared, so this runs
        /// on either transition. The culture name comes from the DefaultCulture app setting. If
        /// that key is absent, AppSettings returns null and the CultureInfo constructor throws, so
        /// neither the culture nor the form changes.
        /// </summary>
        private void chkDE_CheckedChanged(object sender, EventArgs e)
        {
            ChangeLanguage(ConfigurationManager.AppSettings["DefaultCulture"]);
            this.lblAlter.Focus();
            // Controls that already exist keep the texts they were created with. The form is
            // therefore started again so that newly created controls read their resources in the
            // new UI culture.
            RestartFilterMask();
        }

        private void chkEN_CheckedChanged(object sender, EventArgs e)
        {
            // The culture name en-GB is fixed here, while chkDE_CheckedChanged reads its name from
            // configuration. Both handlers then follow the same focus and restart steps.
            ChangeLanguage("en-GB");
            this.lblAlter.Focus();
            RestartFilterMask();
        }

        /// <summary>
        /// Sets the formatting culture for the application and the current thread, and the UI
        /// culture that resource lookup uses on the current thread; threads that already exist
        /// elsewhere keep their cultures. An invalid name throws at the first line, before any
        /// culture has changed.
        /// </summary>
        private void ChangeLanguage(string lang)
        {
            Application.CurrentCulture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
        }

        private void RestartFilterMask()
        {
            try
            {
                // Application.OpenForms is indexed by each form's Name property, and a name that
                // is not found yields null. A form with that name but of another type makes the
                // cast throw InvalidCastException, which the catch below shows to the user.
                BBPlusAuswahlXtraForm form = (BBPlusAuswahlXtraForm)Application.OpenForms["BBPlusAuswahlXtraForm"];
                // Without that form nothing is restarted: the culture has already changed, but
                // this form keeps showing its old texts.
                if (form != null)
                {
                    // The form is hidden before StartBBPlusFiltersForm runs and disposed only
                    // after that call returns. This keeps the two forms from being visible
                    // together and keeps this instance alive until the call completes.
                    this.Hide();
                    form.StartBBPlusFiltersForm();
                    this.Dispose();
                }
            }
            catch (Exception exception)
            {
                // The exception is shown with this form as owner, even though the form may already
                // be hidden if StartBBPlusFiltersForm threw.
                FormUtilities.ShowException(this, exception);
            }
        }

        private void btnExportDFSToPDF_Click(object sender, EventArgs e)
        {
            // The second argument is only the name suggested in the save dialog; whatever path the
            // user picks replaces it. The OAS button below works the same way with the other
            // chart.
            ExportChartToPDF(chartControlDFS, "Kaplan-Meier DFS");
        }

        private void btnExportOASToPDF_Click(object sender, EventArgs e)
        {
            ExportChartToPDF(chartControlOAS, "Kaplan-Meier OAS");
        }

        /// <summary>
        /// Nothing is exported when the dialog is cancelled or when the chart reports that printing
        /// is unavailable. In both cases no file is written and no message is shown.
        /// </summary>
        private void ExportChartToPDF(DevExpress.XtraCharts.ChartControl aChartControl, string aFileName)
        {
            try {
                string newPDFFilename = aFileName;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // With the dialog's default AddExtension, a name typed without an extension gets
                // .pdf appended, so typing report saves report.pdf. The dialog opens with
                // aFileName, for example Kaplan-Meier DFS, already filled in.
                saveFileDialog.DefaultExt = ".pdf";
                saveFileDialog.Filter = "PDF Files (.pdf)|*.pdf";
                saveFileDialog.FileName = newPDFFilename;
                System.Windows.Forms.DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    newPDFFilename = saveFileDialog.FileName;
                    try {
                        // The wait form opens only after the dialog has closed. The finally below
                        // closes it and resets the cursor whether the export succeeds or throws.
                        FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                        if (aChartControl.IsPrintingAvailable) {
                            PrintingSystemBase printingSystem = new PrintingSystemBase();
                            // The link wraps the chart as a printable component of the new
                            // printing system. Landscape must be set before CreateDocument,
                            // because CreateDocument builds the pages from the chart's current
                            // state.
                            PrintableComponentLinkBase printableComponentLink = new PrintableComponentLinkBase(printingSystem);
                            printableComponentLink.Component = aChartControl;
                            printableComponentLink.Landscape = true;
                            printableComponentLink.CreateDocument();
                            // Setting AutoFitToPagesWidth to 1 scales the built document so its
                            // content fits one page wide, and this happens before the export
                            // writes it.
                            printingSystem.Document.AutoFitToPagesWidth = 1;
                            printableComponentLink.PrintingSystemBase.ExportToPdf(newPDFFilename);
                            // The file is opened only after ExportToPdf has returned, so the
                            // viewer gets the finished PDF. Because StartProcess runs inside the
                            // try, the wait form stays up until it returns.
                            StartProcess(newPDFFilename);
                        }
                    }
                    finally {
                        FormUtilities.CloseWaitFormAndSetDefaultCursor();
                    }
                }
            }
                catch (Exception exception)
            {
                // Exceptions from the dialog, the export or StartProcess are traced and then
                // passed on to the click handler. Errors from StartProcess were already traced
                // once there, so they appear twice in the trace.
                RTUtils.TraceError(exception);
                throw exception;
            }
        }
        
        /// <summary>
        /// Opens the given file with whatever program the shell associates with it. A path that
        /// does not exist is silently ignored.
        /// </summary>
        private void StartProcess(string fileName)
        {
            // Disposing the Process object releases only its handle, so the started viewer keeps
            // running after the using block ends.
            using (Process process = new Process())
            {
                try
                {
                    if (File.Exists(fileName))
                    {
                        process.StartInfo.FileName = fileName;
                        // Blocks until the started program reports it is idle, so the wait form
                        // stays up until the viewer is ready. A viewer already running that takes
                        // the file starts no new process, and then there is nothing to wait for.
                        if (process.Start())
                            process.WaitForInputIdle();
                    }
                }
                catch (Exception exception)
                {
                    // This catch receives failures such as no program being associated with the
                    // file, or WaitForInputIdle being called on a program that has no message
                    // loop, which throws InvalidOperationException.
                    RTUtils.TraceError(exception);
                    throw exception;
                }
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-control components. Child controls are
            // disposed by base.Dispose, which runs in every case, including the call from
            // RestartFilterMask with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
