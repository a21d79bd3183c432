namespace zalvaNex.Member.UI
{
    /// <summary>The text of an appointment's custom field (null gives "").</summary>
    internal static class StringCaster
    {
        internal static string AsString(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }

    /// <summary>Ordinal comparison of two texts, null equal to "".</summary>
    internal static class StringInequality
    {
        internal static bool AreDifferent(string a, string b)
        {
            return !string.Equals(a ?? "", b ?? "");
        }
    }
}

namespace zalvaNex.Member.UI
{
    /// <summary>Joins a path or caption with its note, as the list windows title themselves.</summary>
    internal static class CertNumberFormatter
    {
        internal static string Format(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static string FormatPath(string path, string separator, string note)
        {
            return string.Concat(path, separator, note);
        }
    }
}
