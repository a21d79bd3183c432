namespace zalvaNex.Finance.UI.Properties
{
    /// <summary>
    /// The finance screens' strings (ContributorReport): messages, export format keys (DM2026..DM2031,
    /// DM5001 the XML export, DM5002/DM5003 the export progress event and its value), the product-name separator DM2032 and the save-dialog title format DM2033.
    /// </summary>
    internal static class Resources
    {
        internal static string DS0001 { get { return "이름을 입력하세요."; } }
        internal static string DM2001 { get { return "올해 발행한 기부금 영수증이 있습니다. 계속하시겠습니까?"; } }
        internal static string DM2002 { get { return "가족 정보가 없습니다."; } }
        internal static string DQ1002 { get { return "삭제하시겠습니까?"; } }
        internal static string DM2026 { get { return "RTF"; } }
        internal static string DM2027 { get { return "MHT"; } }
        internal static string DM2028 { get { return "HTML"; } }
        internal static string DM2029 { get { return "TEXT"; } }
        internal static string DM2030 { get { return "XLS"; } }
        internal static string DM2031 { get { return "XLSX"; } }
        internal static string DM5001 { get { return "XML"; } }
        internal static string DM5002 { get { return "Progress"; } }
        internal static string DM5003 { get { return "Position"; } }
        internal static string DM2032 { get { return "."; } }
        internal static string DM2033 { get { return "{0} 내보내기"; } }
    }
}
