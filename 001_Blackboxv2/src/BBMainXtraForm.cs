/*
 * Fills the centre and indicator-year lists at construction, keeps the three chosen XML paths in
 * text boxes, and on loading first checks the choice and only then loads and computes. Loading
 * writes GeneralInformation and the loaded DataSet into the static AllInformationsDTO, which the
 * later DispatcherAuswahl steps and the workspace read, so the order of calls in
 * LoadDataAndOpenKBandMatrix is fixed. The centre combo box shows only RegNr strings, and both the
 * selection handler and the loader find the full centre record by searching _ZentrumInfoList for
 * that string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.Entities.Darm;
using Blackbox_v2.Support;
using DevExpress.XtraEditors;

namespace Blackbox_v2
{
    /// <summary>
    /// Selection window of the Darm module: centre, indicator year and the XML files. Loading runs
    /// every step of DispatcherAuswahl, then the workspace (KBandMatrixXtraForm) opens and this
    /// window hides until its Back button shows it again.
    /// </summary>
    public partial class BBMainXtraForm : XtraForm
    {
        /// <summary>
        /// The centre list and the Tudok schema are both resolved in an XMLSchema folder under the
        /// application's base directory, not the working directory.
        /// </summary>
        private static readonly string _XMLSchemaFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLSchema");
        private readonly string _xmlZertifizierteDz = Path.Combine(_XMLSchemaFolder, "zertifizierte_dz.xml");
        private readonly string _xsdTudokDarm = Path.Combine(_XMLSchemaFolder, "tudok_darm.xsd");

        private DispatcherAuswahl _DispatcherAuswahl = new DispatcherAuswahl();
        private XMLValidator _XMLValidator = new XMLValidator();
        private FileDialogService _FileDialogService = new FileDialogService();
        private List<ZentrumInfo> _ZentrumInfoList;
        /// <summary>
        /// Keyed by year, with the displayed texts as values; the combo box gets the values in the
        /// dictionary's enumeration order, and GetKennzahlenjahrBasedOnSelectedYear maps a
        /// displayed text back through this dictionary.
        /// </summary>
        private Dictionary<int, string> _KennzahlenjahrItems;

        public BBMainXtraForm()
        {
            InitializeComponent();
            // Read once at construction; the same list is searched by RegNr when the selection
            // changes and when loading starts.
            _ZentrumInfoList = _DispatcherAuswahl.getZentrumInfoList(_xmlZertifizierteDz);
            _ZentrumInfoList.ForEach(r => cmbRegNr.Properties.Items.Add(r.RegNr));
            _KennzahlenjahrItems = _DispatcherAuswahl.GetKennzahlenjahrCmbItems();
            _KennzahlenjahrItems.Values.ForEach(k => cmbKennzahlenjahr.Properties.Items.Add(k));
            // The newest indicator year comes last and is the usual choice.
            cmbKennzahlenjahr.SelectedIndex = _KennzahlenjahrItems.Count - 1;
        }

        private void cmbRegNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is one of the RegNr strings added in the constructor, so the lookup
            // searches the same list that filled the combo box.
            ZentrumInfo zentrumInfo = _DispatcherAuswahl.getZentrumInfoByRegNr(_ZentrumInfoList, cmbRegNr.SelectedItem.ToString());
            txtZentrum.Text = string.Format("{0}, {1}", zentrumInfo.NameZentrum, zentrumInfo.NameStandort);
        }

        private void btnTudokXml_Click(object sender, EventArgs e)
        {
            ChooseXmlFile(txtTudokXml);
        }

        private void btnEdiumXml_Click(object sender, EventArgs e)
        {
            ChooseXmlFile(txtEdiumXml);
        }

        private void btnStudyCasesXml_Click(object sender, EventArgs e)
        {
            ChooseXmlFile(txtStudyCasesXml);
        }

        /// <summary>
        /// A cancelled dialog keeps the file chosen before.
        /// </summary>
        private void ChooseXmlFile(TextEdit txtXmlFile)
        {
            // Only the first returned path is taken; FirstOrDefault yields null for an empty
            // result.
            string xmlFile = _FileDialogService.OpenXmlFileDialog(false).FirstOrDefault();
            if (xmlFile != null)
                txtXmlFile.Text = xmlFile;
        }

        private void btnDatenLaden_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before the wait form opens, so the warning path can return
                // without closing it.
                string meldung = GetMeldungForAuswahl();
                if (meldung != string.Empty)
                {
                    FormUtilities.ShowWarningMessage(this, meldung);
                    return;
                }
                FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                LoadDataAndOpenKBandMatrix();
            }
            catch (Exception ex)
            {
                // Any exception from validation, loading or computing lands here; the return skips
                // the normal close below, so the wait form and cursor are reset here before the
                // error is shown.
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
                FormUtilities.ShowException(this, ex);
                return;
            }
            // Reached only after a load without warning or exception, when this window is already
            // hidden.
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Empty when the choice can be loaded, else the message that refuses it: a centre, the
        /// tumour documentation (or a study-cases XML, which holds it), known root elements, and a
        /// tumour documentation that is valid against the shipped XSD.
        /// </summary>
        private string GetMeldungForAuswahl()
        {
            // Checks run in this order and the first failing one decides the message, so a missing
            // centre is reported before any file problem.
            if (cmbRegNr.SelectedIndex < 0)
                return "Bitte wählen Sie ein Zentrum (RegNr) aus.";
            // A study-cases XML alone is enough, since it replaces the tumour documentation file.
            if (txtTudokXml.Text == string.Empty && txtStudyCasesXml.Text == string.Empty)
                return "Bitte wählen Sie die XML-Datei der Tumordokumentation aus.";
            // Every filled path, in the order Tudok, EDIUM, study cases, gets the root-element
            // check and the first rejected one is named. Example: Tudok empty and study cases set
            // to a file with another root element, so that file appears in the message.
            string wrongRootFile = new[] { txtTudokXml.Text, txtEdiumXml.Text, txtStudyCasesXml.Text }
                .FirstOrDefault(f => f != string.Empty && !_XMLValidator.IsRootValid(f));
            if (wrongRootFile != null)
                return string.Format("Die Datei {0} ist keine XML-Datei der Tumordokumentation, der EDIUM-Befragungen oder der Studienfälle.", wrongRootFile);
            // Without a Tudok path only the study-cases file is loaded, and it gets no XSD check
            // here.
            if (txtTudokXml.Text == string.Empty)
                return string.Empty;
            // Item2 carries the schema errors as text and an empty Item2 means valid; Item1 is not
            // read.
            Tuple<string, string> xsdErgebnis = _XMLValidator.IsXMLok(txtTudokXml.Text, _xsdTudokDarm);
            return xsdErgebnis.Item2 == string.Empty ? string.Empty
                : string.Format("Die Datei {0} entspricht nicht dem XML-Schema:{1}{2}", txtTudokXml.Text, Environment.NewLine, xsdErgebnis.Item2);
        }

        /// <summary>
        /// Loads the files and computes every view in the order DispatcherAuswahl needs: its steps
        /// read and write the static AllInformationsDTO, starting with GeneralInformation.
        /// </summary>
        private void LoadDataAndOpenKBandMatrix()
        {
            ZentrumInfo zentrumInfo = _DispatcherAuswahl.getZentrumInfoByRegNr(_ZentrumInfoList, cmbRegNr.SelectedItem.ToString());
            // The year is found from the displayed text of the selected entry, not from the combo
            // index.
            int kennzahlenjahr = _DispatcherAuswahl.GetKennzahlenjahrBasedOnSelectedYear(cmbKennzahlenjahr.SelectedItem.ToString(), _KennzahlenjahrItems);
            List<int> beobachtungsJahreList = _DispatcherAuswahl.GetBeobachtungsJahreListBasedOnKennzahlenjahr(kennzahlenjahr);
            // Set from the mere presence of an EDIUM or study-cases path, because both sources
            // bring surveys; it also decides below whether the EDIUM overall table is computed.
            bool areEdiumSurveysLoaded = txtEdiumXml.Text != string.Empty || txtStudyCasesXml.Text != string.Empty;

            GeneralInformation generalInformation = new GeneralInformation();
            generalInformation.Kennzahlenjahr = kennzahlenjahr;
            generalInformation.StartYearZertgrundlage = beobachtungsJahreList.First();
            generalInformation.EndYearZertgrundlage = beobachtungsJahreList.Last();
            // The individual filter ends at the indicator year; its start year is filled in only
            // after the first validations.
            generalInformation.EndYearIndivFilter = kennzahlenjahr;
            generalInformation.DatumStudienbeginn = zentrumInfo.DatumStudienbeginn;
            generalInformation.AreEdiumSurveysSuccessfullyLoaded = areEdiumSurveysLoaded;
            AllInformationsDTO.GeneralInformation = generalInformation;

            // The study-cases XML holds the tumour documentation and the surveys together.
            if (txtStudyCasesXml.Text != string.Empty)
            {
                // When a study-cases path is set, the Tudok and EDIUM fields are ignored even if
                // filled.
                _DispatcherAuswahl.LoadDataFromStudyCasesXml(txtStudyCasesXml.Text);
            }
            else
            {
                _DispatcherAuswahl.LoadDataFromTudokXml(txtTudokXml.Text);
                if (txtEdiumXml.Text != string.Empty)
                    _DispatcherAuswahl.LoadDataFromEdiumSurveysXml(txtEdiumXml.Text);
            }
            // Read back from AllInformationsDTO after loading, because the load calls leave the
            // filled DataSet there rather than returning it.
            DSPatientDarm dsPatDarm = AllInformationsDTO.DSPatDarm;

            AuswahlInfo auswahlInfo = new AuswahlInfo();
            auswahlInfo.RegNr = zentrumInfo.RegNr;
            auswahlInfo.NameZentrum = zentrumInfo.NameZentrum;
            auswahlInfo.NameStandort = zentrumInfo.NameStandort;
            auswahlInfo.DatumErstzertifizierung = zentrumInfo.DatumErstzertifizierung;
            // The file date comes from the loaded data, so AuswahlInfo can only be completed after
            // loading.
            auswahlInfo.DatumXMLDatei = _DispatcherAuswahl.GetDatumXML(dsPatDarm);
            auswahlInfo.Kennzahlenjahr = kennzahlenjahr;
            auswahlInfo.BeobachtungsJahreList = beobachtungsJahreList;
            auswahlInfo.ApplicationTitle = string.Format("{0} Darm - {1} {2}", FormUtilities.ApplicationName, zentrumInfo.RegNr, zentrumInfo.NameZentrum);
            auswahlInfo.AreEdiumSurveysSuccessfullyLoaded = areEdiumSurveysLoaded;

            _DispatcherAuswahl.MakeFirstValidationsAndBerechnungen(dsPatDarm, auswahlInfo);
            // FallDatum is set by the step above; the individual filter starts at the first case.
            generalInformation.StartYearIndivFilter = _DispatcherAuswahl.GetFirstYearForMatrixWithIndivFilter(dsPatDarm);
            // KB and matrix validations precede the default computations of their views; a new
            // step belongs after every step whose results it reads.
            _DispatcherAuswahl.MakeValidationsDarmKB(dsPatDarm, auswahlInfo);
            _DispatcherAuswahl.MakeValidationsDarmMatrix(dsPatDarm, auswahlInfo);
            _DispatcherAuswahl.ComputeDefaultToDoListeKB(dsPatDarm);
            _DispatcherAuswahl.ComputeDefaultKB(dsPatDarm, auswahlInfo);
            _DispatcherAuswahl.ComputeDefaultFallubersichtKB(dsPatDarm);
            _DispatcherAuswahl.ComputeDefaultBasisdatenKB(dsPatDarm);
            _DispatcherAuswahl.ComputeDefaultToDoListeMatrix(dsPatDarm);
            _DispatcherAuswahl.ComputeDefaultMatrix(dsPatDarm, auswahlInfo);
            _DispatcherAuswahl.ComputeDefaultFallubersichtMatrix(dsPatDarm);
            _DispatcherAuswahl.ComputeTabelleGesamtbetrachtungTudokXML(dsPatDarm, auswahlInfo);
            // The EDIUM overall table is built only when a survey source was given.
            if (areEdiumSurveysLoaded)
                _DispatcherAuswahl.ComputeTabelleGesamtbetrachtungEdiumXML(dsPatDarm, auswahlInfo);
            _DispatcherAuswahl.ComputeKennzahlenbogenPlus(dsPatDarm);

            // The workspace gets this form so it can show it again; Hide follows Show so one
            // window stays visible.
            KBandMatrixXtraForm kbAndMatrixForm = new KBandMatrixXtraForm(this, auswahlInfo, dsPatDarm);
            kbAndMatrixForm.Show();
            Hide();
        }

        /// <summary>
        /// The start window stays hidden, so closing this window ends the application (as closing
        /// the workspace does).
        /// </summary>
        private void BBMainXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close exits; Hide does not raise FormClosing, and the close that
            // Application.Exit itself triggers carries CloseReason.ApplicationExitCall, so this
            // handler does not call Exit a second time.
            if (e.CloseReason == CloseReason.UserClosing)
                Application.Exit();
        }
    }
}
