/*
 * Holds one saved layout text, keyed by class, name and the current client, and reads or writes it
 * in the Layout table through the command helpers of Base. Create acts as a save: it counts
 * existing rows for the key, then either updates their Layout text or inserts a new row, reusing
 * the same Command for both statements. Every query that filters by client takes the client from
 * ClientDBDoc.ClientName, and writes take the user from ClientUserDoc.UserID, not from this
 * object's ClientName and UserID fields. Those fields are filled only by Row2Doc. Delete removes a
 * row by LayoutID, which Row2Doc or the caller must set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace zalvaNex.Common.Biz
{
    public class LayoutDoc : Base
    {
        /// <summary>
        /// Create does not read back the generated ID, so after an insert this stays at 0 until
        /// FindByID or FindByLayoutName loads the row.
        /// </summary>
        public int LayoutID = 0;
        public string LayoutName = "";
        public string LayoutClass = "";
        public string Layout = "";
        /// <summary>
        /// UserID, ClientName and CrUserID only reflect a loaded row; Create ignores them.
        /// </summary>
        public string UserID = "";
        public string ClientName = "";
        public string CrUserID = "";
        /// <summary>
        /// Defaults to the local time of construction; Create never sends it.
        /// </summary>
        public DateTime Createdt = System.DateTime.Now;
        public LayoutDoc()
        {

        }   // End of LayoutDoc
        public void Create()
        {    // Create or update row in database table

            try
            {
                OpenDB();
                InitSqlCommand();
                // The key is class, client and name. For example, saving class "Grid" with name
                // "Default" counts 0 the first time and inserts; saving it again counts 1 and
                // updates. The count and the write are two separate statements.
                Command.CommandText = "SELECT Count(*) FROM Layout "
                                    + "WHERE LayoutClass = @LayoutClass "
                                    + "AND ClientName = @ClientName "
                                    + "AND LayoutName = @LayoutName";
                Command.Parameters.AddWithValue("@LayoutClass", LayoutClass);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@LayoutName", LayoutName);
                // If more than one row matches, the update below rewrites all of them.
                Int32 cntLayout = Convert.ToInt32(ExecuteScalar());
                if (cntLayout > 0)
                {
                    Command.CommandText = "Update Layout "
                                        + "Set Layout = @Layout, "
                                        + "UpdateUser = @UpdateUser, "
                                        + "Updatedt = GetDate() "
                                        + "Where LayoutClass = @LayoutClass "
                                        + "AND LayoutName = @LayoutName "
                                        + "AND ClientName = @ClientName";

                    // The Command still holds the count query's parameters, so clearing it leaves
                    // only the parameters for this statement.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Layout", Layout);
                    Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);

                    Command.Parameters.AddWithValue("@LayoutClass", LayoutClass);
                    Command.Parameters.AddWithValue("@LayoutName", LayoutName);
                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                }
                else
                {
                    // UserID and UpdateUser both get the current ClientUserDoc user; no identity
                    // value is selected back.
                    Command.CommandText = "Insert into Layout (LayoutClass,"
                                        + "LayoutName, "
                                        + "Layout, "
                                        + "UserID, "
                                        + "ClientName, "
                                        + "UpdateUser "
                                        + ")"
                                        + "Values ("
                                        + "@LayoutClass, "
                                        + "@LayoutName, "
                                        + "@Layout, "
                                        + "@UserID, "
                                        + "@ClientName, "
                                        + "@UpdateUser )";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@LayoutClass", LayoutClass);
                    Command.Parameters.AddWithValue("@LayoutName", LayoutName);
                    Command.Parameters.AddWithValue("@Layout", Layout);
                    Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
                    Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                    Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);
                }
                // A single ExecuteNonQuery runs whichever statement the branch above prepared.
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
        }  // Create to row in database table
        public void Delete()
        {    // Delete this row from database
            try
            {
                 OpenDB();
                InitSqlCommand();
                // Removes the row outright and affects only the row whose ID equals LayoutID,
                // which is 0 unless something set it.
                Command.CommandText = "delete from Layout "
                                    + "where LayoutID = @LayoutID";
                Command.Parameters.AddWithValue("@LayoutID", LayoutID);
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
        }  // Delete this row from database
        /// <summary>
        /// Filters on the current client from ClientDBDoc and on the layoutClass argument, sorted
        /// by LayoutName, and returns the DataSet without adding any columns.
        /// </summary>
        public DataSet FindByClientName(string layoutClass)
        {
            DataSet dsValue;
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "select * From Layout "
                                    + "Where ClientName = @ClientName "
                                    + "AND LayoutClass = @LayoutClass "
                                    + "Order by LayoutName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@LayoutClass", layoutClass);

                dsValue = ExecuteDataSet();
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
        }  // select * From Layout
        public void FindByID(int layoutID)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                Command.CommandText = "select * From Layout Where LayoutID = @LayoutID";
                Command.Parameters.AddWithValue("@LayoutID", layoutID);
                DataSet dsValue = ExecuteDataSet();
                // When no row matches, the fields keep their current values.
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
        public void FindByLayoutName(string layoutClass, string layoutName)
        {
            try
            {
                OpenDB();
                InitSqlCommand();
                // Uses the same class, client and name key as Create, so a layout just saved can
                // be loaded back with its LayoutID. If several rows match, the first one is used.
                Command.CommandText = "select * From Layout "
                                    + "Where ClientName = @ClientName "
                                    + "AND LayoutClass = @LayoutClass "
                                    + "AND LayoutName = @LayoutName";
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@LayoutClass", layoutClass);
                Command.Parameters.AddWithValue("@LayoutName", layoutName);
                DataSet dsValue = ExecuteDataSet();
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
        }  // End of FindByLayoutName
        public void Row2Doc(DataRow dr)
        {
            // Columns are copied only when present and not DBNull. Unlike ClientNoticeDoc's
            // Notice, the Layout text is copied without any line-break conversion.
            if (dr.Table.Columns.Contains("LayoutID") && !dr.IsNull("LayoutID"))
                LayoutID = Convert.ToInt32(dr["LayoutID"]);

            if (dr.Table.Columns.Contains("LayoutName") && !dr.IsNull("LayoutName"))
                LayoutName = dr["LayoutName"].ToString();
            if (dr.Table.Columns.Contains("Layout") && !dr.IsNull("Layout"))
                Layout = dr["Layout"].ToString();
            if (dr.Table.Columns.Contains("LayoutClass") && !dr.IsNull("LayoutClass"))
                LayoutClass = dr["LayoutClass"].ToString();
            if (dr.Table.Columns.Contains("UserID") && !dr.IsNull("UserID"))
                UserID = dr["UserID"].ToString();
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
        }   // End of Row2Doc
    }   // End of LayoutDoc
}
