/*
 * Drives the research module's windows the way a user would, as xUnit tests. The constructor
 * switches the thread to German and writes a user file and a two-centre database beside the
 * module's assemblies. It copies the certified-centre list if it is absent and shows the main
 * form, and Dispose undoes the form, the database and the cultures. The helpers reach private
 * controls by reflection, log in through the selection window and open the filter window from it.
 * The tests then check messages, hit counts, Kaplan-Meier curves, axis labels and the PDF export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Research;
using Blackbox_v2.XML_BlackBox_Plus;
using Blackbox_v2.XML_Database_Creation_Tool;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Xunit;

namespace Blackbox.Tests
{
    /// <summary>
    /// The research module from its main window through the login of the selection window to the
    /// filter window, on a two-centre database the test writes (under xvfb-run).
    /// </summary>
    public class ResearchWindowsTests : IDisposable
    {
        /// <summary>
        /// Registration number of the only user written to Users.xml and picked in cmbRegNr; the
        /// wrong-password test expects it inside the error text.
        /// </summary>
        private const string RegNr = "FAD-Z901";
        /// <summary>
        /// Password stored with RegNr; Einloggen with any other string is expected to be refused.
        /// </summary>
        private const string Kennwort = "Test-Kennwort-901";
        /// <summary>
        /// Used both to get the file path from DispatcherResearch and as the entry picked in
        /// cmbDatenbank, so the two must stay the same.
        /// </summary>
        private const string DatenbankName = "Testdatenbank_zwei_Zentren.xml";
        /// <summary>
        /// Tudok sample in the test output folder; its first two patients serve as templates for
        /// every generated patient.
        /// </summary>
        private static readonly string TudokSample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "tudok_sample.xml");

        private readonly BBPlusXtraForm _BBPlusXtraForm;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the cultures from
        /// before the switch to de-DE, and Dispose restores them.
        /// </summary>
        private readonly CultureInfo _Culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _UICulture = Thread.CurrentThread.CurrentUICulture;

        public ResearchWindowsTests()
        {
            // The assertions compare German texts such as the wrong-password message, so the forms
            // must load under de-DE; a test can still override the UI culture after construction.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            // The files are laid where the module looks: beside BlackboxResearch.dll and Blackbox_v2.dll,
            // which the runner's shadow copy puts in folders of their own.
            string research = Path.GetDirectoryName(typeof(DispatcherResearch).Assembly.Location);
            // The Users and Data folders are created first because XDocument.Save and the database
            // creation write into them and do not create folders.
            Directory.CreateDirectory(Path.Combine(research, "XML BlackBox Plus", "Users"));
            Directory.CreateDirectory(Path.Combine(research, "XML BlackBox Plus", "Data"));
            // A single user whose RegNr and Pass match the constants, so Einloggen with Kennwort
            // succeeds.
            new XDocument(new XElement("Root", new XElement("User", new XElement("RegNr", RegNr), new XElement("Pass", Kennwort))))
                .Save(Path.Combine(research, "XML BlackBox Plus", "Users", "Users.xml"));
            // The path comes from the module's own dispatcher, so the database lands exactly where
            // the selection window lists databases.
            ErstelleDatenbank(new DispatcherResearch().getDatenbankPath(DatenbankName));
            string zentren = Path.Combine(Path.GetDirectoryName(typeof(BBPlusXtraForm).Assembly.Location), "XMLSchema", "zertifizierte_dz.xml");
            // Only copied when missing, so a file already beside Blackbox_v2.dll is left as it is.
            if (!File.Exists(zentren))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(zentren));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLSchema", "zertifizierte_dz.xml"), zentren);
            }

            // Shown here so that Auswahl finds the selection window as the single MDI child of
            // this form.
            _BBPlusXtraForm = new BBPlusXtraForm();
            _BBPlusXtraForm.Show();
        }

        public void Dispose()
        {
            // The form goes first, so nothing holds the database when it is deleted.
            _BBPlusXtraForm.Dispose();
            File.Delete(new DispatcherResearch().getDatenbankPath(DatenbankName));
            Thread.CurrentThread.CurrentCulture = _Culture;
            Thread.CurrentThread.CurrentUICulture = _UICulture;
        }

        /// <summary>
        /// One Tudok XML per centre, joined by the database creation tool: 10 one-case patients each,
        /// five times the colon case (UICC III) and five times the first rectum case (UICC II) of the
        /// sample. At the own centre 901 the colon cases recur and the rectum cases do not; at centre
        /// 902 it is the other way round.
        /// </summary>
        private static void ErstelleDatenbank(string datenbank)
        {
            XDocument sample = XDocument.Load(TudokSample);
            // Used as it is, without a copy, because it is only copied further and the comparison
            // with vorlage below is by reference.
            XElement kolon = sample.Root.Elements("Patient").First();
            // A copy, so removing its later cases leaves the loaded sample untouched.
            XElement rektum = new XElement(sample.Root.Elements("Patient").ElementAt(1));
            // Keeps only the first Fall, since a generated patient must have one case.
            rektum.Elements("Fall").Skip(1).Remove();
            List<string> tudokXmls = new List<string>();
            // Runs across both centres, 1 to 20, so patient IDs R-1…R-20 and case numbers
            // 300001…300020 are unique in the joined database.
            int nummer = 0;
            foreach (string zentrum in new[] { "901", "902" })
            {
                // Each centre file carries the sample's InfoXML ahead of its patients.
                XElement patienten = new XElement("Patienten", sample.Root.Element("InfoXML"));
                foreach (XElement vorlage in new[] { kolon, rektum })
                    for (int i = 0; i < 5; i++)
                    {
                        XElement patient = new XElement(vorlage);
                        nummer++;
                        patient.Element("Stammdaten").Element("PatientID").Value = "R-" + nummer;
                        XElement fall = patient.Element("Fall");
                        fall.Element("Fallinfos").Element("RegNr").Value = zentrum;
                        fall.Element("Fallinfos").Element("FallNummer").Value = (300000 + nummer).ToString();
                        // All follow-ups are first cleared to no recurrence, so only the one set
                        // below counts.
                        fall.Elements("FollowUp").ForEach(fu => fu.Element("LokoregionaeresRezidiv").Value = "0");
                        // True for 901 with the colon template and for 902 with the rectum
                        // template; 901/rectum and 902/colon stay recurrence-free. Only the last
                        // follow-up is marked.
                        if ((zentrum == "901") == (vorlage == kolon))
                            fall.Elements("FollowUp").Last().Element("LokoregionaeresRezidiv").Value = "1";
                        patienten.Add(patient);
                    }
                // One temp file per centre, research_tudok_901.xml and research_tudok_902.xml,
                // overwritten on every run.
                tudokXmls.Add(Path.Combine(Path.GetTempPath(), "research_tudok_" + zentrum + ".xml"));
                patienten.Save(tudokXmls.Last());
            }
            // The creation tool joins both files into the one database the research module reads.
            XMLDatabaseCreationToolXtraForm.DatenbankErstellen(tudokXmls, datenbank);
        }

        private static T Feld<T>(object form, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // GetValue then throws, and a wrong T fails at the cast.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private BBPlusAuswahlXtraForm Auswahl()
        {
            // Single throws unless exactly one selection window is open.
            return _BBPlusXtraForm.MdiChildren.OfType<BBPlusAuswahlXtraForm>().Single();
        }

        private static void Einloggen(BBPlusAuswahlXtraForm auswahl, string kennwort)
        {
            // The RegNr must be one of the combo's items to be selected; the login button then
            // checks the password against Users.xml.
            Feld<ComboBoxEdit>(auswahl, "cmbRegNr").SelectedItem = RegNr;
            Feld<TextEdit>(auswahl, "txtPassword").Text = kennwort;
            Feld<SimpleButton>(auswahl, "btnEinloggen").PerformClick();
        }

        /// <summary>
        /// Logs in, picks the test database and opens the filter window with the selection window's Go button.
        /// </summary>
        private BBPlusFiltersXtraForm OeffneFilterfenster()
        {
            // The database step is only reachable after a successful login, so the order of these
            // steps matters.
            BBPlusAuswahlXtraForm auswahl = Auswahl();
            Einloggen(auswahl, Kennwort);
            Feld<ComboBoxEdit>(auswahl, "cmbDatenbank").SelectedItem = DatenbankName;
            Feld<SimpleButton>(auswahl, "btnGoToBlackboxResearch").PerformClick();
            // The Go button is expected to open exactly one filter window as another MDI child of
            // the main form.
            return _BBPlusXtraForm.MdiChildren.OfType<BBPlusFiltersXtraForm>().Single();
        }

        private static List<SeriesPoint> Kurve(BBPlusFiltersXtraForm filter, string chart, string serie)
        {
            // Looks up one series by its name; "Filter II" is the curve of cohort 2.
            return Feld<ChartControl>(filter, chart).Series.Single(s => s.Name == serie).Points.ToList();
        }

        [Fact]
        public void Auswahl_RefusesAWrongPassword_AndKeepsTheDatabaseStepHidden()
        {
            BBPlusAuswahlXtraForm auswahl = Auswahl();

            Einloggen(auswahl, "falsches-Kennwort");

            // Besides the message, the database step stays hidden and its combo is never filled.
            Assert.Equal("Ihr Kennwort ist falsch für FAD-Z901.", Feld<LabelControl>(auswahl, "lblPass").Text);
            Assert.Equal(LayoutVisibility.Never, Feld<LayoutControlItem>(auswahl, "layoutControlItemSchritt3").Visibility);
            Assert.False(Feld<GroupControl>(auswahl, "groupControlSchritt3").Visible);
            Assert.Equal(0, Feld<ComboBoxEdit>(auswahl, "cmbDatenbank").Items.Count);
        }

        [Fact]
        public void Auswahl_EN_LoadsTheEnglishTexts()
        {
            BBPlusAuswahlXtraForm auswahl = Auswahl();

            // Expected to switch the UI culture to en-GB and reload the texts of the open window.
            Feld<SimpleButton>(auswahl, "btnEN").PerformClick();

            Assert.Equal("en-GB", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("Step 1: Select the registration number of your centre.", Feld<LabelControl>(auswahl, "lblSchritt1").Text);
            Assert.Equal("Log in", Feld<SimpleButton>(auswahl, "btnEinloggen").Text);
        }

        [Fact]
        public void Filterfenster_ComparesBothCohorts_NarrowingCohort2ToUICCIIIChangesItsCurveAndTheLogRankMessage()
        {
            BBPlusFiltersXtraForm filter = OeffneFilterfenster();

            // Cohort 1 covers both centres (20 cases), cohort 2 only the own centre 901 (10
            // cases). Each has half of its cases recurring: 10 of 20 and 5 of 10.
            Assert.Equal("20", Feld<TextEdit>(filter, "txtTrefferF1").Text);
            Assert.Equal("10", Feld<TextEdit>(filter, "txtTrefferF2").Text);
            Assert.Equal("Wiedererkrankungsrisiko in den ausgewählten Gruppen unterscheidet sich nicht signifikant.", Feld<LabelControl>(filter, "lblTatDFS").Text);
            List<SeriesPoint> kurveVorher = Kurve(filter, "chartControlDFS", "Filter II");

            string[] nichtIII = { "chkUICC1", "chkUICC2", "chkUICC4", "chkUICCCannotBeComputed" };
            foreach (string uicc in nichtIII)
                Feld<CheckEdit>(filter, uicc + "F2").Checked = false;
            // After this, cohort 2 holds only the five UICC III colon cases of 901, all recurring,
            // and cohort 1 the ten colon cases of both centres, five recurring. Both counts and
            // the log-rank outcome change.
            Feld<SimpleButton>(filter, "btnErgebnisseAktualisieren").PerformClick();

            // Cohort 1 spans all centres and cohort 2 the own one, so cohort 1 follows every change.
            Assert.All(nichtIII, uicc => Assert.False(Feld<CheckEdit>(filter, uicc + "F1").Checked));
            Assert.Equal("10", Feld<TextEdit>(filter, "txtTrefferF1").Text);
            Assert.Equal("5", Feld<TextEdit>(filter, "txtTrefferF2").Text);
            // Only the first value of each point is compared, enough to show the Filter II curve
            // changed.
            Assert.NotEqual(kurveVorher.Select(p => p.Values[0]), Kurve(filter, "chartControlDFS", "Filter II").Select(p => p.Values[0]));
            Assert.Equal("Wiedererkrankungsrisiko in den ausgewählten Gruppen unterscheidet sich signifikant.", Feld<LabelControl>(filter, "lblTatDFS").Text);
        }

        [Fact]
        public void Filterfenster_UnderACultureOtherThanGermanOrBritish_LabelsTheAxisInEnglish()
        {
            // Set after the constructor but before the filter window opens, so the chart is built
            // under en-US.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            BBPlusFiltersXtraForm filter = OeffneFilterfenster();

            XYDiagram diagram = (XYDiagram)Feld<ChartControl>(filter, "chartControlDFS").Diagram;
            // The first custom label of the X axis carries the year text.
            Assert.StartsWith("Years", diagram.AxisX.CustomLabels[0].Name);
        }

        [Fact]
        public void Filterfenster_DFSExport_WritesTheChartAsPdf()
        {
            BBPlusFiltersXtraForm filter = OeffneFilterfenster();
            // A fresh folder named by a GUID without hyphens, so runs never meet an existing PDF.
            string pdf = Path.Combine(Path.GetTempPath(), "research_" + Guid.NewGuid().ToString("N"), "Kaplan-Meier DFS.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(pdf));
            // Mono's file dialog opens on the desktop folder and stops with a message box where there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

            // The save dialog is modal, and its message loop still runs this timer's ticks on the
            // UI thread, which lets the handler operate the dialog while PerformClick below waits.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The save dialog gets the target path and is confirmed like a user does.
                timer.Tick += (sender, e) =>
                {
                    // Found by type name; polled every 100 ms until the dialog appears.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    if (dialog == null) return;
                    // Stopped before acting, so a later tick cannot operate the dialog a second
                    // time.
                    timer.Stop();
                    try
                    {
                        // The combo box showing the suggested name "Kaplan-Meier DFS" is the file
                        // name field; it gets the full target path.
                        dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "Kaplan-Meier DFS").Text = pdf;
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }
                    finally
                    {
                        // A dialog left open would keep the export waiting for ever.
                        if (dialog.Visible) dialog.Close();
                    }
                };
                timer.Start();
                try
                {
                    // Returns only after the dialog is closed and the export has run.
                    Feld<SimpleButton>(filter, "btnExportDFSToPDF").PerformClick();
                }
                catch (Win32Exception)
                {
                    // Mono opens no document with the shell, so showing the written PDF fails here.
                }
            }

            // A PDF file starts with the signature "%PDF", which is enough to tell the export
            // wrote a PDF.
            Assert.Equal("%PDF", new string(File.ReadAllText(pdf).Take(4).ToArray()));
        }
    }
}
