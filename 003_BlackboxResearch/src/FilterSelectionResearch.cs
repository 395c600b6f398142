/*
 * Carries one set of research filter choices as plain settable properties: two year bounds, two
 * age bounds and one flag per checkable option, grouped by criterion. It holds no logic. The
 * parameterless constructor leaves every flag false and every bound 0, and the positional
 * constructor copies each argument into its property unchanged.
 */
using System;

namespace Blackbox.Research
{
    public class FilterSelectionResearch
    {
        /// <summary>
        /// Scope choice between own centre and all centres; the two flags are stored independently,
        /// so nothing stops both or neither being true.
        /// </summary>
        public Boolean isEigenesZentrumChecked { get; set; }
        public Boolean isAlleZentrenChecked { get; set; }
        /// <summary>
        /// Year range bounds are stored as given; the class does not check that jahrVon is at most
        /// jahrBis or that either was set at all.
        /// </summary>
        public int jahrVon { get; set; }
        public int jahrBis { get; set; }
        /// <summary>
        /// Sex is held as two independent flags rather than one value, so both, one or neither may
        /// be selected.
        /// </summary>
        public Boolean isWeiblichChecked { get; set; }
        public Boolean isMaennlichChecked { get; set; }
        /// <summary>
        /// Age range bounds, stored unchecked like the year range.
        /// </summary>
        public int alterVon { get; set; }
        public int alterBis { get; set; }
        public Boolean isKolonChecked { get; set; }
        public Boolean isRektumChecked { get; set; }
        public Boolean isUICC1checked { get; set; }
        public Boolean isUICC2checked { get; set; }
        public Boolean isUICC3checked { get; set; }
        public Boolean isUICC4checked { get; set; }
        public Boolean isKeineUICCchecked { get; set; }
        /// <summary>
        /// From here on most criteria come as Ja/Nein pairs, one flag for yes and one for no, so
        /// either answer, both or neither can be selected.
        /// </summary>
        public Boolean isRelevanteKrebsvorerkrankungJaChecked { get; set; }
        public Boolean isRelevanteKrebsvorerkrankungNeinChecked { get; set; }
        public Boolean isSynchroneBehandlJaChecked { get; set; }
        public Boolean isSynchroneBehandlNeinChecked { get; set; }
        public Boolean isFamilienanamneseJaChecked { get; set; }
        public Boolean isFamilienanamneseNeinChecked { get; set; }
        /// <summary>
        /// Four separate flags; no pairing or exclusivity among them is enforced.
        /// </summary>
        public Boolean isOperativChecked { get; set; }
        public Boolean isEndoskopischChecked { get; set; }
        public Boolean isPalliativChecked { get; set; }
        public Boolean isKurativChecked { get; set; }
        public Boolean isNeoadjTherapieJaChecked { get; set; }
        public Boolean isNeoadjTherapieNeinChecked { get; set; }
        public Boolean isAdjTherapieJaChecked { get; set; }
        public Boolean isAdjTherapieNeinChecked { get; set; }
        public Boolean isAnastomoseninsuffJaChecked { get; set; }
        public Boolean isAnastomoseninsuffNeinChecked { get; set; }
        public Boolean isRevisionseingriffJaChecked { get; set; }
        public Boolean isRevisionseingriffNeinChecked { get; set; }
        /// <summary>
        /// Grades 1 to 3 plus a no-answer flag, each set independently.
        /// </summary>
        public Boolean isGueteMesorektumGrad1Checked { get; set; }
        public Boolean isGueteMesorektumGrad2Checked { get; set; }
        public Boolean isGueteMesorektumGrad3Checked { get; set; }
        public Boolean isGueteMesorektumGradKeineAngabeChecked { get; set; }
        /// <summary>
        /// Residual tumour status as five separate flags: no answer, R0, R1, R2 and RX.
        /// </summary>
        public Boolean isPostoperativerResidualtumorstatusKeineAngabeChecked { get; set; }
        public Boolean isPostoperativerResidualtumorstatusR0Checked { get; set; }
        public Boolean isPostoperativerResidualtumorstatusR1Checked { get; set; }
        public Boolean isPostoperativerResidualtumorstatusR2Checked { get; set; }
        public Boolean isPostoperativerResidualtumorstatusRXChecked { get; set; }
        public Boolean isStudienpatientJaChecked { get; set; }
        public Boolean isStudienpatientNeinChecked { get; set; }
        /// <summary>
        /// Named after the three size classes that GetZentrumSizeString writes into Zentrumsgroesse
        /// as K, M and G.
        /// </summary>
        public Boolean isZentrumGroesseKleinChecked { get; set; }
        public Boolean isZentrumGroesseMittelChecked { get; set; }
        public Boolean isZentrumGroesseGrossChecked { get; set; }
        /// <summary>
        /// Named after the region codes GetRegion writes into Region; the order here is Nord, Ost,
        /// West, Sud, Ausland, which differs from the order of the constants in ConstantsResearch.
        /// </summary>
        public Boolean isRegionNordChecked { get; set; }
        public Boolean isRegionOstChecked { get; set; }
        public Boolean isRegionWestChecked { get; set; }
        public Boolean isRegionSudChecked { get; set; }
        public Boolean isRegionAuslandChecked { get; set; }


