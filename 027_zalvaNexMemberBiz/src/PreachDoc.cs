/*
 * Maps one row of the PreachDoc table to public fields and runs insert, update, lookup, list and
 * cleanup commands against it through the shared connection and command of the base class. Most
 * methods open the connection, call InitSqlCommand to get a fresh command, set its text and
 * parameters, execute, and close the connection in finally whether or not the command throws. The
 * instance fields act as both input and output: they supply the query parameters, Create writes
 * the new PreachID back, and Row2Doc fills them from a DataRow.
 */
using System;
using System.Data;
using System.Data.OleDb;
namespace zalvaNex.Member.Biz
{
    public class PreachDoc : zalvaNex.Common.Biz.Base
    {
        public int PreachID;
        public string UserID;
        public string Subject;
        public string PreachRtf;
        public string PreachTxt;
        public string PreachDate;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CrUserID;
        public string UpUserID;
        public bool Deleted;

        /// <summary>
        /// Strings start empty rather than null, so a fresh object can be passed straight to
        /// Create; the stored timestamps come from the database's Now() in Create and Update, not
        /// from these two DateTime values.
        /// </summary>
        public PreachDoc()
        {
            PreachID = 0;
            UserID = "";
            Subject = "";
            PreachRtf = "";
            PreachTxt = "";
            PreachDate = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrUserID = "";
            UpUserID = "";
            Deleted = false;
        }

        public void Create()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Createdt and Updatedt are set by the database's Now(); PreachID and Deleted are
                // not listed, so the table supplies their values.
                base.Command.CommandText = "INSERT INTO PreachDoc(UserID, Subject,PreachRtf,PreachTxt,PreachDate,Createdt,Updatedt,CrUserID,UpUserID) VALUES (@UserID, @Subject, @PreachRtf, @PreachTxt, @PreachDate, Now(),Now(),@CrUserID,@UpUserID)";
                // OleDb binds parameters by position, not by name, so these AddWithValue calls
                // must stay in the same order as the placeholders in the SQL text.
                OleDbParameter paramUserID = base.Command.Parameters.AddWithValue("@UserID", this.UserID);
                OleDbParameter paramSubject = base.Command.Parameters.AddWithValue("@Subject", this.Subject);
                OleDbParameter paramPreachRtf = base.Command.Parameters.AddWithValue("@PreachRtf", this.PreachRtf);
                OleDbParameter paramPreachTxt = base.Command.Parameters.AddWithValue("@PreachTxt", this.PreachTxt);
                OleDbParameter paramPreachDate = base.Command.Parameters.AddWithValue("@PreachDate", this.PreachDate);
                OleDbParameter paramCrUserID = base.Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
                OleDbParameter paramUpUserID = base.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
                int rows = base.ExecuteNonQuery();

                // @@Identity is scoped to the connection, so this has to run on the same open
                // connection as the INSERT and before CloseDB.
                base.Command.CommandText = "SELECT @@Identity";
                object obj = base.ExecuteScalar();
                // A null or DBNull identity leaves PreachID at 0; otherwise, for example, a scalar
                // of 57 becomes PreachID 57.
                if (obj != null && obj != DBNull.Value)
                {
                    this.PreachID = Convert.ToInt32(obj);
                }
                else
                {
                    this.PreachID = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after both success and a rethrown exception, so the connection is not left
                // open.
                base.CloseDB();
            }
        }

        public void Update()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Createdt and CrUserID are not in the SET list, so an update keeps the original
                // creation values and only refreshes Updatedt with Now().
                base.Command.CommandText = "UPDATE PreachDoc SET UserID = @UserID, Subject = @Subject, PreachRtf = @PreachRtf,PreachTxt=@PreachTxt,PreachDate=@PreachDate, Updatedt = Now(), UpUserID = @UpUserID WHERE PreachID = @PreachID";
                OleDbParameter paramUserID = base.Command.Parameters.AddWithValue("@UserID", this.UserID);
                OleDbParameter paramSubject = base.Command.Parameters.AddWithValue("@Subject", this.Subject);
                OleDbParameter paramPreachRtf = base.Command.Parameters.AddWithValue("@PreachRtf", this.PreachRtf);
                OleDbParameter paramPreachTxt = base.Command.Parameters.AddWithValue("@PreachTxt", this.PreachTxt);
                OleDbParameter paramPreachDate = base.Command.Parameters.AddWithValue("@PreachDate", this.PreachDate);
                OleDbParameter paramUpUserID = base.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
                // Added last because its placeholder comes last, in the WHERE clause; a PreachID
                // that matches no row makes the statement change nothing rather than fail.
                OleDbParameter paramPreachID = base.Command.Parameters.AddWithValue("@PreachID", this.PreachID);
                int rows = base.ExecuteNonQuery();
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

