/*
 * Moves one message-user record between these public fields and a database through named stored
 * procedures. Each operation opens the connection through the base class, prepares a
 * stored-procedure command and binds the current field values as parameters. It then executes the
 * command and closes the connection in a finally block, so callers set fields before a call and
 * read them after it. The lookups copy the first returned row into the fields through Row2Doc. The
 * inherited ClientName scopes the insert, the update, two of the lookups and the user-ID check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    public class MessageUserDoc : Base
    {
        public int MessageUserID;
        public string UserID;
        public string Passwd;
        public string UserName;
        public string Address;
        public string Phone;
        public string Mobile;
        public double Cash;
        public int SentCnt;
        public int RemainCnt;
        public double SentCash;
        /// <summary>
        /// CrDate and UpDate are private, start at the construction time and change only in
        /// Row2Doc; none of the write procedures receives them.
        /// </summary>
        private DateTime CrDate;
        private DateTime UpDate;
        /// <summary>
        /// CrUserID is sent only by Create1, while Update and Delete send UpUserID as the acting
        /// user.
        /// </summary>
        public string CrUserID;
        public string UpUserID;
        public bool Deleted;
        /// <summary>
        /// The address-book grid's column that marks a row to be sent to.
        /// </summary>
        public static string DF_ISSEND = "AA";

        /// <summary>
        /// Strings start empty rather than null, so every parameter bound later carries a value
        /// even for fields the caller never set.
        /// </summary>
        public MessageUserDoc()
        {
            MessageUserID = 0;
            UserID = "";
            Passwd = "";
            UserName = "";
            Address = "";
            Phone = "";
            Mobile = "";
            Cash = 0;
            SentCnt = 0;
            RemainCnt = 0;
            SentCash = 0;
            CrDate = System.DateTime.Now;
            UpDate = System.DateTime.Now;
            CrUserID = "";
            UpUserID = "";
            Deleted = false;
        }

        /// <summary>
        /// Inserts a record from the current fields and returns the new key, which is also stored
        /// in MessageUserID so Update or Delete can follow on the same object.
        /// </summary>
        public int Create1()
        {
            try
            {
                OpenDB();
                InitProcCommand("SmsInsMessageUser_2014");
                Command.Parameters.AddWithValue("@ClientName", ClientName);
                Command.Parameters.AddWithValue("@UserID", UserID);
                Command.Parameters.AddWithValue("@Passwd", Passwd);
                Command.Parameters.AddWithValue("@Cash", Cash);
                Command.Parameters.AddWithValue("@SentCnt", SentCnt);
                Command.Parameters.AddWithValue("@RemainCnt", RemainCnt);
                Command.Parameters.AddWithValue("@Address", Address);
                Command.Parameters.AddWithValue("@Phone", Phone);
                Command.Parameters.AddWithValue("@Mobile", Mobile);
                Command.Parameters.AddWithValue("@UserName", UserName);
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                Object obj = ExecuteScalar();
                // A null or DBNull scalar yields 0, which the caller can treat as a failed insert;
                // a result of 57 sets MessageUserID to 57 and returns 57.
                if (obj != null && obj != DBNull.Value)
                    MessageUserID = Convert.ToInt32(obj);
                else
                    MessageUserID = 0;
                return MessageUserID;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs after both return and throw, so the connection opened at the start is
                // closed on every path; the other methods follow the same pattern.
                CloseDB();
            }
        }

        /// <summary>
        /// Needs MessageUserID to be set first, for example by Create1 or FindByID, because that
        /// key selects the row; every other field is sent as it currently stands.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand("SmsUpdMessageUser_2014");
                Command.Parameters.AddWithValue("@MessageUserID", MessageUserID);
                Command.Parameters.AddWithValue("@ClientName", ClientName);
                Command.Parameters.AddWithValue("@UserID", UserID);
                Command.Parameters.AddWithValue("@Passwd", Passwd);
                Command.Parameters.AddWithValue("@Cash", Cash);
                Command.Parameters.AddWithValue("@SentCnt", SentCnt);
                Command.Parameters.AddWithValue("@RemainCnt", RemainCnt);
                Command.Parameters.AddWithValue("@Address", Address);
                Command.Parameters.AddWithValue("@Phone", Phone);
                Command.Parameters.AddWithValue("@Mobile", Mobile);
                Command.Parameters.AddWithValue("@UserName", UserName);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                // The scalar result is not read; a problem only reaches the caller if the call
                // throws.
                Object obj = ExecuteScalar();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Passes only the key and the acting user ID, and leaves this object's fields, Deleted
        /// included, as they were.
        /// </summary>
        public void Delete()
        {
            try
            {
                OpenDB();
                InitProcCommand("SmsDelMessageUser_2014");
                Command.Parameters.AddWithValue("@MessageUserID", MessageUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                Object obj = ExecuteScalar();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Loads the record whose key is in MessageUserID. A miss leaves every field unchanged, so
        /// to detect a miss the caller must reset a field beforehand and check it afterwards.
        /// </summary>
        public void FindByID()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("SmsSelMessageUser_2014");
                Command.Parameters.AddWithValue("@MessageUserID", MessageUserID);
                ds = ExecuteDataSet();
                // Covers both cases: no result table at all and a table with no rows.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Looks up by the ClientName and UserID pair and fills the object from the first row
        /// returned.
        /// </summary>
        public void FindByUserID()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("SmsSelMessageUser2_2014");
                Command.Parameters.AddWithValue("@ClientName", ClientName);
                Command.Parameters.AddWithValue("@UserID", UserID);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Matches on ClientName alone; if the procedure returns several rows, only the first one
        /// fills the object.
        /// </summary>
        public void FindByClientName()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("SmsSelMessageUser3_2014");
                Command.Parameters.AddWithValue("@ClientName", ClientName);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Returns true only when the procedure's scalar converts to a positive integer: 0, null or
        /// DBNull gives false and 2 gives true. The object's fields are not changed.
        /// </summary>
        public Boolean CheckUserID()
        {
            Boolean flag = false;
            try
            {
                OpenDB();
                InitProcCommand("MSG_CheckUserID_2014");
                Command.Parameters.AddWithValue("@ClientName", ClientName);
                Command.Parameters.AddWithValue("@UserID", UserID);
                Object obj = ExecuteScalar();
                // The null and DBNull tests come before Convert.ToInt32, which would throw on
                // DBNull, and the && stops at the first failure.
                if (obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0)
                    flag = true;
                else
                    flag = false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return flag;
        }

        /// <summary>
        /// Copies a column only when the row has it and the value is not null, so a partial result
        /// fills just what it carries. A row holding only UserID and Cash sets those two fields and
        /// keeps the rest. It is public, so rows from other queries can fill a document the same
        /// way.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("MessageUserID") && dr.IsNull("MessageUserID") != true)
                MessageUserID = Convert.ToInt32(dr["MessageUserID"]);
            if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") != true)
                ClientName = Convert.ToString(dr["ClientName"]);
            if (dr.Table.Columns.Contains("UserID") && dr.IsNull("UserID") != true)
                UserID = Convert.ToString(dr["UserID"]);
            if (dr.Table.Columns.Contains("Passwd") && dr.IsNull("Passwd") != true)
                Passwd = Convert.ToString(dr["Passwd"]);
            if (dr.Table.Columns.Contains("UserName") && dr.IsNull("UserName") != true)
                UserName = Convert.ToString(dr["UserName"]);
            if (dr.Table.Columns.Contains("Address") && dr.IsNull("Address") != true)
                Address = Convert.ToString(dr["Address"]);
            if (dr.Table.Columns.Contains("Phone") && dr.IsNull("Phone") != true)
                Phone = Convert.ToString(dr["Phone"]);
            if (dr.Table.Columns.Contains("Mobile") && dr.IsNull("Mobile") != true)
                Mobile = Convert.ToString(dr["Mobile"]);
            if (dr.Table.Columns.Contains("Cash") && dr.IsNull("Cash") != true)
                Cash = Convert.ToDouble(dr["Cash"]);
            if (dr.Table.Columns.Contains("SentCnt") && dr.IsNull("SentCnt") != true)
                SentCnt = Convert.ToInt32(dr["SentCnt"]);
            if (dr.Table.Columns.Contains("RemainCnt") && dr.IsNull("RemainCnt") != true)
                RemainCnt = Convert.ToInt32(dr["RemainCnt"]);
            // This is the only place the private date fields can be set from stored data.
            if (dr.Table.Columns.Contains("CrDate") && dr.IsNull("CrDate") != true)
                CrDate = Convert.ToDateTime(dr["CrDate"]);
            if (dr.Table.Columns.Contains("UpDate") && dr.IsNull("UpDate") != true)
                UpDate = Convert.ToDateTime(dr["UpDate"]);
            if (dr.Table.Columns.Contains("CrUserID") && dr.IsNull("CrUserID") != true)
                CrUserID = Convert.ToString(dr["CrUserID"]);
            if (dr.Table.Columns.Contains("UpUserID") && dr.IsNull("UpUserID") != true)
                UpUserID = Convert.ToString(dr["UpUserID"]);
            // A bit column arrives as a bool, while a numeric value converts to true when it is
            // nonzero.
            if (dr.Table.Columns.Contains("Deleted") && dr.IsNull("Deleted") != true)
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("SentCash") && dr.IsNull("SentCash") != true)
                SentCash = Convert.ToDouble(dr["SentCash"]);
        }
    }
}
