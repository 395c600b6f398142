/*
 * Runs a four-step selection screen: choose a registration number, log in with a password, choose
 * a database, then open the filters form with the computed datasets. Each step's layout item stays
 * hidden until the step before it succeeds, and changing an earlier step hides the later ones
 * again, so a login or database choice never carries over to a different registration number. The
 * centre list is loaded once from an XML file beside the assembly and reused for lookups and for
 * the patient computations. The selected values and the two datasets built in step 4 are kept in
 * fields shared by the handlers. The language buttons switch the thread culture and reapply the
 * localized resources to every control.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Blackbox.Entities.Darm;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Blackbox.Research;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.AllInformations;
using Blackbox.BusinessLogic;
using System.Globalization;
using System.Configuration;
using System.Reflection;
using System.ComponentModel;

namespace Blackbox_v2.XML_BlackBox_Plus
{
    public partial class BBPlusAuswahlXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Receives the MDI parent for the filters form and is also passed into that form's
        /// constructor.
        /// </summary>
        private BBPlusXtraForm _ParentBBPlusXtraForm;
        /// <summary>
        /// Resolved against the directory of the executing assembly, not the working directory, so
        /// the file is found wherever the program is started from.
        /// </summary>
        string _xmlZertifizierteDz = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "XMLSchema/zertifizierte_dz.xml");

        DispatcherAuswahl _DispatcherAuswahl = new DispatcherAuswahl();
        DispatcherResearch _DispatcherResearch = new DispatcherResearch();

        /// <summary>
        /// Filled by FillComboRegNr; used both to look up the selected centre and as input to
        /// DoExtraComputationsRegardingPatients.
        /// </summary>
        List<ZentrumInfo> _ZentrumInfoList = new List<ZentrumInfo>();
        ZentrumInfo _ZentrumInfoSelected = new ZentrumInfo();
        /// <summary>
        /// "-" is the placeholder meaning nothing is chosen; both combos put it at index 0.
        /// </summary>
        string _SelectedRegNr = "";
        string _SelectedDatenbank = "";
        /// <summary>
        /// The full dataset of the chosen database; StartBBPlusFiltersForm replaces it on every
        /// run.
        /// </summary>
        DSPatientDarm _DSSelectedDatenbank = new DSPatientDarm();
        /// <summary>
        /// Subset of the full dataset restricted to the selected registration number, built from
        /// _DSSelectedDatenbank.
        /// </summary>
        DSPatientDarm _DSRegNrDatenbank = new DSPatientDarm();

        public BBPlusAuswahlXtraForm(BBPlusXtraForm parentForm)
        {
            _ParentBBPlusXtraForm = parentForm;
            InitializeComponent();
            // Must follow InitializeComponent because it reads the controls; setting the combo
            // index inside FillComboRegNr already fires cmbRegNr_SelectedIndexChanged.
            InitMyComponent();
        }

        private void InitMyComponent()
        {
            // The result is stored in the static AllInformations.GeneralInformation, so it is
            // shared beyond this form.
            GeneralInformation _GeneralInformation = FillGeneralInformation();
            AllInformations.GeneralInformation = _GeneralInformation;
            HideSchritt234();
            FillComboRegNr();
            // With the text editor disabled the user can only pick listed items, so every
            // selection is either "-" or a loaded value.
            cmbRegNr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbDatenbank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        private GeneralInformation FillGeneralInformation()
        {
            GeneralInformation _GeneralInformation = new GeneralInformation();
            CommonService _CommonService = new CommonService();
            // The key-figure year is the previous calendar year: running in year Y yields Y - 1,
            // while the basis range runs from 2005 up to Y.
            _GeneralInformation.Kennzahlenjahr = DateTime.Now.Year - 1; // Zertifizierung sind retrospektiv
            _GeneralInformation.StartYearZertgrundlage = 2005;
            _GeneralInformation.EndYearZertgrundlage = DateTime.Now.Year;

            return _GeneralInformation;
        }

        #region Schritt 1
        private void FillComboRegNr()
        {
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection coll = cmbRegNr.Properties.Items;
            // BeginUpdate batches the additions; the finally block guarantees EndUpdate even if
            // loading the XML throws.
            coll.BeginUpdate();
            try
            {
                 _ZentrumInfoList = _DispatcherAuswahl.getZentrumInfoList(_xmlZertifizierteDz);

                 _ZentrumInfoList.ForEach(r =>
                 {
                     coll.Add(r.RegNr);
                 });

                // Inserted after the real entries so that index 0 is always the placeholder,
                // whatever the file contains.
                coll.Insert(0, "-");
            }
            finally
            {
                coll.EndUpdate();
            }

            // Changing the index fires the selection handler, which runs the "-" branch and keeps
            // steps 2 to 4 hidden.
            cmbRegNr.SelectedIndex = 0;
        }

        private void cmbRegNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            _SelectedRegNr = cmbRegNr.SelectedItem.ToString();
            if (_SelectedRegNr != "-")
            {
                txtErstzertifizierung.Enabled = true;
                txtStandort.Enabled = true;
                txtZentrum.Enabled = true;
                txtErstzertifizierung.Text = string.Empty;
                txtZentrum.Text = string.Empty;
                txtStandort.Text = string.Empty;

                // The lookup can return null; the text fields then stay empty, but step 2 is still
                // shown.
                _ZentrumInfoSelected = _DispatcherAuswahl.getZentrumInfoByRegNr(_ZentrumInfoList, _SelectedRegNr);
                if (_ZentrumInfoSelected != null)
                {
                    txtErstzertifizierung.Text = Utils.FormatDateEvenIfItIsMinValue(_ZentrumInfoSelected.DatumErstzertifizierung);
                    txtZentrum.Text = _ZentrumInfoSelected.NameZentrum;
                    txtStandort.Text = _ZentrumInfoSelected.NameStandort;
                }

                // A new registration number reopens step 2 with a cleared password and closes
                // steps 3 and 4, forcing a fresh login.
                ShowSchritt2();
                HideSchritt34();
            }
            else if (_SelectedRegNr == "-")
            {
                txtErstzertifizierung.Enabled = false;
                txtStandort.Enabled = false;
                txtZentrum.Enabled = false;
                txtErstzertifizierung.Text = string.Empty;
                txtZentrum.Text = string.Empty;
                txtStandort.Text = string.Empty;

                // Resets the database choice to the placeholder while the later steps are hidden.
                cmbDatenbank.SelectedItem = "-";

                HideSchritt234();
            }
        }

        private void HideSchritt234()
        {
            layoutControlItemSchritt2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemSchritt3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemSchritt4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void ShowSchritt2()
        {
            // Clears the old password and resets the prompt to black, replacing any earlier green
            // or red login result.
            txtPassword.Text = "";

            string Text = GetFirstTextBasedOnCulture();
            lblPass.Text = Text;
            lblPass.ForeColor = System.Drawing.Color.Black;

            layoutControlItemSchritt2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void ShowSchritt3()
        {
            layoutControlItemSchritt3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void ShowSchritt4()
        {
            layoutControlItemSchritt4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void HideSchritt4()
        {
            layoutControlItemSchritt4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void HideSchritt34()
        {
            layoutControlItemSchritt3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemSchritt4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion


        #region Schritt 2

        private void btnEinloggen_Click(object sender, EventArgs e)
        {
            Login();
        }

        /// <summary>
        /// Access is granted when either the password for the selected registration number or the
        /// master password matches.
        /// </summary>
        private void Login()
        {
            lblPass.Visible = false;
            string EnteredPassword = txtPassword.Text;

            if (isPassCorrect(_SelectedRegNr, EnteredPassword) || isPassMasterPass(EnteredPassword))
            {
                ShowSchritt3();

                string Text = SetLoggedInMessageBasedOnCulture();
                lblPass.Visible = true;
                lblPass.Text = Text;
                lblPass.ForeColor = System.Drawing.Color.Green;

                // Refilling the database combo selects "-", which keeps step 4 hidden until a
                // database is chosen.
                FillComboDatenbank();
            }
            else
            {
                HideSchritt34();

                string Text = SetBadLoginMessageBasedOnCulture();
                lblPass.Visible = true;
                lblPass.Text = Text;
                lblPass.ForeColor = System.Drawing.Color.Red;

                // Emptying the list stops a database loaded by an earlier successful login from
                // being picked after a failed one.
                cmbDatenbank.Properties.Items.Clear();
            }
        }

        /// <summary>
        /// Only "de-DE" and "en-GB" produce text; any other culture returns an empty string, and
        /// the message helpers below follow the same rule.
        /// </summary>
        private string GetFirstTextBasedOnCulture()
        {
            string CurrentCulture = Utils.GetCurrentCulture();
            string Text = "";

            if (CurrentCulture == "de-DE")
                Text = "Bitte geben Sie Ihr Kennwort ein.";
            else if (CurrentCulture == "en-GB")
                Text = "Please enter your password.";

            return Text;
        }

        private string SetLoggedInMessageBasedOnCulture()
        {
            string CurrentCulture = Utils.GetCurrentCulture();
            string Text = "";

            if (CurrentCulture == "de-DE")
                Text = string.Format("Sie sind eingeloggt als {0}.", _SelectedRegNr);
            else if (CurrentCulture == "en-GB")
                Text = string.Format("Logged in as {0}.", _SelectedRegNr);

            return Text;
        }

        private string SetBadLoginMessageBasedOnCulture()
        {
            string CurrentCulture = Utils.GetCurrentCulture();
            string Text = "";

            if (CurrentCulture == "de-DE")
                Text = string.Format("Ihr Kennwort ist falsch für {0}.", _SelectedRegNr);
            else if (CurrentCulture == "en-GB")
                Text = string.Format("Incorrect Password for {0}.", _SelectedRegNr);

            return Text;
        }

        private bool isPassCorrect(string selectedRegNr, string enteredPass)
        {
            return _DispatcherResearch.IsPasswordCorrect(selectedRegNr, enteredPass);
        }

        private bool isPassMasterPass(string enteredPass)
        {
            return _DispatcherResearch.isPassMasterPass(enteredPass);
        }

        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Return runs the same login path as the button.
            if (e.KeyCode == Keys.Return)
            {
                Login();
            }
        }

        #endregion

        #region Schritt 3

        private void FillComboDatenbank()
        {
            // Clearing first stops repeated logins from adding the file names a second time.
            cmbDatenbank.Properties.Items.Clear();
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection coll = cmbDatenbank.Properties.Items;
            coll.BeginUpdate();
            try
            {
                List<string> _fileNames = _DispatcherResearch.getDatenbankItems();

                _fileNames.ForEach(fileName =>
                {
                    coll.Add(fileName);
                });

                coll.Insert(0, "-");
            }
            finally
            {
                coll.EndUpdate();
            }

            // Selecting the placeholder fires the handler, which hides step 4.
            cmbDatenbank.SelectedIndex = 0;
        }

        private void cmbDatenbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            _SelectedDatenbank = cmbDatenbank.SelectedItem.ToString();
            if (_SelectedDatenbank != "-")
            {
                 ShowSchritt4();
            }
            else if (_SelectedDatenbank == "-")
            {
                HideSchritt4();
            }
        }

        #endregion

        #region Schritt 4

        private void btnGoToBlackboxResearch_Click(object sender, EventArgs e)
        {
            StartBBPlusFiltersForm();
        }

        public void StartBBPlusFiltersForm()
        {
            // Any filters form that is already open, found by name, is disposed first, so a fresh
            // one is built from the new datasets.
            BBPlusFiltersXtraForm existingFiltersDialog = (BBPlusFiltersXtraForm)Application.OpenForms["BBPlusFiltersXtraForm"];
            if (existingFiltersDialog != null)
                existingFiltersDialog.Dispose();

            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            bool IsSuccessfulInComputation = MakeDatenbankComputations();
            // The wait form is updated with the number of Fall rows in the full dataset, even when
            // the computation failed.
            FormUtilities.OpenWaitFormWithDataCount(this, _DSSelectedDatenbank.Fall.Count.ToString());

            // The filters form opens only when both the full dataset and the registration-number
            // subset contain patients; the wait form is closed in either case.
            if (IsSuccessfulInComputation)
            {
                existingFiltersDialog = new BBPlusFiltersXtraForm(_ParentBBPlusXtraForm, _DSSelectedDatenbank, _DSRegNrDatenbank);
                existingFiltersDialog.MdiParent = _ParentBBPlusXtraForm;
                existingFiltersDialog.Show();
            }
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private bool MakeDatenbankComputations()
        {
            bool IsSuccessfulInComputation = true;
            string SelectedXMlFilePath = _DispatcherResearch.getDatenbankPath(_SelectedDatenbank);
            _DSSelectedDatenbank = FillAndComputeDataset(SelectedXMlFilePath);
            // The two checks are independent, so an empty database can show both error messages
            // one after the other.
            if (_DSSelectedDatenbank.Patient.Count == 0)
            {
                IsSuccessfulInComputation = false;
                string Message = SetNoDatabaseMessageBasedOnCulture();
                FormUtilities.ShowErrorMessage(this, Message);
            }
            _DSRegNrDatenbank = FillSelectedDatenbank(_DSSelectedDatenbank, _SelectedRegNr);
            if (_DSRegNrDatenbank.Patient.Count == 0)
            {
                IsSuccessfulInComputation = false;
                string Message = SetNoDatabaseForRegNrMessageBasedOnCulture();
                FormUtilities.ShowErrorMessage(this, Message);
            }
            return IsSuccessfulInComputation;
        }

        private string SetNoDatabaseMessageBasedOnCulture()
        {
            string CurrentCulture = Utils.GetCurrentCulture();
            string Text = "";

            if (CurrentCulture == "de-DE")
                Text = string.Format("Datenbank wurde nicht gefunden !!!");
            else if (CurrentCulture == "en-GB")
                Text = string.Format("No Database was found !!!");

            return Text;
        }

        private string SetNoDatabaseForRegNrMessageBasedOnCulture()
        {
            string CurrentCulture = Utils.GetCurrentCulture();
            string Text = "";

            if (CurrentCulture == "de-DE")
                Text = string.Format("Keine Datenbank für Reg.Nr. {0}", _SelectedRegNr);
            else if (CurrentCulture == "en-GB")
                Text = string.Format("No database available for Reg.Nr. {0}", _SelectedRegNr);

            return Text;
        }

        private DSPatientDarm FillAndComputeDataset(string aSelectedXMlFilePath)
        {
            DSPatientDarm dataset = new DSPatientDarm();
            // Rows are loaded from the chosen XML file, then enriched with the centre list before
            // being returned.
            dataset = _DispatcherAuswahl.FillDarmPatientDatasetWithPatientData(aSelectedXMlFilePath);
            dataset = _DispatcherResearch.DoExtraComputationsRegardingPatients(dataset, _ZentrumInfoList);
            return dataset;
        }

        /// <summary>
        /// Copies only the Patient, Fall and FollowUp rows whose Fall carries both the centre
        /// registration number and the main or secondary site value derived from the selected
        /// registration number.
        /// </summary>
        private DSPatientDarm FillSelectedDatenbank(DSPatientDarm aDSSelectedDatenbank, string aSelectedRegNr)
        {
            DSPatientDarm _DSFiltered = new DSPatientDarm();
            try
            {
                string CentreRegNr = InformationServiceResearch.GetRegNr(aSelectedRegNr);
                string CentreXMLFilesLocationType = InformationServiceResearch.GetHauptNebenStandort(aSelectedRegNr);
                // Records the creation time and the centre registration number in both string
                // columns of the InfoXML table.
                _DSFiltered.InfoXML.AddInfoXMLRow(DateTime.Now, CentreRegNr, CentreRegNr);

                foreach (DSPatientDarm.PatientRow PatientRow in aDSSelectedDatenbank.Patient)
                {
                    DSPatientDarm.FallRow[] FallRow = PatientRow.GetFallRows();
                    // Each patient is expected to have at least one Fall row; the first one
                    // decides whether the patient row is copied.
                    if (FallRow[0].RegNr == CentreRegNr && FallRow[0].HauptNebenStandort == CentreXMLFilesLocationType)
                    {
                        // Patient
                        _DSFiltered.Patient.ImportRow(PatientRow);
                    }
                    // Fall
                    foreach (DSPatientDarm.FallRow fallRow in FallRow)
                    {
                        if (fallRow.RegNr == CentreRegNr && fallRow.HauptNebenStandort == CentreXMLFilesLocationType)
                        {
                            _DSFiltered.Fall.ImportRow(fallRow);
                        }
                        // FollowUp
                        DSPatientDarm.FollowUpRow[] FollowUpRows = fallRow.GetFollowUpRows();
                        foreach (DSPatientDarm.FollowUpRow followUpRow in FollowUpRows)
                        {
                            // The test uses the follow-up's parent Fall, so a follow-up is copied
                            // exactly when its Fall row is.
                            if (followUpRow.FallRow.RegNr == CentreRegNr && followUpRow.FallRow.HauptNebenStandort == CentreXMLFilesLocationType)
                            {
                                _DSFiltered.FollowUp.ImportRow(followUpRow);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is traced and then passed on, so the caller's computation is aborted.
                RTUtils.TraceError(e);
                throw e;
            }
            return _DSFiltered;
        }

        #endregion

        private void chkDE_CheckedChanged(object sender, EventArgs e)
        {
            // The German button takes the culture from the DefaultCulture app setting, not from a
            // fixed tag.
            ChangeLanguage(ConfigurationManager.AppSettings["DefaultCulture"]);
            lblRegNr.Focus();
        }

        private void ChangeLanguage(string lang)
        {
            // Setting both CurrentCulture and CurrentUICulture makes the ComponentResourceManager
            // load the localized resources for the new language.
            Application.CurrentCulture = new System.Globalization.CultureInfo(lang);

            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(lang);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BBPlusAuswahlXtraForm));

            resources.ApplyResources(this, "BBPlusAuswahlXtraForm");
            // Resources for the form itself are applied first; the controls then follow through a
            // recursive walk.
            applyResources(resources, Controls);
        }


        private void applyResources(ComponentResourceManager resources, Control.ControlCollection ctls)
        {
            foreach (Control ctl in ctls)
            {
                // Each control's Name is used as the resource key, matching the keys the designer
                // code uses; the walk goes depth-first through the child controls.
                resources.ApplyResources(ctl, ctl.Name);
                applyResources(resources, ctl.Controls);
            }
        }

        private void chkEN_CheckedChanged(object sender, EventArgs e)
        {
            // English is fixed to "en-GB", one of the two cultures the message helpers recognise.
            ChangeLanguage("en-GB");
            lblRegNr.Focus();
        }
    }
}
