namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// SQL text and column names read by MemberPhotoDoc and SearchDoc (named after the statements
    /// they hold). The search pieces are joined by SearchDoc.Search: prefix + client name + where +
    /// field + value begin + value + value end; the two ? take Deleted and the client name. The
    /// fields callers search by are columns of the inner select: the member's own, Name, All, and
    /// the names the group screens use (教友編號 for the member number, Details as All).
    /// </summary>
    public static class Sql
    {
        public static class MemberPhoto
        {
            public const string TableName = "B009_Member_Photo";
            public const string MemberID = "MemberID";
            public const string Photo = "Photo";
        }

        public static class Member
        {
            public const string Deleted = "@Deleted";
            public const string ClientName = "@ClientName";
        }

        public static class TableT_USER
        {
            public const string Modify = "Modify";
        }

        public const string MemberPhoto_Select_MemberPhoto_By_MemberId =
            "SELECT COUNT(*) FROM B009_Member_Photo WHERE MemberID = {0}";
        public const string MemberPhoto_Update =
            "UPDATE B009_Member_Photo SET Photo = ?, Modify = 'U', Updatedt = getdate() WHERE MemberID = ?";
        public const string MemberPhoto_Insert =
            "INSERT INTO B009_Member_Photo (MemberID, Photo, Modify, Createdt, Updatedt) VALUES (?, ?, 'I', getdate(), getdate())";
        public const string MemberPhoto_Delete_MemberPhoto =
            "DELETE FROM B009_Member_Photo WHERE MemberID = ?";
        public const string MemberPhoto_Delete_InsertMemberPhoto_Deleted =
            "INSERT INTO SmartModify (KeyID, TableName, Deleted) VALUES ({0}, '{1}', 1)";
        public const string MemberPhoto_Select_MemberPhoto_By_MemberId_ServerDesc =
            "SELECT MemberID, Photo, Modify FROM B009_Member_Photo WHERE MemberID = ?";

        public const string SmartUtils_Select_SmartTime =
            "SELECT MemberID, Photo, Modify FROM B009_Member_Photo WHERE Modify <> ''";
        public const string SmartUtils_Delete_SmartModify_TableName_NotFlag =
            "UPDATE B009_Member_Photo SET Modify = '' WHERE Modify <> ''";
        public const string SmartUtils_Select_SmartModify_Deleted =
            "SELECT KeyID AS MemberID FROM SmartModify WHERE TableName = 'B009_Member_Photo' AND Deleted = 1";
        public const string SmartUtils_Delete_SmartModify_Deleted =
            "DELETE FROM SmartModify WHERE TableName = 'B009_Member_Photo' AND Deleted = 1";

        public const string Member_Search_Select_Member_By_ST_SearchStr_ST_CH_SEARCH_Field =
            "SELECT Field, Caption, Caption AS Item, Field AS Member, Caption AS text, Field AS value FROM MemberSearchField ORDER BY RowIndex";

        private const string SearchFrom =
            "SELECT * FROM (SELECT M.*, M.MemberName AS Name, " +
            "CONCAT_WS(' ', M.MemberName, M.MemberNo, M.MobilePhone, M.Email, M.Job, M.Car) AS All, " +
            "M.MemberNo AS 教友編號, CONCAT_WS(' ', M.MemberName, M.MemberNo, M.MobilePhone, M.Email, M.Job, M.Car) AS Details " +
            "FROM B003_Member M WHERE M.Deleted = CAST(? AS INTEGER) AND M.ChurchSeq = ?) AS M ";
        public const string Member_Search_Select_Member_By_ST_SearchStr_Where = SearchFrom + "WHERE M.";
        public const string Member_Search_Select_Member_By_ST_SearchStr = SearchFrom + "WHERE M.ChurchSeq = '";
        public const string Member_Search_Select_Member_By_ST_SearchStr_Like = SearchFrom + "WHERE M.ChurchSeq = '";
        public const string Member_Search_Select_Member_By_ST_SearchStr_Field = SearchFrom + "WHERE M.ChurchSeq = '";
        public const string Member_Search_Select_Member_By_ST_SearchStr_And_1equal2_Where = "' AND M.";
        public const string Member_Search_SearchValue_Begin = " LIKE '%";
        public const string Member_Search_SearchValue_End = "%' ORDER BY M.MemberName";
    }
}
