/*
 * Runs several Darm windows of the program against the sample XML files and checks what their
 * grids show and what their double-click and export handlers open. BerechneBeispiel loads and
 * computes the sample into static AllInformationsDTO state and returns the dataset, so a window
 * that reads that state must be built after it, and each test that calls it overwrites what the
 * previous one left there. Each window is shown, its grids are found by walking the control tree
 * (Alle, Finde, View) and are read cell by cell through the GridView (Spalte). Private handlers
 * are invoked by reflection (Rufe) with mouse arguments built by DoppelklickAufZelle, and a
 * handler that blocks in a modal window goes through MitDialog, whose UI timer finds the new form,
 * inspects it and closes it so the handler can return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2;
using Blackbox_v2.Forms;
using Blackbox_v2.Forms.ModalForms;
using Blackbox_v2.Support;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// The Darm windows on the sample XML, driven through their own handlers (under xvfb-run). A
    /// handler that opens a modal dialog is run with MitDialog, which handles and closes the dialog.
    /// </summary>
    public class DarmWindowsTests
    {
        /// <summary>
        /// Both samples are looked up in a data folder under the test assembly's base directory, so
        /// they must be copied to the output.
        /// </summary>
        private static readonly string TudokSample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "tudok_sample.xml");
        private static readonly string SurveysSample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "edium_surveys_sample.xml");
        /// <summary>
        /// The fixed year feeds the observation years below and every year bound of
        /// GeneralInformation.
        /// </summary>
        private const int Kennzahlenjahr = 2024;

        /// <summary>
        /// Loads and computes the sample with the DispatcherAuswahl steps in the order of the selection
        /// window; aendern changes the loaded data before the validation.
        /// </summary>
        private static DSPatientDarm BerechneBeispiel(Action<DSPatientDarm> aendern = null)
        {
            DispatcherAuswahl dispatcher = new DispatcherAuswahl();
            List<int> beobachtungsJahre = dispatcher.GetBeobachtungsJahreListBasedOnKennzahlenjahr(Kennzahlenjahr);
            AuswahlInfo auswahlInfo = new AuswahlInfo { Kennzahlenjahr = Kennzahlenjahr, BeobachtungsJahreList = beobachtungsJahre };
            // AllInformationsDTO is static, so this setting stays for the rest of the process
            // until the next call overwrites it.
            AllInformationsDTO.GeneralInformation = new GeneralInformation
            {
                Kennzahlenjahr = Kennzahlenjahr,
                StartYearZertgrundlage = beobachtungsJahre.First(),
                EndYearZertgrundlage = Kennzahlenjahr,
                StartYearIndivFilter = beobachtungsJahre.First(),
                EndYearIndivFilter = Kennzahlenjahr,
                DatumStudienbeginn = new DateTime(2023, 1, 1),
                AreEdiumSurveysSuccessfullyLoaded = true,
            };
            dispatcher.LoadDataFromTudokXml(TudokSample);
            dispatcher.LoadDataFromEdiumSurveysXml(SurveysSample);
            // The dataset is read back from AllInformationsDTO.DSPatDarm after both loads instead
            // of being returned by them.
            DSPatientDarm ds = AllInformationsDTO.DSPatDarm;
            // Changes go in after loading but ahead of every validation and computation, so
            // findings and counts are built from the changed values.
            aendern?.Invoke(ds);
            dispatcher.MakeFirstValidationsAndBerechnungen(ds, auswahlInfo);
            dispatcher.MakeValidationsDarmKB(ds, auswahlInfo);
            dispatcher.MakeValidationsDarmMatrix(ds, auswahlInfo);
            dispatcher.ComputeDefaultToDoListeKB(ds);
            dispatcher.ComputeDefaultKB(ds, auswahlInfo);
            dispatcher.ComputeDefaultToDoListeMatrix(ds);
            dispatcher.ComputeDefaultMatrix(ds, auswahlInfo);
            dispatcher.ComputeTabelleGesamtbetrachtungEdiumXML(ds, auswahlInfo);
            return ds;
        }

        /// <summary>
        /// Runs the handler; the first window it opens is given to imDialog, on the dialog's own
        /// message loop, and closed afterwards. A failed assertion there is rethrown here.
        /// </summary>
        private static void MitDialog(Action handler, Action<Form> imDialog)
        {
            // Forms already open are recorded first, so the timer can only pick a form that
            // appears while the handler runs.
            List<Form> offen = Application.OpenForms.Cast<Form>().ToList();
            Exception fehler = null;
            // A Windows Forms timer ticks on the UI thread, and the modal loop of a ShowDialog
            // inside the handler keeps pumping its messages, so the tick runs while handler() is
            // still blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Until a new visible form exists the tick just returns and waits another 100
                    // ms; if none ever appears, imDialog is never called and no error comes from
                    // here.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !offen.Contains(f) && f.Visible);
                    if (dialog == null) return;
                    // Stopped before imDialog, so a slow callback or a nested loop cannot let a
                    // later tick pick a second form.
                    timer.Stop();
                    // The exception is kept, not thrown in the tick, so the dialog is still closed
                    // below, the handler returns and the failure is raised on the test's own call
                    // path.
                    try { imDialog(dialog); }
                    catch (Exception ex) { fehler = ex; }
                    // Closing the dialog lets its ShowDialog return; a dialog the callback already
                    // closed is left alone.
                    if (dialog.Visible) dialog.Close();
                };
                timer.Start();
                handler();
            }
            if (fehler != null) throw fehler;
        }

        private static IEnumerable<Control> Alle(Control control)
        {
            // Depth first, each control before its children; the starting control itself is not
            // included.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Alle(c)));
        }

        private static T Finde<T>(Control control, string name = null) where T : Control
        {
            // With no name the first control of the type in that order is taken; First throws
            // InvalidOperationException when nothing matches.
            return Alle(control).OfType<T>().First(c => name == null || c.Name == name);
        }

        private static GridView View(Control control, string name = null)
        {
            // The cast throws InvalidCastException when the grid's main view is not a GridView.
            return (GridView)Finde<GridControl>(control, name).MainView;
        }

        private static List<string> Spalte(GridView view, string fieldName)
        {
            // Row indexes 0 to RowCount - 1 are used as row handles, so a view with three rows is
            // read at handles 0, 1 and 2.
            return Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, fieldName)).ToList();
        }

        private static void Rufe(object form, string handler, params object[] args)
        {
            MethodInfo methode = null;
            // Climbs from the runtime type through its base types until a non-public instance
            // method of that name is found; if there is none, typ runs to null and GetMethod then
            // throws NullReferenceException.
            for (Type typ = form.GetType(); methode == null; typ = typ.BaseType)
                methode = typ.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // An exception thrown by the handler arrives wrapped in TargetInvocationException,
            // which the PDF test relies on.
            methode.Invoke(form, args);
        }

        /// <summary>
        /// Focuses the cell as a click does and gives the double-click on its middle.
        /// </summary>
        private static MouseEventArgs DoppelklickAufZelle(GridControl gridControl, int rowHandle, string fieldName)
        {
            // Expects exactly one DataGridView inside the GridControl, each column carrying its
            // GridColumn in Tag; Single throws otherwise.
            DataGridView grid = gridControl.Controls.OfType<DataGridView>().Single();
            int spalte = grid.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == fieldName).Index;
            // Scrolled first because GetCellDisplayRectangle returns an empty rectangle for a cell
            // off screen, which would put the click at the grid's corner.
            grid.FirstDisplayedScrollingRowIndex = rowHandle;
            grid.CurrentCell = grid.Rows[rowHandle].Cells[spalte];
            Rectangle zelle = grid.GetCellDisplayRectangle(spalte, rowHandle, false);
            // Coordinates are relative to the GridControl: grid offset plus the cell centre, e.g.
            // a grid at (0, 0) and a cell at X 100, width 80, Y 22, height 20 give (140, 32); the
            // click count is 2.
            return new MouseEventArgs(MouseButtons.Left, 2, grid.Left + zelle.X + zelle.Width / 2, grid.Top + zelle.Y + zelle.Height / 2, 0);
        }

        [Fact]
        public void MatrixEQ_ShowsKolonAndRektumRows_AndADoubleClickOnACountListsItsCases()
        {
            DSPatientDarm ds = BerechneBeispiel();
            using (MatrixEQXtraForm form = new MatrixEQXtraForm(ds, false))
            {
                form.Show();
                GridView kolon = View(form, "gridControlMatrixDarmKolon");
                GridView rektum = View(form, "gridControlMatrixDarmRektum");
                // The row is found by its year text, not a fixed index, so the order of the matrix
                // rows does not matter.
                int zeile2024 = Spalte(kolon, "JahrDerErstdiagnose").IndexOf("2024");
                Assert.Equal("1", kolon.GetRowCellDisplayText(zeile2024, "AnzahlPrimaerpatienten"));
                Assert.Equal("1", rektum.GetRowCellDisplayText(Spalte(rektum, "JahrDerErstdiagnose").IndexOf("2023"), "AnzahlPrimaerpatienten"));

                MouseEventArgs doppelklick = DoppelklickAufZelle(Finde<GridControl>(form, "gridControlMatrixDarmKolon"), zeile2024, "AnzahlPrimaerpatienten");
                List<string> faelle = null;
                // The view is passed as sender and the built mouse arguments as e; the dialog's
                // grid is read for its case number column.
                MitDialog(() => Rufe(form, "advBandedGridViewMatrixDarmKolon_DoubleClick", kolon, doppelklick),
                    dialog => faelle = Spalte(View(dialog), ConstantsDarm.FallnummerColumnName));
                // One case, matching the count of 1 shown in the clicked cell.
                Assert.Equal(new[] { "100001" }, faelle);
            }
        }

        [Fact]
        public void KaplanMeier_PdfExportOfTheCurve_WritesAPdfFile()
        {
            BerechneBeispiel();
            // A new GUID in N format (32 hex digits, no hyphens) keeps runs from writing to the
            // same file.
            string pdf = Path.Combine(Path.GetTempPath(), "KaplanMeier_" + Guid.NewGuid().ToString("N") + ".pdf");
            // Mono's file dialog opens on the desktop folder and stops with a message box where there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            using (KaplanMeierXtraForm form = new KaplanMeierXtraForm(AllInformationsDTO.MatrixMitFaelleZertGrundlageRektum, "2023", ConstantsKM.DFS))
            {
                form.Show();
                MitDialog(() =>
                {
                    // The export opens the written PDF with the file's viewer; there is none here.
                    try { Rufe(form, "btnExportDFSunserToPDF_Click", form, EventArgs.Empty); }
                    catch (TargetInvocationException) { }
                },
                dialog =>
                {
                    // In the save dialog, the combo box already holding a name that starts with
                    // this text gets the full temp path, and the dialog's accept button saves to
                    // it.
                    Alle(dialog).OfType<ComboBox>().First(c => c.Text.StartsWith("Kaplan-Meier DFS 2023")).Text = pdf;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
            }
            // A PDF file begins with %PDF; the whole file is read as text but only its first four
            // characters are compared.
            Assert.Equal("%PDF", new string(File.ReadAllText(pdf).Take(4).ToArray()));
            // Reached only when the assertion passes, so a failed run leaves the file in the temp
            // folder.
            File.Delete(pdf);
        }

        [Fact]
        public void KBFehlerliste_ShowsTheKBFindings_AndADoubleClickOnAFindingOpensTheRecordOfItsCase()
        {
            // The sample is free of KB findings; two values outside their lists give two for case 100001.
            DSPatientDarm ds = BerechneBeispiel(d =>
            {
                DSPatientDarm.FallRow fall = d.Fall.Single(f => f.FallNummer == 100001);
                fall.Grading = "G7";
                fall.PositiveFamilienanamnese = "7";
            });
            // Set before the window is built, with the individual filter off.
            AllInformationsDTO.FilterSelectionKB = new FilterSelectionKB { isIndivFilterChecked = false };
            using (KBFehlerlisteXtraForm form = new KBFehlerlisteXtraForm(ds))
            {
                form.Show();
                GridView view = View(form);
                // Sorted, because only which fields are flagged is checked, not the order of the
                // rows.
                Assert.Equal(new[] { "Grading", "PositiveFamilienanamnese" }, Spalte(view, "FeldName").OrderBy(f => f));
                Assert.Equal(new[] { Messages.UngueltigeAuspraegungMSG, Messages.UngueltigeAuspraegungMSG }, Spalte(view, "Kommentar"));

                // The record view gets the focused row handle (1) with the one selected case number.
                MouseEventArgs doppelklick = DoppelklickAufZelle(Finde<GridControl>(form), 1, "Fallnummer");
                string fallnummer = null;
                MitDialog(() => Rufe(form, "gridViewFehlerlisteKB_DoubleClick", view, doppelklick), dialog =>
                {
                    // The record window's vertical grid; its FocusedRecord is clamped into the
                    // table's rows by the stub.
                    MyVGridControl akte = Finde<MyVGridControl>(dialog);
                    // The display text of the row bound to the case number field, for the focused
                    // record.
                    fallnummer = akte.GetCellDisplayText(akte.Rows.First(r => r.Properties.FieldName == ConstantsDarm.FallnummerColumnName), akte.FocusedRecord);
                });
                Assert.Equal("100001", fallnummer);
            }
        }

        [Fact]
        public void PatientWindow_ForACaseNumberNotInTheData_OpensWithoutARecord()
        {
            BerechneBeispiel();

            // Unknown case number 0 is dropped and the others keep the order of the request list;
            // Assert.Equal compares the sequences in order.
            Assert.Equal(new ulong[] { 100003, 100001 }, new PatientInfoService().GetAllPatientsBasedOnFallnummerList(new List<string> { "100003", "0", "100001" }).Select(f => f.FallNummer));
            using (PatientenXtraForm form = new PatientenXtraForm("0"))
            {
                form.Show();
                MyVGridControl akte = Finde<MyVGridControl>(form);
                // Case number 0 matches no case, so the record table is empty.
                Assert.Empty(((DataTable)akte.DataSource).Rows);
                // With no rows, FocusedRecord is 0 (a set value clamps as Max(0, Min(v, 0 - 1)) =
                // 0) and record 0 is not below Rows.Count 0, so GetCellDisplayText gives the empty
                // string.
                Assert.Equal(string.Empty, akte.GetCellDisplayText(akte.Rows.First(r => r.Properties.FieldName == ConstantsDarm.FallnummerColumnName), akte.FocusedRecord));
            }
        }

        [Fact]
        public void EdiumXML_ShowsTheSurveyOverview_AndADoubleClickOnACountListsItsCases()
        {
            DSPatientDarm ds = BerechneBeispiel();
            using (EdiumXMLXtraForm form = new EdiumXMLXtraForm(ds))
            {
                form.Show();
                GridView view = View(form);
                // The row is found by its first-column text equal to
                // CommonDarm.zbTudokFalldatensaetze rather than by position.
                int zeile = Spalte(view, "TextFirstColumnHeader").IndexOf(CommonDarm.zbTudokFalldatensaetze);
                // A total of 3, matched by the three case numbers the double-click lists below.
                Assert.Equal("3", view.GetRowCellDisplayText(zeile, "Total"));

                MouseEventArgs doppelklick = DoppelklickAufZelle(Finde<GridControl>(form), zeile, "Total");
                List<string> faelle = null;
                MitDialog(() => Rufe(form, "gridViewEdiumGesamtTabelle_DoubleClick", view, doppelklick),
                    dialog => faelle = Spalte(View(dialog), ConstantsDarm.FallnummerColumnName));
                Assert.Equal(new[] { "100001", "100002", "100003" }, faelle);
            }
        }

        [Fact]
        public void AuthorizationForm_RefusesAWrongPassword()
        {
            using (AuthorizationForm form = new AuthorizationForm())
            {
                DialogResult ergebnis = DialogResult.None;
                // ShowDialog runs inside the handler, so the authorization form itself is the new
                // visible form the timer picks.
                MitDialog(() => ergebnis = form.ShowDialog(), dialog =>
                {
                    Finde<TextEdit>(dialog, "textEditPasswort").Text = "kein-Passwort";
                    Finde<SimpleButton>(dialog, "btnOK").PerformClick();
                    // After OK with a wrong password the dialog is still open and shows a hint.
                    Assert.True(dialog.Visible);
                    Assert.NotEqual(string.Empty, Finde<LabelControl>(dialog, "lblHinweis").Text);
                });
                // MitDialog then closes the form, and a modal form closed without a set
                // DialogResult gives Cancel from ShowDialog.
                Assert.Equal(DialogResult.Cancel, ergebnis);
            }
        }

        [Fact]
        public void ResearchPreview_ShowsTheResearchFieldsOfEveryCase()
        {
            DSPatientDarm ds = BerechneBeispiel();
            using (ResearchPreviewExportForm form = new ResearchPreviewExportForm(ds))
            {
                form.Show();
                GridView view = View(form);
                // Compared in dataset order, so the grid rows must follow ds.Fall one to one.
                Assert.Equal(ds.Fall.Select(f => f.FallNummer.ToString()), Spalte(view, "FallNummer"));
                Assert.Equal(ds.Fall.Select(f => f.ResearchTNM), Spalte(view, "ResearchTNM"));
            }
        }

        [Fact]
        public void KBKennzahlenbogen_HoldsOneRowPerIndicator_AndADenominatorListsItsCases()
        {
            DSPatientDarm ds = BerechneBeispiel();
            using (KBKennzahlenbogenXtraForm form = new KBKennzahlenbogenXtraForm(ds))
            {
                form.Show();
                GridView view = View(form);
                // Every public constant of ConstantsKB whose name ends with MyNr, read as a
                // string; the cast throws if one of them is not a string.
                List<string> kennzahlen = typeof(ConstantsKB).GetFields().Where(f => f.IsLiteral && f.Name.EndsWith("MyNr")).Select(f => (string)f.GetValue(null)).ToList();
                // Empty numbers are left out and both lists sorted, so each constant must appear
                // exactly as often in the grid as in the class.
                Assert.Equal(kennzahlen.OrderBy(k => k), Spalte(view, "myKennzahlNummer").Where(k => k != string.Empty).OrderBy(k => k));

                // The first row whose denominator is neither empty nor 0, so the list opened has
                // at least one case.
                int zeile = Spalte(view, "Nenner").FindIndex(n => n != string.Empty && n != "0");
                MouseEventArgs doppelklick = DoppelklickAufZelle(Finde<GridControl>(form), zeile, "Nenner");
                int anzahl = -1;
                MitDialog(() => Rufe(form, "gridView_DoubleClick", view, doppelklick), dialog => anzahl = View(dialog).RowCount);
                // The dialog's row count must equal the denominator text, e.g. a denominator of 4
                // lists 4 cases.
                Assert.Equal(view.GetRowCellDisplayText(zeile, "Nenner"), anzahl.ToString());
            }
        }

        [Fact]
        public void SelectedCellsOfACaseList_AreCopiedAsText_AndGiveTheirCaseNumbers()
        {
            // Only the XML is loaded, without any validation or computation and without the static
            // AllInformationsDTO state.
            DSPatientDarm ds = new XMLServiceDarm().LoadDataFromTudokXmlIntoDataset(TudokSample);
            DataTable faelle = new DataTable();
            new CommonService().AddSelectedFaelleToDatatable(faelle, ds.Fall.ToList());
            using (Form form = new Form())
            {
                GridView view = new GridView();
                // A plain form holding a GridControl bound to the case table, outside any program
                // window.
                form.Controls.Add(new GridControl { MainView = view, DataSource = faelle, Dock = DockStyle.Fill });
                new LayoutUtilities().AddCopyFunctionalityToGrid(view);
                form.Show();
                // Selects the patient id and case number cells of rows 0 and 2, leaving row 1
                // unselected.
                foreach (int zeile in new[] { 0, 2 })
                    foreach (string spalte in new[] { ConstantsDarm.PatientIdColumnName, ConstantsDarm.FallnummerColumnName })
                        view.SelectCell(zeile, view.Columns[spalte]);

                // One line per selected row, a tab after each selected value and CRLF at the
                // line's end, so row 1 is absent.
                Assert.Equal("P-1001\t100001\t\r\nP-1002\t100003\t\r\n", LayoutUtilities.GetSelectedValues(view));
                // The case numbers of the two rows with selected cells, in row order.
                Assert.Equal(new[] { "100001", "100003" }, new PatientInfoService().GetSelectedFallnummer(view));
            }
        }

        [Fact]
        public void KennzahlenbogenColouring_GreysTheCellsThatAreNotComputed()
        {
            // The colouring by target (ColorRowsBasedOnSollvorgabeBeiKB) is retired in the code
            // ([Obsolete] with error, "no longer called"); the sheet greys what it cannot compute.
            DSPatientDarm ds = new DSPatientDarm();
            // A first indicator that cannot be computed, then two regular ones: the second with a
            // value only in its second text column, the third with all four filled.
            ds.DTKennzahlenbogen.AddDTKennzahlenbogenRow("1.", "", "", "", ConstantsKB.KennzahlType_CannotBeComputedWithBlackbox, ConstantsKB.k01MyNr, false);
            ds.DTKennzahlenbogen.AddDTKennzahlenbogenRow("13.", "4", "", "", ConstantsKB.KennzahlType_RegularNotOptional, ConstantsKB.k13MyNr, false);
            ds.DTKennzahlenbogen.AddDTKennzahlenbogenRow("3.", "19", "20", "95,00", ConstantsKB.KennzahlType_RegularNotOptional, ConstantsKB.k03MyNr, false);
            GridView view = new GridView();
            // The GridControl is built only to bind the view to the table; no form is shown.
            new GridControl { MainView = view, DataSource = ds.DTKennzahlenbogen };
            // Each call runs the colouring method on a fresh AppearanceObject for one cell and
            // returns the back colour it set.
            Func<int, string, Color> farbe = (zeile, spalte) =>
            {
                AppearanceObject appearance = new AppearanceObject();
                new LayoutUtilities().ColorBackgroundCellsToGrayAtKB(ds, new RowCellStyleEventArgs(zeile, view.Columns[spalte], appearance));
                return appearance.BackColor;
            };

            // The not-computable indicator is grey even under Zaehler; in row 1 Zaehler keeps its
            // colour while Nenner turns grey, and the filled row 2 keeps its Prozent colour.
            Assert.Equal(Color.LightGray, farbe(0, "Zaehler"));
            Assert.NotEqual(Color.LightGray, farbe(1, "Zaehler"));
            Assert.Equal(Color.LightGray, farbe(1, "Nenner"));
            Assert.NotEqual(Color.LightGray, farbe(2, "Prozent"));
        }
    }
}
