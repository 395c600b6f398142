/*
 * Builds the two-filter comparison screen for the research view. The constructor stores the
 * all-centre and own-centre patient datasets, sets both filter panels (F1 and F2) to their
 * defaults and runs UpdateKaplanMeierGraphicsBasedOnFilter once; the refresh button runs that
 * update again later. Each panel has a mirrored set of methods: a default initialiser, helpers
 * that tick or clear a whole checkbox group, a reader that copies every control state into a
 * FilterSelectionResearch, and a picker that chooses which stored dataset to copy based on the
 * centre checkboxes. FillSelectedDatenbank makes that copy by walking Patient, then Fall, then
 * FollowUp rows. The two dataset fields hold empty datasets until InitMyComponents assigns them,
 * so the pickers only give useful results after construction has finished.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Windows.Forms;

using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.AllInformations;
using Blackbox.Entities.Darm;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Columns;

using Blackbox.Research;

namespace Blackbox_v2.XML_BlackBox_Plus
{
    public partial class BBPlusFiltersXtraForm : XtraForm
    {
        /// <summary>
        /// Source for the all-centres case in the dataset pickers. It is replaced by the dataset
        /// passed to the constructor.
        /// </summary>
        private DSPatientDarm _DSSelectedDatenbank = new DSPatientDarm();
        /// <summary>
        /// Source for the own-centre case in the dataset pickers. It is replaced by the constructor
        /// argument aDSRegNrDatenbank.
        /// </summary>
        private DSPatientDarm _DSRegNrDatenbank = new DSPatientDarm();
        private DSPatientDarm _DSFilter1Datenbank = new DSPatientDarm();
        private DSPatientDarm _DSFilter2Datenbank = new DSPatientDarm();

        private FilterSelectionResearch _Filter1Selection = new FilterSelectionResearch();
        private FilterSelectionResearch _Filter2Selection = new FilterSelectionResearch();
        /// <summary>
        /// Blue colour set for filter 1. filter1Color is applied to lblFilter1Text during default
        /// initialisation, and the Untere and Obere shades belong to the same set.
        /// </summary>
        Color filter1Color = Color.FromArgb(39, 70, 101);
        Color filter1UntereColor = Color.FromArgb(142, 183, 225);
        Color filter1ObereColor = Color.FromArgb(87, 128, 181);

        /// <summary>
        /// Red colour set for filter 2, laid out the same way as the filter 1 set. filter2Color is
        /// applied to lblFilter2Text.
        /// </summary>
        Color filter2Color = Color.FromArgb(128, 35, 32);
        Color filter2UntereColor = Color.FromArgb(240, 99, 95);
        Color filter2ObereColor = Color.FromArgb(180, 75, 72);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shows a wait form while the designer controls are built and the filters and first
        /// graphics are prepared. The wait form is closed again at the end.
        /// </summary>
        public BBPlusFiltersXtraForm(BBPlusXtraForm parentForm, DSPatientDarm aDSSelectedDatenbank, DSPatientDarm aDSRegNrDatenbank)
        {
            // The count shown on the wait form is the number of Fall rows in the all-centre
            // dataset, turned into text.
            FormUtilities.OpenWaitFormWithDataCount(this, aDSSelectedDatenbank.Fall.Count.ToString());
            // Must come before InitMyComponents, which writes to designer-created controls that do
            // not exist until this call.
            InitializeComponent();
            InitMyComponents(parentForm, aDSSelectedDatenbank, aDSRegNrDatenbank);
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Wires the form to its parent and its data, then sets the default filter state and draws
        /// the first result. The steps run in a fixed order.
        /// </summary>
        private void InitMyComponents(BBPlusXtraForm parentForm, DSPatientDarm aDSSelectedDatenbank, DSPatientDarm aDSRegNrDatenbank)
        {
            // Sets a static flag on AllInformations, so code outside this form can see that a
            // research session is running.
            AllInformations.IsResearchStarted = true;

            // LayoutVisibility.Never removes the export item from the layout, so the user cannot
            // reach that export control on this screen.
            this.layoutControlItemExportKMWerte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The stored datasets are kept as references, not copies. FillSelectedDatenbank later
            // imports their rows into fresh datasets instead of changing them.
            this._ParentBBPlusXtraForm = parentForm;
            this._DSSelectedDatenbank = aDSSelectedDatenbank;
            this._DSRegNrDatenbank = aDSRegNrDatenbank;

            //Standardmäßig alles ausgewählt
            FilterStandardInitialization();
            // Runs after FilterStandardInitialization so that every filter control already holds
            // its default value when the first update happens.
            UpdateKaplanMeierGraphicsBasedOnFilter();
        }

        /// <summary>Standardmäßige Initialisierung der Filter. 
        /// • Filter2 für das eigene Zentrum  
        /// • Filter1 für alle Zentren
        /// </summary>
        private void FilterStandardInitialization()
        {
            // Only these two boxes are set here. The own-centre box of F1 and the all-centres box
            // of F2 keep whatever state the designer gave them.
            checkEditAlleZentrenF1.Checked = true;
            checkEditEigenesZentrumF2.Checked = true;

            DefaultInitialisationFilter1();
            DefaultInitialisationFilter2();
        }


        /// <summary>
        /// Puts every F1 control into its start state. Most yes/no pairs are ticked, while the
        /// groups handled by the CheckOrUncheck helpers are all cleared.
        /// </summary>
        private void DefaultInitialisationFilter1()
        {
            lblFilter1Text.ForeColor = filter1Color;
            // Gives keyboard focus to the F1 label. The F2 initialiser does not do this.
            lblFilter1Text.Focus();
            
            //Für Monitoring-Besechränkung txtTreffer Filter
            txtTrefferF1.Properties.ReadOnly = true;
            // The hit-count box is display only: it is read-only and disabled. Explicit white
            // background and black text colours are also set on it.
            txtTrefferF1.Enabled = false;
            txtTrefferF1.BackColor = System.Drawing.Color.White;
            txtTrefferF1.ForeColor = System.Drawing.Color.Black;
            // DevExpress only applies the HAlignment setting when UseTextOptions is true, so both
            // lines are needed to right-align the count.
            txtTrefferF1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtTrefferF1.Properties.Appearance.Options.UseTextOptions = true;

            // MinValue and MaxValue are set before Value, so the assigned value already lies
            // inside the range. With a start year of 2010 and an end year of 2020, for example,
            // "Von" starts at 2010 and "Bis" at 2020, which covers the whole range.
            spinEditAusDenJahrenVonF1.Properties.MinValue = (decimal)AllInformations.GeneralInformation.StartYearZertgrundlage;
            spinEditAusDenJahrenVonF1.Properties.MaxValue = (decimal)AllInformations.GeneralInformation.EndYearZertgrundlage;
            spinEditAusDenJahrenVonF1.Value = (decimal)AllInformations.GeneralInformation.StartYearZertgrundlage;
            spinEditAusDenJahrenBisF1.Properties.MinValue = (decimal)AllInformations.GeneralInformation.StartYearZertgrundlage;
            spinEditAusDenJahrenBisF1.Properties.MaxValue = (decimal)AllInformations.GeneralInformation.EndYearZertgrundlage;
            spinEditAusDenJahrenBisF1.Value = (decimal)AllInformations.GeneralInformation.EndYearZertgrundlage;

            chkWeiblichF1.Checked = true;
            chkMannlichF1.Checked = true;

            // Age bounds are set through EditValue from ConstantsDarm defaults, but
            // GetFilter1Selection later reads them back through Value.
            spinEditAlterVonF1.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Von;
            spinEditAlterBisF1.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis;

            // Both options of each of these groups are ticked, for example both Kolon and Rektum
            // and all five UICC choices including "cannot be computed".
            chkKolonF1.Checked = true;
            chkRektumF1.Checked = true;
            chkUICC1F1.Checked = true;
            chkUICC2F1.Checked = true;
            chkUICC3F1.Checked = true;
            chkUICC4F1.Checked = true;
            chkUICCCannotBeComputedF1.Checked = true;
            chkRelKrebsvorerkrankungJaF1.Checked = true;
            chkRelKrebsvorerkrankungNeinF1.Checked = true;
            chkSynchroneBehandlungJaF1.Checked = true;
            chkSynchroneBehandlungNeinF1.Checked = true;
            chkFamilienanamneseJaF1.Checked = true;
            chkFamilienanamneseNeinF1.Checked = true;

            chkOperativF1.Checked = true;
            chkEndoskopischF1.Checked = true;
            chkPalliativF1.Checked = true;
            chkKurativF1.Checked = true;
            // Unlike the groups above, each of these groups starts with every box cleared, through
            // the CheckOrUncheck helpers called with false.
            CheckOrUncheckNeoadjTherapieF1(false);
            CheckOrUncheckAdjTherapieF1(false);
            CheckOrUncheckPostopWundinfektF1(false);
            CheckOrUncheckAnastomoseinsuffizienzF1(false);
            CheckOrUncheckRevisionseingriffF1(false);
            CheckOrUncheckGuteMesorektumGradF1(false);
            CheckOrUncheckPostoperativResidualtumorF1(false);
            chkStudienpatientJaF1.Checked = true;
            chkStudienpatientNeinF1.Checked = true;
            CheckOrUncheckZentrumsgroesseF1(false);
            CheckOrUncheckRegionF1(false);
        }

        /// <summary>
        /// Mirror of DefaultInitialisationFilter1 for the F2 controls, with the same defaults but
        /// no focus call. A change to one initialiser usually needs the same change in the other.
        /// </summary>
        private void DefaultInitialisationFilter2()
        {
            lblFilter2Text.ForeColor = filter2Color;

            //Für Monitoring-Besechränkung txtTreffer Filter
            txtTrefferF2.Properties.ReadOnly = true;
            txtTrefferF2.Enabled = false;
            txtTrefferF2.BackColor = System.Drawing.Color.White;
            txtTrefferF2.ForeColor = System.Drawing.Color.Black;
            txtTrefferF2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtTrefferF2.Properties.Appearance.Options.UseTextOptions = true;

            spinEditAusDenJahrenVonF2.Properties.MinValue = (decimal)AllInformations.GeneralInformation.StartYearZertgrundlage;
            spinEditAusDenJahrenVonF2.Properties.MaxValue = (decimal)AllInformations.GeneralInformation.EndYearZertgrundlage;
            spinEditAusDenJahrenVonF2.Value = (decimal)AllInformations.GeneralInformation.StartYearZertgrundlage;
            spinEditAusDenJahrenBisF2.Properties.MinValue = (decimal)AllInformations.GeneralInformation.StartYearZertgrundlage;
            spinEditAusDenJahrenBisF2.Properties.MaxValue = (decimal)AllInformations.GeneralInformation.EndYearZertgrundlage;
            spinEditAusDenJahrenBisF2.Value = (decimal)AllInformations.GeneralInformation.EndYearZertgrundlage;

            chkWeiblichF2.Checked = true;
            chkMannlichF2.Checked = true;

            spinEditAlterVonF2.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Von;
            spinEditAlterBisF2.EditValue = ConstantsDarm.AlterBeiErstdiagnose_Default_Bis;

            chkKolonF2.Checked = true;
            chkRektumF2.Checked = true;
            chkUICC1F2.Checked = true;
            chkUICC2F2.Checked = true;
            chkUICC3F2.Checked = true;
            chkUICC4F2.Checked = true;
            chkUICCCannotBeComputedF2.Checked = true;
            chkRelKrebsvorerkrankungJaF2.Checked = true;
            chkRelKrebsvorerkrankungNeinF2.Checked = true;
            chkSynchroneBehandlungJaF2.Checked = true;
            chkSynchroneBehandlungNeinF2.Checked = true;
            chkFamilienanamneseJaF2.Checked = true;
            chkFamilienanamneseNeinF2.Checked = true;

            chkOperativF2.Checked = true;
            chkEndoskopischF2.Checked = true;
            chkPalliativF2.Checked = true;
            chkKurativF2.Checked = true;

            CheckOrUncheckNeoadjTherapieF2(false);
            CheckOrUncheckAdjTherapieF2(false);
            CheckOrUncheckPostopWundinfektF2(false);
            CheckOrUncheckAnastomoseinsuffizienzF2(false);
            CheckOrUncheckRevisionseingriffF2(false);
            CheckOrUncheckGuteMesorektumGradF2(false);
            CheckOrUncheckPostoperativResidualtumorF2(false);
            chkStudienpatientJaF2.Checked = true;
            chkStudienpatientNeinF2.Checked = true;
            CheckOrUncheckZentrumsgroesseF2(false);
            CheckOrUncheckRegionF2(false);
        }

        /// <summary>
        /// Sets both the Ja and Nein box of the group to the same value. The CheckOrUncheck helpers
        /// cannot set members one by one.
        /// </summary>
        private void CheckOrUncheckNeoadjTherapieF1(bool isChecked)
        {
            chkNeoadjTherapieJaF1.Checked = isChecked;
            chkNeoadjTherapieNeinF1.Checked = isChecked;
        }

        private void CheckOrUncheckAdjTherapieF1(bool isChecked)
        {
            chkAdjTherapieJaF1.Checked = isChecked;
            chkAdjTherapieNeinF1.Checked = isChecked;
        }

        private void CheckOrUncheckPostopWundinfektF1(bool isChecked)
        {
            chkPostopWundinfektJaF1.Checked = isChecked;
            chkPostopWundinfektNeinF1.Checked = isChecked;
        }

        private void CheckOrUncheckAnastomoseinsuffizienzF1(bool isChecked)
        {
            chkAnastomoseinsuffizienzJaF1.Checked = isChecked;
            chkAnastomoseinsuffizienzNeinF1.Checked = isChecked;
        }

        private void CheckOrUncheckRevisionseingriffF1(bool isChecked)
        {
            chkRevisionseingriffJaF1.Checked = isChecked;
            chkRevisionseingriffNeinF1.Checked = isChecked;
        }

        /// <summary>
        /// Covers all four mesorectum boxes, grades 1 to 3 plus the "no information" box.
        /// </summary>
        private void CheckOrUncheckGuteMesorektumGradF1(bool isChecked)
        {
            chkGuteMesorektumGrad1F1.Checked = isChecked;
            chkGuteMesorektumGrad2F1.Checked = isChecked;
            chkGuteMesorektumGrad3F1.Checked = isChecked;
            chkGuteMesorektumGradKeinAngabeF1.Checked = isChecked;
        }

        /// <summary>
        /// Covers all five residual tumour boxes: no information, R0, R1, R2 and RX.
        /// </summary>
        private void CheckOrUncheckPostoperativResidualtumorF1(bool isChecked)
        {
            chkPostoperativResidualtumorKeineAngabenF1.Checked = isChecked;
            chkPostoperativResidualtumorR0F1.Checked = isChecked;
            chkPostoperativResidualtumorR1F1.Checked = isChecked;
            chkPostoperativResidualtumorR2F1.Checked = isChecked;
            chkPostoperativResidualtumorRXF1.Checked = isChecked;
        }

        /// <summary>
        /// Covers the three centre-size boxes, small, medium and large.
        /// </summary>
        private void CheckOrUncheckZentrumsgroesseF1(bool isChecked)
        {
            chkZentrumsgroesseKleinF1.Checked = isChecked;
            chkZentrumsgroesseMittelF1.Checked = isChecked;
            chkZentrumsgroesseGrossF1.Checked = isChecked;
        }

        /// <summary>
        /// Covers all five region boxes, including Ausland.
        /// </summary>
        private void CheckOrUncheckRegionF1(bool isChecked)
        {
            chkRegionNordF1.Checked = isChecked;
            chkRegionOstF1.Checked = isChecked;
            chkRegionWestF1.Checked = isChecked;
            chkRegionSudF1.Checked = isChecked;
            chkRegionAuslandF1.Checked = isChecked;
        }

        /// <summary>
        /// The F2 helpers below repeat the F1 helpers box for box on the F2 controls. A new
        /// checkbox in a group needs adding in both.
        /// </summary>
        private void CheckOrUncheckNeoadjTherapieF2(bool isChecked)
        {
            chkNeoadjTherapieJaF2.Checked = isChecked;
            chkNeoadjTherapieNeinF2.Checked = isChecked;
        }

        private void CheckOrUncheckAdjTherapieF2(bool isChecked)
        {
            chkAdjTherapieJaF2.Checked = isChecked;
            chkAdjTherapieNeinF2.Checked = isChecked;
        }

        private void CheckOrUncheckPostopWundinfektF2(bool isChecked)
        {
            chkPostopWundinfektJaF2.Checked = isChecked;
            chkPostopWundinfektNeinF2.Checked = isChecked;
        }

        private void CheckOrUncheckAnastomoseinsuffizienzF2(bool isChecked)
        {
            chkAnastomoseinsuffizienzJaF2.Checked = isChecked;
            chkAnastomoseinsuffizienzNeinF2.Checked = isChecked;
        }

        private void CheckOrUncheckRevisionseingriffF2(bool isChecked)
        {
            chkRevisionseingriffJaF2.Checked = isChecked;
            chkRevisionseingriffNeinF2.Checked = isChecked;
        }

        private void CheckOrUncheckGuteMesorektumGradF2(bool isChecked)
        {
            chkGuteMesorektumGrad1F2.Checked = isChecked;
            chkGuteMesorektumGrad2F2.Checked = isChecked;
            chkGuteMesorektumGrad3F2.Checked = isChecked;
            chkGuteMesorektumGradKeinAngabeF2.Checked = isChecked;
        }

        private void CheckOrUncheckPostoperativResidualtumorF2(bool isChecked)
        {
            chkPostoperativResidualtumorKeineAngabenF2.Checked = isChecked;
            chkPostoperativResidualtumorR0F2.Checked = isChecked;
            chkPostoperativResidualtumorR1F2.Checked = isChecked;
            chkPostoperativResidualtumorR2F2.Checked = isChecked;
            chkPostoperativResidualtumorRXF2.Checked = isChecked;
        }

        private void CheckOrUncheckZentrumsgroesseF2(bool isChecked)
        {
            chkZentrumsgroesseKleinF2.Checked = isChecked;
            chkZentrumsgroesseMittelF2.Checked = isChecked;
            chkZentrumsgroesseGrossF2.Checked = isChecked;
        }

        private void CheckOrUncheckRegionF2(bool isChecked)
        {
            chkRegionNordF2.Checked = isChecked;
            chkRegionOstF2.Checked = isChecked;
            chkRegionWestF2.Checked = isChecked;
            chkRegionSudF2.Checked = isChecked;
            chkRegionAuslandF2.Checked = isChecked;
        }
        
        /// <summary>
        /// Chooses the F1 source dataset and returns a fresh copy of it. With neither centre box
        /// ticked, the empty dataset created on the first line is returned.
        /// </summary>
        private DSPatientDarm GetSelectedF1Database()
        {
            DSPatientDarm workingDatabase = new DSPatientDarm();
            if (isEigenesZentrumF1Selected())
            {
                workingDatabase = FillSelectedDatenbank(this._DSRegNrDatenbank);
            }

            // Checked second, so when both boxes are ticked the all-centres copy replaces the
            // own-centre copy made just before.
            if (isAlleZentrenF1Selected())
            {
                workingDatabase = FillSelectedDatenbank(this._DSSelectedDatenbank);
            }

            return workingDatabase;
        }

        /// <summary>
        /// Same choice as GetSelectedF1Database, read from the F2 centre checkboxes. If both are
        /// ticked the all-centres copy wins here too.
        /// </summary>
        private DSPatientDarm GetSelectedF2Database()
        {
            DSPatientDarm workingDatabase = new DSPatientDarm();
            if (isEigenesZentrumF2Selected())
            {
                workingDatabase = FillSelectedDatenbank(this._DSRegNrDatenbank);
            }

            if (isAlleZentrenF2Selected())
            {
                workingDatabase = FillSelectedDatenbank(this._DSSelectedDatenbank);
            }

            return workingDatabase;
        }

        /// <summary>
        /// Copies a dataset by walking the relations: each Patient row, then the Fall rows reached
        /// from it, then the FollowUp rows reached from each Fall. Fall or FollowUp rows without a
        /// parent on that path are not copied, and an empty source gives an empty result.
        /// </summary>
        private DSPatientDarm FillSelectedDatenbank(DSPatientDarm aDSDatenbank)
        {
            DSPatientDarm dsWorkDatenbank = new DSPatientDarm();
            try
            {
                foreach (DSPatientDarm.PatientRow actPatientRow in aDSDatenbank.Patient)
                {
                    // The child rows are taken from the source row through the dataset relation
                    // before the parent is imported.
                    DSPatientDarm.FallRow[] actFallRows = actPatientRow.GetFallRows();
                    // ImportRow copies the row's values and state into the new dataset's table.
                    // Parents are imported before their children, so each Fall finds its Patient
                    // and each FollowUp finds its Fall already present.
                    dsWorkDatenbank.Patient.ImportRow(actPatientRow);

                    foreach (DSPatientDarm.FallRow actFallRow in actFallRows)
                    {
                        dsWorkDatenbank.Fall.ImportRow(actFallRow);
                        DSPatientDarm.FollowUpRow[] actFollowUpRows = actFallRow.GetFollowUpRows();

                        foreach (DSPatientDarm.FollowUpRow actFollowUpRow in actFollowUpRows)
                        {
                            dsWorkDatenbank.FollowUp.ImportRow(actFollowUpRow);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The error is logged with RTUtils.TraceError and then passed on to the caller, so
                // a failed copy never returns a partial dataset.
                RTUtils.TraceError(err);
                throw err;
            }
            return dsWorkDatenbank;
        }

        /// <summary>
        /// The four readers below just return the state of a centre checkbox. The pickers and
        /// nothing else in this code use them.
        /// </summary>
        private bool isEigenesZentrumF1Selected()
        {
            return checkEditEigenesZentrumF1.Checked;
        }

        private bool isAlleZentrenF1Selected()
        {
            return checkEditAlleZentrenF1.Checked;
        }

        private bool isEigenesZentrumF2Selected()
        {
            return checkEditEigenesZentrumF2.Checked;
        }

        private bool isAlleZentrenF2Selected()
        {
            return checkEditAlleZentrenF2.Checked;
        }

        /// <summary>
        /// Takes a snapshot of every F1 control in a new FilterSelectionResearch on each call. The
        /// _Filter1Selection field is not changed, and later changes to the controls do not affect
        /// the returned object.
        /// </summary>
        private FilterSelectionResearch GetFilter1Selection()
        {
            FilterSelectionResearch aFilterSelection = new FilterSelectionResearch();

            aFilterSelection.isEigenesZentrumChecked = checkEditEigenesZentrumF1.Checked;
            aFilterSelection.isAlleZentrenChecked = checkEditAlleZentrenF1.Checked;

            // The spin editors hold decimals, and RTUtils.CInt32Err converts them to the integer
            // year bounds.
            aFilterSelection.jahrVon = RTUtils.CInt32Err(spinEditAusDenJahrenVonF1.Value);
            aFilterSelection.jahrBis = RTUtils.CInt32Err(spinEditAusDenJahrenBisF1.Value);

            aFilterSelection.isWeiblichChecked = chkWeiblichF1.Checked;
            aFilterSelection.isMaennlichChecked = chkMannlichF1.Checked;
            // Age bounds are converted the same way as the years. Together with the year range,
            // age and sex are the only value settings; everything after them is a checkbox flag.
            aFilterSelection.alterVon = RTUtils.CInt32Err(spinEditAlterVonF1.Value);
            aFilterSelection.alterBis = RTUtils.CInt32Err(spinEditAlterBisF1.Value);

            aFilterSelection.isKolonChecked = chkKolonF1.Checked;
            aFilterSelection.isRektumChecked = chkRektumF1.Checked;
            aFilterSelection.isUICC1checked = chkUICC1F1.Checked;
            aFilterSelection.isUICC2checked = chkUICC2F1.Checked;
            aFilterSelection.isUICC3checked = chkUICC3F1.Checked;
            aFilterSelection.isUICC4checked = chkUICC4F1.Checked;
            aFilterSelection.isKeineUICCchecked = chkUICCCannotBeComputedF1.Checked;
            aFilterSelection.isRelevanteKrebsvorerkrankungJaChecked = chkRelKrebsvorerkrankungJaF1.Checked;
            aFilterSelection.isRelevanteKrebsvorerkrankungNeinChecked = chkRelKrebsvorerkrankungNeinF1.Checked;
            aFilterSelection.isSynchroneBehandlJaChecked = chkSynchroneBehandlungJaF1.Checked;
            aFilterSelection.isSynchroneBehandlNeinChecked = chkSynchroneBehandlungNeinF1.Checked;
            aFilterSelection.isFamilienanamneseJaChecked = chkFamilienanamneseJaF1.Checked;
            aFilterSelection.isFamilienanamneseNeinChecked = chkFamilienanamneseNeinF1.Checked;
            aFilterSelection.isOperativChecked = chkOperativF1.Checked;
            aFilterSelection.isEndoskopischChecked = chkEndoskopischF1.Checked;
            aFilterSelection.isPalliativChecked = chkPalliativF1.Checked;
            aFilterSelection.isKurativChecked = chkKurativF1.Checked;
            aFilterSelection.isNeoadjTherapieJaChecked = chkNeoadjTherapieJaF1.Checked;
            aFilterSelection.isNeoadjTherapieNeinChecked = chkNeoadjTherapieNeinF1.Checked;
            aFilterSelection.isAdjTherapieJaChecked = chkAdjTherapieJaF1.Checked;
            aFilterSelection.isAdjTherapieNeinChecked = chkAdjTherapieNeinF1.Checked;
            aFilterSelection.isAnastomoseninsuffJaChecked = chkAnastomoseinsuffizienzJaF1.Checked;
            aFilterSelection.isAnastomoseninsuffNeinChecked = chkAnastomoseinsuffizienzNeinF1.Checked;
            aFilterSelection.isRevisionseingriffJaChecked = chkRevisionseingriffJaF1.Checked;
            aFilterSelection.isRevisionseingriffNeinChecked = chkRevisionseingriffNeinF1.Checked;
            aFilterSelection.isGueteMesorektumGrad1Checked = chkGuteMesorektumGrad1F1.Checked;
            aFilterSelection.isGueteMesorektumGrad2Checked = chkGuteMesorektumGrad2F1.Checked;
            aFilterSelection.isGueteMesorektumGrad3Checked = chkGuteMesorektumGrad3F1.Checked;
            aFilterSelection.isGueteMesorektumGradKeineAngabeChecked = chkGuteMesorektumGradKeinAngabeF1.Checked;

            // Every flag the initialiser sets has a matching property here. A checkbox added to
            // the panel has to be added to both places, or its state is never passed on.
            aFilterSelection.isPostoperativerResidualtumorstatusKeineAngabeChecked = chkPostoperativResidualtumorKeineAngabenF1.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusR0Checked = chkPostoperativResidualtumorR0F1.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusR1Checked = chkPostoperativResidualtumorR1F1.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusR2Checked = chkPostoperativResidualtumorR2F1.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusRXChecked = chkPostoperativResidualtumorRXF1.Checked;
            aFilterSelection.isStudienpatientJaChecked = chkStudienpatientJaF1.Checked;
            aFilterSelection.isStudienpatientNeinChecked = chkStudienpatientNeinF1.Checked;
            aFilterSelection.isZentrumGroesseKleinChecked = chkZentrumsgroesseKleinF1.Checked;
            aFilterSelection.isZentrumGroesseMittelChecked = chkZentrumsgroesseMittelF1.Checked;
            aFilterSelection.isZentrumGroesseGrossChecked = chkZentrumsgroesseGrossF1.Checked;
            aFilterSelection.isRegionNordChecked = chkRegionNordF1.Checked;
            aFilterSelection.isRegionOstChecked = chkRegionOstF1.Checked;
            aFilterSelection.isRegionWestChecked = chkRegionWestF1.Checked;
            aFilterSelection.isRegionSudChecked = chkRegionSudF1.Checked;
            aFilterSelection.isRegionAuslandChecked = chkRegionAuslandF1.Checked;
            
            return aFilterSelection;
        }

        /// <summary>
        /// Mirror of GetFilter1Selection for the F2 controls. The property list must stay in step
        /// with the F1 version so both filters are described the same way.
        /// </summary>
        private FilterSelectionResearch GetFilter2Selection()
        {
            FilterSelectionResearch aFilterSelection = new FilterSelectionResearch();

            aFilterSelection.isEigenesZentrumChecked = checkEditEigenesZentrumF2.Checked;
            aFilterSelection.isAlleZentrenChecked = checkEditAlleZentrenF2.Checked;

            aFilterSelection.jahrVon = RTUtils.CInt32Err(spinEditAusDenJahrenVonF2.Value);
            aFilterSelection.jahrBis = RTUtils.CInt32Err(spinEditAusDenJahrenBisF2.Value);

            aFilterSelection.isWeiblichChecked = chkWeiblichF2.Checked;
            aFilterSelection.isMaennlichChecked = chkMannlichF2.Checked;
            aFilterSelection.alterVon = RTUtils.CInt32Err(spinEditAlterVonF2.Value);
            aFilterSelection.alterBis = RTUtils.CInt32Err(spinEditAlterBisF2.Value);

            aFilterSelection.isKolonChecked = chkKolonF2.Checked;
            aFilterSelection.isRektumChecked = chkRektumF2.Checked;
            aFilterSelection.isUICC1checked = chkUICC1F2.Checked;
            aFilterSelection.isUICC2checked = chkUICC2F2.Checked;
            aFilterSelection.isUICC3checked = chkUICC3F2.Checked;
            aFilterSelection.isUICC4checked = chkUICC4F2.Checked;
            aFilterSelection.isKeineUICCchecked = chkUICCCannotBeComputedF2.Checked;
            aFilterSelection.isRelevanteKrebsvorerkrankungJaChecked = chkRelKrebsvorerkrankungJaF2.Checked;
            aFilterSelection.isRelevanteKrebsvorerkrankungNeinChecked = chkRelKrebsvorerkrankungNeinF2.Checked;
            aFilterSelection.isSynchroneBehandlJaChecked = chkSynchroneBehandlungJaF2.Checked;
            aFilterSelection.isSynchroneBehandlNeinChecked = chkSynchroneBehandlungNeinF2.Checked;
            aFilterSelection.isFamilienanamneseJaChecked = chkFamilienanamneseJaF2.Checked;
            aFilterSelection.isFamilienanamneseNeinChecked = chkFamilienanamneseNeinF2.Checked;
            aFilterSelection.isOperativChecked = chkOperativF2.Checked;
            aFilterSelection.isEndoskopischChecked = chkEndoskopischF2.Checked;
            aFilterSelection.isPalliativChecked = chkPalliativF2.Checked;
            aFilterSelection.isKurativChecked = chkKurativF2.Checked;
            aFilterSelection.isNeoadjTherapieJaChecked = chkNeoadjTherapieJaF2.Checked;
            aFilterSelection.isNeoadjTherapieNeinChecked = chkNeoadjTherapieNeinF2.Checked;
            aFilterSelection.isAdjTherapieJaChecked = chkAdjTherapieJaF2.Checked;
            aFilterSelection.isAdjTherapieNeinChecked = chkAdjTherapieNeinF2.Checked;
            aFilterSelection.isAnastomoseninsuffJaChecked = chkAnastomoseinsuffizienzJaF2.Checked;
            aFilterSelection.isAnastomoseninsuffNeinChecked = chkAnastomoseinsuffizienzNeinF2.Checked;
            aFilterSelection.isRevisionseingriffJaChecked = chkRevisionseingriffJaF2.Checked;
            aFilterSelection.isRevisionseingriffNeinChecked = chkRevisionseingriffNeinF2.Checked;
            aFilterSelection.isGueteMesorektumGrad1Checked = chkGuteMesorektumGrad1F2.Checked;
            aFilterSelection.isGueteMesorektumGrad2Checked = chkGuteMesorektumGrad2F2.Checked;
            aFilterSelection.isGueteMesorektumGrad3Checked = chkGuteMesorektumGrad3F2.Checked;
            aFilterSelection.isGueteMesorektumGradKeineAngabeChecked = chkGuteMesorektumGradKeinAngabeF2.Checked;

            aFilterSelection.isPostoperativerResidualtumorstatusKeineAngabeChecked = chkPostoperativResidualtumorKeineAngabenF2.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusR0Checked = chkPostoperativResidualtumorR0F2.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusR1Checked = chkPostoperativResidualtumorR1F2.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusR2Checked = chkPostoperativResidualtumorR2F2.Checked;
            aFilterSelection.isPostoperativerResidualtumorstatusRXChecked = chkPostoperativResidualtumorRXF2.Checked;
            aFilterSelection.isStudienpatientJaChecked = chkStudienpatientJaF2.Checked;
            aFilterSelection.isStudienpatientNeinChecked = chkStudienpatientNeinF2.Checked;
            aFilterSelection.isZentrumGroesseKleinChecked = chkZentrumsgroesseKleinF2.Checked;
            aFilterSelection.isZentrumGroesseMittelChecked = chkZentrumsgroesseMittelF2.Checked;
            aFilterSelection.isZentrumGroesseGrossChecked = chkZentrumsgroesseGrossF2.Checked;
            aFilterSelection.isRegionNordChecked = chkRegionNordF2.Checked;
            aFilterSelection.isRegionOstChecked = chkRegionOstF2.Checked;
            aFilterSelection.isRegionWestChecked = chkRegionWestF2.Checked;
            aFilterSelection.isRegionSudChecked = chkRegionSudF2.Checked;
            aFilterSelection.isRegionAuslandChecked = chkRegionAuslandF2.Checked;

            return aFilterSelection;
        }

        /// <summary>
        /// Handles the back button by passing on to GoBackToBBPlusAuswahlForm.
        /// </summary>
        private void btnBackToAuswahl_Click(object sender, EventArgs e)
        {
            GoBackToBBPlusAuswahlForm();
        }

        /// <summary>
        /// Returns to the selection form if it is still open. If no such form is found, nothing
        /// happens and this form stays open.
        /// </summary>
        private void GoBackToBBPlusAuswahlForm()
        {
            try
            {
                // Application.OpenForms looks the form up by its Name and returns null if none
                // matches. The cast throws if a form with that name is of another type, and the
                // catch below handles that case.
                BBPlusAuswahlXtraForm parentForm = (BBPlusAuswahlXtraForm)Application.OpenForms["BBPlusAuswahlXtraForm"];
                if (parentForm != null)
                {
                    parentForm.Show();
                    // The selection form is shown first and this form is disposed after it, so the
                    // user is never left without a visible window.
                    this.Dispose();
                }
            }
            catch (Exception err)
            {
                // Any error is shown to the user in a dialog with this form as owner rather than
                // passed on.
                FormUtilities.ShowException(this, err);
            }
        }

        /// <summary>
        /// Runs the same update as at start-up, using the current state of the filter controls. The
        /// wait form and wait cursor are shown while it runs.
        /// </summary>
        private void btnErgebnisseAktualisieren_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            UpdateKaplanMeierGraphicsBasedOnFilter();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }
    }
}
