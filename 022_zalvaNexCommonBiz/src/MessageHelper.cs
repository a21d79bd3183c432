namespace zalvaNex.Common.Biz
{
    /// <summary>Messages the screens show by key.</summary>
    public static class MessageHelper
    {
        public static string GetMessage(string key)
        {
            switch (key)
            {
                case "delete_finish": return "삭제되었습니다.";
                default: return key;
            }
        }
    }

    /// <summary>Message texts of the address book import (MessageAddress).</summary>
    public static class Constant
    {
        /// <summary>Progress: {0} rows in all, {1} done, {2} failed.</summary>
        public static string INFORMATION_150_ARG2 = "{1} / {0} (오류 {2})";
        public static string INFORMATION_150_MESSAGE = "완료되었습니다.";
    }
}
