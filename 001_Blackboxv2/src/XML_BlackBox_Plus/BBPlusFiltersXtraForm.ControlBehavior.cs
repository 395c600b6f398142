/*
 * Drives the two-cohort filter panel's behaviour: it enables, disables, checks or clears dependent
 * checkbox groups from the state of their parent choices, and mirrors filter 1 edits into filter 2
 * in one centre configuration. Each filter 1 change handler first reapplies the dependency rules
 * and then calls CopyCheckedStatesFromF1ToF2, but only when one cohort is set to the own centre
 * and the other to all centres. In those rules, an operative-only therapy unlocks the
 * therapy-course groups, and rectum-only together with operative-only unlocks the mesorectum
 * grades. The centre-scope checkboxes switch the size and region groups of their own cohort. The
 * default-filter button resets the filters and redraws the chart behind a wait form, and one
 * helper builds custom X-axis labels.
 */
#pragma warning disable 1591

namespace Blackbox_v2.XML_BlackBox_Plus
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Blackbox.BusinessLogic.Darm;

    using DevExpress.Data;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;


    public partial class BBPlusFiltersXtraForm : XtraForm
    {
        #region Diagramms

        /// <summary>
        /// Adds one custom X-axis label made of darstellungTime, three line breaks, the filter 1
        /// count, a line break and the filter 2 count. Both dictionaries must contain the key
        /// months, or the indexer throws KeyNotFoundException.
        /// </summary>
        private void AddCustomLabelUnterRisiko(int months, double darstellungTime, int labelIndex,
            Dictionary<int, int> unterRisikoDictFilter1, Dictionary<int, int> unterRisikoDictFilter2, XYDiagram diagram)
        {
            // The three line breaks after the time value push the two counts below the tick text,
            // so each cohort's count sits on its own row under the axis.
            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(
                $"{darstellungTime}"
                + $"{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{unterRisikoDictFilter1[months]}"
                + $"{Environment.NewLine}{unterRisikoDictFilter2[months]}{Environment.NewLine}"));
            // The position is set through CustomLabels[labelIndex] rather than on the label just
            // created. labelIndex must therefore equal the label's index, which is the collection
            // count before the Add. For months = 6, the label is placed at the axis value 6 ×
            // ConstantsKM.oneMonthInDays.
            diagram.AxisX.CustomLabels[labelIndex].AxisValue = months * ConstantsKM.oneMonthInDays;
        }

        #endregion

        /// <summary>
        /// True only when the two cohorts use opposite centre scopes: own centre in one and all
        /// centres in the other, in either order. When both cohorts use the same scope, the result
        /// is false and filter 1 edits are not mirrored.
        /// </summary>
        private bool isEigenesZentrumAndAlleZentrenSelected()
        {
            return (isEigenesZentrumF1Selected() && isAlleZentrenF2Selected())
                   || (isAlleZentrenF1Selected() && isEigenesZentrumF2Selected());
        }

        #region Visual Behavior

        /// <summary>
        /// Toggles every editable criterion of filter 2: the year range, the master-data and
        /// pre-therapy groups, the primary therapy group with its dependents, the residual tumour
        /// group, the study-patient group and the centre properties. Passing true enables all of
        /// them, including the operative-only and rectum-only groups, whatever the current therapy
        /// and localisation choices are. Only Enabled is touched; Checked states stay as they are.
        /// </summary>
        private void EnableOrDisableFilter2(bool isEnabled)
        {
            spinEditAusDenJahrenVonF2.Enabled = isEnabled;
            spinEditAusDenJahrenBisF2.Enabled = isEnabled;
            // Covers sex and the age range. The year range is handled by the two lines above.
            EnabledOrDisableStammdatenF2(isEnabled);
            EnabledOrDisablePraetherapeutischF2(isEnabled);
            // This call covers the therapy-course and mesorectum groups. The residual tumour group
            // is not part of it, so it is toggled separately on the next line.
            EnabledOrDisablePrimaertherapieF2(isEnabled);
            EnableOrDisablePostoperativResidualtumorF2(isEnabled);
            EnableOrDisableStudienpatientF2(isEnabled);
            EnableOrDisableZentrumsEigenschaftenF2(isEnabled);
        }

        /// <summary>
        /// Sex checkboxes and the age-from and age-to spinners of filter 2.
        /// </summary>
        private void EnabledOrDisableStammdatenF2(bool isEnabled)
        {
            chkWeiblichF2.Enabled = isEnabled;
            chkMannlichF2.Enabled = isEnabled;
            spinEditAlterVonF2.Enabled = isEnabled;
            spinEditAlterBisF2.Enabled = isEnabled;
        }

        /// <summary>
        /// Localisation, the UICC stages including the "cannot be computed" option, and the yes/no
        /// pairs for prior cancer, synchronous treatment and family history in filter 2.
        /// </summary>
        private void EnabledOrDisablePraetherapeutischF2(bool isEnabled)
        {
            chkKolonF2.Enabled = isEnabled;
            chkRektumF2.Enabled = isEnabled;
            chkUICC1F2.Enabled = isEnabled;
            chkUICC2F2.Enabled = isEnabled;
            chkUICC3F2.Enabled = isEnabled;
            chkUICC4F2.Enabled = isEnabled;
            chkUICCCannotBeComputedF2.Enabled = isEnabled;
            chkRelKrebsvorerkrankungJaF2.Enabled = isEnabled;
            chkRelKrebsvorerkrankungNeinF2.Enabled = isEnabled;
            chkSynchroneBehandlungJaF2.Enabled = isEnabled;
            chkSynchroneBehandlungNeinF2.Enabled = isEnabled;
            chkFamilienanamneseJaF2.Enabled = isEnabled;
            chkFamilienanamneseNeinF2.Enabled = isEnabled;
        }

        /// <summary>
        /// The four therapy-type checkboxes, plus a cascade into the neoadjuvant, adjuvant, wound
        /// infection, anastomotic insufficiency, revision and mesorectum grade groups.
        /// </summary>
        private void EnabledOrDisablePrimaertherapieF2(bool isEnabled)
        {
            chkOperativF2.Enabled = isEnabled;
            chkEndoskopischF2.Enabled = isEnabled;
            chkPalliativF2.Enabled = isEnabled;
            chkKurativF2.Enabled = isEnabled;
            EnableOrDisableNeoadjTherapieF2(isEnabled);
            EnableOrDisableAdjTherapieF2(isEnabled);
            EnableOrDisablePostopWundinfektF2(isEnabled);
            EnableOrDisableAnastomoseinsuffizienzF2(isEnabled);
            EnableOrDisableRevisionseingriffF2(isEnabled);
            EnableOrDisableGuteMesorektumGradF2(isEnabled);
        }

        /// <summary>
        /// Yes/no pair for study patients in filter 2.
        /// </summary>
        private void EnableOrDisableStudienpatientF2(bool isEnabled)
        {
            chkStudienpatientJaF2.Enabled = isEnabled;
            chkStudienpatientNeinF2.Enabled = isEnabled;
        }

        /// <summary>
        /// The three centre-size and five region checkboxes of filter 1. checkEditZentrumSettingsF1
        /// enables them for all centres and disables them for the own centre.
        /// </summary>
        private void EnableOrDisableZentrumsEigenschaftenF1(bool isEnabled)
        {
            chkZentrumsgroesseKleinF1.Enabled = isEnabled;
            chkZentrumsgroesseMittelF1.Enabled = isEnabled;
            chkZentrumsgroesseGrossF1.Enabled = isEnabled;
            chkRegionNordF1.Enabled = isEnabled;
            chkRegionSudF1.Enabled = isEnabled;
            chkRegionWestF1.Enabled = isEnabled;
            chkRegionOstF1.Enabled = isEnabled;
            chkRegionAuslandF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Same set as the filter 1 version, for filter 2. It is used by checkEditZentrumSettingsF2
        /// and EnableOrDisableFilter2.
        /// </summary>
        private void EnableOrDisableZentrumsEigenschaftenF2(bool isEnabled)
        {
            chkZentrumsgroesseKleinF2.Enabled = isEnabled;
            chkZentrumsgroesseMittelF2.Enabled = isEnabled;
            chkZentrumsgroesseGrossF2.Enabled = isEnabled;
            chkRegionNordF2.Enabled = isEnabled;
            chkRegionSudF2.Enabled = isEnabled;
            chkRegionWestF2.Enabled = isEnabled;
            chkRegionOstF2.Enabled = isEnabled;
            chkRegionAuslandF2.Enabled = isEnabled;
        }

        /// <summary>
        /// Shows or hides the centre size and region rows of both cohorts (BBPlusXtraForm.SetFilterField*Visible).
        /// </summary>
        internal void SetZentrumsEigenschaftenVisible(bool isVisible)
        {
            // Only the container's visibility changes. The Enabled and Checked states of the
            // checkboxes inside it are left unchanged.
            panelControl3.Visible = isVisible;
        }

        /// <summary>
        /// The mesorectum grades are enabled and checked only when rectum is the sole localisation
        /// and operative is the sole therapy type. In every other case they are disabled and
        /// unchecked. The same flag goes to both calls, so re-entering the allowed state re-checks
        /// them; for example, checking Kolon and then unchecking it again discards any grade the
        /// user had cleared.
        /// </summary>
        private void GueteMesorektumOptionsF1()
        {
            if (isOnlyRektumCheckedF1() && isOnlyOperativCheckedF1())
            {
                EnableOrDisableGuteMesorektumGradF1(true);
                CheckOrUncheckGuteMesorektumGradF1(true);
            }
            else
            {
                EnableOrDisableGuteMesorektumGradF1(false);
                CheckOrUncheckGuteMesorektumGradF1(false);
            }
        }

        /// <summary>
        /// Filter 2 counterpart of GueteMesorektumOptionsF1, with the same rule and the same
        /// re-check on every call.
        /// </summary>
        private void GueteMesorektumOptionsF2()
        {
            if (isOnlyRektumCheckedF2() && isOnlyOperativCheckedF2())
            {
                EnableOrDisableGuteMesorektumGradF2(true);
                CheckOrUncheckGuteMesorektumGradF2(true);
            }
            else
            {
                EnableOrDisableGuteMesorektumGradF2(false);
                CheckOrUncheckGuteMesorektumGradF2(false);
            }
        }

        /// <summary>
        /// Rektum checked and Kolon unchecked. If both are checked, the result is false.
        /// </summary>
        private bool isOnlyRektumCheckedF1()
        {
            return chkRektumF1.Checked && !chkKolonF1.Checked;
        }

        /// <summary>
        /// Filter 2 version: Rektum checked and Kolon unchecked.
        /// </summary>
        private bool isOnlyRektumCheckedF2()
        {
            return chkRektumF2.Checked && !chkKolonF2.Checked;
        }

        /// <summary>
        /// Six dependent groups (neoadjuvant, adjuvant, wound infection, anastomotic insufficiency,
        /// revision and residual tumour) are usable only when operative is the sole therapy type.
        /// Each group is enabled and checked together, or disabled and unchecked together. Because
        /// the check call follows every evaluation, earlier selections in these groups are
        /// overwritten whenever a therapy-type checkbox changes.
        /// </summary>
        private void OperativOptsionsF1()
        {
            if (isOnlyOperativCheckedF1())
            {
                EnableOrDisableNeoadjTherapieF1(true);
                EnableOrDisableAdjTherapieF1(true);
                EnableOrDisablePostopWundinfektF1(true);
                EnableOrDisableAnastomoseinsuffizienzF1(true);
                EnableOrDisableRevisionseingriffF1(true);
                EnableOrDisablePostoperativResidualtumorF1(true);
                CheckOrUncheckNeoadjTherapieF1(true);
                CheckOrUncheckAdjTherapieF1(true);
                CheckOrUncheckPostopWundinfektF1(true);
                CheckOrUncheckAnastomoseinsuffizienzF1(true);
                CheckOrUncheckRevisionseingriffF1(true);
                CheckOrUncheckPostoperativResidualtumorF1(true);
            }
            else
            {
                EnableOrDisableNeoadjTherapieF1(false);
                EnableOrDisableAdjTherapieF1(false);
                EnableOrDisablePostopWundinfektF1(false);
                EnableOrDisableAnastomoseinsuffizienzF1(false);
                EnableOrDisableRevisionseingriffF1(false);
                EnableOrDisablePostoperativResidualtumorF1(false);
                CheckOrUncheckNeoadjTherapieF1(false);
                CheckOrUncheckAdjTherapieF1(false);
                CheckOrUncheckPostopWundinfektF1(false);
                CheckOrUncheckAnastomoseinsuffizienzF1(false);
                CheckOrUncheckRevisionseingriffF1(false);
                CheckOrUncheckPostoperativResidualtumorF1(false);
            }
        }

        /// <summary>
        /// Operativ must be checked and all three other types unchecked. For example, Operativ
        /// together with Kurativ yields false, so the dependent groups get disabled.
        /// </summary>
        private bool isOnlyOperativCheckedF1()
        {
            return chkOperativF1.Checked
                   && !chkEndoskopischF1.Checked
                   && !chkPalliativF1.Checked
                   && !chkKurativF1.Checked;
        }

        /// <summary>
        /// Filter 2 counterpart of OperativOptsionsF1, covering the same six groups with the same
        /// overwrite on every call.
        /// </summary>
        private void OperativOptsionsF2()
        {
            if (isOnlyOperativCheckedF2())
            {
                EnableOrDisableNeoadjTherapieF2(true);
                EnableOrDisableAdjTherapieF2(true);
                EnableOrDisablePostopWundinfektF2(true);
                EnableOrDisableAnastomoseinsuffizienzF2(true);
                EnableOrDisableRevisionseingriffF2(true);
                EnableOrDisablePostoperativResidualtumorF2(true);
                CheckOrUncheckNeoadjTherapieF2(true);
                CheckOrUncheckAdjTherapieF2(true);
                CheckOrUncheckPostopWundinfektF2(true);
                CheckOrUncheckAnastomoseinsuffizienzF2(true);
                CheckOrUncheckRevisionseingriffF2(true);
                CheckOrUncheckPostoperativResidualtumorF2(true);
            }
            else
            {
                EnableOrDisableNeoadjTherapieF2(false);
                EnableOrDisableAdjTherapieF2(false);
                EnableOrDisablePostopWundinfektF2(false);
                EnableOrDisableAnastomoseinsuffizienzF2(false);
                EnableOrDisableRevisionseingriffF2(false);
                EnableOrDisablePostoperativResidualtumorF2(false);
                CheckOrUncheckNeoadjTherapieF2(false);
                CheckOrUncheckAdjTherapieF2(false);
                CheckOrUncheckPostopWundinfektF2(false);
                CheckOrUncheckAnastomoseinsuffizienzF2(false);
                CheckOrUncheckRevisionseingriffF2(false);
                CheckOrUncheckPostoperativResidualtumorF2(false);
            }
        }

        /// <summary>
        /// Filter 2 version of the operative-only test, with the same four checkboxes.
        /// </summary>
        private bool isOnlyOperativCheckedF2()
        {
            return chkOperativF2.Checked
                   && !chkEndoskopischF2.Checked
                   && !chkPalliativF2.Checked
                   && !chkKurativF2.Checked;
        }

        /// <summary>
        /// Yes/no pair for neoadjuvant therapy in filter 1. It is driven by OperativOptsionsF1.
        /// </summary>
        private void EnableOrDisableNeoadjTherapieF1(bool isEnabled)
        {
            chkNeoadjTherapieJaF1.Enabled = isEnabled;
            chkNeoadjTherapieNeinF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Yes/no pair for adjuvant therapy in filter 1. It is driven by OperativOptsionsF1.
        /// </summary>
        private void EnableOrDisableAdjTherapieF1(bool isEnabled)
        {
            chkAdjTherapieJaF1.Enabled = isEnabled;
            chkAdjTherapieNeinF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Yes/no pair for post-operative wound infection in filter 1.
        /// </summary>
        private void EnableOrDisablePostopWundinfektF1(bool isEnabled)
        {
            chkPostopWundinfektJaF1.Enabled = isEnabled;
            chkPostopWundinfektNeinF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Yes/no pair for anastomotic insufficiency in filter 1.
        /// </summary>
        private void EnableOrDisableAnastomoseinsuffizienzF1(bool isEnabled)
        {
            chkAnastomoseinsuffizienzJaF1.Enabled = isEnabled;
            chkAnastomoseinsuffizienzNeinF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Yes/no pair for revision surgery in filter 1.
        /// </summary>
        private void EnableOrDisableRevisionseingriffF1(bool isEnabled)
        {
            chkRevisionseingriffJaF1.Enabled = isEnabled;
            chkRevisionseingriffNeinF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Three grade checkboxes plus the "no information" option. The dependency rule for them
        /// lives in GueteMesorektumOptionsF1, not in OperativOptsionsF1.
        /// </summary>
        private void EnableOrDisableGuteMesorektumGradF1(bool isEnabled)
        {
            chkGuteMesorektumGrad1F1.Enabled = isEnabled;
            chkGuteMesorektumGrad2F1.Enabled = isEnabled;
            chkGuteMesorektumGrad3F1.Enabled = isEnabled;
            chkGuteMesorektumGradKeinAngabeF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Five residual tumour options: no information, R0, R1, R2 and RX. In filter 1 they are
        /// controlled by OperativOptsionsF1.
        /// </summary>
        private void EnableOrDisablePostoperativResidualtumorF1(bool isEnabled)
        {
            chkPostoperativResidualtumorKeineAngabenF1.Enabled = isEnabled;
            chkPostoperativResidualtumorR0F1.Enabled = isEnabled;
            chkPostoperativResidualtumorR1F1.Enabled = isEnabled;
            chkPostoperativResidualtumorR2F1.Enabled = isEnabled;
            chkPostoperativResidualtumorRXF1.Enabled = isEnabled;
        }

        /// <summary>
        /// Filter 2 neoadjuvant pair. It is reached both from OperativOptsionsF2 and from
        /// EnabledOrDisablePrimaertherapieF2.
        /// </summary>
        private void EnableOrDisableNeoadjTherapieF2(bool isEnabled)
        {
            chkNeoadjTherapieJaF2.Enabled = isEnabled;
            chkNeoadjTherapieNeinF2.Enabled = isEnabled;
        }

        private void EnableOrDisableAdjTherapieF2(bool isEnabled)
        {
            chkAdjTherapieJaF2.Enabled = isEnabled;
            chkAdjTherapieNeinF2.Enabled = isEnabled;
        }

        private void EnableOrDisablePostopWundinfektF2(bool isEnabled)
        {
            chkPostopWundinfektJaF2.Enabled = isEnabled;
            chkPostopWundinfektNeinF2.Enabled = isEnabled;
        }

        private void EnableOrDisableAnastomoseinsuffizienzF2(bool isEnabled)
        {
            chkAnastomoseinsuffizienzJaF2.Enabled = isEnabled;
            chkAnastomoseinsuffizienzNeinF2.Enabled = isEnabled;
        }

        /// <summary>
        /// Filter 2 revision pair. It follows the same two call paths as the other filter 2
        /// therapy-course pairs.
        /// </summary>
        private void EnableOrDisableRevisionseingriffF2(bool isEnabled)
        {
            chkRevisionseingriffJaF2.Enabled = isEnabled;
            chkRevisionseingriffNeinF2.Enabled = isEnabled;
        }

        /// <summary>
        /// Filter 2 mesorectum grades. They are reached from GueteMesorektumOptionsF2 and
        /// EnabledOrDisablePrimaertherapieF2.
        /// </summary>
        private void EnableOrDisableGuteMesorektumGradF2(bool isEnabled)
        {
            chkGuteMesorektumGrad1F2.Enabled = isEnabled;
            chkGuteMesorektumGrad2F2.Enabled = isEnabled;
            chkGuteMesorektumGrad3F2.Enabled = isEnabled;
            chkGuteMesorektumGradKeinAngabeF2.Enabled = isEnabled;
        }

        /// <summary>
        /// Filter 2 residual tumour options. They are reached from OperativOptsionsF2 and
        /// EnableOrDisableFilter2.
        /// </summary>
        private void EnableOrDisablePostoperativResidualtumorF2(bool isEnabled)
        {
            chkPostoperativResidualtumorKeineAngabenF2.Enabled = isEnabled;
            chkPostoperativResidualtumorR0F2.Enabled = isEnabled;
            chkPostoperativResidualtumorR1F2.Enabled = isEnabled;
            chkPostoperativResidualtumorR2F2.Enabled = isEnabled;
            chkPostoperativResidualtumorRXF2.Enabled = isEnabled;
        }

        #endregion

        #region Button onClicks

        private void btnDefaultFilter_Click(object sender, EventArgs e)
        {
            // Shows the wait form before the work so the user gets feedback while the filters
            // reset and the chart is recomputed.
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            // The reset runs before the redraw so that UpdateKaplanMeierGraphicsBasedOnFilter
            // reads the standard filter values.
            FilterStandardInitialization();
            UpdateKaplanMeierGraphicsBasedOnFilter();
            // Closes the wait form and restores the cursor only after the redraw has returned.
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        #endregion

        #region checkBoxes

        #region Filter1_ZentrumsSettings_CheckBoxes

        /// <summary>
        /// The own-centre and all-centres handlers of each cohort funnel into that cohort's
        /// settings method. They never trigger CopyCheckedStatesFromF1ToF2.
        /// </summary>
        private void checkEditEigenesZentrumF1_CheckedChanged(object sender, EventArgs e)
        {
            checkEditZentrumSettingsF1();
        }

        private void checkEditAlleZentrenF1_CheckedChanged(object sender, EventArgs e)
        {
            checkEditZentrumSettingsF1();
        }

        private void checkEditEigenesZentrumF2_CheckedChanged(object sender, EventArgs e)
        {
            checkEditZentrumSettingsF2();
        }

        private void checkEditAlleZentrenF2_CheckedChanged(object sender, EventArgs e)
        {
            checkEditZentrumSettingsF2();
        }

        /// <summary>
        /// The two checks are independent, not else-if. If both predicates are true, the
        /// all-centres branch runs last and leaves the group enabled; if neither is true, nothing
        /// changes. Both branches clear the size and region choices, so switching scope always
        /// discards earlier selections there.
        /// </summary>
        private void checkEditZentrumSettingsF1()
        {
            if (isEigenesZentrumF1Selected())
            {
                EnableOrDisableZentrumsEigenschaftenF1(false);
                CheckOrUncheckZentrumsgroesseF1(false);
                CheckOrUncheckRegionF1(false);
            }

            if (isAlleZentrenF1Selected())
            {
                EnableOrDisableZentrumsEigenschaftenF1(true);
                CheckOrUncheckZentrumsgroesseF1(false);
                CheckOrUncheckRegionF1(false);
            }
        }

        /// <summary>
        /// Filter 2 counterpart with the same two independent checks and the same clearing of size
        /// and region choices.
        /// </summary>
        private void checkEditZentrumSettingsF2()
        {
            if (isEigenesZentrumF2Selected())
            {
                EnableOrDisableZentrumsEigenschaftenF2(false);
                CheckOrUncheckZentrumsgroesseF2(false);
                CheckOrUncheckRegionF2(false);
            }

            if (isAlleZentrenF2Selected())
            {
                EnableOrDisableZentrumsEigenschaftenF2(true);
                CheckOrUncheckZentrumsgroesseF2(false);
                CheckOrUncheckRegionF2(false);
            }
        }

        #endregion

        #region Copy checked Controls from Filter 1 to Filter 2

        #region Filter1CheckBoxes

        /// <summary>
        /// From here on, every filter 1 handler ends with the same guarded copy, so filter 2 tracks
        /// filter 1 only while the two cohorts compare own centre with all centres. In any other
        /// combination, filter 2 keeps its own values.
        /// </summary>
        private void spinEditAusDenJahrenVonF1_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void spinEditAusDenJahrenBisF1_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkWeiblichF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkMannlichF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void spinEditAlterVonF1_EditValueChanged(object sender, EventArgs e)
        {
            // Age-range edits are mirrored under the same condition as the year range.
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void spinEditAlterBisF1_EditValueChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// The mesorectum rule is reapplied before the copy, so filter 2 receives the grade states
        /// that follow from the new localisation.
        /// </summary>
        private void chkRektumF1_CheckedChanged(object sender, EventArgs e)
        {
            GueteMesorektumOptionsF1();
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkKolonF1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking Kolon while Rektum is checked can unlock the grades here, provided
            // operative is the sole therapy type.
            GueteMesorektumOptionsF1();
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// The UICC stage and yes/no history handlers below only mirror. They have no dependent
        /// groups to update.
        /// </summary>
        private void chkUICC1F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkUICC2F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkUICC3F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkUICC4F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkUICCCannotBeComputedF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRelKrebsvorerkrankungJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRelKrebsvorerkrankungNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkSynchroneBehandlungJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkSynchroneBehandlungNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkFamilienanamneseJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkFamilienanamneseNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkOperativF1_CheckedChanged(object sender, EventArgs e)
        {
            // Therapy-type changes update both dependency rules. The six therapy-course groups and
            // the mesorectum grades are separate sets of controls, so these two calls do not
            // interfere, and the copy runs last so filter 2 sees their final states.
            OperativOptsionsF1();
            GueteMesorektumOptionsF1();
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkEndoskopischF1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Endoskopisch ends the operative-only state, so both dependent sets are
            // disabled and cleared before the copy.
            OperativOptsionsF1();
            GueteMesorektumOptionsF1();
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPalliativF1_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence as for Endoskopisch: rules first, copy last.
            OperativOptsionsF1();
            GueteMesorektumOptionsF1();
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkKurativF1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Kurativ also ends the operative-only state, with the same sequence of rules
            // followed by the copy.
            OperativOptsionsF1();
            GueteMesorektumOptionsF1();
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// The therapy-course, mesorectum and residual tumour handlers only mirror. Their
        /// availability is decided by the therapy-type handlers above.
        /// </summary>
        private void chkNeoadjTherapieJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkNeoadjTherapieNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkAdjTherapieJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkAdjTherapieNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPostopWundinfektJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPostopWundinfektNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkAnastomoseinsuffizienzJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkAnastomoseinsuffizienzNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRevisionseingriffJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRevisionseingriffNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// Grade changes are mirrored like every other filter 1 criterion.
        /// </summary>
        private void chkGuteMesorektumGrad1F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkGuteMesorektumGrad2F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkGuteMesorektumGrad3F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkGuteMesorektumGradKeinAngabeF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// Residual tumour selections are mirrored under the same centre-scope condition.
        /// </summary>
        private void chkPostoperativResidualtumorKeineAngabenF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPostoperativResidualtumorR0F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPostoperativResidualtumorR1F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPostoperativResidualtumorR2F1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkPostoperativResidualtumorRXF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// Study-patient selections are mirrored under the same condition.
        /// </summary>
        private void chkStudienpatientJaF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkStudienpatientNeinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// The centre-size and region handlers mirror too. Their enabled state comes from
        /// checkEditZentrumSettingsF1, not from these handlers.
        /// </summary>
        private void chkZentrumsgroesseKleinF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkZentrumsgroesseMittelF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkZentrumsgroesseGrossF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRegionNordF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRegionOstF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRegionWestF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        private void chkRegionSudF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        /// <summary>
        /// Last of the mirrored filter 1 criteria. It follows the same guard as all the handlers
        /// above.
        /// </summary>
        private void chkRegionAuslandF1_CheckedChanged(object sender, EventArgs e)
        {
            if (isEigenesZentrumAndAlleZentrenSelected()) CopyCheckedStatesFromF1ToF2();
        }

        #endregion

        #endregion

        #endregion
    }
}
