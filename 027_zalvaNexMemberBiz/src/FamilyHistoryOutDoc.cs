/*
 * Writes a row recording a family's outgoing move, and reads a family's history detail joined with
 * its members. Both methods follow the same order on the inherited Base helpers: OpenDB,
 * InitSqlCommand, set CommandText, add positional parameters, execute, then CloseDB in a finally
 * block.
 */
namespace zalvaNex.Member.Biz
{
    using zalvaNex.Common.Biz;
    using System;
    using System.Data;
    using System.Data.OleDb;

    public class FamilyHistoryOutDoc : Base
    {
        /// <summary>
        /// Now() stamps both CreateTime and LastModifyTime, so a new row starts with equal creation
        /// and modification times.
        /// </summary>
        public void Create(int familyInfoId, int nextFamilyInfoID, int memberID, string comment, string nextFamilyRelation, string nextFamilyHolder, string nextAddress)
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                base.Command.CommandText = "INSERT INTO FamilyHistoryOut (FamilyHistoryOutID, FamilyInfoID, NextFamilyInfoID, MemberID, Comment, CreateTime, CreateMan, LastModifyTime, LastModifyMan, NextFamilyRelation, NextFamilyHolder, NextAddress) Values (Autoincrement, ?, ?, ?, ?, Now(), ?, Now(), ?, ?, ?, ?)";
                // OleDb binds parameters by position rather than name, so the empty names work,
                // but these nine calls must follow the order of the nine placeholders.
                OleDbParameter familyInfoIdParam = base.Command.Parameters.AddWithValue("", familyInfoId);
                OleDbParameter value = base.Command.Parameters.AddWithValue("", nextFamilyInfoID);
                OleDbParameter memberId = base.Command.Parameters.AddWithValue("", memberID);
                OleDbParameter commentParam = base.Command.Parameters.AddWithValue("", comment);
                // The current user's ID is added twice because it fills both the CreateMan and
                // LastModifyMan placeholders.
                OleDbParameter createMan = base.Command.Parameters.AddWithValue("", ClientUserDoc.UserID);
                OleDbParameter user = base.Command.Parameters.AddWithValue("", ClientUserDoc.UserID);
                OleDbParameter nextFamilyRelationParam = base.Command.Parameters.AddWithValue("", nextFamilyRelation);
                OleDbParameter nextFamilyHolderParam = base.Command.Parameters.AddWithValue("", nextFamilyHolder);
                OleDbParameter nextAddressParam = base.Command.Parameters.AddWithValue("", nextAddress);
                object simpleValue = base.ExecuteScalar();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // Runs whether the insert succeeds or throws, so the connection is always
                // released.
                base.CloseDB();
            }
        }

        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet set = new DataSet();
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // The LEFT JOIN keeps detail rows with no matching Member, whose member columns
                // then come back null; rows are ordered by birth date, newest first.
                base.Command.CommandText = "SELECT a.FamilyInfoID, a.FamilyHolder, a.Address, a.Telphone, a.MobilePhone, b.MemberID, b.MemberName,b.Gender, b.IsBaptize, b.BaptizeDate, b.CallName, b.CardNumber, FamilyRelation FROM FamilyHistoryDetail as a LEFT JOIN Member as b on a.MemberID=b.MemberID WHERE a.FamilyInfoID=? ORDER BY b.BirthDate DESC";
                OleDbParameter familyInfoIDParam = base.Command.Parameters.AddWithValue("", familyInfoID);
                set = base.ExecuteDataSet();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // The connection closes only after ExecuteDataSet has filled the set.
                base.CloseDB();
            }
            return set;
        }
    }
}
