using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Blackbox.BusinessLogic
{
    /// <summary>
    /// Dates in the XML files are written as dd.MM.yyyy; an empty or missing date is DateTime.MinValue.
    /// </summary>
    public static class Utils
    {
        private const string XmlDateFormat = "dd.MM.yyyy";
        private static readonly CultureInfo GermanCulture = new CultureInfo("de-DE");

        public static DateTime FormatDateFromXML(XElement element)
        {
            DateTime date;
            // Trimmed text is tried as dd.MM.yyyy, d.M.yyyy, then yyyy-MM-dd, so "5.3.2020"
            // parses. Unparseable text gives MinValue, the same as a missing element.
            if (element == null || !DateTime.TryParseExact(element.Value.Trim(), new[] { XmlDateFormat, "d.M.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return DateTime.MinValue;
            return date;
        }

        public static string FormatDateForXMLExport(DateTime date)
        {
            // MinValue is exported as an empty string, so FormatDateFromXML reads it back as
            // MinValue.
            return IsDateMinValue(date) ? string.Empty : FormatDateEvenIfItIsMinValue(date);
        }

        public static string FormatDateEvenIfItIsMinValue(DateTime date)
        {
            return date.ToString(XmlDateFormat, CultureInfo.InvariantCulture);
        }

        public static bool IsDateMinValue(DateTime date)
        {
            return date == DateTime.MinValue;
        }

        public static bool isValueEmpty(DateTime date)
        {
            return IsDateMinValue(date);
        }

        public static bool isValueEmpty(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static string GetCurrentCulture()
        {
            return Thread.CurrentThread.CurrentUICulture.Name;
        }

        /// <summary>
        /// "12,5" gives 12.5; text that is no number (e.g. "n.d.") gives 0.
        /// </summary>
        public static decimal convertGermanStringToDecimal(string value)
        {
            decimal result;
            // The parse result is ignored: null or failed text leaves 0, and "1.234,5" gives
            // 1234.5.
            decimal.TryParse(value, NumberStyles.Number, GermanCulture, out result);
            return result;
        }

        /// <summary>
        /// File names without their directory.
        /// </summary>
        public static List<string> GetFileNames(string directory, string searchPattern)
        {
            // Directory.GetFiles throws if the directory does not exist.
            return Directory.GetFiles(directory, searchPattern).Select(Path.GetFileName).ToList();
        }
    }
}
