/*
 * Holds one client's identity, database settings, amounts and flags in static fields that a static
 * constructor fills with defaults, and overwrites them from a database row. FindByUserID and
 * FindByClientName each call OpenDB, run a stored procedure with one parameter, and hand only the
 * first row of the first result table to Row2Doc. CloseDB runs in finally whether or not the query
 * succeeds. Because every field is static, all ClientDBDoc instances share the same values, and
 * each load overwrites them column by column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;


namespace zalvaNex.Common.Biz {
    public class ClientDBDoc : ManagerBase {
        #region 싱글톤 (Singleton)
        /// <summary>
        /// ClientName is copied from this value in the static constructor, so the two start out
        /// equal until a row supplies ClientName.
        /// </summary>
        public static string Bless;
        public static int ClientID;
        public static string DbDataSource;
        public static string DbCatalog;
        public static string DbID;
        public static string DbPassword;
        public static String ClientName;
        public static String Denomination;
        public static String Association;
        public static String ClientFirmName;
        public static String MasterName;
        public static String ClientNumber;
        public static String ClientAddrZip;
        public static String ClientAddrDong;
        public static String ClientAddrBunji;
        /// <summary>
        /// Both stamps start as Constants.SampleImage and are replaced only by a row that carries
        /// non-null binary data.
        /// </summary>
        public static Byte[] ClientStamp;
        public static Byte[] MasterStamp;
        public static DateTime Createdt;
        public static DateTime Updatedt;

        public static string ClientFirmName2;
        public static string ClientNumber2;
        public static string ClientAddress2;

        public static decimal AmountPerMonth;
        public static decimal FinanceAmount;
        public static decimal MemberAmount;
        public static string Suite;

        public static bool IsHybrid;
        public static bool ShowContributeMaster;

        /// <summary>
        /// Runs once, before the type is first used. Bless must be assigned before ClientName, or
        /// ClientName would take null.
        /// </summary>
        static ClientDBDoc() {
            Bless = "예시공동체";
            ClientID = 10064;
            DbDataSource = "";
            DbCatalog = "";
            DbID = "";
            DbPassword = "";
            ClientName = Bless;
            Denomination = "";
            Association = "";
            ClientFirmName = "";
            MasterName = "";
            ClientNumber = "";
            ClientAddrZip = "";
            ClientAddrDong = "";
            ClientAddrBunji = "";
            ClientStamp = Constants.SampleImage;
            MasterStamp = Constants.SampleImage;
            // These hold the time the type was initialized, not a stored time, until a row
            // supplies CREATEDT and UPDATEDT.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;

            ClientFirmName2 = "";
            ClientNumber2 = "";
            ClientAddress2 = "";

            AmountPerMonth = 0M;
            // These non-zero defaults stay in effect for any row that lacks the MemberAmount or
            // FinanceAmount column or holds null there.
            FinanceAmount = 1000000;
            MemberAmount = 500000;
            Suite = "";

            IsHybrid = false;
            ShowContributeMaster = false;

        }
        #endregion

        /// <summary>
        /// Sets no state of its own. Instances only reach the shared static fields and the base
        /// class command helpers.
        /// </summary>
        public ClientDBDoc() { }

        public void FindByUserID(string userid) {
            try {
                OpenDB();

                // The procedure is set up before the parameter is added, because the parameter
                // goes onto Command.
                InitProcCommand(StoredProcedures.ClientDBDBiz.USP_ClientDB_SELECTALLBYUSERID);
                SqlParameter prmUserID = Command.Parameters.AddWithValue("@USERID", userid);

                DataSet ds = ExecuteDataSet();

                // With no table or no row, nothing is assigned and no error is raised, so the
                // fields keep whatever they held before and the caller cannot tell that nothing
                // was found.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    DataRow dr = ds.Tables[0].Rows[0];

                    //Note :Row를 Doc으로 변환
                    Row2Doc(dr);
                }
            }
            catch (Exception ex) {
                // The exception goes to the caller, and the finally block still closes the
                // connection first.
                throw ex;
            }
            finally {
                // Runs on success, on an empty result and on an exception alike.
                CloseDB();
            }
        }

        public void FindByClientName(string clientName) {
            try {
                OpenDB();

                InitProcCommand(StoredProcedures.ClientDBDBiz.USP_ClientDB_SELECTALLBYCLIENTNAME);
                SqlParameter prmClientName = Command.Parameters.AddWithValue("@CLIENTNAME", clientName);

                DataSet ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    DataRow dr = ds.Tables[0].Rows[0];

                    //Note :Row를 Doc으로 변환
                    Row2Doc(dr);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                CloseDB();
            }
        }

        /// <summary>
        /// Table Row Convert Document
        /// </summary>
        /// <param name="dr">Data Row</param>
        public void Row2Doc(DataRow dr) {
            // Every assignment below has the same guard: the column must exist in the row's table
            // and must not be DBNull. For example, a row with ClientName 'A' and a null ClientID
            // sets ClientName to 'A' and leaves ClientID at its previous value, 10064 on a first
            // load.
            if (dr.Table.Columns.Contains("ClientID") && dr.IsNull("ClientID") == false)
                ClientID = Convert.ToInt32(dr["ClientID"]);

            if (dr.Table.Columns.Contains("DbDataSource") && dr.IsNull("DbDataSource") == false)
                DbDataSource = dr["DbDataSource"].ToString();

            if (dr.Table.Columns.Contains("DbCatalog") && dr.IsNull("DbCatalog") == false)
                DbCatalog = dr["DbCatalog"].ToString();

            // The column is read as DbId and stored in DbID.
            if (dr.Table.Columns.Contains("DbId") && dr.IsNull("DbId") == false)
                DbID = dr["DbId"].ToString();

            if (dr.Table.Columns.Contains("DbPassword") && dr.IsNull("DbPassword") == false)
                DbPassword = dr["DbPassword"].ToString();

            if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") == false)
                ClientName = dr["ClientName"].ToString();

            if (dr.Table.Columns.Contains("AmountPerMonth") && dr.IsNull("AmountPerMonth") == false)
                AmountPerMonth = Convert.ToDecimal(dr["AmountPerMonth"]);

            if (dr.Table.Columns.Contains("Denomination") && dr.IsNull("Denomination") == false)
                Denomination = dr["Denomination"].ToString();

            if (dr.Table.Columns.Contains("Association") && dr.IsNull("Association") == false)
                Association = dr["Association"].ToString();

            if (dr.Table.Columns.Contains("ClientFirmName") && dr.IsNull("ClientFirmName") == false)
                ClientFirmName = dr["ClientFirmName"].ToString();

            if (dr.Table.Columns.Contains("MasterName") && dr.IsNull("MasterName") == false)
                MasterName = dr["MasterName"].ToString();

            if (dr.Table.Columns.Contains("ClientNumber") && dr.IsNull("ClientNumber") == false)
                ClientNumber = dr["ClientNumber"].ToString();

            if (dr.Table.Columns.Contains("ClientAddrZip") && dr.IsNull("ClientAddrZip") == false)
                ClientAddrZip = dr["ClientAddrZip"].ToString();

            if (dr.Table.Columns.Contains("ClientAddrDong") && dr.IsNull("ClientAddrDong") == false)
                ClientAddrDong = dr["ClientAddrDong"].ToString();

            if (dr.Table.Columns.Contains("ClientAddrBunji") && dr.IsNull("ClientAddrBunji") == false)
                ClientAddrBunji = dr["ClientAddrBunji"].ToString();

            // The direct cast expects the column to hold a byte array. Any other type throws
            // InvalidCastException.
            if (dr.Table.Columns.Contains("ClientStamp") && dr.IsNull("ClientStamp") == false)
                ClientStamp = (byte[])dr["ClientStamp"];

            if (dr.Table.Columns.Contains("MasterStamp") && dr.IsNull("MasterStamp") == false)
                MasterStamp = (byte[])dr["MasterStamp"];

            // The date columns are looked up under upper-case names, unlike the other columns.
            if (dr.Table.Columns.Contains("CREATEDT") && dr.IsNull("CREATEDT") == false)
                Createdt = Convert.ToDateTime(dr["CREATEDT"]);

            if (dr.Table.Columns.Contains("UPDATEDT") && dr.IsNull("UPDATEDT") == false)
                Updatedt = Convert.ToDateTime(dr["UPDATEDT"]);

            if (dr.Table.Columns.Contains("MemberAmount") && dr.IsNull("MemberAmount") == false)
                MemberAmount = Convert.ToDecimal(dr["MemberAmount"]);

            if (dr.Table.Columns.Contains("FinanceAmount") && dr.IsNull("FinanceAmount") == false)
                FinanceAmount = Convert.ToDecimal(dr["FinanceAmount"]);

            if (dr.Table.Columns.Contains("ClientFirmName2") && dr.IsNull("ClientFirmName2") == false)
                ClientFirmName2 = dr["ClientFirmName2"].ToString();

            if (dr.Table.Columns.Contains("ClientNumber2") && dr.IsNull("ClientNumber2") == false)
                ClientNumber2 = dr["ClientNumber2"].ToString();

            if (dr.Table.Columns.Contains("ClientAddress2") && dr.IsNull("ClientAddress2") == false)
                ClientAddress2 = dr["ClientAddress2"].ToString();

            if (dr.Table.Columns.Contains("Suite") && dr.IsNull("Suite") == false)
                Suite = dr["Suite"].ToString();

            // Convert.ToBoolean accepts a bool, or a number where non-zero means true.
            if (dr.Table.Columns.Contains("IsHybrid") && dr.IsNull("IsHybrid") == false)
                IsHybrid = Convert.ToBoolean(dr["IsHybrid"]);

            if (dr.Table.Columns.Contains("ShowContributeMaster") && dr.IsNull("ShowContributeMaster") == false)
                ShowContributeMaster = Convert.ToBoolean(dr["ShowContributeMaster"]);
        }
    }
}
