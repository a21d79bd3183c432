using System;

namespace zalvaNex.Member
{
    /// <summary>
    /// The dates, times and dock-panel IDs the calendar screens' designer code builds from hidden
    /// numbers (IntConstants) and hidden text (StringTable). Like the hidden font sizes, a hidden
    /// value cannot be handed on as its parts' empty value, which would be refused and keep the
    /// screen from opening: a hidden date reads as today (the day these controls start at by
    /// themselves), a hidden time as zero and a hidden ID as the empty Guid.
    /// </summary>
    internal static class HiddenParse
    {
        internal static DateTime Date(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            if (year == 0) return DateTime.Today;
            return new DateTime(year, month, day, hour, minute, second, millisecond);
        }

        internal static TimeSpan Time(string text)
        {
            if (text.Length == 0) return TimeSpan.Zero;
            return TimeSpan.Parse(text);
        }

        internal static Guid Guid(string text)
        {
            if (text.Length == 0) return System.Guid.Empty;
            return new System.Guid(text);
        }
    }
}
