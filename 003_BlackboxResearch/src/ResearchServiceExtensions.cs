using System.Collections.Generic;
using System.Data;
using Blackbox.BusinessLogic;
using Blackbox.BusinessLogic.Darm;
using Blackbox.BusinessLogic.Darm.Research;

namespace Blackbox.Research
{
    /// <summary>
    /// Research members of ResearchService whose texts live in this project (ConstantsResearch).
    /// </summary>
    public static class ResearchServiceExtensions
    {
        /// <summary>
        /// Keys are the German row texts of the exclusion table. In English, every row text must
        /// have an entry here, or the lookup throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> TexteEN = new Dictionary<string, string>
        {
            { ConstantsKM.AnzahlPrimaerfaelle, ConstantsKM.AnzahlPrimaerfaelle_EN },
            { ConstantsKM.MinusPatMitMindEinDerFolgendenEigenschaften, ConstantsKM.MinusPatMitMindEinDerFolgendenEigenschaften_EN },
            { ConstantsKM.MinusKeinUICCStadium, ConstantsKM.MinusKeinUICCStadium_EN },
            { ConstantsKM.MinusUICC4, ConstantsKM.MinusUICC4_EN },
            { ConstantsKM.MinusPostoperativVerstorben, ConstantsKM.MinusPostoperativVerstorben_EN },
            { ConstantsKM.MinusPatMitRelevanterKrebsvorerkrankung, ConstantsKM.MinusPatMitRelevanterKrebsvorerkrankung_EN },
            { ConstantsKM.MinusPatMitSynchronerBehandlung, ConstantsKM.MinusPatMitSynchronerBehandlung_EN },
            { ConstantsKM.MinusPatOhneFollowUpMeldungOderOhneLifeStatus, ConstantsKM.MinusPatOhneFollowUpMeldungOderOhneLifeStatus_EN },
            { ConstantsKM.MinusPatOhneFollowUpMeldung, ConstantsKM.MinusPatOhneFollowUpMeldung_EN },
            { ConstantsKM.MinusPatKeineVollremission, ConstantsKM.MinusPatKeineVollremission_EN },
            { ConstantsKM.AnzahlPatientenUnterRisiko, ConstantsKM.AnzahlPatientenUnterRisiko_EN },
        };

        /// <summary>
        /// The cases left out of the DFS or OAS curve of both filters side by side, in English for
        /// the culture en-GB, else in German. The rows are those of the matrix exclusion table over
        /// all years; the at-risk row counts the cases of the curve.
        /// </summary>
        public static DataTable GetDatatableKMrausfallenBasedOnCulture(this ResearchService researchService, KaplanMeierMitFaelle aKaplanMeierMitFaelleFilter1, KaplanMeierUnser aKaplanMeierUnserFilter1,
            KaplanMeierMitFaelle aKaplanMeierMitFaelleFilter2, KaplanMeierUnser aKaplanMeierUnserFilter2, string aDFSorOAS)
        {
            // Only exactly en-GB switches to English; en-US and other cultures get German.
            bool isEnglisch = Utils.GetCurrentCulture() == "en-GB";
            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            DataTable filter1 = kaplanMeierService.GetDatatableKMrausfallenAtMatrix(aKaplanMeierMitFaelleFilter1, string.Empty, aDFSorOAS);
            DataTable filter2 = kaplanMeierService.GetDatatableKMrausfallenAtMatrix(aKaplanMeierMitFaelleFilter2, string.Empty, aDFSorOAS);

            // The five columns are untyped (string) and must stay in the order of the values
            // passed to Rows.Add.
            DataTable dt = new DataTable();
            dt.Columns.Add(isEnglisch ? ConstantsResearch.GrundgesamtheitColumnName_EN : ConstantsResearch.GrundgesamtheitColumnName);
            dt.Columns.Add(isEnglisch ? ConstantsResearch.Filter1AnzahlColumnName_EN : ConstantsResearch.Filter1AnzahlColumnName);
            dt.Columns.Add(isEnglisch ? ConstantsResearch.Filter1InProzentColumnName_EN : ConstantsResearch.Filter1InProzentColumnName);
            dt.Columns.Add(isEnglisch ? ConstantsResearch.Filter2AnzahlColumnName_EN : ConstantsResearch.Filter2AnzahlColumnName);
            dt.Columns.Add(isEnglisch ? ConstantsResearch.Filter2InProzentColumnName_EN : ConstantsResearch.Filter2InProzentColumnName);
            // Rows of both filters are paired by index, so both tables must list the same rows in
            // the same order. Filter2 rows past filter1's count are dropped.
            for (int i = 0; i < filter1.Rows.Count; i++)
            {
                string text = filter1.Rows[i][0].ToString();
                // Column 1 of each filter table is the count and column 2 the percentage.
                dt.Rows.Add(isEnglisch ? TexteEN[text] : text, filter1.Rows[i][1], filter1.Rows[i][2], filter2.Rows[i][1], filter2.Rows[i][2]);
            }
            return dt;
        }
    }
}
