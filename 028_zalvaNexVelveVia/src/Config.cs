/*
 * Reads the pages' settings from the appSettings section of web.config on every call, with nothing
 * cached, so a missing key gives null. The reply-mail image flags are read with EqualsTrue, so a
 * missing or non-"true" value counts as false. The file also holds small helpers for the pages:
 * HTML line breaks, null-tolerant casts, the household procedure's names, and the empty results
 * CSqlDatabase hands out.
 */
using System;
using System.Configuration;

namespace zalvaNex.VelveVia
{
    /// <summary>
    /// The pages' settings, from web.config: mail server, member photo address and folder, the client
    /// whose data the Docs read, and the reply-mail options.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Each getter reads AppSettings anew, so a changed web.config is seen on the next call,
        /// and an absent key returns null rather than throwing.
        /// </summary>
        public static string GetSmtp() { return ConfigurationManager.AppSettings["Smtp"]; }
        public static string GetPhotoUrl() { return ConfigurationManager.AppSettings["PhotoUrl"]; }
        public static string GetPhotoPath() { return ConfigurationManager.AppSettings["PhotoPath"]; }
        public static string GetClientName() { return ConfigurationManager.AppSettings["ClientName"]; }

        public static class ReplySet
        {
            /// <summary>
            /// Only a value that reads "true" after trimming, in any case, turns the flag on. For
            /// example, " True " gives true, while "1", "yes", an empty value or a missing key give
            /// false.
            /// </summary>
            public static bool 등록이메일이미지포함 { get { return ConfigurationManager.AppSettings["ReplySet.등록이메일이미지포함"].EqualsTrue(); } }
            public static string 등록이메일Html { get { return ConfigurationManager.AppSettings["ReplySet.등록이메일Html"]; } }
            public static bool 접수이메일이미지포함 { get { return ConfigurationManager.AppSettings["ReplySet.접수이메일이미지포함"].EqualsTrue(); } }
            public static string 접수이메일Html { get { return ConfigurationManager.AppSettings["ReplySet.접수이메일Html"]; } }
        }
    }

    public static class Utils
    {
        /// <summary>Line breaks become HTML line breaks.</summary>
        public static string ReplaceBR(string value)
        {
            // "\r\n" must be replaced before "\n". Otherwise a Windows break would leave a stray
            // "\r" in front of the tag. Traced: "a\r\nb\nc" becomes "a<br>b<br>c".
            return value == null ? null : value.Replace("\r\n", "<br>").Replace("\n", "<br>");
        }

        public static bool EqualsTrue(this string value)
        {
            // A null value gives false instead of throwing, which is what lets the ReplySet flags
            // treat a missing key as off.
            return value != null && value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
        }
    }

    public static class Constant
    {
        public const string SPACE = " ";
    }

    public static class Util
    {
        public static string Concat(string[] values) { return string.Concat(values); }
    }

    public static class Format
    {
        /// <summary>A binary column's value as bytes.</summary>
        public static byte[] DStreamToArr(object value) { return value as byte[]; }
    }

    public static class Procedures
    {
        /// <summary>The household procedure and the columns of its rows.</summary>
        public static class FamilyInfoProc
        {
            /// <summary>
            /// FindByID and param1 are the procedure and its parameter. The rest are column names
            /// of its rows; note that Name maps to the column "ClientName".
            /// </summary>
            public const string FindByID = "usp_FamilyInfo_FindByID";
            public const string param1 = "@FamilyInfoID";
            public const string Name = "ClientName";
            public const string FamilyInfoID = "FamilyInfoID";
            public const string FamilyHolderID = "FamilyHolderID";
            public const string FamilyPhone = "FamilyPhone";
            public const string Country = "Country";
            public const string AddrZip = "AddrZip";
            public const string AddrCity = "AddrCity";
            public const string AddrGu = "AddrGu";
            public const string AddrDong = "AddrDong";
            public const string AddrBunji = "AddrBunji";
            public const string FamilyComment = "FamilyComment";
            public const string Createdt = "Createdt";
            public const string Updatedt = "Updatedt";
            public const string CrWorkerMemberID = "CrWorkerMemberID";
            public const string CrUserID = "CrUserID";
            public const string UpWorkerMemberID = "UpWorkerMemberID";
            public const string UpUserID = "UpUserID";
            public const string Deleted = "Deleted";
            public const string FamilyHolderName = "FamilyHolderName";
        }
    }
}

namespace net.netplus
{
    /// <summary>The empty results a Doc keeps when a look-up finds nothing.</summary>
    public static class CSqlDatabase
    {
        /// <summary>
        /// Each read builds a new detached row of a table with no columns, so nothing is shared
        /// between callers. Reading any named column from it throws.
        /// </summary>
        public static System.Data.DataRow EmptyRow { get { return new System.Data.DataTable().NewRow(); } }
        /// <summary>
        /// A new DataSet with no tables is made on every read, so Tables[0] on it throws.
        /// </summary>
        public static System.Data.DataSet EmptyDataSet { get { return new System.Data.DataSet(); } }
    }
}
