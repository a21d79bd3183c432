using System;

namespace ChurchReports
{
    /// <summary>The text and number helpers the attendance chart (QrAttendChart) calls.</summary>
    internal static class WinUtility
    {
        /// <summary>text with every find replaced by replacement.</summary>
        internal static string StrTran(string text, string find, string replacement)
        {
            return text.Replace(find, replacement);
        }

        internal static bool IsEqualString(string a, string b)
        {
            return string.Equals(a, b);
        }

        internal static int Int(object value)
        {
            return Convert.ToInt32(value);
        }
    }
}
