namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The flags and age range shared by the filters of the indicator sheet and the outcome matrix.
    /// </summary>
    public class FilterSelectionBase
    {
        public bool isIndivFilterChecked { get; set; }
        public bool isKolonChecked { get; set; }
        public bool isRektumChecked { get; set; }
        public bool isUICC1checked { get; set; }
        public bool isUICC2checked { get; set; }
        public bool isUICC3checked { get; set; }
        public bool isUICC4checked { get; set; }
        public bool isKeineUICCchecked { get; set; }
        public bool isFallAbgeschlossenchecked { get; set; }
        public bool isFallNichtAbgeschlossenchecked { get; set; }
        public bool isMaleChecked { get; set; }
        public bool isFemaleChecked { get; set; }
        public int alterVon { get; set; }
        public int alterBis { get; set; }
    }
}
