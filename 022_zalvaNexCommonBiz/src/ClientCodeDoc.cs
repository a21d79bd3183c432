/*
 * Holds one client code record in public fields and fills them from the database. A new instance
 * starts with a zero id, empty strings, the local time for both timestamps and Deleted false, and
 * its six amounts are set through DecimalDefaults.InitVariable. FindByCertCode opens the base
 * class connection and runs the command named by Config.ClientCodeCrud_GetbyCertCode. Row2Doc then
 * copies the first returned row into the fields, and the connection is closed afterward. When no
 * row comes back, the fields keep their earlier values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Codec;
namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Summary description for ClientCodeDoc
    /// </summary>	
    public class ClientCodeDoc : BaseMinistry
    {
        // Variables
        public int ClientCodeId;
        public string Code, CodeName;
        /// <summary>
        /// The start values of these six amounts come from DecimalDefaults.InitVariable in the
        /// constructor, not from the C# zero default. They change only when a row supplies a
        /// non-null value.
        /// </summary>
        public decimal AmtStandard, AmtStandardPlus, AmtPremium, AmtPremiumPlus, AmtEver, AmtEverBuy;
        public DateTime Createdt, Updatedt;
        public string CreateUser, UpdateUser;
        public bool Deleted;

        /// <summary>
        /// ClientCodeDoc
        /// </summary>
        public ClientCodeDoc()
            : base()
        {
            ClientCodeId = 0;
            Code = "";
            CodeName = "";
            DecimalDefaults.InitVariable(ref AmtStandard);
            DecimalDefaults.InitVariable(ref AmtStandardPlus);
            DecimalDefaults.InitVariable(ref AmtPremium);
            DecimalDefaults.InitVariable(ref AmtPremiumPlus);
            DecimalDefaults.InitVariable(ref AmtEver);
            DecimalDefaults.InitVariable(ref AmtEverBuy);
            // Both timestamps hold the local time at construction until Row2Doc replaces them with
            // non-null column values.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
        }

        /// <summary>
        /// FindByCertCode
        /// </summary>
        public void FindByCertCode(string code)
        {
            try
            {
                OpenDB();
                InitProcCommand(Config.ClientCodeCrud_GetbyCertCode);
                // The code is bound as a parameter named CertCode instead of being placed in the
                // command text.
                SqlParameter param = Command.Parameters.AddWithValue("CertCode", code);
                DataSet ds = this.ExecuteDataSet();
                // If there are no tables or no rows, every field stays as it was, so a fresh
                // instance keeps its constructor defaults.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row of the first table is read; any further rows are ignored.
                    DataRow row = ds.Tables[0].Rows[0];
                    Row2Doc(row);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs after success or failure, so the connection opened at the start is
                // closed even when the query or Row2Doc throws.
                CloseDB();
            }
        }

        /// <summary>
        /// Row2Doc
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // A field is copied only when its column exists and is not null; otherwise it keeps
            // its current value, so a result with fewer columns updates just those. A value that
            // can't be converted, such as text in AmtStandard, makes the Convert call throw.
            if (dr.Table.Columns.Contains("ClientCodeId") && dr.IsNull("ClientCodeId") == false)
                ClientCodeId = Convert.ToInt32(dr["ClientCodeId"]);
            if (dr.Table.Columns.Contains("Code") && dr.IsNull("Code") == false)
                Code = Convert.ToString(dr["Code"]);
            if (dr.Table.Columns.Contains("CodeName") && dr.IsNull("CodeName") == false)
                CodeName = Convert.ToString(dr["CodeName"]);
            if (dr.Table.Columns.Contains("AmtStandard") && dr.IsNull("AmtStandard") == false)
                AmtStandard = Convert.ToDecimal(dr["AmtStandard"]);
            if (dr.Table.Columns.Contains("AmtStandardPlus") && dr.IsNull("AmtStandardPlus") == false)
                AmtStandardPlus = Convert.ToDecimal(dr["AmtStandardPlus"]);
            if (dr.Table.Columns.Contains("AmtPremium") && dr.IsNull("AmtPremium") == false)
                AmtPremium = Convert.ToDecimal(dr["AmtPremium"]);
            if (dr.Table.Columns.Contains("AmtPremiumPlus") && dr.IsNull("AmtPremiumPlus") == false)
                AmtPremiumPlus = Convert.ToDecimal(dr["AmtPremiumPlus"]);
            if (dr.Table.Columns.Contains("AmtEver") && dr.IsNull("AmtEver") == false)
                AmtEver = Convert.ToDecimal(dr["AmtEver"]);
            if (dr.Table.Columns.Contains("AmtEverBuy") && dr.IsNull("AmtEverBuy") == false)
                AmtEverBuy = Convert.ToDecimal(dr["AmtEverBuy"]);
            if (dr.Table.Columns.Contains("Createdt") && dr.IsNull("Createdt") == false)
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && dr.IsNull("Updatedt") == false)
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && dr.IsNull("CreateUser") == false)
                CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && dr.IsNull("UpdateUser") == false)
                UpdateUser = Convert.ToString(dr["UpdateUser"]);
            // A numeric value converts as nonzero to true and zero to false.
            if (dr.Table.Columns.Contains("Deleted") && dr.IsNull("Deleted") == false)
                Deleted = Convert.ToBoolean(dr["Deleted"]);
        }
    }
}
