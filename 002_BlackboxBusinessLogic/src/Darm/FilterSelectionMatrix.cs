/*
 * Holds the outcome matrix filter: the inherited box flags and age range, plus an inclusive span
 * of years of first diagnosis and the matrix type.
 * InformationServiceKaplanMeier.GetFilterListAtMatrix turns it into one predicate per option
 * group.
 */
namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The filter of the outcome matrix: years of first diagnosis and the matrix type it is computed for.
    /// </summary>
    public class FilterSelectionMatrix : FilterSelectionBase
    {
        /// <summary>
        /// Inclusive bounds compared with FallDatum.Year, so 2018 to 2020 keeps cases first
        /// diagnosed in 2018, 2019 or 2020.
        /// </summary>
        public int betrachtungsJahrVon { get; set; }
        public int betrachtungsJahrBis { get; set; }
        public string MatrixType { get; set; }

        /// <summary>
        /// Leaves both years at 0, which no FallDatum.Year can reach, so the year predicate lets no
        /// case through until they are set.
        /// </summary>
        public FilterSelectionMatrix() { }

        /// <summary>
        /// The parameters come in a different order from the properties, with the years right after
        /// the individual-filter flag, so positional callers must keep this order.
        /// </summary>
        public FilterSelectionMatrix(bool isIndivFilterChecked, int betrachtungsJahrVon, int betrachtungsJahrBis
            , bool isKolonChecked, bool isRektumChecked
            , bool isUICC1checked, bool isUICC2checked, bool isUICC3checked, bool isUICC4checked, bool isKeineUICCchecked
            , bool isFallAbgeschlossenchecked, bool isFallNichtAbgeschlossenchecked
            , bool isMaleChecked, bool isFemaleChecked
            , int alterVon, int alterBis, string matrixType)
        {
            this.isIndivFilterChecked = isIndivFilterChecked;
            this.betrachtungsJahrVon = betrachtungsJahrVon;
            this.betrachtungsJahrBis = betrachtungsJahrBis;
            this.isKolonChecked = isKolonChecked;
            this.isRektumChecked = isRektumChecked;
            this.isUICC1checked = isUICC1checked;
            this.isUICC2checked = isUICC2checked;
            this.isUICC3checked = isUICC3checked;
            this.isUICC4checked = isUICC4checked;
            this.isKeineUICCchecked = isKeineUICCchecked;
            this.isFallAbgeschlossenchecked = isFallAbgeschlossenchecked;
            this.isFallNichtAbgeschlossenchecked = isFallNichtAbgeschlossenchecked;
            this.isMaleChecked = isMaleChecked;
            this.isFemaleChecked = isFemaleChecked;
            this.alterVon = alterVon;
            this.alterBis = alterBis;
            MatrixType = matrixType;
        }
    }
}
