/*
 * Stores, deletes and loads one byte-array master stamp per client name, using the same open,
 * prepare, bind, execute and close sequence inherited from ManagerBase. FindByClientName fills the
 * fields from the first returned row through Row2Doc, so ClientName must be set before the call.
 */
using System;
using System.Data;

namespace zalvaNex.Common.Biz
{
    #region －－－ 类 －－－
    public class MasterStampDoc : ManagerBase
    {
        #region －－－ 字段 －－－
        public string ClientName = "";
        /// <summary>
        /// Starts as a zero-length array, not null, so Create can bind it even when nothing was
        /// assigned.
        /// </summary>
        public byte[] MasterStamp = new byte[] { };
        #endregion

        #region －－－ 构造 －－－
        public MasterStampDoc()
        {

        }
        #endregion

        #region －－－ 方法 －－－
        public void Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("pMasterStamp_Create");
                var parm_ClientName = Command.Parameters.AddWithValue("@ClientName", ClientName);
                // The stamp is sent under the parameter name @Data, but Row2Doc reads it back from
                // a column named MasterStamp.
                var parm_Data = Command.Parameters.AddWithValue("@Data", MasterStamp);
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
                InitProcCommand("pMasterStamp_Delete");
                // Delete binds only ClientName, so the MasterStamp field plays no part in it.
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
                InitProcCommand("pMasterStamp_FindByClientName");
                var parm_ClientName = Command.Parameters.AddWithValue("@ClientName", ClientName);
                DataSet ds = ExecuteDataSet();
                // An empty result leaves both fields as they were and raises no error. When
                // several rows return, only the first is copied.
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
            // An absent column or a DBNull value keeps the current field value. A non-byte-array
            // value in MasterStamp makes the cast throw.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("MasterStamp") && !dr.IsNull("MasterStamp"))
                MasterStamp = ((byte[])dr["MasterStamp"]);
        }
        #endregion
    }
    #endregion
}
