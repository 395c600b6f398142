using System.Collections.Generic;

namespace Blackbox.BusinessLogic.Darm
{
    /// <summary>
    /// Kaplan-Meier values and at-risk counts (keyed by month) of all own cases, DFS and OAS.
    /// </summary>
    public class KaplanMeierUnser
    {
        public List<KMWahrscheinlichkeit> KaplanMeierValueListDFSAlle { get; set; }
        public List<KMWahrscheinlichkeit> KaplanMeierValueListOASAlle { get; set; }
        public Dictionary<int, int> UnterRisikoDictDFSAlle { get; set; }
        public Dictionary<int, int> UnterRisikoDictOASAlle { get; set; }
    }
}
