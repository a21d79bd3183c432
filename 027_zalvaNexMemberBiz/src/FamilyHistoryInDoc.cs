/*
 * Writes and reads FamilyHistoryIN rows through the connection and Command helpers inherited from
 * Base. Each method opens the database, resets the shared Command, binds values, executes, and
 * closes the connection in finally, so nothing stays open after a call. Create stamps the creating
 * user from ClientUserDoc, and FindByFamilyInfoID returns history rows joined to TMinistryInfo.
 */
using System;
using System.Data;
using System.Data.OleDb;

using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class FamilyHistoryInDoc : Base
    {
        public FamilyHistoryInDoc()
        { }

        public void Create(Int32 familyInfoId, Int32 prevFamilyInfoID, Int32 memberID, String comment
                           , String prevFamilyRelation, String prevFamilyHolder, String prevAddress)
        {
            try
            {
                base.OpenDB();

                base.InitSqlCommand();
                // Created is set by the database's now() rather than a client-side value, so the
                // timestamp follows the database clock.
                base.Command.CommandText = "INSERT INTO [FamilyHistoryIN] (FamilyInfoId, PrevFamilyInfoId, MemberID, Comment, Created, CreateWho, PrevFamilyRelation, PrevFamilyHolder, PrevAddress) VALUES (@familyInfoId, @prevFamilyInfoID, @memberID, @comment, now(), @createWho, @prevFamilyRelation, @prevFamilyHolder, @prevAddress)";
                // OleDb binds parameters by position, not by name, so these AddWithValue calls
                // must stay in the same order as the placeholders in the VALUES list.
                OleDbParameter prmFamilyInfoID = base.Command.Parameters.AddWithValue("@familyInfoId", familyInfoId);
                OleDbParameter prmPrevFamilyInfoID = base.Command.Parameters.AddWithValue("@prevFamilyInfoID", prevFamilyInfoID);
                OleDbParameter prmMemberID = base.Command.Parameters.AddWithValue("@memberID", memberID);
                OleDbParameter prmComment = base.Command.Parameters.AddWithValue("@comment", comment);
                OleDbParameter prmCreateWho = base.Command.Parameters.AddWithValue("@createWho", ClientUserDoc.UserID);
                OleDbParameter prmRelation = base.Command.Parameters.AddWithValue("@prevFamilyRelation", prevFamilyRelation);
                OleDbParameter prmHolder = base.Command.Parameters.AddWithValue("@prevFamilyHolder", prevFamilyHolder);
                OleDbParameter prmAddress = base.Command.Parameters.AddWithValue("@prevAddress", prevAddress);
                OleDbParameter prmClientName = base.Command.Parameters.AddWithValue("@clientName", ClientDBDoc.ClientName);
                object obj = base.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        #region >> Find
        public DataSet FindByFamilyInfoID(Int32 familyInfoID)
        {
            DataSet ds = new DataSet();
            try
            {
                base.OpenDB();

                base.InitSqlCommand();
                // The inner join keeps only history rows whose PrevFamilyInfoID matches a
                // TMinistryInfo row, and the newest rows come first.
                base.Command.CommandText = "SELECT * FROM [FamilyHistoryIN] AS A INNER JOIN [TMinistryInfo] AS B ON A.[PrevFamilyInfoID] = B.[FamilyInfoID] WHERE A.[FamilyInfoID] = @familyinfoId ORDER BY A.[Created] DESC";
                OleDbParameter prmFamilyInfoID = base.Command.Parameters.AddWithValue("@familyinfoId", familyInfoID);

                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the query succeeds or throws, so the connection is released before
                // the result is returned or the exception propagates.
                CloseDB();
            }

            return ds;
        }
        #endregion
    }
}
