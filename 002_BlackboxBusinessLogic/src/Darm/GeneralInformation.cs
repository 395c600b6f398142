using System;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Years and study start chosen at the start of a module, shared through AllInformationsDTO.
    /// </summary>
    public class GeneralInformation
    {
        public int Kennzahlenjahr { get; set; }
        public int StartYearZertgrundlage { get; set; }
        public int EndYearZertgrundlage { get; set; }
        public int StartYearIndivFilter { get; set; }
        public int EndYearIndivFilter { get; set; }
        public DateTime DatumStudienbeginn { get; set; }
        public bool AreEdiumSurveysSuccessfullyLoaded { get; set; }
    }
}
