/*
 * Shared WinForms helpers for tab switching, message boxes, wait forms and checks on statistics
 * cell text. Message boxes use ApplicationName as their caption. A wait form is opened with
 * OpenWaitFormAndSetWaitCursor or OpenWaitFormWithDataCount, which set the wait cursor and caption
 * texts. It is closed with CloseWaitFormAndSetDefaultCursor, which also restores the cursor.
 * Caption and description texts are chosen by the current culture string. Only "de-DE" and "en-GB"
 * get text; any other culture gets an empty string.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using System.Runtime.CompilerServices;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Charts.Native;
using DevExpress.Utils.CommonDialogs.Internal;
using DevExpress.XtraEditors.Controls;

namespace Blackbox_v2
{
    public class FormUtilities
    {
        /// <summary>
        /// Caption shown in the title of every message box raised here.
        /// </summary>
        internal const string ApplicationName = "XML-OncoBox";

        /// <summary>
        /// Only toggles PageEnabled and does not change the selection; SwitchToTab does that.
        /// </summary>
        public static void SwitchBetweenTabsAndDisableThePrevious(XtraTabPage previousTab, XtraTabPage nextTab)
        {
            previousTab.PageEnabled = false;
            nextTab.PageEnabled = true;
        }

        public static void SwitchToTab(XtraTabControl tabControl, XtraTabPage tab)
        {
            tabControl.SelectedTabPage = tab;
        }

        /// <summary>
        /// Shows exception.ToString(), so the message includes the type, the message, the stack
        /// trace and any inner exceptions.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowException(System.Windows.Forms.Form owner, Exception exception)
        {
            return MessageBox.Show(owner, exception.ToString(), ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static System.Windows.Forms.DialogResult ShowErrorMessage(System.Windows.Forms.Form owner, string message)
        {
            return MessageBox.Show(owner, message, ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static System.Windows.Forms.DialogResult ShowWarningMessage(System.Windows.Forms.Form owner, string message)
        {
            return MessageBox.Show(owner, message, ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Sets the wait cursor, shows the wait form for aForm, then sets its caption after the
        /// form is shown. Pair it with CloseWaitFormAndSetDefaultCursor.
        /// </summary>
        public static void OpenWaitFormAndSetWaitCursor(Form aForm)
        {
            Cursor.Current = Cursors.WaitCursor;

            SplashScreenManager.ShowForm(aForm, typeof(WaitFormStandard), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption(SetBitteWartenCaptionBasedOnCulture());
        }

        public static void CloseWaitFormAndSetDefaultCursor()
        {
            SplashScreenManager.CloseForm(false);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the German or English "please wait" text for de-DE or en-GB. For any other
        /// culture it returns the empty initial value.
        /// </summary>
        public static string SetBitteWartenCaptionBasedOnCulture()
        {
            string culture = Blackbox.BusinessLogic.Utils.GetCurrentCulture();
            string bitteWartenTitle = "";

            if (culture == "de-DE")
                bitteWartenTitle = "Bitte warten...";

            else if (culture == "en-GB")
                bitteWartenTitle = "Please wait...";

            return bitteWartenTitle;
        }

        //spez. Suche in Statistiktabelle
        public static bool selectedCellIsNotEmptyAndIsNotZero(string selectedCellValue)
        {
            // A plain string comparison, so only the exact texts "" and "0" count as empty or
            // zero. "0,0" or " 0" return true, and so does null.
            return selectedCellValue != string.Empty && selectedCellValue != "0";
        }

        public static bool selectedCellIsNotEmpty(string selectedCellValue)
        {
            return selectedCellValue != string.Empty;
        }

        public static bool selectedCellIsNotZeroPercent(string selectedCellValue)
        {
            // The value must contain '%'; otherwise LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            int lastIndexOfPercent = selectedCellValue.LastIndexOf('%');
            string selectedPercentValue = selectedCellValue.Substring(0, lastIndexOfPercent); //es wird der Wert ohne das %-Zeichen separiert. Es wird immer die Zahl vor dem %-Zeichen genommen, daraus ergibt sich kein Fehler, da im Text immer sowas steht : "0,00% von 223 Patienten" oder "100,00% von 134 Isochromosom".
            // For example, "0,00% von 223 Patienten" gives the index 4, the substring "0,00" and
            // the result false. Only that exact comma-formatted text counts as zero.
            return selectedPercentValue != "0,00";
        }

        /// <summary>
        /// Works like OpenWaitFormAndSetWaitCursor but uses a loading caption and adds a
        /// description with nrFaelle inserted unchanged. For example, "223" under en-GB gives "223
        /// Primary cases.".
        /// </summary>
        public static void OpenWaitFormWithDataCount(Form aForm, string nrFaelle)
        {
            Cursor.Current = Cursors.WaitCursor;

            SplashScreenManager.ShowForm(aForm, typeof(WaitFormStandard), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption(SetDatenWerdenGeladenCaptionBasedOnCulture());
            SplashScreenManager.Default.SetWaitFormDescription(SetDescriptionBasedOnCulture(nrFaelle));
        }

        /// <summary>
        /// Picks the loading caption for de-DE or en-GB; other cultures get an empty string.
        /// </summary>
        private static string SetDatenWerdenGeladenCaptionBasedOnCulture()
        {
            string culture = Blackbox.BusinessLogic.Utils.GetCurrentCulture();
            string datenWerdenGeladenText = "";

            if (culture == "de-DE")
                datenWerdenGeladenText = string.Format("Daten werden geladen...");

            else if (culture == "en-GB")
                datenWerdenGeladenText = string.Format("Data is being loaded...");

            return datenWerdenGeladenText;
        }

        /// <summary>
        /// Builds the case-count description; other cultures get an empty string.
        /// </summary>
        private static string SetDescriptionBasedOnCulture(string nrFaelle)
        {
            string culture = Blackbox.BusinessLogic.Utils.GetCurrentCulture();
            string descriptionText = "";

            if (culture == "de-DE")
                descriptionText = string.Format("{0} Fälle.", nrFaelle);

            else if (culture == "en-GB")
                descriptionText = string.Format("{0} Primary cases.", nrFaelle);

            return descriptionText;
        }
    }
}
