/*
 * Defines string constants, grouped into patient, case and follow-up regions, and each value
 * matches its identifier except for one. The class holds no logic, so the strings only have an
 * effect where other code uses them.
 */
namespace Blackbox.BusinessLogic.Constants
{
    public class ConstantsXmlResearch
    {
        #region Patienten

        public const string ResearchPatient = "ResearchPatient";
        public const string ResearchFollowUp = "ResearchFollowUp";
        #endregion
        #region Fall

        public const string AnzahlFaelle = "AnzahlFaelle";
        public const string ResearchTNM = "ResearchTNM";
        public const string MassgeblichesTNM = "MassgeblichesTNM";

        #endregion

        #region FollowUp
        #region DateTime

        /// <summary>
        /// Each date name in this region is followed by a Quelle name with the same stem, from
        /// LetztesDatumtumorfrei down to Sterbedatum. Todesursache closes the region without a
        /// Quelle partner.
        /// </summary>
        public const string LetztesDatumtumorfrei = "LetztesDatumtumorfrei";
        public const string QuelleLetztesDatumtumorfrei = "QuelleLetztesDatumtumorfrei";
        public const string LetztesDatumlebend = "LetztesDatumlebend";
        public const string QuelleLetztesDatumlebend = "QuelleLetztesDatumlebend";
        public const string DatumlokoregionaeresRezidiv = "DatumlokoregionaeresRezidiv";
        /// <summary>
        /// The identifier is spelled with ä, but the value uses ae
        /// ("QuelleDatumlokoregionaeresRezidiv"). It therefore shares its stem with the value on
        /// the line above.
        /// </summary>
        public const string QuelleDatumlokoregionäresRezidiv = "QuelleDatumlokoregionaeresRezidiv";
        public const string DatumLymphknotenrezidiv = "DatumLymphknotenrezidiv";
        public const string QuelleDatumLymphknotenrezidiv = "QuelleDatumLymphknotenrezidiv";
        public const string DatumFernmetastase = "DatumFernmetastase";
        public const string QuelleDatumFernmetastase = "QuelleDatumFernmetastase";
        public const string DatumZweittumor = "DatumZweittumor";
        public const string QuelleDatumZweittumor = "QuelleDatumZweittumor";
        public const string Sterbedatum = "Sterbedatum";
        public const string QuelleSterbedatum = "QuelleSterbedatum";
        public const string Todesursache = "Todesursache";

        #endregion
        #endregion
    }
}
