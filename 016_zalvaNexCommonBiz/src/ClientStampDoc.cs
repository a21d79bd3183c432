/*
 * Stores, deletes and loads one byte-array stamp per client name through the database helpers
 * inherited from ManagerBase. Each operation opens the connection, prepares a named command, binds
 * the public fields as parameters and runs it, then closes the connection in a finally block. For
 * FindByClientName, set ClientName first and read ClientStamp afterwards, because Row2Doc copies
 * the first returned row into the fields.
 */
using System;
using System.Data;

namespace zalvaNex.Common.Biz
{
    #region －－－ 类 －－－
    public class ClientStampDoc : ManagerBase
    {
        #region －－－ 字段 －－－
        public string ClientName = "";
        /// <summary>
        /// Starts as a zero-length array rather than null, so Create always has a value to bind
        /// even when no stamp was assigned.
        /// </summary>
        public byte[] ClientStamp = new byte[] { };
        #endregion

        #region －－－ 构造 －－－
        public ClientStampDoc()
        {

        }
        #endregion

        #region －－－ 方法 －－－
        public void Create()
        {
            try
            {
                // The connection is opened before the command is prepared. The finally block
                // closes it whether execution succeeds or throws.
                OpenDB();
                InitProcCommand("pClientStamp_Create");
                var parm_ClientName = Command.Parameters.AddWithValue("@ClientName", ClientName);
                var parm_ClientStamp = Command.Parameters.AddWithValue("@ClientStamp", ClientStamp);
                int cr = ExecuteNonQuery();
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

        public void Delete()
        {
            try
            {
                OpenDB();
                InitProcCommand("pClientStamp_Delete");
                // Only ClientName is passed here; the ClientStamp field is not sent.
                var parm_StampName = Command.Parameters.AddWithValue("@ClientName", ClientName);
                int cr = ExecuteNonQuery();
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

        public void FindByClientName()
        {
            try
            {
                OpenDB();
                InitProcCommand("pClientStamp_FindByClientName");
                var parm_ClientName = Command.Parameters.AddWithValue("@ClientName", ClientName);
                DataSet ds = ExecuteDataSet();
                // If no table or no row comes back, Row2Doc is skipped and the fields keep their
                // earlier values, so a miss is not reported to the caller. Only the first row is
                // used.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var dr = ds.Tables[0].Rows[0];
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

        public void Row2Doc(System.Data.DataRow dr)
        {
            // A missing column or a DBNull value leaves the matching field unchanged. The
            // ClientStamp cast throws InvalidCastException if the column holds something other
            // than a byte array.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("ClientStamp") && !dr.IsNull("ClientStamp"))
                ClientStamp = ((byte[])dr["ClientStamp"]);
        }
        #endregion
    }
    #endregion
}
