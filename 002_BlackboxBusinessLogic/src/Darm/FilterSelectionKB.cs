using System;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// The individual filter of the indicator sheet as the user set it.
    /// </summary>
    public class FilterSelectionKB : FilterSelectionBase
    {
        public DateTime kennzahlenJahrDateVon { get; set; }
        public DateTime kennzahlenJahrDateBis { get; set; }
    }
}
