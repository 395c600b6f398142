/*
 * Holds string constants plus two enums whose members carry System.ComponentModel Description
 * attributes, so each quarter or export type has a display text next to its integer value.
 */
using System.ComponentModel;

namespace Blackbox.BusinessLogic.Darm
{
    public class ConstantsExcel
    {
        #region Constants

        public const string KB = "KB";
        public const string EQ = "EQ";

        #endregion Constants

        #region Enums

        public enum YearQuarter
        {
            [Description("Quarter 1")]
            Quarter1 = 1,
            [Description("Quarter 2")]
            Quarter2 = 2,
            [Description("Quarter 3")]
            Quarter3 = 3,
            [Description("Quarter 4")]
            Quarter4 = 4
        }

        /// <summary>
        /// Numbering starts at 0 here, while YearQuarter uses 1 to 4 so its values equal the
        /// quarter number.
        /// </summary>
        public enum ExportType
        {
            [Description("Indicator29")]
            WithOptionalIndicator27 = 0,
            [Description("AllIndicators")]
            NormalExport = 1,
            [Description("FilteredExport")]
            FilteredExport = 2
        }

        #endregion Enums
    }
}
