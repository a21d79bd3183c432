/*
 * Looks up one client code record by its cert code through a stored procedure and copies the first
 * returned row into this object's public fields. The constructor sets defaults first, so any field
 * the row does not supply keeps them. FindByCertCode opens the connection from the base class,
 * runs the procedure, maps the row with Row2Doc and then closes the connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace zalvaNex.Common.Biz
{
	// doc class for [ClientCode]
	public class ClientCodeDoc:BaseMinistry
	{
		// constructor
		public ClientCodeDoc()
		{
			// If FindByCertCode finds no row, ClientCodeId keeps this value.
			ClientCodeId = -1000;
			Code = "";
			CodeName = "";
			AmtStandard = 0;
			AmtStandardPlus = 0;
			AmtPremium = 0;
			AmtPremiumPlus = 0;
			AmtEver = 0;
			AmtEverBuy = 0;
			// These timestamps are local time, and they are replaced only when the row has a
			// non-null value for them.
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			CreateUser = "";
			UpdateUser = "";
			Deleted = false;
		}
		
		// member variables
		public int ClientCodeId;
		public string Code;
		public string CodeName;
		public decimal AmtStandard;
		public decimal AmtStandardPlus;
		public decimal AmtPremium;
		public decimal AmtPremiumPlus;
		public decimal AmtEver;
		public decimal AmtEverBuy;
		public DateTime Createdt;
		public DateTime Updatedt;
		public string CreateUser;
		public string UpdateUser;
		public bool Deleted;



        /// <summary>
        /// Only the first row of the first table is used, and any extra rows are ignored. If there
        /// is no match, the fields are left as they were.
        /// </summary>
        public void FindByCertCode(String code)
        {
            try
            {
                OpenDB();
                InitProcCommand("PROC_SEARCH_CERT_CODE");
                var p = Command.Parameters.AddWithValue("@CertCode", code);
                DataSet ds = ExecuteDataSet();
                // An empty result, whether no tables or no rows, skips the mapping instead of
                // throwing.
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
                // Runs whether the procedure succeeds or throws, so the connection is closed
                // either way.
                CloseDB();
            }
        }

        /// <summary>
        /// Each field is overwritten only when its column exists and is not DBNull. For example, a
        /// row holding only Code and AmtPremium changes those two fields, and the rest keep their
        /// earlier values.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientCodeId") && !dr.IsNull("ClientCodeId")) ClientCodeId = Convert.ToInt32(dr["ClientCodeId"]);
            if (dr.Table.Columns.Contains("Code") && !dr.IsNull("Code")) Code = Convert.ToString(dr["Code"]);
            if (dr.Table.Columns.Contains("CodeName") && !dr.IsNull("CodeName")) CodeName = Convert.ToString(dr["CodeName"]);
            if (dr.Table.Columns.Contains("AmtStandard") && !dr.IsNull("AmtStandard")) AmtStandard = Convert.ToDecimal(dr["AmtStandard"]);
            if (dr.Table.Columns.Contains("AmtStandardPlus") && !dr.IsNull("AmtStandardPlus")) AmtStandardPlus = Convert.ToDecimal(dr["AmtStandardPlus"]);
            if (dr.Table.Columns.Contains("AmtPremium") && !dr.IsNull("AmtPremium")) AmtPremium = Convert.ToDecimal(dr["AmtPremium"]);
            if (dr.Table.Columns.Contains("AmtPremiumPlus") && !dr.IsNull("AmtPremiumPlus")) AmtPremiumPlus = Convert.ToDecimal(dr["AmtPremiumPlus"]);
            if (dr.Table.Columns.Contains("AmtEver") && !dr.IsNull("AmtEver")) AmtEver = Convert.ToDecimal(dr["AmtEver"]);
            if (dr.Table.Columns.Contains("AmtEverBuy") && !dr.IsNull("AmtEverBuy")) AmtEverBuy = Convert.ToDecimal(dr["AmtEverBuy"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
        }
    }
}
