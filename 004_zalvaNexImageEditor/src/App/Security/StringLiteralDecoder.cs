namespace App.Security
{
    /// <summary>
    /// Reader of the editor's hidden string literals (EditorForm.InitializeComponent). The table it
    /// reads is not in the checkout and is not decoded: every hidden literal reads as empty, so the
    /// captions, hints and names that use it stay blank.
    /// </summary>
    internal static class StringLiteralDecoder
    {
        public static string Decode(int offset)
        {
            return string.Empty;
        }
    }
}
