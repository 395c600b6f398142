/*
 * Holds the fixed values of the research module: column captions for result tables in German and
 * English, the case-count bounds and size codes used by GetZentrumSizeString, and the region codes
 * with the Bundesland lists that GetRegion matches against. The lists are public static,
 * non-readonly fields, so any change to them alters region assignment for every later call.
 */
using System.Collections.Generic;

namespace Blackbox.Research
{
    public class ConstantsResearch
    {
        public const string MASTERPASS = "<MASTER_PASSWORD>";
        public const string GrundgesamtheitColumnName = "Grundgesamtheit";
        public const string Filter1AnzahlColumnName = "Anzahl (Filter I)";
        public const string Filter1InProzentColumnName = "in % (Filter I)";
        public const string Filter2AnzahlColumnName = "Anzahl (Filter II)";
        public const string Filter2InProzentColumnName = "in % (Filter II)";

        public const string GrundgesamtheitColumnName_EN = "Sample population";
        public const string Filter1AnzahlColumnName_EN = "Count (Filter I)";
        public const string Filter2AnzahlColumnName_EN = "Count (Filter II)";
        public const string Filter1InProzentColumnName_EN = "in % (Filter I)";
        public const string Filter2InProzentColumnName_EN = "in % (Filter II)";

        /// <summary>
        /// Both bounds belong to the middle class: counts 70 through 100 give MITTEL.
        /// </summary>
        public const int LOWERBOUND = 70;
        public const int HIGHERBOUND = 100;

        public const string KLEIN = "K";
        public const string MITTEL = "M";
        public const string GROSS = "G";

        public const string NORD = "N";
        public const string SUD = "S";
        public const string WEST = "W";
        public const string OST = "O";
        public const string AUSLAND = "A";

        /// <summary>
        /// Matching uses List.Contains, which is exact and case-sensitive, so entries must equal
        /// ZentrumInfo.Bundesland character for character.
        /// </summary>
        public static List<string> NordBundeslaender = new List<string>() { "Schleswig-Holstein", "Niedersachsen", "Hamburg", "Bremen" }; // the addidtional liste for Mecklenburg-Vorpommern and naturally Saarland has been taken out, and simply added to its respective Regions
        public static List<string> SudBundeslaender = new List<string>() { "Rheinland-Pfalz", "Saarland", "Baden-Württemberg", "Bayern" };
        public static List<string> WestBundeslaender = new List<string>() { "Nordrhein-Westfalen", "Hessen" };
        public static List<string> OstBundeslaender = new List<string>() { "Mecklenburg-Vorpommern", "Brandenburg", "Berlin", "Sachsen-Anhalt", "Sachsen", "Thüringen", "Österreich" };
        /// <summary>
        /// Österreich also appears in OstBundeslaender, which GetRegion checks first, so this entry
        /// is never the one that matches it.
        /// </summary>
        public static List<string> Ausland = new List<string>() { "Schweiz", "Österreich" };
    }
}
