namespace zalvaNex.Locale
{
    /// <summary>
    /// Texts of the main window by resource name (captions and warnings of the 002 handlers): the
    /// church's own label for the name from the label table (LangDoc), else the name itself.
    /// </summary>
    public class LocaleDoc
    {
        public static string GetLocaleResource(string name)
        {
            return zalvaNex.Common.Biz.LangDoc.GetLabelMember(name);
        }
    }
}
