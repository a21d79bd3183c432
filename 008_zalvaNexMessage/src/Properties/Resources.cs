namespace zalvaNex.Message.Properties
{
    /// <summary>
    /// The message part's resource strings (its .resx was not in the checkout): the names the screens
    /// read, with texts written from those names.
    /// </summary>
    internal static class Resources
    {
        internal static string CAPTION { get { return "문자"; } }
        internal static string CONFIRM { get { return "순서를 저장하시겠습니까?"; } }
        internal static string DATA_SAVE { get { return "저장되었습니다."; } }
        internal static string DATA_UPDATE { get { return "수정되었습니다."; } }
        internal static string DATA_DELETE { get { return "삭제되었습니다."; } }
        internal static string DELETE_CONFIRM { get { return "삭제하시겠습니까?"; } }
        internal static string NO_FOCUSED_ROW_DATA { get { return "선택된 행이 없습니다."; } }
        internal static string SORT_PROGRESS { get { return "순서 저장"; } }
        internal static string SORT_COMPLETE { get { return "순서가 저장되었습니다."; } }
        /// <summary>
        /// The sort column of the sender-number rows (ReturnPhoneDoc.Sort).
        /// </summary>
        internal static string COL_SORT { get { return "Sort"; } }
    }
}
