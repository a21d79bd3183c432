namespace zalvaNex.Member.UI
{
    /// <summary>Captions and formats the member record window shows values with.</summary>
    public static class GlobalVariableDoc
    {
        public const string COL_Age = "나이 ";
        public const string FormatKorClock = "yyyy-MM-dd HH:mm";
        public const char CsvComma = ',';
    }
}
