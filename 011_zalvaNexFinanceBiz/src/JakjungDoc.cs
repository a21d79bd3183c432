/*
 * Maps one row of the Jakjung table to the public fields of a document object, and reads and
 * writes it through the connection and command members inherited from Common.Biz.Base. Each method
 * opens the database, prepares the command, runs parameterised SQL and closes the connection in a
 * finally block, so every call stands on its own. Create and Update stamp the row with
 * ClientDBDoc.ClientName, and FindByAll returns only rows carrying that name. Delete only sets the
 * Deleted flag, which FindByAll then filters out. Create fills JakjungId from the new identity,
 * and Update and Delete use it as the key; FindById and Row2Doc load the fields back from a row.
 */
using System;
using System.Data;

namespace zalvaNex.Finance.Biz
{

    public class JakjungDoc : Common.Biz.Base
    {
        #region Constructor
        /// <summary>
        /// The user fields default to ClientUserDoc.UserID and the timestamps to the current time.
        /// Create and Update send none of Createdt, Updatedt or CreateUser, so these defaults only
        /// describe the object until Row2Doc overwrites them.
        /// </summary>
        public JakjungDoc()
        {
            #region Set default prop value
            this.JakjungId = 0;
            this.MemberId = 0;
            this.JakjungAccountId = 0;
            this.Account = "";
            this.Startdt = DateTime.Today;
            this.Enddt = DateTime.Today;
            this.Amount = 0m;
            this.Comment = "";
            this.Createdt = DateTime.Now;
            this.Updatedt = DateTime.Now;
            this.CreateUser = Common.Biz.ClientUserDoc.UserID;
            this.UpdateUser = Common.Biz.ClientUserDoc.UserID;
            this.Deleted = false;
            #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// This is the key that Update and Delete match on. Create sets it from the new identity
        /// value, and Row2Doc sets it from a loaded row.
        /// </summary>
        public int JakjungId;
        public int MemberId;
        public int JakjungAccountId;
        public string Account;
        public DateTime Startdt;
        public DateTime Enddt;
        public decimal Amount;
        public string Comment;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        /// <summary>
        /// This mirrors the stored flag when loaded. Create and Update always write 0 to the table
        /// whatever this field holds, and only Delete writes 1.
        /// </summary>
        public bool Deleted;

        #endregion

        #region Method

        public int Create()
        {
            try
            {
                // The connection stays open until the finally block, so the identity query below
                // runs on the same connection as the insert.
                OpenDB();
                InitSqlCommand();

                // Createdt and CreateUser are not listed, and Deleted is written as a literal 0
                // instead of from the field, so this object's values for those columns are not
                // stored.
                Command.CommandText =
                    "INSERT INTO Jakjung (" +
                        "MemberId, " +
                        "JakjungAccountId, " +
                        "Account, " +
                        "Startdt, " +
                        "Enddt, " +
                        "Amount, " +
                        "Comment, " +
                        "ClientName, " +
                        "UpdateUser, " +
                        "Deleted" +
                    ") VALUES (" +
                        "@MemberId, " +
                        "@JakjungAccountId, " +
                        "@Account, " +
                        "@Startdt, " +
                        "@Enddt, " +
                        "@Amount, " +
                        "@Comment, " +
                        "@ClientName, " +
                        "@UpdateUser, " +
                        "0" +
                    ")";
                Command.Parameters.AddWithValue("@MemberId", this.MemberId);
                Command.Parameters.AddWithValue("@JakjungAccountId", this.JakjungAccountId);
                Command.Parameters.AddWithValue("@Account", this.Account);
                Command.Parameters.AddWithValue("@Startdt", this.Startdt);
                Command.Parameters.AddWithValue("@Enddt", this.Enddt);
                Command.Parameters.AddWithValue("@Amount", this.Amount);
                Command.Parameters.AddWithValue("@Comment", this.Comment);
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@UpdateUser", Common.Biz.ClientUserDoc.UserID);
                ExecuteNonQuery();

                // @@IDENTITY returns the last identity value generated on the current connection,
                // so this must run after the insert and before CloseDB.
                Command.CommandText = "SELECT @@IDENTITY";
                // The identity value is kept in the field as well as returned, so a following
                // Update or Delete on this object targets the new row.
                JakjungId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return JakjungId;
        }

        public int Update()
        {
            int i = -1;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Every column is overwritten and Deleted is reset to 0, so updating a row that
                // Delete marked brings it back into FindByAll. ClientName is re-stamped with the
                // current client.
                Command.CommandText =
                    "UPDATE Jakjung SET " +
                        "MemberId = @MemberId, " +
                        "JakjungAccountId = @JakjungAccountId, " +
                        "Account = @Account, " +
                        "Startdt = @Startdt, " +
                        "Enddt = @Enddt, " +
                        "Amount = @Amount, " +
                        "Comment = @Comment, " +
                        "ClientName = @ClientName, " +
                        "UpdateUser = @UpdateUser, " +
                        "Deleted = 0" +
                    " WHERE JakjungId = @JakjungId";
                Command.Parameters.AddWithValue("@MemberId", this.MemberId);
                Command.Parameters.AddWithValue("@JakjungAccountId", this.JakjungAccountId);
                Command.Parameters.AddWithValue("@Account", this.Account);
                Command.Parameters.AddWithValue("@Startdt", this.Startdt);
                Command.Parameters.AddWithValue("@Enddt", this.Enddt);
                Command.Parameters.AddWithValue("@Amount", this.Amount);
                Command.Parameters.AddWithValue("@Comment", this.Comment);
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@UpdateUser", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@JakjungId", this.JakjungId);

                // The affected-row count is replaced by the key, so the result does not show
                // whether a row matched. For example, an object whose JakjungId is still 0 returns
                // 0 after changing nothing.
                i = ExecuteNonQuery();
                i = JakjungId;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return i;
        }

        public int Delete()
        {
            int i = -1;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Rows are never removed; the flag hides them from FindByAll only. The match is on
                // the key alone, not on ClientName.
                Command.CommandText = "UPDATE Jakjung SET Deleted = 1, UpdateUser = @UpdateUser WHERE JakjungId = @JakjungId";
                Command.Parameters.AddWithValue("@UpdateUser", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@JakjungId", this.JakjungId);

                ExecuteNonQuery();
                // The method returns the key it targeted, not the number of rows changed.
                i = JakjungId;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return i;
        }

        public DataSet FindByAll()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();

                // The query keeps only unmarked rows stamped with the current ClientName, in
                // ascending key order.
                Command.CommandText =
                    "SELECT JakjungId, MemberId, JakjungAccountId, Account, Startdt, Enddt, Amount, Comment, Createdt, Updatedt, CreateUser, UpdateUser, Deleted" +
                    " FROM Jakjung" +
                    " WHERE (Deleted = 0) AND (ClientName = @ClientName)" +
                    " ORDER BY JakjungId";
                Command.Parameters.AddWithValue("@ClientName", Common.Biz.ClientDBDoc.ClientName);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        public DataSet FindByJakjungAccountId(int jakjungAccountId)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();

                // Only JakjungAccountId is matched here, without Deleted or ClientName conditions,
                // so rows marked by Delete and rows stamped with other client names are included.
                Command.CommandText =
                    "SELECT JakjungId, MemberId, JakjungAccountId, Account, Startdt, Enddt, Amount, Comment, Createdt, Updatedt, CreateUser, UpdateUser, Deleted" +
                    " FROM Jakjung" +
                    " WHERE JakjungAccountId=@JakjungAccountId" +
                    " ORDER BY JakjungId";
                Command.Parameters.AddWithValue("@JakjungAccountId", jakjungAccountId);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        public DataSet FindByContribute(int jakjungId)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitSqlCommand();

                // The join is on JakjungAccountId, so each ContributionDetail row sharing the
                // account of the given Jakjung row yields one result row. Each result row carries
                // that detail's contribution id and date. Contributions whose Deleted flag is set
                // are left out.
                Command.CommandText =
                    "SELECT Jakjung.*, ContributionDetail.ContributeCategoryName, Contribution.ContributionId, Contribution.ContributionDt, ContributionDetail.Amount"
                    + " FROM Jakjung INNER JOIN ContributionDetail ON Jakjung.JakjungAccountId = ContributionDetail.JakjungAccountId"
                    + " INNER JOIN Contribution ON ContributionDetail.ContributionId = Contribution.ContributionId"
                    + " WHERE (Jakjung.ClientName = @ClientName1) AND (ContributionDetail.ClientName = @ClientName2)"
                    + " AND (Contribution.Deleted = 0)"
                    + " AND (Jakjung.JakjungId = " + jakjungId + ")";

                // The same client name is bound twice under separate parameter names, once for
                // each table's filter.
                Command.Parameters.AddWithValue("@ClientName1", Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ClientName2", Common.Biz.ClientDBDoc.ClientName);
                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        public DataRow FindById(int id)
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitSqlCommand();

                // There is no Deleted or ClientName condition, so a row marked by Delete is still
                // found and Deleted loads as true.
                Command.CommandText = "SELECT JakjungId, MemberId, JakjungAccountId, Account, Startdt, Enddt, Amount, Comment, Createdt, Updatedt, CreateUser, UpdateUser, Deleted FROM Jakjung WHERE JakjungId = @JakjungId";
                Command.Parameters.AddWithValue("@JakjungId", id);
                ds = ExecuteDataSet();

                // With no matching row the method returns null and leaves the fields unchanged.
                // Otherwise it returns the first row and also loads that row into this object.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return dr;
        }

        /// <summary>
        /// Each column is copied into its field only when the row's table has that column and the
        /// value is not DBNull; otherwise the field keeps its current value. Partial or wider rows
        /// are therefore accepted, such as FindByContribute's join rows, whose extra columns are
        /// ignored.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("JakjungId") && !dr.IsNull("JakjungId")) { JakjungId = Convert.ToInt32(dr["JakjungId"]); }
            if (dr.Table.Columns.Contains("JakjungAccountId") && !dr.IsNull("JakjungAccountId")) { JakjungAccountId = Convert.ToInt32(dr["JakjungAccountId"]); }
            if (dr.Table.Columns.Contains("MemberId") && !dr.IsNull("MemberId")) { MemberId = Convert.ToInt32(dr["MemberId"]); }
            if (dr.Table.Columns.Contains("Account") && !dr.IsNull("Account")) { Account = Convert.ToString(dr["Account"]); }
            if (dr.Table.Columns.Contains("Startdt") && !dr.IsNull("Startdt")) { Startdt = Convert.ToDateTime(dr["Startdt"]); }
            if (dr.Table.Columns.Contains("Enddt") && !dr.IsNull("Enddt")) { Enddt = Convert.ToDateTime(dr["Enddt"]); }
            if (dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount")) { Amount = Convert.ToDecimal(dr["Amount"]); }
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) { Comment = Convert.ToString(dr["Comment"]); }
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) { Createdt = Convert.ToDateTime(dr["Createdt"]); }
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) { Updatedt = Convert.ToDateTime(dr["Updatedt"]); }
            // ToString is enough here because DBNull was already excluded by the check before it.
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) { CreateUser = dr["CreateUser"].ToString(); }
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) { UpdateUser = dr["UpdateUser"].ToString(); }
            // Convert.ToBoolean accepts either a bool from a bit column or a numeric 0 or 1.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) { Deleted = Convert.ToBoolean(dr["Deleted"]); }
        }

        #endregion
    }
}
