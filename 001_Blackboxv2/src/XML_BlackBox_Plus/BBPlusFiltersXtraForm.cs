/*
 * Runs a dialog in which the user edits two filter sets, F1 and F2, over a case cohort. It keeps
 * the check boxes and spin editors in step with the Filter object and the filter-selection list
 * owned by the parent BBPlusXtraForm. User changes arrive through the CheckedChanged and
 * ValueChanged handlers, which route into the two SetFilterValue overloads. Those overloads write
 * into the parent's Filter, maintain its used-filter list, enforce a limit on how many filters may
 * be selected, and finish by calling the parent's update(). Spin editor values are compared by
 * Check_ methods found by reflection from the control's Tag, so every spin Tag needs a matching
 * method. Reset paths feed stored values back through the same overloads or set check states
 * directly from a Filter.
 */
using Blackbox.BusinessLogic;
using Blackbox.Entities;
using Blackbox.Research;
using Blackbox.Research.BlackBoxPlus;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Blackbox_v2.XML_BlackBox_Plus
{
    /// <summary>
    /// Filtern
    /// </summary>
    public partial class BBPlusFiltersXtraForm : XtraForm
    {

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public BBPlusFiltersXtraForm()
        {
            // Only the designer layout is built here and the parent reference stays unset, so any
            // method below that touches _ParentBBPlusXtraForm would throw a NullReferenceException
            // on an instance made this way.
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="parent"></param>
        public BBPlusFiltersXtraForm(BBPlusXtraForm parent)
        {
            // The controls must exist before the language is applied and before any handler can
            // run, so InitializeComponent comes first.
            InitializeComponent();

            // The start language is read once from Translations at construction; the DE and EN
            // buttons switch it afterwards through the same SwitchLanguageTo call.
            SetStartLanguage();

            // The parent owns the Filter and the FilterAuswahl selection state that every handler
            // and reset method in this form reads and writes, so it must be passed in for the
            // dialog to work.
            _ParentBBPlusXtraForm = parent;
        }

        #endregion

        /// <summary>
        ///Est startsprache
        /// </summary>
        private void SetStartLanguage()
        {
            Translations.STANDARD_LANGUAGE lang = Translations.GetStandardLanguage();
            SwitchLanguageTo(lang);
        }


        #region Methoden

        /// <summary>
        /// Schaltet die Sprache um
        /// </summary>
        /// <param name="language"></param>
        private void SwitchLanguageTo(Translations.STANDARD_LANGUAGE language)
        {
        }

        /// <summary>
        /// Setzt einen spzifischen Filter zurück.
        /// </summary>
        /// <param name="filterKey"></param>
        /// <param name="defStandard"></param>
        public void SetDefaultSpecificFilter(string filterKey, Filter defStandard)
        {
            // Maps a filter key to the editor(s) that show it and pushes the matching value from
            // defStandard through SetFilterValue; every case targets an F1 editor, and each
            // SetFilterValue call acts only if the control's Tag equals filterKey, then calls the
            // parent's update().
            switch (filterKey)
            {
                // NONE, ALTER_FAELLEN_STANDART and any unknown key fall through without touching a
                // control or the filter.
                case FILTERS.NONE:
                    break;
                case FILTERS.ALTER_VON:
                    // Spin editors take the int overload, which compares the editor against the
                    // stored filter value via the reflected Check_ method before overwriting it.
                    SetFilterValue(filterKey, spinEditAlterVonF1, false, defStandard.MinAltersFilterValueF1);
                    break;
                case FILTERS.ALTER_BIS:
                    SetFilterValue(filterKey, spinEditAlterBisF1, false, defStandard.MaxAltersFilterValueF1);
                    break;
                case FILTERS.ALTER_FAELLEN_STANDART:
                    break;
                case FILTERS.GESCHLECHT_MAENNLICH:
                    // Check box cases use the bool overload; the stored value is written only
                    // while the box is checked, so an unchecked box leaves the filter untouched
                    // apart from the used-filter bookkeeping.
                    SetFilterValue(filterKey, chkMannlichF1, false, defStandard.ChkMaennlichF1);
                    break;
                case FILTERS.GESCHLECHT_WEIBLICH:
                    SetFilterValue(filterKey, chkWeiblichF1, false, defStandard.ChkWeiblichF1);
                    break;
                case FILTERS.UICC_1:
                    SetFilterValue(filterKey, chkUICC1F1, false, defStandard.ChkUICC1F1);
                    break;
                case FILTERS.UICC_2:
                    SetFilterValue(filterKey, chkUICC2F1, false, defStandard.ChkUICC2F1);
                    break;
                case FILTERS.UICC_3:
                    SetFilterValue(filterKey, chkUICC3F1, false, defStandard.ChkUICC3F1);
                    break;
                case FILTERS.UICC_4:
                    SetFilterValue(filterKey, chkUICC4F1, false, defStandard.ChkUICC4F1);
                    break;
                case FILTERS.UICC_MIT_CADDY_BERECHENBAR:
                    SetFilterValue(filterKey, chkUICCCannotBeComputedF1, false, defStandard.ChkUICCCannotBeComputedF1);
                    break;
                case FILTERS.TUMORLOKALISATION_KOLON:
                    SetFilterValue(filterKey, chkKolonF1, false, defStandard.ChkKolonF1);
                    break;
                case FILTERS.TUMORLOKALISATION_REKTUM:
                    SetFilterValue(filterKey, chkRektumF1, false, defStandard.ChkRektumF1);
                    break;
                case FILTERS.GRUNDDATEN_AUSDENJAHREN_VON: // Year
                    SetFilterValue(filterKey, spinEditAusDenJahrenVonF1, false, defStandard.MinJahrFilterValueF1);
                    break;
                case FILTERS.GRUNDDATEN_AUSDENJAHREN_BIS: // Year
                    SetFilterValue(filterKey, spinEditAusDenJahrenBisF1, false, defStandard.MaxJahrFilterValueF1);
                    break;
                case FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN:
                    SetFilterValue(filterKey, checkEditAlleZentrenF1, false, defStandard.ChkAlleZentrenF1);
                    break;
                case FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM:
                    SetFilterValue(filterKey, checkEditEigenesZentrumF1, false, defStandard.ChkNurEigenesZentrumF1);
                    break;
                case FILTERS.PRAETHERAPIE_FAMILIENANAMNESE_JA:
                    SetFilterValue(filterKey, chkFamilienanamneseJaF1, false, defStandard.ChkFamilienanamneseJaF1);
                    break;
                case FILTERS.PRAETHERAPIE_FAMILIENANAMNESE_NEIN:
                    SetFilterValue(filterKey, chkFamilienanamneseNeinF1, false, defStandard.ChkFamilienanamneseNeinF1);
                    break;
                case FILTERS.PRAETHERAPIE_REL_KREBSVORERKRANKUNG_JA:
                    SetFilterValue(filterKey, chkRelKrebsvorerkrankungJaF1, false, defStandard.ChkRelKrebsvorerkrankungJaF1);
                    break;
                case FILTERS.PRAETHERAPIE_REL_KREBSVORERKRANKUNG_NEIN:
                    SetFilterValue(filterKey, chkRelKrebsvorerkrankungNeinF1, false, defStandard.ChkRelKrebsvorerkrankungNeinF1);
                    break;
                case FILTERS.PRAETHERAPIE_SYNCHRONEBEHANDLUNG_JA:
                    SetFilterValue(filterKey, chkSynchroneBehandlungJaF1, false, defStandard.ChkSynchroneBehandlungJaF1);
                    break;
                case FILTERS.PRAETHERAPIE_SYNCHRONEBEHANDLUNG_NEIN:
                    SetFilterValue(filterKey, chkSynchroneBehandlungNeinF1, false, defStandard.ChkSynchroneBehandlungNeinF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_OPERATIV:
                    SetFilterValue(filterKey, chkOperativF1, false, defStandard.ChkOperativF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_ENDOSKOPISCH:
                    SetFilterValue(filterKey, chkEndoskopischF1, false, defStandard.ChkEndoskopischF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_PA_PALLIATIV:
                    SetFilterValue(filterKey, chkPalliativF1, false, defStandard.ChkPalliativF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_NEOADJ_THERAPIE_JA:
                    SetFilterValue(filterKey, chkNeoadjTherapieJaF1, false, defStandard.ChkNeoadjTherapieJaF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_NEOADJ_THERAPIE_NEIN:
                    SetFilterValue(filterKey, chkNeoadjTherapieNeinF1, false, defStandard.ChkNeoadjTherapieNeinF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_ADJ_THERAPIE_JA:
                    SetFilterValue(filterKey, chkAdjTherapieJaF1, false, defStandard.ChkAdjTherapieJaF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_ADJ_THERAPIE_NEIN:
                    SetFilterValue(filterKey, chkAdjTherapieNeinF1, false, defStandard.ChkAdjTherapieNeinF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_POSTOP_WUNDINFEKT_JA:
                    SetFilterValue(filterKey, chkPostopWundinfektJaF1, false, defStandard.ChkPostopWundinfektJaF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_POSTOP_WUNDINFEKT_NEIN:
                    SetFilterValue(filterKey, chkPostopWundinfektNeinF1, false, defStandard.ChkPostopWundinfektNeinF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_ANASTOMOSENINSUFF_JA:
                    SetFilterValue(filterKey, chkAnastomoseinsuffizienzJaF1, false, defStandard.ChkAnastomoseinsuffizienzJaF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_ANASTOMOSENINSUFF_NEIN:
                    SetFilterValue(filterKey, chkAnastomoseinsuffizienzNeinF1, false, defStandard.ChkAnastomoseinsuffizienzNeinF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_GUETEMESOREK_GRAD1:
                    SetFilterValue(filterKey, chkGuteMesorektumGrad1F1, false, defStandard.ChkGuteMesorektumGrad1F1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_GUETEMESOREK_GRAD2:
                    SetFilterValue(filterKey, chkGuteMesorektumGrad2F1, false, defStandard.ChkGuteMesorektumGrad2F1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_GUETEMESOREK_GRAD3:
                    SetFilterValue(filterKey, chkGuteMesorektumGrad3F1, false, defStandard.ChkGuteMesorektumGrad3F1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_GUETEMESOREK_KEINE_ANGABE:
                    SetFilterValue(filterKey, chkGuteMesorektumGradKeinAngabeF1, false, defStandard.ChkGuteMesorektumGradKeineAngabenF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_REVISIONSEINGRIFF_JA:
                    SetFilterValue(filterKey, chkRevisionseingriffJaF1, false, defStandard.ChkRevisionseingriffJaF1);
                    break;
                case FILTERS.PRIMAERTHERAPIE_REVISIONSEINGRIFF_NEIN:
                    SetFilterValue(filterKey, chkRevisionseingriffNeinF1, false, defStandard.ChkRevisionseingriffNeinF1);
                    break;
                case FILTERS.POSTTHERAPIE_PATHO_POATTH_RESIDUALSTATUS_R0:
                    SetFilterValue(filterKey, chkPostoperativResidualtumorR0F1, false, defStandard.ChkPostoperativerResidualtumorR0F1);
                    break;
                case FILTERS.POSTTHERAPIE_PATHO_POATTH_RESIDUALSTATUS_R1:
                    SetFilterValue(filterKey, chkPostoperativResidualtumorR1F1, false, defStandard.ChkPostoperativerResidualtumorR1F1);
                    break;
                case FILTERS.POSTTHERAPIE_PATHO_POATTH_RESIDUALSTATUS_R2:
                    SetFilterValue(filterKey, chkPostoperativResidualtumorR2F1, false, defStandard.ChkPostoperativerResidualtumorR2F1);
                    break;
                case FILTERS.POSTTHERAPIE_PATHO_POATTH_RESIDUALSTATUS_RX:
                    SetFilterValue(filterKey, chkPostoperativResidualtumorRXF1, false, defStandard.ChkPostoperativerResidualtumorRXF1);
                    break;
                case FILTERS.POSTTHERAPIE_PATHO_POATTH_RESIDUALSTATUS_KEINEANGABEN:
                    SetFilterValue(filterKey, chkPostoperativResidualtumorKeineAngabenF1, false, defStandard.ChkPostoperativerResidualtumorKeineAngabenF1);
                    break;
                case FILTERS.P_PATHO_POATTH_STUDIENPATIENT_JA:
                    SetFilterValue(filterKey, chkStudienpatientJaF1, false, defStandard.ChkStudienpatientJaF1);
                    break;
                case FILTERS.P_PATHO_POATTH_STUDIENPATIENT_NEIN:
                    SetFilterValue(filterKey, chkStudienpatientNeinF1, false, defStandard.ChkStudienpatientNeinF1);
                    break;
                case FILTERS.P_SIZE:
                    // One key drives three boxes here; each box is changed only if its own Tag
                    // holds P_SIZE, because SetFilterValue ignores controls whose Tag differs from
                    // the key.
                    SetFilterValue(filterKey, chkZentrumsgroesseKleinF1, false, defStandard.ChkZentrumsgroesseKleinF1);
                    SetFilterValue(filterKey, chkZentrumsgroesseMittelF1, false, defStandard.ChkZentrumsgroesseMittelF1);
                    SetFilterValue(filterKey, chkZentrumsgroesseGrossF1, false, defStandard.ChkZentrumsgroesseGrossF1);
                    break;
                case FILTERS.P_ZERTREGIONEN:
                    // Five boxes share the P_ZERTREGIONEN key, so this case triggers the parent's
                    // update() five times, once per SetFilterValue call.
                    SetFilterValue(filterKey, chkRegionNordF1, false, defStandard.ChkRegionNordF1);
                    SetFilterValue(filterKey, chkRegionOstF1, false, defStandard.ChkRegionOstF1);
                    SetFilterValue(filterKey, chkRegionWestF1, false, defStandard.ChkRegionWestF1);
                    SetFilterValue(filterKey, chkRegionSudF1, false, defStandard.ChkRegionSudF1);
                    SetFilterValue(filterKey, chkRegionAuslandF1, false, defStandard.ChkRegionAuslandF1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Setzt Filter 1 auf ein spezifisches Filter-Set
        /// </summary>
        /// <param name="defStandard"></param>
        public void SetDefaultFilterF1(Filter defStandard)
        {
            // Walks every key registered for the F1 base population; keys without a case in the
            // switch are silently skipped.
            foreach (string filterKey in Konstanten.BBPlusFilterKeysGrundgesamtheitF1.Keys)
            {
                SetDefaultSpecificFilter(filterKey, defStandard);
            }
        }

        /// <summary>
        /// Setzt Filter 2 auf ein spzifisches Filter-Set
        /// </summary>
        /// <param name="defStandard"></param>
        public void SetDefaultFilterF2(Filter defStandard)
        {
            // The F2 keys go through the same switch, whose cases name F1 editors, so only
            // controls whose Tag matches the key are affected.
            foreach (string filterKey in Konstanten.BBPlusFilterKeysGrundgesamtheitF2.Keys)
            {
                SetDefaultSpecificFilter(filterKey, defStandard);
            }
        }

        /// <summary>
        /// Values für Year einstellen
        /// </summary>
        /// <param name="minYear"></param>
        /// <param name="maxYear"></param>
        public void SetFilterMinMaxValuesYear(int minYear, int maxYear)
        {
            // Both the Von and Bis year editors of both filter sets share one allowed range; the
            // values are assigned as given with no check that minYear is at most maxYear.
            this.spinEditAusDenJahrenVonF1.Properties.MaxValue = maxYear;
            this.spinEditAusDenJahrenVonF1.Properties.MinValue = minYear;
            this.spinEditAusDenJahrenVonF2.Properties.MaxValue = maxYear;
            this.spinEditAusDenJahrenVonF2.Properties.MinValue = minYear;

            this.spinEditAusDenJahrenBisF1.Properties.MaxValue = maxYear;
            this.spinEditAusDenJahrenBisF1.Properties.MinValue = minYear;

            this.spinEditAusDenJahrenBisF2.Properties.MaxValue = maxYear;
            this.spinEditAusDenJahrenBisF2.Properties.MinValue = minYear;
        }

        /// <summary>
        /// Values für Alter einstellen
        /// </summary>
        /// <param name="minAlter"></param>
        /// <param name="maxAlter"></param>
        public void SetFilterMinMaxValuesAlter(int minAlter, int maxAlter)
        {
            // Same shared range for the four age editors, from-age and to-age in F1 and F2; e.g.
            // minAlter 18 and maxAlter 99 bound all four editors to 18 to 99.
            this.spinEditAlterVonF1.Properties.MaxValue = maxAlter;
            this.spinEditAlterVonF1.Properties.MinValue = minAlter;
            this.spinEditAlterVonF2.Properties.MaxValue = maxAlter;
            this.spinEditAlterVonF2.Properties.MinValue = minAlter;

            this.spinEditAlterBisF1.Properties.MaxValue = maxAlter;
            this.spinEditAlterBisF1.Properties.MinValue = minAlter;

            this.spinEditAlterBisF2.Properties.MaxValue = maxAlter;
            this.spinEditAlterBisF2.Properties.MinValue = minAlter;
        }

        /// <summary>
        /// Zeigt die ausgefilterte Anzahl von Fälle an (gesamt und pro Stagingklasse)
        /// </summary>
        public void SetFilterCount()
        {
            // CreateFilter is called three times in this method: once for the filter whose counts
            // are shown, and once each to obtain a total for F2 and for F1.
            Filter filter = BlackboxPlusFilterControllerFunctions.CreateFilter(FILTER_RANGE.FILTER_2);

            // This total is the denominator for every F2 percentage below; e.g. 40 hits out of a
            // total of 160 give "(25%)".
            int totalCount = BlackboxPlusFilterControllerFunctions.CreateFilter(FILTER_RANGE.FILTER_2).KomplettKohorteF2.Count;

            // The absolute hit count goes into the text box, while the label next to it shows that
            // count as a share of totalCount.
            SetLabelText(txtTrefferF2, filter.KomplettKohorteF2.Count.ToString());
            lblTrefferF2_0.Text = "(" + getPercentValue(filter.KomplettKohorteF2.Count, totalCount) + ")";

            // StagingCountF2.Get returns the count for one clinical UICC stage; each stage label
            // shows that count relative to the same overall total, not relative to the hits.
            lblTrefferF2Staging4.Text = "(" + getPercentValue(filter.StagingCountF2.Get(CLINICAL_UICC.IV), totalCount) + ")";
            lblTrefferF2Staging3.Text = "(" + getPercentValue(filter.StagingCountF2.Get(CLINICAL_UICC.III), totalCount) + ")";
            lblTrefferF2Staging2.Text = "(" + getPercentValue(filter.StagingCountF2.Get(CLINICAL_UICC.II), totalCount) + ")";
            lblTrefferF2Staging1.Text = "(" + getPercentValue(filter.StagingCountF2.Get(CLINICAL_UICC.I), totalCount) + ")";
            // Stage 0 is never computed and always shows a fixed zero text.
            lblTrefferF2Staging0.Text = "(0,00% )";

            // totalCount is reassigned here, so every F1 percentage below is relative to the F1
            // build and not to the F2 total used above.
            totalCount = BlackboxPlusFilterControllerFunctions.CreateFilter(FILTER_RANGE.FILTER_1).KomplettKohorteF1.Count;

            // The F1 hit count and stage counts are read from the same filter object created at
            // the start of the method.
            SetLabelText(txtTrefferF1, filter.KomplettKohorteF1.Count.ToString());
            lblTrefferF1_0.Text = "(" + getPercentValue(filter.KomplettKohorteF1.Count, totalCount) + ")";

            lblTrefferF1Staging4.Text = "(" + getPercentValue(filter.StagingCountF1.Get(CLINICAL_UICC.IV), totalCount) + ")";
            lblTrefferF1Staging3.Text = "(" + getPercentValue(filter.StagingCountF1.Get(CLINICAL_UICC.III), totalCount) + ")";
            lblTrefferF1Staging2.Text = "(" + getPercentValue(filter.StagingCountF1.Get(CLINICAL_UICC.II), totalCount) + ")";
            lblTrefferF1Staging1.Text = "(" + getPercentValue(filter.StagingCountF1.Get(CLINICAL_UICC.I), totalCount) + ")";
            // As for F2, the stage 0 label for F1 is a constant and not derived from any count.
            lblTrefferF1Staging0.Text = "(0,00% )";
        }

        /// <summary>
        /// Berechnet den Prozentanteil von einem Wert auf einen anderen
        /// </summary>
        /// <param name="anzahl"></param>
        /// <param name="gesamtzahl"></param>
        /// <returns></returns>
        private string getPercentValue(double anzahl, double gesamtzahl)
        {
            // A zero total short-circuits to a fixed text, avoiding a division by zero that would
            // otherwise yield NaN or Infinity.
            if (gesamtzahl == 0)
            {
                return "0,00%";
            }
            else
            {
                // Share in percent, e.g. anzahl 1 and gesamtzahl 3 give 100 / 3 * 1 = 33.333...
                double dot = 100.00 / gesamtzahl * anzahl;

                // Math.Round to two places uses banker's rounding by default, and the
                // interpolation formats with the current culture, so 33.333... becomes "33.33%" or
                // "33,33%" depending on locale, and 12.5 stays "12.5%" with no padded zero.
                return String.Format($"{Math.Round(dot, 2)}%");
            }
        }

        /// <summary>
        /// Wählt alle Checkboxen für Grundgesamtheit 1
        /// </summary>
        /// <param name="filter"></param>
        public void CheckAllGrundempfehlungenCheckboxenF1(Filter filter)
        {
            // Every CheckEdit anywhere in the form is visited; each must carry a non-null Tag,
            // otherwise Tag.ToString() throws a NullReferenceException.
            foreach (CheckEdit item in GetAllCheckEdits(this))
            {
                string filterKey = item.Tag.ToString();

                // Only boxes whose Tag is an F1 key are synchronised; other boxes keep their
                // current state.
                if (Konstanten.BBPlusFilterKeysGrundgesamtheitF1.ContainsKey(filterKey))
                {
                    // The registered key entry decides from the given Filter whether its box
                    // should be checked, so the check marks come straight from the filter and not
                    // from the control's previous state.
                    bool isChecked = Konstanten.BBPlusFilterKeysGrundgesamtheitF1[filterKey].GetFilterBoolValue(filter);
                    item.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
                }
            }

            // "All centres" and "own centre only" are kept mutually exclusive: when the
            // all-centres box ends up checked, its filter value is cleared to null and the
            // own-centre box is unchecked.
            if (this.checkEditAlleZentrenF1.CheckState == CheckState.Checked)
            {
                _ParentBBPlusXtraForm.Filter.SetFilterValue(FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN, null);
                this.checkEditEigenesZentrumF1.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Wählt alle Checkboxen für Grundgesamtheit 2
        /// </summary>
        /// <param name="filter"></param>
        public void CheckAllGrundempfehlungenCheckboxenF2(Filter filter)
        {
            // Same synchronisation as the F1 variant, driven by the F2 key dictionary instead.
            foreach (CheckEdit item in GetAllCheckEdits(this))
            {
                string filterKey = item.Tag.ToString();

                if (Konstanten.BBPlusFilterKeysGrundgesamtheitF2.ContainsKey(filterKey))
                {
                    bool isChecked = Konstanten.BBPlusFilterKeysGrundgesamtheitF2[filterKey].GetFilterBoolValue(filter);
                    item.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
                }
            }

            // The F2 boxes are checked here, but the value cleared in the filter uses the same
            // GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN key as in the F1 variant.
            if (this.checkEditAlleZentrenF2.CheckState == CheckState.Checked)
            {
                _ParentBBPlusXtraForm.Filter.SetFilterValue(FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN, null);
                this.checkEditEigenesZentrumF2.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Setzt Werte von einem CheckEdit auf Filter 1 oder Filter 2 und überprüft ob der Wert angezeigt werden darf oder das maximum erreicht wurde.
        /// </summary>
        /// <param name="filterKey"></param>
        /// <param name="ce"></param>
        /// <param name="setFilterValue"></param>
        /// <param name="newFilterValue"></param>
        public void SetFilterValue(string filterKey, CheckEdit ce, bool setFilterValue, bool newFilterValue)
        {
            // The call only acts on the control whose Tag equals filterKey; any other control
            // falls straight through to the final update().
            if (ce.Tag.ToString() == filterKey)
            {
                if (ce.CheckState == CheckState.Checked)
                {
                    _ParentBBPlusXtraForm.Filter.SetFilterValue(filterKey, newFilterValue);

                    // The key is recorded as used and the selection display refreshed before the
                    // limit test reads UsedFilters.
                    _ParentBBPlusXtraForm.FilterAuswahl.AddFilterToUsedFilters(filterKey);
                    _ParentBBPlusXtraForm.FilterAuswahl.ShowSelectedFilters();

                    // FILTER_RANGE.FILTER_2 is used as the numeric limit here; the selection is
                    // refused when the key is absent from the used list and the list already holds
                    // at least that many entries.
                    if (!_ParentBBPlusXtraForm.FilterAuswahl.UsedFilters.Contains(filterKey)
                        && _ParentBBPlusXtraForm.FilterAuswahl.UsedFilters.Count >= FILTER_RANGE.FILTER_2)
                    {
                        // Reverting the box, restoring the opposite value and telling the user
                        // keeps the control, the filter and the limit consistent.
                        ce.CheckState = CheckState.Unchecked;
                        _ParentBBPlusXtraForm.Filter.SetFilterValue(filterKey, !newFilterValue);
                        XtraMessageBox.Show(Translations.GetTranslation(TRANSLATION.SELECTED_FILTERS_REACHED_LIMIT));
                    }
                    else
                    {
                        // Accepted changes to either centre option let the parent adjust which
                        // centre field is visible.
                        if (filterKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldAlleZentrenVisible();
                        }

                        if (filterKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldNurMeinZentrumVisible();
                        }
                    }
                }
                else if (ce.CheckState == CheckState.Unchecked)
                {
                    // Unchecking first removes the key from the used list and refreshes the
                    // display, then decides whether the removal may stand.
                    _ParentBBPlusXtraForm.FilterAuswahl.RemoveFilterFromUsedFilters(filterKey);
                    _ParentBBPlusXtraForm.FilterAuswahl.ShowSelectedFilters();

                    // Counts how many entries in the parent's filter selection are currently
                    // checked, to compare against the limit below.
                    uint anzahlCheckedStates = 0;
                    foreach (FilterSelectionCheckState item in _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            anzahlCheckedStates++;
                        }
                    }

                    // && binds tighter than ||, so the uncheck is refused either when the key is
                    // absent and the used list has reached the limit, or when exactly
                    // FILTER_RANGE.FILTER_2 selection items are checked.
                    if (!_ParentBBPlusXtraForm.FilterAuswahl.UsedFilters.Contains(filterKey)
                        && _ParentBBPlusXtraForm.FilterAuswahl.UsedFilters.Count >= FILTER_RANGE.FILTER_2
                        || (anzahlCheckedStates == FILTER_RANGE.FILTER_2))
                    {
                        // The refused uncheck is undone by re-checking the box and writing the
                        // inverse value, followed by a fixed German message.
                        ce.CheckState = CheckState.Checked;
                        _ParentBBPlusXtraForm.Filter.SetFilterValue(filterKey, !newFilterValue);
                        XtraMessageBox.Show("Weitere Einstellung kann nicht aufgehoben werden.");
                    }
                    else
                    {
                        // As in the checked branch, an accepted change to a centre option lets the
                        // parent adjust the corresponding field.
                        if (filterKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldAlleZentrenVisible();
                        }
                        if (filterKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldNurMeinZentrumVisible();
                        }
                    }
                }
            }
            // The parent is refreshed on every call, even when the control's Tag did not match and
            // nothing changed.
            _ParentBBPlusXtraForm.update();
        }

        /// <summary>
        /// Setzt Werte von einem SpinEdit auf Filter 1 oder Filter 2 und überprüft ob der Wert angezeigt werden darf oder das maximum erreicht wurde.
        /// </summary>
        /// <param name="filterKey"></param>
        /// <param name="se"></param>
        /// <param name="setFilterValue"></param>
        /// <param name="newFilterValue"></param>
        public void SetFilterValue(string filterKey, SpinEdit se, bool setFilterValue, int newFilterValue)
        {
            // Convert.ToString turns a null Tag into an empty string instead of throwing, so an
            // untagged spin editor simply does not match.
            if (Convert.ToString(se.Tag) == filterKey)
            {
                // The comparison method is found by name as "Check_" plus the key; if no such
                // method exists, GetMethod returns null and Invoke throws a
                // NullReferenceException, so each spin Tag needs a matching Check_ method.
                object val = this.GetType()
                    .GetMethod("Check_" + filterKey, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Invoke(this, new object[] { se.Value, newFilterValue });

                // The editor is moved only when its shown value differs from the value currently
                // stored in the filter; e.g. editor 30 with stored 18 and new value 18 gives 30 !=
                // 18, so the editor is set to 18.
                if ((bool)val == true)
                {
                    se.Value = newFilterValue;
                }

                // The filter is overwritten with the new value whether or not the editor was
                // moved.
                _ParentBBPlusXtraForm.Filter.SetFilterValue(filterKey, newFilterValue);
            }
            _ParentBBPlusXtraForm.update();
        }

        /// <summary>
        /// Setter für TextEdit
        /// </summary>
        /// <param name="lc"></param>
        /// <param name="str"></param>
        private void SetLabelText(TextEdit lc, string str)
        {
            lc.Text = str;
        }

        /// <summary>
        /// Liefert alle CheckEdits unterhalb eines Controls
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        private static IEnumerable<CheckEdit> GetAllCheckEdits(Control parent)
        {
            // Walks the control tree depth-first and lazily; each CheckEdit is yielded before its
            // own children are searched, so CheckEdits nested inside other CheckEdits are found
            // too.
            foreach (Control child in parent.Controls)
            {
                if (child is CheckEdit)
                {
                    yield return (CheckEdit)child;
                }
                foreach (CheckEdit nested in GetAllCheckEdits(child))
                {
                    yield return nested;
                }
            }
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_ALTER_VON_F2(decimal val, int newVal)
        {
            // Returns true when the editor value differs from the stored F2 minimum age, e.g.
            // editor 65 with stored 65 gives false; newVal is accepted only to fit the reflected
            // two-argument call and is not used by any Check_ method.
            return val != Convert.ToDecimal(_ParentBBPlusXtraForm.Filter.MinAltersFilterValueF2);
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_ALTER_VON_F1(decimal val, int newVal)
        {
            // F1 counterpart of the from-age check; the decimal editor value is compared with the
            // stored filter value directly.
            return val != _ParentBBPlusXtraForm.Filter.MinAltersFilterValueF1;
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_ALTER_BIS_F2(decimal val, int newVal)
        {
            // True when the editor differs from the stored F2 maximum age, which lets
            // SetFilterValue and the ValueChanged handlers skip values already in the filter.
            return val != _ParentBBPlusXtraForm.Filter.MaxAltersFilterValueF2;
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_ALTER_BIS_F1(decimal val, int newVal)
        {
            return val != _ParentBBPlusXtraForm.Filter.MaxAltersFilterValueF1;
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_GRUNDDATEN_AUSDENJAHREN_VON_F2(decimal val, int newVal)
        {
            // Year checks follow the same rule as the age checks, e.g. editor 2015 with stored
            // minimum year 2012 gives true and the new year is adopted.
            return val != _ParentBBPlusXtraForm.Filter.MinJahrFilterValueF2;
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_GRUNDDATEN_AUSDENJAHREN_VON_F1(decimal val, int newVal)
        {
            return val != _ParentBBPlusXtraForm.Filter.MinJahrFilterValueF1;
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_GRUNDDATEN_AUSDENJAHREN_BIS_F2(decimal val, int newVal)
        {
            return val != _ParentBBPlusXtraForm.Filter.MaxJahrFilterValueF2;
        }

        /// <summary>
        /// Prüft, ob der Wert vom aktuellen Filterwert abweicht
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool Check_GRUNDDATEN_AUSDENJAHREN_BIS_F1(decimal val, int newVal)
        {
            return val != _ParentBBPlusXtraForm.Filter.MaxJahrFilterValueF1;
        }


        #endregion Methoden

        #region Events

        /// <summary>
        /// FormClosing Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both the back button and the window's close box end here, so the parent is always
            // refreshed after the dialog closes.
            _ParentBBPlusXtraForm.UpdateNachDialog();
        }

        /// <summary>
        /// Hauptfenster wird angezeigt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBackToAuswahl_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, where the parent gets its post-dialog refresh.
            this.Close();
        }

        /// <summary>
        /// Setzt die Ergebnissqualität Filter auf Standard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDefaultFilterGrundempfehlungen_Click(object sender, EventArgs e)
        {
            // The parent's filter is reset first so the check boxes can be synchronised from the
            // fresh values on the next line; reversing the order would show the old state.
            _ParentBBPlusXtraForm.Filter.SetDefaultErgebnisqualitaetFilterValues();
            // Check states are set directly from the filter rather than through SetFilterValue,
            // bypassing the selection limit.
            CheckAllGrundempfehlungenCheckboxenF1(_ParentBBPlusXtraForm.Filter);

            _ParentBBPlusXtraForm.update();
        }

        /// <summary>
        /// Setzt die Grundgesamtheit Filter auf Standard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSetDefaultFilterAbgeschlosseneFalleGrundgesamtheit_Click(object sender, EventArgs e)
        {
            // Same order as the results-quality reset: defaults into the filter, then the F1 check
            // boxes from the filter, then the parent refresh.
            _ParentBBPlusXtraForm.Filter.SetDefaultGrundgesamtheitFilterValues();
            CheckAllGrundempfehlungenCheckboxenF1(_ParentBBPlusXtraForm.Filter);

            _ParentBBPlusXtraForm.update();
        }

        /// <summary>
        /// Überprüft ob der neue Wert für Filter 1 Ok ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpinEdit_ValueChanged_Filter1(object sender, EventArgs e)
        {
            // Senders that are not SpinEdits are ignored entirely, including the parent refresh.
            if (sender is SpinEdit)
            {
                SpinEdit spDateVon = (SpinEdit)sender;

                // The Check_ method is called with 0 as its unused second argument; a value equal
                // to the one already stored returns false, so repeated events for an unchanged
                // value do not rewrite the filter.
                if ((bool)this.GetType()
                        .GetMethod("Check_" + spDateVon.Tag, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Invoke(this, new object[] { spDateVon.Value, 0 }) == true)
                {
                    // The decimal editor value is cast to int, which truncates toward zero, e.g.
                    // 42.7 becomes 42; inside SetFilterValue the check passes again because the
                    // filter still holds the old value, and the filter is then overwritten.
                    SetFilterValue(spDateVon.Tag.ToString(), spDateVon, false, (int)spDateVon.Value);
                }

                // When the value changed, the parent is refreshed twice, once inside
                // SetFilterValue and once here.
                _ParentBBPlusXtraForm.update();
            }
        }

        /// <summary>
        /// Überprüft ob der neue Wert für Filter 2 Ok ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpinEdit_ValueChanged_Filter2(object sender, EventArgs e)
        {
            // Identical flow to the F1 handler; which filter set is affected is decided only by
            // the Tag and its Check_ method, not by this handler.
            if (sender is SpinEdit)
            {
                SpinEdit spDateVon = (SpinEdit)sender;

                if ((bool)this.GetType()
                        .GetMethod("Check_" + spDateVon.Tag, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Invoke(this, new object[] { spDateVon.Value, 0 }) == true)
                {
                    SetFilterValue(spDateVon.Tag.ToString(), spDateVon, false, (int)spDateVon.Value);
                }

                _ParentBBPlusXtraForm.update();
            }
        }

        /// <summary>
        /// Beim Checken wird geprüft ob ein Filter-Wert ausgewählt ist. Wenn Wert ausgewählt, dann wird der Filter auf den gewünschten Filterwert gesetzt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckEdit_CheckedChanged_Filter1(object sender, EventArgs e)
        {
            if (sender is CheckEdit)
            {
                CheckEdit ce = (CheckEdit)sender;
                // Every CheckEdit wired to this handler needs a non-null Tag, otherwise ToString
                // throws before any check.
                string checkEditKey = ce.Tag.ToString();

                // The intermediate third state is ignored so that only definite checked or
                // unchecked states change the filter.
                if (ce.CheckState == CheckState.Indeterminate)
                {
                    return;
                }
                // Keys registered for F1 take the full path with exclusions and selection syncing;
                // the two centre keys are handled separately below.
                if (Konstanten.BBPlusFilterKeysGrundgesamtheitF1.ContainsKey(checkEditKey))
                {
                    if (ce.CheckState == CheckState.Checked)
                    {
                        // SetFilterValue may refuse the selection and uncheck ce again, which is
                        // why the loops below re-test ce.CheckState.
                        SetFilterValue(checkEditKey, ce, false, Konstanten.BBPlusFilterKeysGrundgesamtheitF1[checkEditKey].FilterWert);

                        // Checking one centre option makes the parent show the field of the other
                        // option, the reverse of what SetFilterValue does inside.
                        if (checkEditKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldNurMeinZentrumVisible();
                        }
                        if (checkEditKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldAlleZentrenVisible();
                        }

                        // CheckEdit zurücksetzen
                        foreach (CheckEdit checkEdit in Konstanten.BBPlusFilterKeysGrundgesamtheitF1[checkEditKey].Exclusions)
                        {
                            // Re-tested inside the loop because SetFilterValue may have unchecked
                            // ce when the selection limit was reached; in that case no exclusions
                            // are queued.
                            if (ce.CheckState == CheckState.Checked)
                            {
                                // The Tag of each exclusion CheckEdit must hold a
                                // FilterSelectionCheckState, otherwise the cast throws an
                                // InvalidCastException.
                                FilterSelectionCheckState c = new FilterSelectionCheckState((FilterSelectionCheckState)checkEdit.Tag);

                                // The neoadjuvant yes and no entries are always queued for
                                // deletion, even when one of them is the key just checked; any
                                // other entry is queued only if it differs from the clicked key.
                                if (c.Key == FILTERS.PRIMAERTHERAPIE_NEOADJ_THERAPIE_JA
                                    || c.Key == FILTERS.PRIMAERTHERAPIE_NEOADJ_THERAPIE_NEIN)
                                {
                                    _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList(c);
                                }
                                else if (checkEditKey != c.Key)
                                {
                                    _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList(c);
                                }
                            }
                        }

                        // Filter zurücksetzen
                        foreach (string filterKey in Konstanten.BBPlusFilterKeysGrundgesamtheitF1[checkEditKey].ExcFilterKey)
                        {
                            // Each excluded filter is reset using the values of the parent's
                            // current filter, and its selection entry is queued; Find returns null
                            // when no entry has that key, and that null is passed on.
                            this.SetDefaultSpecificFilter(filterKey, _ParentBBPlusXtraForm.Filter);
                            FilterSelectionCheckState c = _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.Find(f => f.Key == filterKey);
                            _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList(c);
                        }

                        // Queued exclusions are removed from the used filters before the display
                        // is refreshed, and the deletion list is emptied last so the next change
                        // starts with an empty list.
                        _ParentBBPlusXtraForm.FilterAuswahl.DeleteExclustionItemsFromUsedFilters();
                        _ParentBBPlusXtraForm.FilterAuswahl.ShowSelectedFilters();
                        _ParentBBPlusXtraForm.FilterAuswahl.DeleteAllExlusions();
                    }
                    else if (ce.CheckState == CheckState.Unchecked)
                    {
                        // Unchecking goes through SetFilterValue, which may refuse and re-check
                        // the box when the limit rules block the removal.
                        SetFilterValue(checkEditKey, ce, false, Konstanten.BBPlusFilterKeysGrundgesamtheitF1[checkEditKey].FilterWert);
                    }

                    // The selection entry with the same key mirrors the box's final state, which
                    // may differ from the user's click if SetFilterValue reverted it; current and
                    // default selections are saved for each matching entry.
                    foreach (FilterSelectionCheckState selectionItem in _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems)
                    {
                        if (selectionItem.Key == checkEditKey)
                        {
                            if (ce.CheckState == CheckState.Checked)
                            {
                                selectionItem.CheckState = CheckState.Checked;
                            }
                            else if (ce.CheckState == CheckState.Unchecked)
                            {
                                selectionItem.CheckState = CheckState.Unchecked;
                            }
                            _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.SaveCurrentFilterSelection(_ParentBBPlusXtraForm.FilterAuswahl.FilterSelection);
                            _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.SaveDefaultSelectionFilter(_ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems);
                        }
                    }

                    if (checkEditKey != null)
                    {
                        // exclusion-marker (markeder Filter, als researched-flag werden die Filter genommen)
                        if (Konstanten.BBPlusFilterKeysGrundgesamtheitF1[checkEditKey].IsResearched)
                        {
                            // For a filter marked as researched, every selection entry is queued
                            // for deletion, then only this key is marked checked and added to the
                            // used filters, and its excluded keys are unchecked; each Find must
                            // succeed, otherwise setting CheckState throws a
                            // NullReferenceException.
                            _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList<FilterSelectionCheckState>(_ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.ToList<FilterSelectionCheckState>());
                            _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.ToList<FilterSelectionCheckState>().Find(f => f.Key == checkEditKey).CheckState = CheckState.Checked;
                            _ParentBBPlusXtraForm.FilterAuswahl.AddFilterToUsedFilters(checkEditKey);

                            foreach (string key in Konstanten.BBPlusFilterKeysGrundgesamtheitF1[checkEditKey].ExcFilterKey)
                            {
                                _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.ToList<FilterSelectionCheckState>().Find(f => f.Key == key).CheckState = CheckState.Unchecked;
                            }

                            // Removing the queued entries from the used filters, clearing the
                            // queue and then refreshing leaves only the researched filter and
                            // whatever the deletion step keeps.
                            _ParentBBPlusXtraForm.FilterAuswahl.DeleteExclustionItemsFromUsedFilters();
                            _ParentBBPlusXtraForm.FilterAuswahl.DeleteAllExlusions();

                            _ParentBBPlusXtraForm.FilterAuswahl.ShowSelectedFilters();
                        }
                    }
                }
                else if (ce.Tag.ToString() == FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN)
                {
                    // The centre options are not in the F1 dictionary, so they get their filter
                    // value from their own dedicated key entries and skip the exclusion and
                    // selection handling.
                    SetFilterValue(FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN, ce, false, Konstanten.BBPlusFlterKey_GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN.FilterWert);
                }
                else if (ce.Tag.ToString() == FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM)
                {
                    SetFilterValue(FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM, ce, false, Konstanten.BBPlusFlterKey_GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM.FilterWert);
                }

                // The parent is refreshed after any CheckEdit event that is not intermediate,
                // whichever branch ran.
                _ParentBBPlusXtraForm.update();
            }
        }

        /// <summary>
        /// Überprüft welcher Checkbox ausgewählt ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckEdit_CheckedChanged_Filter2(object sender, EventArgs e)
        {
            if (sender is CheckEdit)
            {
                CheckEdit ce = (CheckEdit)sender;
                // Mirrors the F1 handler step by step, with every lookup going to the F2 key
                // dictionary.
                string checkEditKey = ce.Tag.ToString();

                if (ce.CheckState == CheckState.Indeterminate)
                {
                    return;
                }
                if (Konstanten.BBPlusFilterKeysGrundgesamtheitF2.ContainsKey(checkEditKey))
                {
                    if (ce.CheckState == CheckState.Checked)
                    {
                        // As for F1, a refused selection leaves ce unchecked, so the exclusion
                        // loop below queues nothing.
                        SetFilterValue(checkEditKey, ce, false, Konstanten.BBPlusFilterKeysGrundgesamtheitF2[checkEditKey].FilterWert);

                        if (checkEditKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldNurMeinZentrumVisible();
                        }
                        if (checkEditKey == FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM)
                        {
                            _ParentBBPlusXtraForm.SetFilterFieldAlleZentrenVisible();
                        }

                        // CheckEdit zurücksetzen
                        foreach (CheckEdit checkEdit in Konstanten.BBPlusFilterKeysGrundgesamtheitF2[checkEditKey].Exclusions)
                        {
                            if (ce.CheckState == CheckState.Checked)
                            {
                                // Exclusion CheckEdits for F2 must also carry a
                                // FilterSelectionCheckState in their Tag for this cast to succeed.
                                FilterSelectionCheckState c = new FilterSelectionCheckState((FilterSelectionCheckState)checkEdit.Tag);

                                if (c.Key == FILTERS.PRIMAERTHERAPIE_NEOADJ_THERAPIE_JA
                                    || c.Key == FILTERS.PRIMAERTHERAPIE_NEOADJ_THERAPIE_NEIN)
                                {
                                    _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList(c);
                                }
                                else if (checkEditKey != c.Key)
                                {
                                    _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList(c);
                                }
                            }
                        }

                        // Filter zurücksetzen
                        foreach (string filterKey in Konstanten.BBPlusFilterKeysGrundgesamtheitF2[checkEditKey].ExcFilterKey)
                        {
                            // Excluded F2 keys are reset through the same switch, whose cases
                            // target F1 editors, using the values of the parent's current filter.
                            this.SetDefaultSpecificFilter(filterKey, _ParentBBPlusXtraForm.Filter);
                            FilterSelectionCheckState c = _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.Find(f => f.Key == filterKey);
                            _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList(c);
                        }

                        _ParentBBPlusXtraForm.FilterAuswahl.DeleteExclustionItemsFromUsedFilters();
                        _ParentBBPlusXtraForm.FilterAuswahl.ShowSelectedFilters();
                        _ParentBBPlusXtraForm.FilterAuswahl.DeleteAllExlusions();
                    }
                    else if (ce.CheckState == CheckState.Unchecked)
                    {
                        SetFilterValue(checkEditKey, ce, false, Konstanten.BBPlusFilterKeysGrundgesamtheitF2[checkEditKey].FilterWert);
                    }
                    // Same mirroring and double save of current and default selection as in the F1
                    // handler.
                    foreach (FilterSelectionCheckState selectionItem in _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems)
                    {
                        if (selectionItem.Key == checkEditKey)
                        {
                            if (ce.CheckState == CheckState.Checked)
                            {
                                selectionItem.CheckState = CheckState.Checked;
                            }
                            else if (ce.CheckState == CheckState.Unchecked)
                            {
                                selectionItem.CheckState = CheckState.Unchecked;
                            }
                            _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.SaveCurrentFilterSelection(_ParentBBPlusXtraForm.FilterAuswahl.FilterSelection);
                            _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.SaveDefaultSelectionFilter(_ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems);
                        }
                    }

                    if (checkEditKey != null)
                    {
                        // exclusion-marker (markeder Filter, als researched-flag werden die Filter genommen)
                        if (Konstanten.BBPlusFilterKeysGrundgesamtheitF2[checkEditKey].IsResearched)
                        {
                            // Same researched-filter reduction as for F1: all entries queued, this
                            // key checked and marked used, excluded keys unchecked, then deletion,
                            // clearing and refresh in that order.
                            _ParentBBPlusXtraForm.FilterAuswahl.AddExclusionToDeletionList<FilterSelectionCheckState>(_ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.ToList<FilterSelectionCheckState>());
                            _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.ToList<FilterSelectionCheckState>().Find(f => f.Key == checkEditKey).CheckState = CheckState.Checked;
                            _ParentBBPlusXtraForm.FilterAuswahl.AddFilterToUsedFilters(checkEditKey);

                            foreach (string key in Konstanten.BBPlusFilterKeysGrundgesamtheitF2[checkEditKey].ExcFilterKey)
                            {
                                _ParentBBPlusXtraForm.FilterAuswahl.FilterSelection.FilterSelectionItems.ToList<FilterSelectionCheckState>().Find(f => f.Key == key).CheckState = CheckState.Unchecked;
                            }

                            _ParentBBPlusXtraForm.FilterAuswahl.DeleteExclustionItemsFromUsedFilters();
                            _ParentBBPlusXtraForm.FilterAuswahl.DeleteAllExlusions();
                            _ParentBBPlusXtraForm.FilterAuswahl.ShowSelectedFilters();
                        }
                    }
                }
                else if (ce.Tag.ToString() == FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN)
                {
                    // The centre options use the same dedicated key entries for F2 as for F1.
                    SetFilterValue(FILTERS.GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN, ce, false, Konstanten.BBPlusFlterKey_GRUNDDATEN_AUSDENJAHREN_ALLEZENTREN.FilterWert);
                }
                else if (ce.Tag.ToString() == FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM)
                {
                    SetFilterValue(FILTERS.GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM, ce, false, Konstanten.BBPlusFlterKey_GRUNDDATEN_AUSDENJAHREN_NURMEINZENTRUM.FilterWert);
                }

                _ParentBBPlusXtraForm.update();
            }
        }

        #endregion Events

        /// <summary>
        /// Schaltet die Sprache auf DE um
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDE_Click(object sender, EventArgs e)
        {
            // Switches the dialog to German through the same path used at start-up.
            SwitchLanguageTo(Translations.STANDARD_LANGUAGE.DE);
        }

        /// <summary>
        /// Schaltet die Sprache auf EN um
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEN_Click(object sender, EventArgs e)
        {
            // Switches the dialog to English through the same path used at start-up.
            SwitchLanguageTo(Translations.STANDARD_LANGUAGE.EN);
        }

    }
}
