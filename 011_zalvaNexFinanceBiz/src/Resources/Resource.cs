/*
 * Supplies the column names and SQL text for issuing, renumbering, soft-deleting and reading
 * donation receipts, and for summing a receipt's donations by account. Deletion only sets
 * Deleted=1, and the counts and lists by year, member or household keep only Deleted=0 rows. The
 * account-sum statement is put together from fragments, with client names spliced in as database
 * names. Two fallback statements return the totals stored on the receipt itself in the same four
 * columns.
 */
namespace zalvaNex.Finance.Biz.Resources
{
    /// <summary>
    /// Column names and SQL of the donation receipts (ContributorReportDoc). Each "?" is bound by
    /// position in the order ContributorReportDoc adds its values; a column name also names its
    /// parameter.
    /// </summary>
    internal static class Resource
    {
        public const string ch_DefClientColumn_ClientName = "ClientName";
        public const string ch_ContributorReportID_Column = "ContributorReportID";
        public const string ch_PublishYear_Column = "PublishYear";
        public const string ch_PublishNo_Column = "PublishNo";
        public const string ch_PublishDate_Column = "PublishDate";
        public const string ch_PublishStartdt_Column = "PublishStartdt";
        public const string ch_PublishEnddt_Column = "PublishEnddt";
        public const string ch_ApplyName_Column = "ApplyName";
        public const string ch_Amount_Column = "Amount";
        public const string ch_Amount2_Column = "Amount2";
        public const string ch_MemberName_Column = "MemberName";
        public const string ch_MemberID_Column = "MemberID";
        public const string ch_FamilyHolderName_Column = "FamilyHolderName";
        public const string ch_FamilyInfoID_Column = "FamilyInfoID";
        public const string ch_MobilePhone_Column = "MobilePhone";
        public const string ch_FamilyPhone_Column = "FamilyPhone";
        public const string ch_Resno_Column = "Resno";
        public const string ch_Address_Column = "Address";
        public const string ch_BirthDate_Column = "BirthDate";
        public const string ch_Comment_Column = "Comment";
        public const string ch_AmountKind_Column = "AmountKind";
        public const string ch_Createdt_Column = "Createdt";
        public const string ch_Updatedt_Column = "Updatedt";
        public const string ch_CrUserID_Column = "CrUserID";
        public const string ch_UpUserID_Column = "UpUserID";
        public const string ch_Deleted_Column = "Deleted";
        public const string ch_FromDtm_Column = "FromDtm";
        public const string ch_ToDtm_Column = "ToDtm";

        public const string ch_SQL_IdentityFunction = "SELECT @@IDENTITY";

        /// <summary>
        /// MAX gives NULL when the client has no receipt in that year, so a caller must treat NULL
        /// as 0. With receipts 1 to 5 it gives 5. Deleted rows are not excluded, so their numbers
        /// still count.
        /// </summary>
        public const string ch_SQL_ContributorReport_GetPublishNo =
            "SELECT MAX(PublishNo) FROM ContributorReport WHERE ClientName = ? AND PublishYear = ?";

        /// <summary>
        /// Twenty-two columns and twenty-two markers, with ClientName first. ContributorReportID,
        /// Createdt, Updatedt and Deleted are not in the list.
        /// </summary>
        public const string ch_SQL_ContributorReport_Create =
            "INSERT INTO ContributorReport (ClientName, PublishYear, PublishNo, PublishDate, PublishStartdt, PublishEnddt, ApplyName, Amount, Amount2,"
            + " MemberName, MemberID, FamilyHolderName, FamilyInfoID, MobilePhone, FamilyPhone, Resno, Address, BirthDate, Comment, AmountKind, CrUserID, UpUserID)"
            + " VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

        /// <summary>
        /// Twenty-one markers: the nineteen fields, then UpUserID, then the id last. ClientName and
        /// CrUserID keep their inserted values, and Updatedt comes from the server clock.
        /// </summary>
        public const string ch_SQL_ContributorReport_Update =
            "UPDATE ContributorReport SET PublishYear=?, PublishNo=?, PublishDate=?, PublishStartdt=?, PublishEnddt=?, ApplyName=?, Amount=?, Amount2=?,"
            + " MemberName=?, MemberID=?, FamilyHolderName=?, FamilyInfoID=?, MobilePhone=?, FamilyPhone=?, Resno=?, Address=?, BirthDate=?, Comment=?, AmountKind=?,"
            + " UpUserID=?, Updatedt=getdate() WHERE ContributorReportID=?";

        public const string ch_SQL_ContributorReport_UpdateByPublishNo =
            "UPDATE ContributorReport SET PublishNo=? WHERE ContributorReportID=?";

        /// <summary>
        /// Values are UpUserID, then the id. The row is kept and only flagged.
        /// </summary>
        public const string ch_SQL_ContributorReport_Delete =
            "UPDATE ContributorReport SET Deleted=1, UpUserID=?, Updatedt=getdate() WHERE ContributorReportID=?";

