/*
 * Maps one row of tbScheduleDoc onto this object's public fields and runs that table's insert,
 * update, delete and lookup queries through the OLE DB helpers inherited from the base class. Each
 * query method opens the database, prepares Command with InitSqlCommand, sets CommandText with
 * positional ? parameters, executes, and closes the database in a finally block even when an
 * exception is rethrown. The fields are the shared state. Create and Update read them, Create
 * writes the new key back into ID, and FindByID fills them through Row2Doc. The list finders leave
 * the fields alone and hand back DataSets that a caller can turn into objects with Row2Doc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace zalvaNex.Member.Biz
{
    public class ScheduleDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Key of the row. It stays 0 until Create or Row2Doc assigns it, and Update, Delete and
        /// FindByID all select their row by this value, so set it before calling them.
        /// </summary>
        public int ID;
        public string UserID;
        public int Status;
        public string Subject;
        public string Description;
        public int Label;
        public DateTime StartTime;
        public DateTime EndTime;
        public string Location;
        public bool AllDay;
        public int EventType;
        public string RecurrenceInfo;
        public string ReminderInfo;
        public decimal Price;
        public string ContactInfo;
        public int Users;
        /// <summary>
        /// Create stores this value and the finders filter on it, but Update never writes it. Once
        /// a row is inserted, its ClientUserID can only change outside this class.
        /// </summary>
        public string ClientUserID;
        public bool IsOpen;
        public int AlertTime;
        public string AlertMsg;

        /// <summary>
        /// These defaults are also what Row2Doc leaves in place for any column that is missing or
        /// null in the row it reads. For example, Status stays 1, Users stays 1, IsOpen stays true
        /// and AlertTime stays 10.
        /// </summary>
        public ScheduleDoc()
        {
            ID = 0;
            UserID = "";
            Status = 1;
            Subject = "";
            Description = "";
            Label = 0;
            StartTime = System.DateTime.Now;
            EndTime = System.DateTime.Now;
            Location = "";
            AllDay = false;
            EventType = 0;
            RecurrenceInfo = "";
            ReminderInfo = "";
            Price = 0;
            ContactInfo = "";
            Users = 1;
            ClientUserID = "";
            IsOpen = true;
            AlertTime = 10;
            AlertMsg = "";
        }

        /// <summary>
        /// Inserts the current field values as a new row, then reads the generated key back into
        /// ID. ID is not sent, because the insert lists every column except ID.
        /// </summary>
        public void Create()
        {
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                // OLE DB binds parameters by position, not by name, so the AddWithValue calls
                // below must stay in the same order as the columns and ? marks here. The names
                // p1..p19 are only labels.
                Command.CommandText = "INSERT INTO tbScheduleDoc (UserID,Status,Subject,Description,Label,StartTime,EndTime,Location,AllDay,EventType,RecurrenceInfo,ReminderInfo,Price,ContactInfo,Users,IsOpen,AlertTime,AlertMsg,ClientUserID) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                Command.Parameters.AddWithValue("p1", UserID);
                Command.Parameters.AddWithValue("p2", Status);
                Command.Parameters.AddWithValue("p3", Subject);
                Command.Parameters.AddWithValue("p4", Description);
                Command.Parameters.AddWithValue("p5", Label);
                Command.Parameters.AddWithValue("p6", StartTime);
                Command.Parameters.AddWithValue("p7", EndTime);
                Command.Parameters.AddWithValue("p8", Location);
                Command.Parameters.AddWithValue("p9", AllDay);
                Command.Parameters.AddWithValue("p10", EventType);
                Command.Parameters.AddWithValue("p11", RecurrenceInfo);
                Command.Parameters.AddWithValue("p12", ReminderInfo);
                Command.Parameters.AddWithValue("p13", Price);
                Command.Parameters.AddWithValue("p14", ContactInfo);
                Command.Parameters.AddWithValue("p15", Users);
                Command.Parameters.AddWithValue("p16", IsOpen);
                Command.Parameters.AddWithValue("p17", AlertTime);
                Command.Parameters.AddWithValue("p18", AlertMsg);
                Command.Parameters.AddWithValue("p19", ClientUserID);
                ExecuteNonQuery();
                // @@IDENTITY reports the last identity value made on the current connection. The
                // query works only because the connection opened above is still open here. CloseDB
                // runs later, in finally.
                Command.CommandText = "SELECT @@IDENTITY";
                object ret = ExecuteScalar();
                // If the provider returns null or DBNull, ID is reset to 0. The instance then
                // looks unsaved to Update, Delete and FindByID.
                if ((ret != null) && (ret != System.DBNull.Value))
                    ID = Convert.ToInt32(ret);
                else ID = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Close Database
                CloseDB();
            }
        }

        /// <summary>
        /// Overwrites the row whose key equals ID with the current field values, except
        /// ClientUserID, which the SET list leaves out. If no row has that ID, nothing changes, and
        /// the method still returns normally because the affected-row count is not checked.
        /// </summary>
        public void Update()
        {
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "UPDATE tbScheduleDoc SET UserID=?,Status=?,Subject=?,Description=?,Label=?,StartTime=?,EndTime=?,Location=?,AllDay=?,EventType=?,RecurrenceInfo=?,ReminderInfo=?,Price=?,ContactInfo=?,Users=?,IsOpen=?,AlertTime=?,AlertMsg=? WHERE ID=?";
                Command.Parameters.AddWithValue("p1", UserID);
                Command.Parameters.AddWithValue("p2", Status);
                Command.Parameters.AddWithValue("p3", Subject);
                Command.Parameters.AddWithValue("p4", Description);
                Command.Parameters.AddWithValue("p5", Label);
                Command.Parameters.AddWithValue("p6", StartTime);
                Command.Parameters.AddWithValue("p7", EndTime);
                Command.Parameters.AddWithValue("p8", Location);
                Command.Parameters.AddWithValue("p9", AllDay);
                Command.Parameters.AddWithValue("p10", EventType);
                Command.Parameters.AddWithValue("p11", RecurrenceInfo);
                Command.Parameters.AddWithValue("p12", ReminderInfo);
                Command.Parameters.AddWithValue("p13", Price);
                Command.Parameters.AddWithValue("p14", ContactInfo);
                Command.Parameters.AddWithValue("p15", Users);
                Command.Parameters.AddWithValue("p16", IsOpen);
                Command.Parameters.AddWithValue("p17", AlertTime);
                Command.Parameters.AddWithValue("p18", AlertMsg);
                // The key must bind last because the WHERE clause's ? comes after all eighteen SET
                // placeholders.
                Command.Parameters.AddWithValue("pWhere", ID);
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Close Database
                CloseDB();
            }
        }

        /// <summary>
        /// Removes the row whose key equals ID. The result is true when at least one row was
        /// deleted and false when nothing matched. Database errors are rethrown rather than turned
        /// into false.
        /// </summary>
        public bool Delete()
        {
            bool exeStatus = false;
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "DELETE FROM tbScheduleDoc WHERE ID=?";
                Command.Parameters.AddWithValue("pWhere", ID);
                int rows = ExecuteNonQuery();
                exeStatus = rows > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return exeStatus;
        }

        /// <summary>
        /// Loads the row whose key equals ID into this same instance. When no row matches, every
        /// field keeps its current value and no error is raised, so callers cannot tell a miss from
        /// a hit by the return type.
        /// </summary>
        public void FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT * FROM tbScheduleDoc WHERE ID=?";
                Command.Parameters.AddWithValue("pWhere", ID);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        // Row2Doc writes into this instance and returns it, so the fields are
                        // already filled. The local reference points at the same object.
                        ScheduleDoc doc = Row2Doc(dr);
                    }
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
        }

        /// <summary>
        /// Returns the schedules of one user under one client, ordered by StartTime, but only
        /// through a join with tbUser.
        /// </summary>
        public DataSet FindByAll(string clientName, string userid)
        {
            DataSet ds = new DataSet();
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                // Because of the inner join, a schedule appears once for each tbUser row whose
                // ClientName equals its ClientUserID. With two such users a row comes back twice,
                // and with none it is left out. FindByUserID applies the same filter without this
                // effect.
                Command.CommandText = "SELECT tbScheduleDoc.* "
                                        + "FROM tbUser INNER JOIN "
                                        + "tbScheduleDoc ON tbUser.ClientName = tbScheduleDoc.ClientUserID "
                                        + "WHERE (tbScheduleDoc.ClientUserID = ?) AND (tbScheduleDoc.UserID = ?) "
                                        + "ORDER BY tbScheduleDoc.StartTime";
                Command.Parameters.AddWithValue("p1", clientName);
                Command.Parameters.AddWithValue("p2", userid);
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

        /// <summary>
        /// Returns every column of all schedules for one client, ordered by StartTime, with no user
        /// filter.
        /// </summary>
        public DataSet FindByClientName(string clientName)
        {
            DataSet ds = new DataSet();
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT * FROM tbScheduleDoc WHERE ClientUserID=?  ORDER BY StartTime";
                Command.Parameters.AddWithValue("p1", clientName);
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

        /// <summary>
        /// Same filter as FindByAll, with clientName bound first and userid second to match the ?
        /// order, but read from tbScheduleDoc alone. Each matching schedule therefore appears
        /// exactly once.
        /// </summary>
        public DataSet FindByUserID(string clientName, string userid)
        {
            DataSet ds = new DataSet();
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                Command.CommandText = "SELECT * FROM tbScheduleDoc WHERE ClientUserID=? AND UserID=? ORDER BY StartTime";
                Command.Parameters.AddWithValue("p1", clientName);
                Command.Parameters.AddWithValue("p2", userid);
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

        /// <summary>
        /// Returns a reduced view of a client's schedules that adds the owning user's name and
        /// contact columns from tbUser.
        /// </summary>
        public DataSet ResFindByClientName(string clientName)
        {
            DataSet ds = new DataSet();
            try
            {
                //Open Database
                OpenDB();
                InitSqlCommand();

                // The join pairs tbScheduleDoc.UserID with tbUser.LoginID, so schedules whose
                // UserID has no matching login are omitted. ID and most schedule columns are
                // absent from this result.
                Command.CommandText = "SELECT Subject, StartTime,EndTime,ClientUserID,UserID, tbUser.UserName, tbUser.ContactAddress, tbUser.ContactEMail,tbUser.ContactPhone FROM tbScheduleDoc INNER JOIN tbUser ON tbScheduleDoc.UserID=tbUser.LoginID WHERE ClientUserID=? ORDER BY tbScheduleDoc.StartTime";
                Command.Parameters.AddWithValue("p1", clientName);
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

        /// <summary>
        /// Copies a DataRow into this instance's fields and returns this instance, not a new
        /// object. A field is overwritten only when the row's table has that column and the value
        /// is not DBNull. Otherwise the field keeps whatever it held before.
        /// </summary>
        public ScheduleDoc Row2Doc(DataRow dr)
        {
            // For example, a row from ResFindByClientName has only Subject, StartTime, EndTime,
            // ClientUserID and UserID among these columns. Only those five fields change, and ID
            // keeps its old value, which is 0 on a fresh instance.
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != DBNull.Value) ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.Contains("UserID") && dr["UserID"] != DBNull.Value) UserID = Convert.ToString(dr["UserID"]);
            if (dr.Table.Columns.Contains("Status") && dr["Status"] != DBNull.Value) Status = Convert.ToInt32(dr["Status"]);
            if (dr.Table.Columns.Contains("Subject") && dr["Subject"] != DBNull.Value) Subject = Convert.ToString(dr["Subject"]);
            if (dr.Table.Columns.Contains("Description") && dr["Description"] != DBNull.Value) Description = Convert.ToString(dr["Description"]);
            if (dr.Table.Columns.Contains("Label") && dr["Label"] != DBNull.Value) Label = Convert.ToInt32(dr["Label"]);
            if (dr.Table.Columns.Contains("StartTime") && dr["StartTime"] != DBNull.Value) StartTime = Convert.ToDateTime(dr["StartTime"]);
            if (dr.Table.Columns.Contains("EndTime") && dr["EndTime"] != DBNull.Value) EndTime = Convert.ToDateTime(dr["EndTime"]);
            if (dr.Table.Columns.Contains("Location") && dr["Location"] != DBNull.Value) Location = dr["Location"].ToString();
            if (dr.Table.Columns.Contains("AllDay") && dr["AllDay"] != DBNull.Value) AllDay = Convert.ToBoolean(dr["AllDay"]);
            if (dr.Table.Columns.Contains("EventType") && dr["EventType"] != DBNull.Value) EventType = Convert.ToInt32(dr["EventType"]);
            if (dr.Table.Columns.Contains("RecurrenceInfo") && dr["RecurrenceInfo"] != DBNull.Value) RecurrenceInfo = Convert.ToString(dr["RecurrenceInfo"]);
            if (dr.Table.Columns.Contains("ReminderInfo") && dr["ReminderInfo"] != DBNull.Value) ReminderInfo = Convert.ToString(dr["ReminderInfo"]);
            if (dr.Table.Columns.Contains("Price") && dr["Price"] != DBNull.Value) Price = Convert.ToDecimal(dr["Price"]);
            if (dr.Table.Columns.Contains("ContactInfo") && dr["ContactInfo"] != DBNull.Value) ContactInfo = Convert.ToString(dr["ContactInfo"]);
            if (dr.Table.Columns.Contains("Users") && dr["Users"] != DBNull.Value) Users = Convert.ToInt32(dr["Users"]);
            if (dr.Table.Columns.Contains("ClientUserID") && dr["ClientUserID"] != DBNull.Value) ClientUserID = Convert.ToString(dr["ClientUserID"]);
            if (dr.Table.Columns.Contains("IsOpen") && dr["IsOpen"] != DBNull.Value) IsOpen = Convert.ToBoolean(dr["IsOpen"]);
            if (dr.Table.Columns.Contains("AlertTime") && dr["AlertTime"] != DBNull.Value) AlertTime = Convert.ToInt32(dr["AlertTime"]);
            if (dr.Table.Columns.Contains("AlertMsg") && dr["AlertMsg"] != DBNull.Value) AlertMsg = Convert.ToString(dr["AlertMsg"]);
            // Because this is returned, converting several rows with one instance leaves only the
            // last row's values. Use a new ScheduleDoc for each row that must be kept.
            return this;
        }
    }
}
