/*
 * Keeps one client notice in public fields and moves it to and from the ClientNotice table through
 * the command helpers inherited from Base. Each database method opens the connection, resets the
 * shared Command, sets its SQL text and parameters, runs it, and closes the connection in a
 * finally block. The constructor stamps the user held in ClientUserDoc. Create stores the new
 * identity in ClientNoticeId, and Update and Delete then use it as the key. FindByID and Row2Doc
 * fill the fields from a row, and a delete only sets a flag, leaving the row in place.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace zalvaNex.Common.Biz
{
    public class ClientNoticeDoc : Base
    {
        public int ClientNoticeId;
        public string Writer;
        public string Subject;
        public string Notice;
        public string CreateUser;
        public string UpdateUser;
        public DateTime Createdt;
        public DateTime Updatedt;
        public bool Deleted;
        public ClientNoticeDoc()
        {
            // The blank defaults for Writer, CreateUser and UpdateUser are replaced a few lines
            // below by values from ClientUserDoc, so a new document starts out attributed to that
            // user.
            ClientNoticeId = 0; 
            Writer = "";
            Subject = "";
            Notice = "";
            CreateUser = "";
            UpdateUser = "";
            // These are local clock values; Create does not send them, so they match the database
            // only after FindByID or Row2Doc.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            Deleted = false;
            Writer = ClientUserDoc.UserName;
            CreateUser = ClientUserDoc.UserID;
            UpdateUser = ClientUserDoc.UserID;
        }   // End of ClientNoticeDoc
        public void Create()
        {    // Create row in database table

            try
            {
                OpenDB();
                InitSqlCommand();
                // The insert and SELECT SCOPE_IDENTITY() run as one batch, so the scalar returned
                // is the identity generated for this insert. Createdt, Updatedt and Deleted are
                // not in the column list, so their in-memory values are not written.
                Command.CommandText = "Insert into ClientNotice "
                                    + "(ClientName, "
                                    + "Writer,"
                                    + "Subject,"
                                    + "Notice,"
                                    + "CreateUser,"
                                    + "UpdateUser ) "
                                    + "Values ("
                                    + "@ClientName,"
                                    + "@Writer,"
                                    + "@Subject,"
                                    + "@Notice,"
                                    + "@CreateUser,"
                                    + "@UpdateUser); "
                                    + "Select SCOPE_IDENTITY()";
                
                // ClientName comes from ClientDBDoc at call time, not from a field of this class;
                // FindByClientName filters on this same column.
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

                Command.Parameters.AddWithValue("@Writer", Writer);
                Command.Parameters.AddWithValue("@Subject", Subject);
                Command.Parameters.AddWithValue("@Notice", Notice);
                // Both user columns take ClientUserDoc.UserID directly, so anything assigned to
                // the CreateUser or UpdateUser fields before Create is ignored.
                Command.Parameters.AddWithValue("@CreateUser", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);
                Object obj1 = ExecuteScalar();
                // A null or DBNull scalar leaves ClientNoticeId at 0. If the database returns
                // identity 57, the field becomes 57, and later Update and Delete calls target row
                // 57.
                if (obj1 != null
                    && obj1 != System.DBNull.Value)
                    ClientNoticeId = Convert.ToInt32(obj1);
                else
                    ClientNoticeId = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // CloseDB runs whether the command succeeded or threw.
                CloseDB();
            }
        }  // Create to row in database table
        public void Update()
        {    // Update row in database table
            try
            {
                OpenDB();
                InitSqlCommand();
                // Updatedt is set from the server clock, and the in-memory Updatedt is not
                // refreshed. CreateUser and ClientName are left untouched, and only the row whose
                // ClientNoticeId equals the field is changed.
                Command.CommandText = "Update ClientNotice "
                                    + "Set Writer = @Writer,"
                                    + "Subject = @Subject,"
                                    + "Notice = @Notice,"
                                    + "UpdateUser = @UpdateUser,"
                                    + "Updatedt = GETDATE() "
                                    + "where ClientNoticeId = @ClientNoticeId";
                Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Writer", Writer);
                Command.Parameters.AddWithValue("@Subject", Subject);
                Command.Parameters.AddWithValue("@Notice", Notice);
                // The editor recorded is the current ClientUserDoc user, not the UpdateUser field.
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@ClientNoticeId", ClientNoticeId);
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }  // Update to row in database table
        public void Delete()
        {    // Delete this row from database
            try
            {
                OpenDB();
                InitSqlCommand();
                // This is a soft delete: the row stays, with Deleted set to 1 plus who changed it
                // and when. The in-memory Deleted field is not changed.
                Command.CommandText = "Update ClientNotice "
                                    + "set UpdateUser = @UpdateUser,"
                                    + "Updatedt = GetDate(),"
                                    + "Deleted = 1 "
                                    + "where ClientNoticeId = @ClientNoticeId";
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@ClientNoticeId", ClientNoticeId);
                ExecuteNonQuery();
            }  // of try
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }  // Delete this row from database
        public DataSet FindByClientName(string clientName)
        {
            DataSet dsValue;
            try
            {
                OpenDB();
                InitSqlCommand();
                // The query does not filter on Deleted, so flagged notices are returned too.
                Command.CommandText = "select * From ClientNotice Where ClientName = @ClientName";
                Command.Parameters.AddWithValue("@ClientName", clientName);

                dsValue = ExecuteDataSet();
                // ItemNo is overwritten with each row's 1-based position, so three rows get 1, 2
                // and 3. The result table must contain an ItemNo column, because the DataRow
                // indexer throws ArgumentException for a missing column.
                for (int row = 0; row < dsValue.Tables[0].Rows.Count; row += 1)
                {
                    dsValue.Tables[0].Rows[row]["ItemNo"] = row + 1;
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
            return dsValue;
        }  // select * From ClientNotice
        public void FindByID(int clientNoticeId)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "select * From ClientNotice Where ClientNoticeId = @ClientNoticeId";
                Command.Parameters.AddWithValue("@ClientNoticeId", clientNoticeId);
                DataSet dsValue = ExecuteDataSet();
                // When no row matches, every field keeps its current value, and the method returns
                // nothing that signals the miss.
                if (dsValue.Tables.Count > 0
                    && dsValue.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsValue.Tables[0].Rows[0];
                    this.Row2Doc(dr);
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
        }  // End of FindByID
        public void Row2Doc(DataRow dr)
        {
            // Each column is copied only when it exists and is not DBNull, so a narrower row
            // leaves the other fields as they were. Deleted is never read back here.
            if (dr.Table.Columns.Contains("ClientNoticeId") && !dr.IsNull("ClientNoticeId"))
                ClientNoticeId = Convert.ToInt32(dr["ClientNoticeId"]);
            if (dr.Table.Columns.Contains("Writer") && !dr.IsNull("Writer"))
                Writer = dr["Writer"].ToString();
            if (dr.Table.Columns.Contains("Subject") && !dr.IsNull("Subject"))
                Subject = dr["Subject"].ToString();
            if (dr.Table.Columns.Contains("Notice") && !dr.IsNull("Notice"))
                  Notice = dr["Notice"].ToString().Replace("\r\n", "|");
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser"))
                CreateUser = dr["CreateUser"].ToString();
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser"))
                UpdateUser = dr["UpdateUser"].ToString();
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
        }   // End of Row2Doc
    }   // End of ClientNoticeDoc
}
