/*
 * Holds one record of string values: a year of first diagnosis, one field per UICC stage from 1 to
 * 4, follow-up source fields, and fields for course events such as recurrence, metastases, second
 * malignancy and death. No logic or validation happens here.
 */
using Blackbox.Entities;

namespace Blackbox.BusinessLogic.Darm
{
    public class MatrixModelAtPatienten
    {
        /// <summary>
        /// Kept as text like every other property, so any sorting or comparison on the year
        /// compares strings rather than numbers.
        /// </summary>
        public string JahrDerErstdiagnose { get; set; }
        public string UICC1 { get; set; }
        public string UICC2 { get; set; }
        public string UICC3 { get; set; }
        public string UICC4 { get; set; }
        public string PatImFollowUp { get; set; }
        public string FollowUpDatenVomKrebsregister { get; set; }
        public string FollowUpDatenVomZentrum { get; set; }
        public string FollowUpDatenKeineRueckmeldung { get; set; }
        public string PatTumorfrei { get; set; }
        public string PatMitMindestensEinDerEreignissePbisR { get; set; }
        public string PatLokoregionaeresRezidiv { get; set; }
        public string PatLymphknotenrezidiv { get; set; }
        public string PatFernmetastasen { get; set; }
        public string DiagnoseZweitmalignomImVerlauf { get; set; }
        public string TumorbedingtGestorben { get; set; }
        public string NichtTumorbedingtGestorben { get; set; }

    }

}
