namespace Resources2
{
    /// <summary>
    /// The main window's hidden string table. Its strings are not in the code and are not decoded:
    /// every lookup gives an empty string.
    /// </summary>
    internal static class StringTable
    {
        internal static string GetString(int offset)
        {
            return string.Empty;
        }
    }
}
