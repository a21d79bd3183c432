/*
 * Stores, looks up and removes per-client rules that deny a user a named command, as rows of the
 * DenyUsers table. Each public method runs the same sequence on the inherited shared Command:
 * OpenDB, InitSqlCommand, set the SQL and parameters, execute, then CloseDB in a finally block.
 * Rows are scoped by the static ClientDBDoc.ClientName, and the acting user comes from the static
 * ClientUserDoc.UserID. IsAllow is the read-side check; Create, Update and the two deletes
 * maintain the rules, and FindByCommand returns rows that Row2Doc can load back into an instance.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Member.Biz
{
   public class DenyUsersDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// These public static strings are the command names stored in the CommandName column. A
        /// deny rule only matches when the exact same string is passed to IsAllow or FindByCommand.
        /// </summary>
        public static string CommandName_Visit = "새가족";
        public static string CommandName_Contribue = "헌금";
        public static string CommandName_Etc = "기타자료";
        public static string CommandName_Member2Group = "교적-구역";
        public static string CommandName_MemberProgram = "명부만들기";
        public static string CommandName_FinanceProgram = "헌금만들기";

        /// <summary>
        /// -1 means the object has no database row yet. Create sets it from the new identity, or
        /// Row2Doc sets it from a row. Update and Delete need it to target a row.
        /// </summary>
        public int DenyUsersID = -1;
        public string CommandName = "";
        public string DenyUserID = "";
        /// <summary>
        /// Defaults to construction time and is written by Create. Update does not send it.
        /// </summary>
        public System.DateTime Createdt = DateTime.Now;
        public System.DateTime Updatedt = DateTime.Now;

        /// <summary>
        /// Row2Doc fills these two fields, but Create and Update write ClientUserDoc.UserID instead
        /// of them.
        /// </summary>
        public string CrUserID = "";
        public string UpUserID = "";

        public DenyUsersDoc()
        { 
        }

        /// <summary>
        /// 입력된 객체를 DB에 입력하는 메소드
        /// </summary>
        public void Create()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // The duplicate check uses the same three columns the insert writes, so one
                // client, user and command keep at most one row.
                base.Command.CommandText = "SELECT COUNT(DenyUserID) AS SumUserts " +
                                           "FROM   DenyUsers " +
                                           "WHERE (ClientName = @ClientName) AND " +
                                           "      (DenyUserID = @DenyUserID) AND " +
                                           "      (CommandName = @CommandName)";

                base.Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@DenyUserID", DenyUserID);
                base.Command.Parameters.AddWithValue("@CommandName", CommandName);

                int refCnt = Convert.ToInt32(base.ExecuteScalar());
                // If a matching rule already exists, nothing is inserted and DenyUsersID keeps its
                // current value, -1 on a fresh object. The finally block still closes the
                // connection.
                if( refCnt > 0 )
                    return;

                base.Command.CommandText = "INSERT INTO DenyUsers " +
                                           "       (ClientName, DenyUserID, CommandName, Createdt, CrUserID) " +
                                           "VALUES (@ClientName, @DenyUserID, @CommandName, @Createdt, @CrUserID)";
                 
                // The command is reused, so the count query's parameters must be cleared.
                // Otherwise the insert's parameters would be added after them as a second set.
                base.Command.Parameters.Clear();

                // @ClientName         [varchar](20)              ,
                // @DenyUserID         [varchar](12)              ,
                // @CommandName        [varchar](100)             ,
                // @Createdt           [datetime]                 ,
                // @CrUserID           [varchar](12)              

                base.Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@DenyUserID", DenyUserID);
                base.Command.Parameters.AddWithValue("@CommandName", CommandName);
                base.Command.Parameters.AddWithValue("@Createdt", Createdt);
                base.Command.Parameters.AddWithValue("@CrUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);

                int rowAffect = base.ExecuteNonQuery();
           
                // This runs on the same open connection right after the insert, before CloseDB in
                // finally, so it reads the identity produced by that insert.
                base.Command.CommandText = "SELECT @@IDENTITY AS [DenyUsersID]";
                this.DenyUsersID = Convert.ToInt32(base.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 입력된 객체로 DB에 저장된 객체를 변경하는 메소드
        /// </summary>
        public void Update()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // The row is found by DenyUsersID alone. Updatedt is stamped by the database's
                // Now() rather than taken from the Updatedt field.
                base.Command.CommandText = "UPDATE DenyUsers " +
                                           "SET    ClientName = @ClientName, " +
                                           "       CommandName = @CommandName, " +
                                           "       DenyUserID = @DenyUserID, " +
                                           "       Updatedt = Now(), " +
                                           "       UpUserID = @UpUserID " +
                                           "WHERE (DenyUsersID = @DenyUsersID)";
                base.Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@CommandName", CommandName);
                base.Command.Parameters.AddWithValue("@DenyUserID", DenyUserID);
                base.Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@DenyUsersID", DenyUsersID);

                int rowAffect = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 입력된 객체를 DB에서 삭제시키는 메소드
        /// </summary>
        public void Delete()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                // Only DenyUsersID identifies the row, so the object must first come from Create
                // or Row2Doc. On the default -1 the statement matches by that value.
                base.Command.CommandText = "DELETE FROM DenyUsers WHERE DenyUsersID = @DenyUsersID";
                base.Command.Parameters.AddWithValue("@DenyUsersID", DenyUsersID);

                int rowAffect = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Works from its arguments, not the object's fields. It removes every row for that user
        /// and command pair, and the condition has no ClientName term.
        /// </summary>
        public void DeleteByCommand(string denyUserId, string commandName)
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                base.Command.CommandText = "DELETE FROM DenyUsers WHERE DenyUserID = @DenyUserID AND CommandName = @CommandName";
                base.Command.Parameters.AddWithValue("@DenyUserID", denyUserId);
                base.Command.Parameters.AddWithValue("@CommandName", commandName);

                int rowAffect = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        public DataSet FindByCommand()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // The inner join keeps only deny rows whose DenyUserID has a matching Users row,
                // and it adds UserName for display. The filter uses the CommandName field, so set
                // it before calling.
                base.Command.CommandText = "SELECT DenyUsers.DenyUsersID, DenyUsers.CommandName, Users.UserName, DenyUsers.DenyUserID " +
                                           "FROM   DenyUsers INNER JOIN " +
                                           "       Users ON DenyUsers.DenyUserID = Users.UserID " +
                                           "WHERE  (DenyUsers.ClientName = @ClientName) AND " +
                                           "       (DenyUsers.CommandName = @CommandName)";
                                           
                base.Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@CommandName", CommandName);
                // The DataSet is produced before the finally block closes the connection. Its
                // DenyUsersID, CommandName and DenyUserID columns are the ones Row2Doc maps, and
                // UserName has no field.
                return base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Returns true only when no deny row exists for this client, command and user. For
        /// example, one row for user "u1" with CommandName_Visit gives a count of 1, so
        /// IsAllow("u1", CommandName_Visit) is false.
        /// </summary>
        public bool IsAllow(string userid, string commandName)
        {
            bool retVal = false;

            try
            {
                base.OpenDB();
                base.InitSqlCommand();

                base.Command.CommandText = "SELECT COUNT(DenyUserID) AS RECCNT " +
                                           "FROM   DenyUsers " +
                                           "WHERE  (ClientName = @ClientName) AND " +
                                           "       (CommandName = @CommandName) AND " +
                                           "       (DenyUserID = @DenyUserID)";

                base.Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                base.Command.Parameters.AddWithValue("@CommandName", commandName);
                base.Command.Parameters.AddWithValue("@DenyUserID", userid);

                object obj = base.ExecuteScalar();

                // A DBNull result leaves retVal at false, so the user is treated as not allowed.
                if (obj != System.DBNull.Value && System.Convert.ToInt32(obj) == 0)
                    retVal = true;
            }
            catch (Exception e)
            {
                // The exception is rethrown after finally has closed the connection, so callers
                // never see a true result from a failed query.
                throw e;
            }
            finally
            {
                base.CloseDB();
            }

            return retVal;
        }

        /// <summary>
        /// 입력된 DataRow를 현재객체로 재구성하는 메소드
        /// </summary>
        /// <param name="dr">재구성에 사용한 DataRow</param>
        public void Row2Doc(DataRow dr)
        {
            // A column that is missing or null leaves its field unchanged.
            if (dr.Table.Columns.Contains("DenyUsersID") == true && dr.IsNull("DenyUsersID") == false) DenyUsersID = Convert.ToInt32(dr["DenyUsersID"]);
            if (dr.Table.Columns.Contains("CommandName") == true && dr.IsNull("CommandName") == false) CommandName = dr["CommandName"].ToString();
            if (dr.Table.Columns.Contains("DenyUserID") == true && dr.IsNull("DenyUserID") == false) DenyUserID = dr["DenyUserID"].ToString();
            if (dr.Table.Columns.Contains("Createdt") == true && dr.IsNull("Createdt") == false) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") == true && dr.IsNull("Updatedt") == false) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID") == true && dr.IsNull("CrUserID") == false) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") == true && dr.IsNull("UpUserID") == false) UpUserID = dr["UpUserID"].ToString();
        }
    }
}
