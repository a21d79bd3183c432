/*
 * Holds one record as public fields and moves it to and from the database through stored
 * procedures run by inherited helpers. FindByCertCode runs a lookup by code and passes the first
 * returned row to Row2Doc, which copies each present, non-null column into its matching field.
 * Update sends some of the fields, plus the inherited ClientName, as parameters to an update
 * procedure. Both database methods open the connection, set up the procedure command, add
 * parameters and execute, then close the connection in a finally block, so CloseDB runs even when
 * the call throws.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace zalvaNex.Common.Biz
{
    public class CertKeyDoc : BaseMinistry
    {
        #region 可公开访问字段
        public int CertKeyId;
        public string CertCode;
        public bool IsSell;
        public string Seller;
        public string SellInfo;
        public decimal Price;
        public string Buyer;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        public bool Deleted;
        public string Suite;
        #endregion

        /// <summary>
        /// Gives every string field an empty string rather than null and both timestamps the local
        /// time at construction. These defaults stay in place when a lookup finds nothing or a row
        /// lacks a column.
        /// </summary>
        public CertKeyDoc()
        {
            CertKeyId = 0;
            CertCode = "";
            IsSell = false;
            Seller = "";
            SellInfo = "";
            Price = 0M;
            Buyer = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
            Suite = "";
        }
        /// <summary>
        /// Only CertCode, IsSell, Seller, SellInfo, ClientName, Price and UpdateUser are passed.
        /// CertKeyId, Buyer, Deleted, Suite, CreateUser and both timestamps are not sent, so
        /// changes to them are not written by this call.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();

                // Parameters are added after InitProcCommand, which sets up Command for the named
                // procedure.
                InitProcCommand("ma_updateCertKeyDoc");

                Command.Parameters.AddWithValue("@CertCode", CertCode);
                Command.Parameters.AddWithValue("@IsSell", IsSell);
                Command.Parameters.AddWithValue("@Seller", Seller);
                Command.Parameters.AddWithValue("@SellInfo", SellInfo);
                Command.Parameters.AddWithValue("@ClientName", ClientName);
                Command.Parameters.AddWithValue("@Price", Price);
                Command.Parameters.AddWithValue("@UpdateUser", UpdateUser);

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
        /// Fills this instance in place and returns nothing. If the procedure returns no table or
        /// an empty first table, the fields keep their current values and no error is raised. If it
        /// returns several rows, only the first is used.
        /// </summary>
        public void FindByCertCode(string certCode)
        {
            try
            {
                OpenDB();

                InitProcCommand("ma_findCertKeyDocByCertCode");

                Command.Parameters.AddWithValue("@CertCode", certCode);
                DataSet dataset = ExecuteDataSet();

                if (dataset.Tables.Count > 0
                && dataset.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dataset.Tables[0].Rows[0];

                    Row2Doc(dr);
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
        /// Each field changes only when its column exists and is not DBNull. For example, a row
        /// with CertCode "A1" and a null Price sets CertCode to "A1" and leaves Price at its prior
        /// value, 0 after the constructor.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Convert throws if a column holds a value it cannot turn into the field's type.
            // Fields copied before that column keep their new values.
            if(dr.Table.Columns.Contains("CertKeyId")
                && dr.IsNull("CertKeyId")==false)
                CertKeyId = Convert.ToInt32(dr["CertKeyId"]);
            if(dr.Table.Columns.Contains("CertCode")
                && dr.IsNull("CertCode")==false)
                CertCode = Convert.ToString(dr["CertCode"]);
            if(dr.Table.Columns.Contains("IsSell")
                && dr.IsNull("IsSell")==false)
                IsSell = Convert.ToBoolean(dr["IsSell"]);
            if(dr.Table.Columns.Contains("Seller")
                && dr.IsNull("Seller")==false)
                Seller = Convert.ToString(dr["Seller"]);
            if(dr.Table.Columns.Contains("SellInfo")
                && dr.IsNull("SellInfo")==false)
                SellInfo = Convert.ToString(dr["SellInfo"]);
            // ClientName is an inherited member, filled here like the class's own fields.
            if(dr.Table.Columns.Contains("ClientName")
                && dr.IsNull("ClientName")==false)
                ClientName = Convert.ToString(dr["ClientName"]);
            if(dr.Table.Columns.Contains("Price")
                && dr.IsNull("Price")==false)
                Price = Convert.ToDecimal(dr["Price"]);
            if(dr.Table.Columns.Contains("Buyer")
                && dr.IsNull("Buyer")==false)
                Buyer = Convert.ToString(dr["Buyer"]);
            if(dr.Table.Columns.Contains("Createdt")
                && dr.IsNull("Createdt")==false)
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if(dr.Table.Columns.Contains("Updatedt")
                && dr.IsNull("Updatedt")==false)
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if(dr.Table.Columns.Contains("CreateUser")
                && dr.IsNull("CreateUser")==false)
                CreateUser = Convert.ToString(dr["CreateUser"]);
            if(dr.Table.Columns.Contains("UpdateUser")
                && dr.IsNull("UpdateUser")==false)
                UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if(dr.Table.Columns.Contains("Deleted")
                && dr.IsNull("Deleted")==false)
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            if(dr.Table.Columns.Contains("Suite")
                && dr.IsNull("Suite")==false)
                Suite = Convert.ToString(dr["Suite"]);

      }

    }
}
