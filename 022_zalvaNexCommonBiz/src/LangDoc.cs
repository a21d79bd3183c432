/*
 * Stores per-client display labels in a database through stored procedures and keeps an in-process
 * cache of label overrides for each program. A LangDoc instance holds one label row. Save, Update,
 * Delete, Clear and CreateByLocale send its fields or their arguments along with the client name
 * from ClientDBDoc and the user ID from ClientUserDoc. The lookups copy result rows into the
 * instance fields through Row2Doc. FindByProgram fills static hashtables that every instance
 * shares, and GetLabelMember reads them, so FindByProgram must run for MEMBER before
 * GetLabelMember can return anything but its input. LangNoDoc sends a single label with its
 * program and form to a separate procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    public class LangDoc : Base
    {
        // label keys of the user dialog (029 User); their texts were not in the sources
        public static string _UserName = "", _DataIllegal_Message = "", _FullShapeDataError_Message = "", _UserID_Same_Message = "", _Password_Error = "";
        /// <summary>
        /// Primary key of the row; it stays 0 on a fresh instance until a lookup loads a row, and
        /// Update and Delete use it to pick the row.
        /// </summary>
        public int LangId;
        public string Locale;
        public string DefLabel;
        public string UserLabel;
        public string Program;
        public string Kind;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        public bool Deleted;

        public LangDoc()
        {
            LangId = 0;
            Locale = "";
            DefLabel = "";
            UserLabel = "";
            Program = "";
            Kind = "";
            // Both timestamps start as local time, but Save and Update never send them, so they
            // matter only after Row2Doc overwrites them from a row.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
        }

        /// <summary>
        /// These tables are static, so every LangDoc instance and every caller shares them; each
        /// maps a default label to its override text.
        /// </summary>
        public static System.Collections.Hashtable htLabelMember = new System.Collections.Hashtable();
        public static System.Collections.Hashtable htLabelFinance = new System.Collections.Hashtable();
        public static System.Collections.Hashtable htLabelChapel = new System.Collections.Hashtable();
        public static string Form = "";

        public class LangValues
        {
            public static string ko = "ko";
            public static string en = "en";
        }

        /// <summary>
        /// FindByProgram compares against these values with case-sensitive Equals, so a caller must
        /// pass these exact strings.
        /// </summary>
        public class Programs
        {
            public static string MEMBER = "MEMBER";
            public static string FINANCE = "FINANCE";
            public static string CHAPEL = "CHAPEL";
        }

        public class Kinds
        {
            public static string SYSTEM = "SYSTEM";
            public static string USER = "USER";
        }

        /// <summary>
        /// The lookup falls back to the default label in three cases: user labels are switched off
        /// for the client, the key is absent, or the stored override is blank. For example, if the
        /// cache holds "Name" mapped to " ", the result is "Name"; if it holds "Name" mapped to
        /// "Full name", the result is "Full name". The cache is filled only by
        /// FindByProgram(Programs.MEMBER).
        /// </summary>
        public static string GetLabelMember(string defLabel)
        {
            if(ClientDBDoc.UserLabel == false)
            {
                return defLabel;
            }
            else if(htLabelMember.ContainsKey(defLabel) == true && string.IsNullOrWhiteSpace(htLabelMember[defLabel].ToString()) == false)
            {
                return htLabelMember[defLabel].ToString();
            }
            else
            {
                return defLabel;
            }
        }

        /// <summary>
        /// Returns its input unchanged and never reads htLabelFinance, even after FindByProgram has
        /// filled that table.
        /// </summary>
        public static string GetLabelFinance(string defLabel)
        {
            return defLabel;
        }

        /// <summary>
        /// Inserts a new row from the instance fields. LangId and the timestamps are not sent, and
        /// the creating user comes from ClientUserDoc rather than from CreateUser. The connection
        /// is closed in finally whether or not the call fails.
        /// </summary>
        public void Save()
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_Insert");

                Command.Parameters.AddWithValue("@Locale", Locale);
                Command.Parameters.AddWithValue("@DefLabel", DefLabel);
                Command.Parameters.AddWithValue("@UserLabel", UserLabel);
                Command.Parameters.AddWithValue("@Program", Program);
                Command.Parameters.AddWithValue("@Kind", Kind);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CreateUser", ClientUserDoc.UserID);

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
        }

        /// <summary>
        /// Sends only the client name and the user, so this call covers the current client as a
        /// whole rather than the row held in this instance.
        /// </summary>
        public void Clear()
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_AllClear");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CreateUser", ClientUserDoc.UserID);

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
        }

        /// <summary>
        /// Takes the locale as an argument instead of reading the Locale field. The instance fields
        /// are neither read nor changed.
        /// </summary>
        public void CreateByLocale(string locale)
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_CreateByLocale");

                Command.Parameters.AddWithValue("@Locale", locale);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CreateUser", ClientUserDoc.UserID);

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
        }

        /// <summary>
        /// Identifies the row by LangId, so the instance must first be loaded, for example through
        /// FindByID. The updating user comes from ClientUserDoc, not from the UpdateUser field.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_Update");

                Command.Parameters.AddWithValue("@LangId", LangId);
                Command.Parameters.AddWithValue("@Locale", Locale);
                Command.Parameters.AddWithValue("@DefLabel", DefLabel);
                Command.Parameters.AddWithValue("@UserLabel", UserLabel);
                Command.Parameters.AddWithValue("@Program", Program);
                Command.Parameters.AddWithValue("@Kind", Kind);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);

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
        }

        /// <summary>
        /// Sends only LangId and the current user; unlike the other writes, no client name is
        /// passed.
        /// </summary>
        public void Delete()
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_Delete");

                Command.Parameters.AddWithValue("@LangId", LangId);
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);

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
        }

        /// <summary>
        /// Returns the procedure's result as it comes back and does not touch the instance fields
        /// or the static caches.
        /// </summary>
        public DataSet FindByProgramDefine(string program)
        {
            DataSet dsReturn;

            try
            {
                OpenDB();
                InitProcCommand("LangText_FindByProgramDefine");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Program", program);

                dsReturn = ExecuteDataSet();
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                CloseDB();
            }

            return dsReturn;
        }

        public void FindByProgram(string program)
        {
            try
            {
                // The cache check happens before any database call. Once a table holds entries,
                // later calls return at once, and this method never refreshes a table that is
                // already filled.
                if (program.Equals(Common.Biz.LangDoc.Programs.MEMBER) && htLabelMember.Count > 0)
                {
                    return;
                }
                else if (program.Equals(Common.Biz.LangDoc.Programs.FINANCE) && htLabelFinance.Count > 0)
                {
                    return;
                }

                try
                {
                    OpenDB();
                    InitProcCommand("LangText_FindByProgram");

                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@Program", program);

                    DataSet ds = ExecuteDataSet();

                    // Rows are stored only for MEMBER and FINANCE. For any other program the
                    // procedure still runs, but its result is discarded.
                    if (program.Equals(Common.Biz.LangDoc.Programs.MEMBER))
                    {
                        htLabelMember.Clear();

                        // MEMBER reads the first result table, while FINANCE below reads the
                        // second one.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Row2Doc skips null columns, so UserLabel is reset before each row.
                            // Otherwise a row with a null override would inherit the text of the
                            // previous row. DefLabel is not reset in the same way.
                            UserLabel = "";
                            Row2Doc(dr);

                            // If two rows share a DefLabel, the later row overwrites the earlier
                            // one, so the last row wins. After the loop the instance fields hold
                            // the values of the last row read.
                            if (htLabelMember.ContainsKey(DefLabel))
                            {
                                htLabelMember[DefLabel] = UserLabel;
                            }
                            else
                            {
                                htLabelMember.Add(DefLabel, UserLabel);
                            }
                        }
                    }
                    else if (program.Equals(Common.Biz.LangDoc.Programs.FINANCE))
                    {
                        htLabelFinance.Clear();

                        foreach (DataRow dr in ds.Tables[1].Rows)
                        {
                            UserLabel = "";
                            Row2Doc(dr);

                            if (htLabelFinance.ContainsKey(DefLabel))
                            {
                                htLabelFinance[DefLabel] = UserLabel;
                            }
                            else
                            {
                                htLabelFinance.Add(DefLabel, UserLabel);
                            }
                        }
                    }
                }
                finally
                {
                    CloseDB();
                }
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// When no row comes back, the fields keep their previous values and no error is raised. On
        /// a fresh instance, a LangId still at 0 shows that nothing was found.
        /// </summary>
        public void FindByID(int langId)
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_FindByID");

                Command.Parameters.AddWithValue("@LangId", langId);

                DataSet ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    Row2Doc(dr);
                }
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Matches on the client name from ClientDBDoc and the given default label. Only the first
        /// returned row is loaded into the fields.
        /// </summary>
        public void FindByDefLabel(string defLabel)
        {
            try
            {
                OpenDB();
                InitProcCommand("LangText_FindByDefLabel");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@DefLabel", defLabel);

                DataSet ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    Row2Doc(dr);
                }
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Uses the client name passed in rather than ClientDBDoc. It both returns the full result
        /// and loads its first row into the fields.
        /// </summary>
        public DataSet FindByLocale(string clientName, string locale)
        {
            DataSet ds;

            try
            {
                OpenDB();
                InitProcCommand("LangText_FindByLocale");

                Command.Parameters.AddWithValue("@ClientName", clientName);
                Command.Parameters.AddWithValue("@Locale", locale);

                ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    Row2Doc(dr);
                }
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Each field is copied only when the row has that column and the value is not DBNull.
        /// Otherwise the field keeps its current value, so a partial row updates only some fields.
        /// ClientName is a member inherited from Base.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("LangId") == true && dr.IsNull("LangId") == false)
                LangId = Convert.ToInt32(dr["LangId"]);
            if (dr.Table.Columns.Contains("Locale") == true && dr.IsNull("Locale") == false)
                Locale = Convert.ToString(dr["Locale"]);
            if (dr.Table.Columns.Contains("DefLabel") == true && dr.IsNull("DefLabel") == false)
                DefLabel = Convert.ToString(dr["DefLabel"]);
            if (dr.Table.Columns.Contains("UserLabel") == true && dr.IsNull("UserLabel") == false)
                UserLabel = Convert.ToString(dr["UserLabel"]);
            if (dr.Table.Columns.Contains("Program") == true && dr.IsNull("Program") == false)
                Program = Convert.ToString(dr["Program"]);
            if (dr.Table.Columns.Contains("Kind") == true && dr.IsNull("Kind") == false)
                Kind = Convert.ToString(dr["Kind"]);
            if (dr.Table.Columns.Contains("ClientName") == true && dr.IsNull("ClientName") == false)
                ClientName = Convert.ToString(dr["ClientName"]);
            // The check and the read spell the column name with different case. DataTable column
            // lookup falls back to case-insensitive matching, so both names resolve to the same
            // column.
            if (dr.Table.Columns.Contains("Createdt") == true && dr.IsNull("Createdt") == false)
                Createdt = Convert.ToDateTime(dr["CreateDt"]);
            if (dr.Table.Columns.Contains("UpdateDt") == true && dr.IsNull("UpdateDt") == false)
                Updatedt = Convert.ToDateTime(dr["UpdateDt"]);
            if (dr.Table.Columns.Contains("CreateUser") == true && dr.IsNull("CreateUser") == false)
                CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") == true && dr.IsNull("UpdateUser") == false)
                UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if (dr.Table.Columns.Contains("Deleted") == true && dr.IsNull("Deleted") == false)
                Deleted = Convert.ToBoolean(dr["Deleted"]);
        }
    }

    /// <summary>
    /// Has no fields of its own. Each call passes everything it needs as arguments.
    /// </summary>
    public class LangNoDoc : Base
    {
        public LangNoDoc()
        {
        }

        /// <summary>
        /// Sends the label, program and form with the current client name to LangNo_Save. It
        /// follows the same open, run and close-in-finally sequence as LangDoc.
        /// </summary>
        public void Save(string label, string program, string form)
        {
            try
            {
                OpenDB();
                InitProcCommand("LangNo_Save");

                Command.Parameters.AddWithValue("@Label", label);
                Command.Parameters.AddWithValue("@Program", program);
                Command.Parameters.AddWithValue("@Form", form);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);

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
        }

        public void Row2Doc(DataRow dr)
        {
        }
    }
}