        public const string ch_SQL_ContributorReport_CountByMemberID =
            "SELECT COUNT(*) FROM ContributorReport WHERE ClientName=? AND MemberID=? AND PublishYear=? AND Deleted=0";

        public const string ch_SQL_ContributorReport_FindByFamilyInfoID =
            "SELECT * FROM ContributorReport WHERE ClientName=? AND PublishYear=? AND FamilyInfoID=? AND Deleted=0 ORDER BY PublishNo";

        /// <summary>
        /// Has no Deleted or ClientName filter, so a deleted receipt or another client's id is
        /// still found.
        /// </summary>
        public const string ch_SQL_ContributorReport_FindByID =
            "SELECT * FROM ContributorReport WHERE ContributorReportID=?";

        public const string ch_SQL_ContributorReport_FindByPulbishYear =
            "SELECT * FROM ContributorReport WHERE ClientName=? AND PublishYear=? AND Deleted=0 ORDER BY PublishNo";

        public const string ch_SQL_ContributorReport_FindByMemberID =
            "SELECT * FROM ContributorReport WHERE ClientName=? AND MemberID=? AND PublishYear=? AND Deleted=0 ORDER BY PublishNo";

        /// <summary>Followed by the comma list of receipt ids and ch_SQL_Order_By_ID.</summary>
        public const string ch_SQL_ContributorReport_Prints =
            "SELECT * FROM ContributorReport WHERE ContributorReportID IN (";

        /// <summary>
        /// Closes the IN list. The ids between the two pieces are placed in the SQL text, not bound
        /// as values.
        /// </summary>
        public const string ch_SQL_Order_By_ID = ") ORDER BY PublishNo";

        /// <summary>{0}: member id. Gives the member's household.</summary>
        public const string ch_SQL_FamilyInfo_FindByID = "SELECT FamilyInfoID FROM Member WHERE MemberID = {0}";

        // Sum by account of the donations in a date range. Concatenated as
        // AccountIn + client + Acct_From_Default + client + (ContributeByAccount2 | ContributeByAccountFamily2);
        // the client names qualify the tables. Values: from, to, member or household, receipt id.
        public const string ch_SQL_ContributorReport_ContributeByAccount_By_AccountIn =
            "SELECT S.Gwan, S.Hang, S.Mok, SUM(S.Amount) AS Amount FROM ";

        /// <summary>
        /// S is ContributorSlip in the database named by the client name placed before this piece.
        /// The joined Contributor table is qualified the same way.
        /// </summary>
        public const string ch_SQL_Acct_From_Default =
            ".dbo.ContributorSlip S INNER JOIN ";

        /// <summary>
        /// Values are from date, to date, member id and receipt id, and both date ends are
        /// inclusive. The receipt id must cast to integer and be non-null. A null makes every row
        /// fail, so the sum comes back empty.
        /// </summary>
        public const string ch_SQL_ContributorReport_ContributeByAccount2 =
            ".dbo.Contributor C ON C.SlipID = S.SlipID"
            + " WHERE S.Deleted = 0 AND C.Deleted = 0 AND S.SlipDate >= ? AND S.SlipDate <= ? AND C.MemberID = ? AND CAST(? AS integer) IS NOT NULL"
            + " GROUP BY S.Gwan, S.Hang, S.Mok ORDER BY S.Gwan, S.Hang, S.Mok";

        /// <summary>
        /// Takes the same four values in the same order, with a household id third. The unqualified
        /// Member subquery reads the connection's own database, not the one named by the client.
        /// </summary>
        public const string ch_SQL_ContributorReport_ContributeByAccountFamily2 =
            ".dbo.Contributor C ON C.SlipID = S.SlipID"
            + " WHERE S.Deleted = 0 AND C.Deleted = 0 AND S.SlipDate >= ? AND S.SlipDate <= ?"
            + " AND C.MemberID IN (SELECT MemberID FROM Member WHERE FamilyInfoID = ?) AND CAST(? AS integer) IS NOT NULL"
            + " GROUP BY S.Gwan, S.Hang, S.Mok ORDER BY S.Gwan, S.Hang, S.Mok";

        // Without a member or household: the total kept on the receipt itself.
        public const string ch_SQL_ContributorReport_ContributeByAccount_By_AccountNo =
            "SELECT '' AS Gwan, '' AS Hang, '' AS Mok, Amount FROM ContributorReport WHERE ContributorReportID = ?";

        /// <summary>
        /// Amount2 is renamed to Amount. This lets both fallbacks give the Gwan, Hang, Mok, Amount
        /// columns of the grouped queries, with empty account names.
        /// </summary>
        public const string ch_SQL_ContributorReport_ContributeByAccountFamily_By_AccountNo =
            "SELECT '' AS Gwan, '' AS Hang, '' AS Mok, Amount2 AS Amount FROM ContributorReport WHERE ContributorReportID = ?";
    }
}