        public bool Delete()
        {
            bool ret = false;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Counts rows matching this PreachID with a scalar query; the connection is closed
                // in finally either way.
                base.Command.CommandText = "SELECT COUNT(*) FROM XXX WHERE PreachID = @PreachID";
                OleDbParameter paramPreachID = base.Command.Parameters.AddWithValue("@PreachID", this.PreachID);
                object obj = base.ExecuteScalar();
                if (obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0)
                {
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }

            return ret;
        }

        public DataRow FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                base.InitSqlCommand();
                // PreachID is an int formatted into the SQL text as a number instead of being
                // bound as a parameter.
                base.Command.CommandText = string.Format("SELECT * FROM PreachDoc WHERE PreachID = {0}", this.PreachID);
                ds = base.ExecuteDataSet();
                // An empty result leaves dr null; when several rows come back only the first is
                // used.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    // Row2Doc copies the row into this instance, so after the call the object's
                    // fields match the stored record as well as the returned row.
                    PreachDoc doc = Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dr;
        }

        public DataSet FindByUserID(string userId)
        {
            DataSet ds = new DataSet();
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Results come back in descending PreachID order; an unmatched userId yields a
                // DataSet with an empty table.
                base.Command.CommandText = "SELECT * FROM PreachDoc WHERE UserID = @UserID ORDER BY PreachID DESC";
                OleDbParameter paramUserID = base.Command.Parameters.AddWithValue("@UserID", userId);
                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();

            }
            return ds;
        }

        public DataSet FindBySmart()
        {
            DataSet ds;
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Ignores the instance fields: it lists rows of all users that are not flagged
                // Deleted, newest Createdt first.
                base.Command.CommandText = "SELECT * FROM PreachDoc WHERE Deleted=False ORDER BY Createdt DESC";
                ds = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return ds;
        }

        public void ClearBySmart()
        {
            try
            {
                base.OpenDB();
                base.InitSqlCommand();
                // Physically removes, for all users, rows not flagged Deleted whose Subject equals
                // the literal in the query and whose PreachTxt is an empty string; rows with any
                // text are kept.
                base.Command.CommandText = "DELETE FROM PreachDoc WHERE Deleted=False and Subject='[新建主题]' and PreachTxt=''";
                int rows = base.ExecuteNonQuery();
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
        /// Each field is copied only when its column exists in the row's table and holds a non-null
        /// value, so a partial SELECT or a null column keeps the field's current value. Returns the
        /// same instance, not a new object.
        /// </summary>
        public PreachDoc Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("PreachID") && !dr.IsNull("PreachID"))
                this.PreachID = Convert.ToInt32(dr["PreachID"]);

            if (dr.Table.Columns.Contains("UserID") && !dr.IsNull("UserID"))
                this.UserID = Convert.ToString(dr["UserID"]);

            if (dr.Table.Columns.Contains("Subject") && !dr.IsNull("Subject"))
                this.Subject = Convert.ToString(dr["Subject"]);

            if (dr.Table.Columns.Contains("PreachRtf") && !dr.IsNull("PreachRtf"))
                this.PreachRtf = Convert.ToString(dr["PreachRtf"]);

            if (dr.Table.Columns.Contains("PreachTxt") && !dr.IsNull("PreachTxt"))
                this.PreachTxt = Convert.ToString(dr["PreachTxt"]);

            if (dr.Table.Columns.Contains("PreachDate") && !dr.IsNull("PreachDate"))
                this.PreachDate = Convert.ToString(dr["PreachDate"]);

            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                this.Createdt = Convert.ToDateTime(dr["Createdt"]);

            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            // ToString on a non-null value gives the same result as Convert.ToString here.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
                this.CrUserID = dr["CrUserID"].ToString();

            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
                this.UpUserID = dr["UpUserID"].ToString();

            // Convert.ToBoolean accepts a bool column as well as a numeric flag, with 0 meaning
            // false.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                this.Deleted = Convert.ToBoolean(dr["Deleted"]);

            return this;
        }
    }
}
