/*
 * Holds the report part's settings singleton and a set of fixed strings. Settings.Default is
 * created once, when the type is initialised, and is wrapped by
 * ApplicationSettingsBase.Synchronized so that access from several threads is serialised.
 * Resources returns constant text: export format keys, captions and Korean messages. Each property
 * returns a literal, so no resource lookup happens at run time.
 */
namespace zalvaNex.Finance.Report.Properties
{
    /// <summary>The report part's application settings (none are read).</summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a wrapper whose property reads and writes are thread-safe.
        /// </summary>
        private static Settings defaultInstance = (Settings)System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// The report part's strings (DailyExistsForm): export format keys, captions and messages. They sit
    /// in the report namespace so that they are found before the top-level namespace Resources.
    /// </summary>
    internal static class Resources
    {
        internal static string Html { get { return "HTML"; } }
        /// <summary>
        /// The value is "XLSX", while Xls returns "XLS".
        /// </summary>
        internal static string Xlx { get { return "XLSX"; } }
        internal static string Xls { get { return "XLS"; } }
        internal static string Rtf { get { return "RTF"; } }
        internal static string Mht { get { return "MHT"; } }
        internal static string Txt { get { return "TEXT"; } }
        internal static string ExportTo { get { return "내보내기 - "; } }
        internal static string Progress { get { return "Progress"; } }
        internal static string Position { get { return "Position"; } }
        internal static string Level_lcsh_name { get { return "일계표"; } }
        internal static string Level_lcsh_name_cftext { get { return "일계표(관)"; } }
        internal static string Level_lcsh_name_spname { get { return "일계표(항)"; } }
        /// <summary>
        /// _199 and _201 open and close a bracket, so name + _199 + x + _201 gives "name (x)".
        /// </summary>
        internal static string _199 { get { return " ("; } }
        internal static string _201 { get { return ")"; } }
        internal static string No_search_data { get { return "조회된 자료가 없습니다."; } }
        internal static string Msg_ViewDoc { get { return "저장한 파일을 여시겠습니까?"; } }
        internal static string TaxMoney { get { return "내보내기"; } }
        internal static string _print { get { return "open"; } }
        internal static string Msg_NoDocViewApp { get { return "파일을 열 프로그램이 없습니다."; } }
    }
}
