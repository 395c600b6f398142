/*
 * These tests drive the Darm selection window (BBMainXtraForm) and the workspace it opens
 * (KBandMatrixXtraForm) by reading their private control fields and invoking their private methods
 * through reflection. ShowAuswahl makes the selection and LoadAndOpenWorkspace checks that it is
 * accepted before loading. The tests then check the static AllInformationsDTO that the load fills
 * and the forms listed in Application.OpenForms. Each test sets the workspace's own controls and
 * clicks its buttons with PerformClick, then reads the resulting counts back from text boxes or
 * grid rows.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox_v2;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// The selection window of the Darm module and its workspace, driven through their own code on
    /// the samples in tests/data (run under xvfb-run).
    /// </summary>
    public class DarmWorkspaceTests
    {
        /// <summary>
        /// The samples are looked up in a data folder beside the test binaries, so they must be
        /// copied to the output directory.
        /// </summary>
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>
        /// GetField returns null for an unknown or public field name, so a wrong name fails here
        /// with a NullReferenceException, and a wrong T fails with an InvalidCastException.
        /// </summary>
        private static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The method is invoked with no arguments, so it only suits parameterless methods; it
        /// yields the method's return value, or null for a void method.
        /// </summary>
        private static object Call(Form form, string name)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        /// <summary>
        /// The selection of the sample centre with indicator year 2023, the year of the sample's
        /// rectum case.
        /// </summary>
        private static BBMainXtraForm ShowAuswahl(string tudokXml, string ediumXml)
        {
            BBMainXtraForm auswahl = new BBMainXtraForm();
            // Showing the form raises its Load event before the selection below is made, and the
            // later checks on Visible rely on it being shown.
            auswahl.Show();
            Control<ComboBoxEdit>(auswahl, "cmbRegNr").SelectedItem = "FAD-Z901";
            // The item is whatever setKennzahlenjahrAuditjahr returns for 2023, so the selection
            // matches the combo's entries only if they are built the same way.
            Control<ComboBoxEdit>(auswahl, "cmbKennzahlenjahr").SelectedItem = CommonDarm.setKennzahlenjahrAuditjahr(2023);
            Control<TextEdit>(auswahl, "txtTudokXml").Text = tudokXml;
            Control<TextEdit>(auswahl, "txtEdiumXml").Text = ediumXml;
            return auswahl;
        }

        private static KBandMatrixXtraForm LoadAndOpenWorkspace(BBMainXtraForm auswahl)
        {
            // An empty message means the selection passed its checks, so loading never starts on a
            // selection the window would refuse.
            Assert.Equal(string.Empty, Call(auswahl, "GetMeldungForAuswahl"));
            Call(auswahl, "LoadDataAndOpenKBandMatrix");
            // The workspace is found by its form name; if loading opened nothing, the lookup is
            // null and the cast keeps it null.
            return (KBandMatrixXtraForm)Application.OpenForms["KBandMatrixXtraForm"];
        }

        [Fact]
        public void Laden_FillsAllInformationsDTOAndOpensTheWorkspace_BackReturnsToTheSelection()
        {
            BBMainXtraForm auswahl = ShowAuswahl(Path.Combine(DataDir, "tudok_sample.xml"), Path.Combine(DataDir, "edium_surveys_sample.xml"));

            KBandMatrixXtraForm workspace = LoadAndOpenWorkspace(auswahl);

            // The Tudok sample holds three cases.
            Assert.Equal(3, AllInformationsDTO.DSPatDarm.Fall.Count);
            Assert.Equal(2023, AllInformationsDTO.GeneralInformation.Kennzahlenjahr);
            Assert.Equal(2016, AllInformationsDTO.GeneralInformation.StartYearZertgrundlage);
            Assert.True(AllInformationsDTO.GeneralInformation.AreEdiumSurveysSuccessfullyLoaded);
            Assert.NotNull(AllInformationsDTO.KennzahlenbogenMitFaelleDefault);
            Assert.NotNull(AllInformationsDTO.MatrixMitFaelleDefault);
            Assert.NotNull(AllInformationsDTO.EdiumGesamtbetrachtungFaelle);
            // Loading hides the selection window instead of closing it, so the Back button can
            // show the same instance again.
            Assert.False(auswahl.Visible);
            Assert.True(workspace.Visible);
            Assert.Equal("FAD-Z901", Control<TextEdit>(workspace, "textEditRegNr").Text);
            Assert.NotNull(Application.OpenForms["KBFallubersichtXtraForm"]);

            Control<SimpleButton>(workspace, "btnBackToAuswahl").PerformClick();

            Assert.True(auswahl.Visible);
            Assert.Null(Application.OpenForms["KBandMatrixXtraForm"]);
            // Going back clears the shared GeneralInformation, so a later load starts without the
            // previous selection.
            Assert.Null(AllInformationsDTO.GeneralInformation);
            // The selection window stays open after going back, so it is disposed here.
            auswahl.Dispose();
        }

        [Fact]
        public void IndividualKBFilter_ColonOnly_LowersTheCaseCount()
        {
            // An empty survey path is still accepted, as the assertion inside LoadAndOpenWorkspace
            // shows.
            BBMainXtraForm auswahl = ShowAuswahl(Path.Combine(DataDir, "tudok_sample.xml"), string.Empty);
            KBandMatrixXtraForm workspace = LoadAndOpenWorkspace(auswahl);
            TextEdit anzahlFaelle = Control<TextEdit>(workspace, "txtAnzahlFaelleKB");

            Control<CheckEdit>(workspace, "chkIndivFilter_atKB").Checked = true;
            // The count is read only after ticking the individual filter, so the baseline is taken
            // with that filter active and every entity still ticked.
            int anzahlAlle = int.Parse(anzahlFaelle.Text);
            Control<CheckEdit>(workspace, "chkRektum_atKB").Checked = false;
            Control<SimpleButton>(workspace, "btnFilterAktivieren_atKB").PerformClick();

            Assert.False(Control<CheckEdit>(workspace, "chkZertGrundlage_atKB").Checked);
            Assert.False(AllInformationsDTO.FilterSelectionKB.isRektumChecked);
            // The count must drop strictly, which relies on the sample's rectum case being part of
            // the baseline.
            Assert.True(int.Parse(anzahlFaelle.Text) < anzahlAlle);
            workspace.Dispose();
            auswahl.Dispose();
        }

        [Fact]
        public void IndividualMatrixFilter_ColonOnly_FilterAktivierenRefillsTheOpenMatrix()
        {
            BBMainXtraForm auswahl = ShowAuswahl(Path.Combine(DataDir, "tudok_sample.xml"), string.Empty);
            KBandMatrixXtraForm workspace = LoadAndOpenWorkspace(auswahl);
            // The EQ matrix button is clicked on the matrix tab, and the form it opens is found
            // below as MatrixEQXtraForm.
            Control<XtraTabControl>(workspace, "xtraTabControlKBandMatrix").SelectedTabPage = Control<XtraTabPage>(workspace, "xtraTabPageMatrix");
            Control<CheckButton>(workspace, "checkButtonMatrixEQ").PerformClick();
            Control<CheckEdit>(workspace, "chkIndivFilter_atEQ").Checked = true;
            // The sum row of the open matrix's filter tab.
            Func<string> anzahlPrimaerpatienten = () =>
            {
                GridView matrix = (GridView)Control<GridControl>(Application.OpenForms["MatrixEQXtraForm"], "gridControlMatrixDarmFilter").MainView;
                // The last row of the grid is the sum row, read as display text.
                return matrix.GetRowCellDisplayText(matrix.RowCount - 1, "AnzahlPrimaerpatienten");
            };
            Assert.Equal("1", anzahlPrimaerpatienten());

            Control<CheckEdit>(workspace, "chkRektum_atEQ").Checked = false;
            Control<SimpleButton>(workspace, "btnFilterAktivieren_atEQ").PerformClick();

            Assert.False(AllInformationsDTO.FilterSelectionMatrix.isRektumChecked);
            Assert.Equal("0", anzahlPrimaerpatienten());
            workspace.Dispose();
            auswahl.Dispose();
        }

        [Fact]
        public void Auswahl_RefusesAFileWithAnUnknownRootOrNotValidAgainstTheXsd()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run writes a file of its
            // own.
            string fremdeDatei = Path.Combine(Path.GetTempPath(), "fremd_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(fremdeDatei, "<Bestellungen><Bestellung/></Bestellungen>");
            BBMainXtraForm auswahl = ShowAuswahl(fremdeDatei, string.Empty);

            // For a root the window does not know, the message names the refused file.
            Assert.Contains(fremdeDatei, (string)Call(auswahl, "GetMeldungForAuswahl"));

            // A survey export has a known root but is no tumour documentation.
            Control<TextEdit>(auswahl, "txtTudokXml").Text = Path.Combine(DataDir, "edium_surveys_sample.xml");
            Assert.Contains("XML-Schema", (string)Call(auswahl, "GetMeldungForAuswahl"));
            auswahl.Dispose();
            // The temp file is deleted only after the window that refers to it is disposed.
            File.Delete(fremdeDatei);
        }
    }
}
