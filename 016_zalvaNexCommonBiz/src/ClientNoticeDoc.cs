/*
 * Moves one client notice record between this object's public fields and stored procedures. Each
 * operation opens the connection, prepares a procedure command, adds parameters, executes and
 * closes the connection in a finally block, so callers need no setup call first. Create and Update
 * send the client name from ClientDBDoc and the user id from ClientUserDoc as they stand at call
 * time. FindByID loads the first matching row into this object through Row2Doc, while
 * FindByClientName hands the raw DataSet back to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    public class ClientNoticeDoc : Base
    {
        #region Public Datas

        /// <summary>
        /// Stays 0 until Create gets an id back or Row2Doc reads one; Update and Delete use it as
        /// the key.
        /// </summary>
        public Int32 ClientNoticeId;
        public String Writer;
        public String Subject;
        public String Notice;
        public String CreateUser;
        public String UpdateUser;
        public DateTime Createdt;
        public DateTime Updatedt;
        public Boolean Deleted;

        #endregion Public Datas

        #region Constructors

        public ClientNoticeDoc()
        {
            ClientNoticeId = 0;
            Writer = "";
            Subject = "";
            Notice = "";
            CreateUser = "";
            UpdateUser = "";
            // Both dates are local placeholders; Create and Update never send them, so they only
            // carry stored values after Row2Doc.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            Deleted = false;

            // Replaces the empty defaults above with whatever ClientUserDoc holds when the object
            // is built.
            Writer = ClientUserDoc.UserName;
            CreateUser = ClientUserDoc.UserID;
            UpdateUser = ClientUserDoc.UserID;
        }

        #endregion Constructors

        #region Public Methods

        public void Create()
        {
            try
            {
                this.OpenDB();

                this.InitProcCommand(Procedure.CLIENT_NOTICE_INSERT_PROCEDURE);
                SqlParameter paramWriter = Command.Parameters.AddWithValue(Field.Writer, Writer);
                SqlParameter paramSubject = Command.Parameters.AddWithValue(Field.Subject, Subject);
                SqlParameter paramNotice = Command.Parameters.AddWithValue(Field.Notice, Notice);
                SqlParameter paramClientName = Command.Parameters.AddWithValue(Field.ClientName, ClientDBDoc.ClientName);
                // The user id comes straight from ClientUserDoc, not from the UpdateUser field, so
                // editing that field does not change what is saved.
                SqlParameter paramUpdateUser = Command.Parameters.AddWithValue(Field.UpdateUser, ClientUserDoc.UserID);

                // The procedure's scalar result is taken as the new id; a null or DBNull result,
                // for example when no row is returned, sets ClientNoticeId to 0.
                Object result = ExecuteScalar();
                if (null != result && DBNull.Value != result)
                    ClientNoticeId = Convert.ToInt32(result);
                else
                    ClientNoticeId = 0;

                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and when an exception is rethrown, so the connection is closed
                // either way.
                this.CloseDB();
            }
        }

        public void Update()
        {
            try
            {
                this.OpenDB();

                this.InitProcCommand(Procedure.CLIENT_NOTICE_UPDATE_PROCEDURE);
                // Expects ClientNoticeId to be set by Create, FindByID or the caller; the
                // affected-row count below is not checked, so an id that matches no row finishes
                // without error.
                SqlParameter paramID = Command.Parameters.AddWithValue(Field.ClientNoticeId, ClientNoticeId);
                SqlParameter paramWriter = Command.Parameters.AddWithValue(Field.Writer, Writer);
                SqlParameter paramSubject = Command.Parameters.AddWithValue(Field.Subject, Subject);
                SqlParameter paramNotice = Command.Parameters.AddWithValue(Field.Notice, Notice);
                SqlParameter paramClientName = Command.Parameters.AddWithValue(Field.ClientName, ClientDBDoc.ClientName);
                SqlParameter paramUpdateUser = Command.Parameters.AddWithValue(Field.UpdateUser, ClientUserDoc.UserID);

                int returnValue = ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        public void Delete()
        {
            try
            {
                this.OpenDB();

                // Only the id and current user id are sent; the Deleted field on this object is
                // left as it was.
                this.InitProcCommand(Procedure.CLIENT_NOTICE_UPDATE_DELETE_PROCEDURE);
                SqlParameter paramID = Command.Parameters.AddWithValue(Field.ClientNoticeId, ClientNoticeId);
                SqlParameter paramUpdateUser = Command.Parameters.AddWithValue(Field.UpdateUser, ClientUserDoc.UserID);

                Int32 result = ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        public DataSet FindByClientName(String clientName)
        {
            DataSet ds;

            try
            {
                this.OpenDB();
                
                this.InitProcCommand(Procedure.CLIENT_NOTICE_FIND_BY_CLIENT_NAME_PROCEDURE);
                SqlParameter paramClientName = Command.Parameters.AddWithValue(Field.ClientName, clientName);

                ds = this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            // ds is always assigned here, because every failure path above rethrows.
            return ds;
        }

        public void FindByID(Int32 clientNoticeId)
        {
            try
            {
                this.OpenDB();

                this.InitProcCommand(Procedure.CLIENT_NOTICE_FIND_BY_ID_PROCEDURE);
                SqlParameter paramID = Command.Parameters.AddWithValue(Field.ClientNoticeId, clientNoticeId);

                DataSet ds = this.ExecuteDataSet();
                // With no table or no rows, every field keeps its previous value. For example,
                // after a lookup of id 42 that finds nothing, ClientNoticeId still holds its
                // earlier value.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    this.Row2Doc(dr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Each field is copied only when its column exists and is not null, so a partial row
        /// leaves the other fields at their constructor or earlier values.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // ClientName is not declared in this class; it is filled only when the row carries
            // that column.
            if (dr.Table.Columns.Contains(Field.ClientName) && !dr.IsNull(Field.ClientName))
                ClientName = dr[Field.ClientName].ToString();

            if (dr.Table.Columns.Contains(Field.ClientNoticeId) && !dr.IsNull(Field.ClientNoticeId))
                ClientNoticeId = Convert.ToInt32(dr[Field.ClientNoticeId]);

            if (dr.Table.Columns.Contains(Field.Writer) && !dr.IsNull(Field.Writer))
                Writer = dr[Field.Writer].ToString();

            if (dr.Table.Columns.Contains(Field.Subject) && !dr.IsNull(Field.Subject))
                Subject = dr[Field.Subject].ToString();

            // Stored BREAK_LINE sequences are turned into LINE_BREAK on load; Create and Update
            // send Notice unchanged, with no reverse conversion.
            if (dr.Table.Columns.Contains(Field.Notice) && !dr.IsNull(Field.Notice))
                Notice = dr[Field.Notice].ToString().Replace(ClientConfig.BREAK_LINE, ClientConfig.LINE_BREAK);

            if (dr.Table.Columns.Contains(Field.CreateUser) && !dr.IsNull(Field.CreateUser))
                CreateUser = dr[Field.CreateUser].ToString();

            if (dr.Table.Columns.Contains(Field.UpdateUser) && !dr.IsNull(Field.UpdateUser))
                UpdateUser = dr[Field.UpdateUser].ToString();

            // Convert.ToDateTime throws if the column holds a value that cannot be read as a date.
            if (dr.Table.Columns.Contains(Field.Createdt) && !dr.IsNull(Field.Createdt))
                Createdt = Convert.ToDateTime(dr[Field.Createdt]);

            if (dr.Table.Columns.Contains(Field.Updatedt) && !dr.IsNull(Field.Updatedt))
                Updatedt = Convert.ToDateTime(dr[Field.Updatedt]);
        }

        #endregion Public Methods
    }
}
