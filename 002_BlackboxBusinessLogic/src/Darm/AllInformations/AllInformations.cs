namespace Blackbox.BusinessLogic.Darm.AllInformations
{
    /// <summary>
    /// State of the research module, set by its selection window. GeneralInformation is its own
    /// instance (years of the research database), apart from AllInformationsDTO.GeneralInformation.
    /// </summary>
    public static class AllInformations
    {
        public static GeneralInformation GeneralInformation { get; set; }

        public static bool IsResearchStarted
        {
            get { return AllInformationsDTO.IsResearchStarted; }
            set { AllInformationsDTO.IsResearchStarted = value; }
        }
    }
}
