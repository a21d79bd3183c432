/*
 * Reads and writes the up to eight stamp strings stored per client and report name through stored
 * procedures on the inherited connection from Base. A caller builds the object with the client and
 * report names, which form the lookup key for all three database calls. It can then load the saved
 * stamps, count the saved rows or save the current field values. Each database method opens the
 * connection, sets up the procedure and its parameters, runs it and closes the connection in
 * finally, so it closes even when the call throws.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace zalvaNex.Common.Biz
{
    public class StampDoc : Base
    {
        /// <summary>
        /// 讀單專用Doc / for ReadSlip
        /// </summary>
        public string ReportName = "";
        /// <summary>
        /// Stamp fields start empty and keep that value unless Row2Doc finds a non-null column of
        /// the same name, so an unsaved key leaves all eight as "".
        /// </summary>
        public string Stamp1 = "";
        public string Stamp2 = "";
        public string Stamp3 = "";
        public string Stamp4 = "";
        public string Stamp5 = "";
        public string Stamp6 = "";
        public string Stamp7 = "";
        public string Stamp8 = "";

        /// <summary>
        /// Only the key is set here; stamp fields stay empty until FindByClientName or the caller
        /// fills them.
        /// </summary>
        public StampDoc(string clientName, string reportName)
        {
            ClientName = clientName;
            ReportName = reportName;
        }

        public void Save()
        {
            try
            {
                OpenDB();
                // Sends all eight stamps plus the key, so every stamp slot is written from the
                // current field values, including ones still empty.
                InitProcCommand("usp_StampDoc_Save");
                SqlParameter p1 = Command.Parameters.AddWithValue("ClientName", ClientName);
                SqlParameter p2 = Command.Parameters.AddWithValue("ReportName", ReportName);
                SqlParameter p3 = Command.Parameters.AddWithValue("Stamp1", Stamp1);
                SqlParameter p4 = Command.Parameters.AddWithValue("Stamp2", Stamp2);
                SqlParameter p5 = Command.Parameters.AddWithValue("Stamp3", Stamp3);
                SqlParameter p6 = Command.Parameters.AddWithValue("Stamp4", Stamp4);
                SqlParameter p7 = Command.Parameters.AddWithValue("Stamp5", Stamp5);
                SqlParameter p8 = Command.Parameters.AddWithValue("Stamp6", Stamp6);
                SqlParameter p9 = Command.Parameters.AddWithValue("Stamp7", Stamp7);
                SqlParameter p10 = Command.Parameters.AddWithValue("Stamp8", Stamp8);
                // The current client user ID is passed both as the acting user and as the
                // last-update user.
                SqlParameter p11 = Command.Parameters.AddWithValue("myUserID", ClientUserDoc.ClientUserID);
                SqlParameter p12 = Command.Parameters.AddWithValue("lastUpdateUserID", ClientUserDoc.ClientUserID);

                int i = ExecuteNonQuery();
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
        /// Leaves the fields unchanged when the procedure returns no row in table T0, so a caller
        /// cannot tell "not found" from "found with the same values" without CountByClientName.
        /// </summary>
        public void FindByClientName()
        {
            OpenDB();
            InitSqlCommand();
            try
            {
                InitProcCommand("usp_StampDoc_FindByNk");
                SqlParameter p1 = Command.Parameters.AddWithValue("ClientName", ClientName);
                SqlParameter p2 = Command.Parameters.AddWithValue("ReportName", ReportName);
                DataSet ds = ExecuteDataSet();
                if (ds.Tables["T0"].Rows.Count > 0)
                {
                    // Only the first row is read; any further rows for the same key are ignored.
                    Row2Doc(ds.Tables["T0"].Rows[0]);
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

        public int CountByClientName()
        {
            int count = 0;
            OpenDB();
            InitSqlCommand();
            try
            {
                InitProcCommand("usp_StampDoc_CountByNk");
                SqlParameter p1 = Command.Parameters.AddWithValue("ClientName", ClientName);
                SqlParameter p2 = Command.Parameters.AddWithValue("ReportName", ReportName);
                // Convert.ToInt32 turns a null scalar result into 0, so a missing result reads as
                // zero rows.
                count = Convert.ToInt32(ExecuteScalar());

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return count;
        }

        /// <summary>
        /// Copies each stamp column only when the row's table has that column and its value is not
        /// DBNull; otherwise the field keeps its previous value, so a partial row updates just the
        /// stamps it carries.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // A null row is a no-op rather than an error.
            if (dr == null)
                return;
            if (dr.Table.Columns.Contains("Stamp1") && (dr.IsNull("Stamp1") == false))
                Stamp1 = Convert.ToString(dr["Stamp1"]);
            if (dr.Table.Columns.Contains("Stamp2") && (dr.IsNull("Stamp2") == false))
                Stamp2 = Convert.ToString(dr["Stamp2"]);
            if (dr.Table.Columns.Contains("Stamp3") && (dr.IsNull("Stamp3") == false))
                Stamp3 = Convert.ToString(dr["Stamp3"]);
            if (dr.Table.Columns.Contains("Stamp4") && (dr.IsNull("Stamp4") == false))
                Stamp4 = Convert.ToString(dr["Stamp4"]);
            if (dr.Table.Columns.Contains("Stamp5") && (dr.IsNull("Stamp5") == false))
                Stamp5 = Convert.ToString(dr["Stamp5"]);
            if (dr.Table.Columns.Contains("Stamp6") && (dr.IsNull("Stamp6") == false))
                Stamp6 = Convert.ToString(dr["Stamp6"]);
            if (dr.Table.Columns.Contains("Stamp7") && (dr.IsNull("Stamp7") == false))
                Stamp7 = Convert.ToString(dr["Stamp7"]);
            if (dr.Table.Columns.Contains("Stamp8") && (dr.IsNull("Stamp8") == false))
                Stamp8 = Convert.ToString(dr["Stamp8"]);
        }
    }
}
