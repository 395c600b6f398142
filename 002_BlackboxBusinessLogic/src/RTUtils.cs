using System;
using System.Diagnostics;

namespace Blackbox.BusinessLogic
{
    /// <summary>
    /// Conversions that never throw: a value that cannot be converted gives the type's empty value.
    /// </summary>
    public static class RTUtils
    {
        public static string CStrErr(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// Null, or anything Convert.ToInt32 rejects (e.g. "abc"), gives 0.
        /// </summary>
        public static int CInt32Err(this object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Blank gives -100 and unparseable text 0: "" → -100, "x" → 0, "7" → 7.
        /// </summary>
        public static int CInt32ErrIfStrEmptyToMinusOneHundred(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? -100 : CInt32Err(value);
        }

        /// <summary>
        /// Negative or too large values also give 0.
        /// </summary>
        public static ulong CUInt64Err(object value)
        {
            try
            {
                return Convert.ToUInt64(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static void TraceError(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }
    }
}