        /// <summary>
        /// Leaves every property at its default, false or 0, for callers that fill the properties
        /// one by one.
        /// </summary>
        public FilterSelectionResearch()
        {
        }
        /// <summary>
        /// Arguments must be passed in exactly the declared order; since almost all are Boolean,
        /// swapping two flags still compiles and silently sets the wrong filter. The region flags
        /// come Nord, Ost, West, Sud, Ausland.
        /// </summary>
        public FilterSelectionResearch(Boolean isEigenesZentrumChecked, Boolean isAlleZentrenChecked, int jahrVon, int jahrBis, Boolean isWeiblichChecked, Boolean isMaennlichChecked, int alterVon, int alterBis, Boolean isKolonChecked, Boolean isRektumChecked, Boolean aisUICC1checked, Boolean aisUICC2checked, Boolean aisUICC3checked, Boolean aisUICC4checked, Boolean aisKeineUICCchecked, Boolean isRelevanteKrebsvorerkrankungJaChecked, Boolean isRelevanteKrebsvorerkrankungNeinChecked, Boolean isSynchroneBehandlJaChecked, Boolean isSynchroneBehandlNeinChecked, Boolean isFamilienanamneseJaChecked, Boolean isFamilienanamneseNeinChecked, Boolean isOperativChecked, Boolean isEndoskopischChecked, Boolean isPalliativChecked, Boolean isKurativChecked, Boolean isNeoadjTherapieJaChecked, Boolean isNeoadjTherapieNeinChecked, Boolean isAdjTherapieJaChecked, Boolean isAdjTherapieNeinChecked, Boolean isAnastomoseninsuffJaChecked, Boolean isAnastomoseninsuffNeinChecked, Boolean isRevisionseingriffJaChecked, Boolean isRevisionseingriffNeinChecked, Boolean isGueteMesorektumGrad1Checked, Boolean isGueteMesorektumGrad2Checked, Boolean isGueteMesorektumGrad3Checked, Boolean isGueteMesorektumGradKeineAngabeChecked, Boolean isPostoperativerResidualtumorstatusKeineAngabeChecked, Boolean isPostoperativerResidualtumorstatusR0Checked, Boolean isPostoperativerResidualtumorstatusR1Checked, Boolean isPostoperativerResidualtumorstatusR2Checked, Boolean isPostoperativerResidualtumorstatusRXChecked, Boolean isStudienpatientJaChecked, Boolean isStudienpatientNeinChecked, Boolean isZentrumGroesseKleinChecked, Boolean isZentrumGroesseMittelChecked, Boolean isZentrumGroesseGrossChecked, Boolean isRegionNordChecked, Boolean isRegionOstChecked, Boolean isRegionWestChecked, Boolean isRegionSudChecked, Boolean isRegionAuslandChecked)
        {
            // Each parameter shares its property's name, so the this qualifier is what targets the
            // property; without it the parameter would be assigned to itself.
            this.isEigenesZentrumChecked = isEigenesZentrumChecked;
            this.isAlleZentrenChecked = isAlleZentrenChecked;
            this.jahrVon = jahrVon;
            this.jahrBis = jahrBis;
            this.isWeiblichChecked = isWeiblichChecked;
            this.isMaennlichChecked = isMaennlichChecked;
            this.alterVon = alterVon;
            this.alterBis = alterBis;
            this.isKolonChecked = isKolonChecked;
            this.isRektumChecked = isRektumChecked;
            // The UICC parameters carry an a prefix, so here the right-hand names differ from the
            // property names.
            this.isUICC1checked = aisUICC1checked;
            this.isUICC2checked = aisUICC2checked;
            this.isUICC3checked = aisUICC3checked;
            this.isUICC4checked = aisUICC4checked;
            this.isKeineUICCchecked = aisKeineUICCchecked;
            this.isRelevanteKrebsvorerkrankungJaChecked = isRelevanteKrebsvorerkrankungJaChecked;
            this.isRelevanteKrebsvorerkrankungNeinChecked = isRelevanteKrebsvorerkrankungNeinChecked;
            this.isSynchroneBehandlJaChecked = isSynchroneBehandlJaChecked;
            this.isSynchroneBehandlNeinChecked = isSynchroneBehandlNeinChecked;
            this.isFamilienanamneseJaChecked = isFamilienanamneseJaChecked;
            this.isFamilienanamneseNeinChecked = isFamilienanamneseNeinChecked;
            this.isOperativChecked = isOperativChecked;
            this.isEndoskopischChecked = isEndoskopischChecked;
            this.isPalliativChecked = isPalliativChecked;
            this.isKurativChecked = isKurativChecked;
            this.isNeoadjTherapieJaChecked = isNeoadjTherapieJaChecked;
            this.isNeoadjTherapieNeinChecked = isNeoadjTherapieNeinChecked;
            this.isAdjTherapieJaChecked = isAdjTherapieJaChecked;
            this.isAdjTherapieNeinChecked = isAdjTherapieNeinChecked;
            this.isAnastomoseninsuffJaChecked = isAnastomoseninsuffJaChecked;
            this.isAnastomoseninsuffNeinChecked = isAnastomoseninsuffNeinChecked;
            this.isRevisionseingriffJaChecked = isRevisionseingriffJaChecked;
            this.isRevisionseingriffNeinChecked = isRevisionseingriffNeinChecked;
            this.isGueteMesorektumGrad1Checked = isGueteMesorektumGrad1Checked;
            this.isGueteMesorektumGrad2Checked = isGueteMesorektumGrad2Checked;
            this.isGueteMesorektumGrad3Checked = isGueteMesorektumGrad3Checked;
            this.isGueteMesorektumGradKeineAngabeChecked = isGueteMesorektumGradKeineAngabeChecked;
            this.isPostoperativerResidualtumorstatusKeineAngabeChecked = isPostoperativerResidualtumorstatusKeineAngabeChecked;
            this.isPostoperativerResidualtumorstatusR0Checked = isPostoperativerResidualtumorstatusR0Checked;
            this.isPostoperativerResidualtumorstatusR1Checked = isPostoperativerResidualtumorstatusR1Checked;
            this.isPostoperativerResidualtumorstatusR2Checked = isPostoperativerResidualtumorstatusR2Checked;
            this.isPostoperativerResidualtumorstatusRXChecked = isPostoperativerResidualtumorstatusRXChecked;
            this.isStudienpatientJaChecked = isStudienpatientJaChecked;
            this.isStudienpatientNeinChecked = isStudienpatientNeinChecked;
            this.isZentrumGroesseKleinChecked = isZentrumGroesseKleinChecked;
            this.isZentrumGroesseMittelChecked = isZentrumGroesseMittelChecked;
            this.isZentrumGroesseGrossChecked = isZentrumGroesseGrossChecked;
            // Assignments are by name, so the parameter order, not the order of these lines, is
            // what positional callers must follow.
            this.isRegionNordChecked = isRegionNordChecked;
            this.isRegionOstChecked = isRegionOstChecked;
            this.isRegionWestChecked = isRegionWestChecked;
            this.isRegionSudChecked = isRegionSudChecked;
            this.isRegionAuslandChecked = isRegionAuslandChecked;
        }
    }
}
