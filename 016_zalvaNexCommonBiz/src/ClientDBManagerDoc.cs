/*
 * Loads one client record from stored procedures into public fields. For a lookup by client name
 * it also fetches two stamp images from separate stamp objects. Each query method opens the
 * connection through the base class, prepares a stored procedure command with one parameter, runs
 * it, and closes the connection in a finally block, so the close also runs when an exception is
 * rethrown. Row2Doc is the shared step that copies a result row into the fields, and both Find
 * methods rely on it. When no row comes back, the fields keep whatever values they already held,
 * so a reused instance can still carry data from an earlier lookup.
 */
namespace zalvaNex.Common.Biz
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClientDBManagerDoc : ManagerBase
    {
        public string _Bless = "";
        public int _ClientID = 0;
        public string _DbDataSource = "";
        public string _DbCatalog = "";
        public string _DbID = "";
        public string _DbPassword = "";
        public string _ClientName = "";
        public string _Denomination = "";
        public string _Association = "";
        public string _ClientFirmName = "";
        public string _MasterName = "";
        public string _ClientNumber = "";
        public string _ClientAddrZip = "";
        public string _ClientAddrDong = "";
        public string _ClientAddrBunji = "";
        /// <summary>
        /// Row2Doc can fill both stamp fields from the row, but FindByClientName then overwrites
        /// them with whatever csDoc and msDoc report.
        /// </summary>
        public byte[] _ClientStamp = null;
        public byte[] _MasterStamp = null;
        /// <summary>
        /// Until a row supplies Createdt or Updatedt, these hold the time the instance was
        /// constructed, not a value from the database.
        /// </summary>
        public DateTime _Createdt = DateTime.Now;
        public DateTime _Updatedt = DateTime.Now;
        public string _IntroduceClientName = "";
        public string _ClientFirmName2 = "";
        public string _ClientNumber2 = "";
        public string _ClientAddress2 = "";
        /// <summary>
        /// Both stamp objects are created once per instance and reused by every FindByClientName
        /// call, which resets their ClientName each time.
        /// </summary>
        private ClientStampDoc csDoc = new ClientStampDoc();
        private MasterStampDoc msDoc = new MasterStampDoc();

        public void FindByUserID(string userid)
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("zalvaNexClientDB_FindByUserID");
                SqlParameter parameter = base.Command.Parameters.AddWithValue("@UserID", userid);
                DataSet set = this.ExecuteDataSet();
                // If there is no result table, or the table is empty, nothing is copied and no
                // error is raised, so the caller cannot tell "not found" from the field values
                // alone.
                if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
                {
                    // Only the first row is used; any further matching rows are ignored.
                    DataRow row = set.Tables[0].Rows[0];
                    this.Row2Doc(row);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // The connection is closed on success, after an empty result, and after a rethrown
                // exception alike.
                this.CloseDB();
            }
        }

        public bool ExistClientName(string clientName)
        {
            bool flag = false;
            try
            {
                this.OpenDB();
                this.InitProcCommand("zalvaNexClientDB_Exist");
                SqlParameter parameter = base.Command.Parameters.AddWithValue("@ClientName", clientName);
                // Convert.ToBoolean maps a scalar of 1 to true and 0 to false. A null result,
                // where the procedure returns no rows, gives false. A DBNull value throws
                // InvalidCastException, and the finally block still closes the connection.
                flag = Convert.ToBoolean(this.ExecuteScalar());
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                this.CloseDB();
            }
            return flag;
        }

        public void FindByClientName(string clientName)
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("zalvaNexClientDB_FindByClientName");
                SqlParameter parameter = base.Command.Parameters.AddWithValue("@ClientName", clientName);
                DataSet set = this.ExecuteDataSet();
                if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
                {
                    DataRow row = set.Tables[0].Rows[0];
                    this.Row2Doc(row);
                }
                // The stamp lookups run even when no client row was found, so the two stamps can
                // be filled while every other field is left unchanged.
                this.csDoc.ClientName = clientName;
                this.csDoc.FindByClientName();
                this._ClientStamp = this.csDoc.ClientStamp;
                this.msDoc.ClientName = clientName;
                this.msDoc.FindByClientName();
                this._MasterStamp = this.msDoc.MasterStamp;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Each field is set only when the row's table has that column and the value is not DBNull.
        /// A procedure that returns fewer columns therefore leaves the other fields at their
        /// earlier values. Row2Doc is public, so any DataRow with matching column names can be
        /// mapped this way.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientID") && !dr.IsNull("ClientID"))
            {
                // Convert.ToInt32 throws on a value that is not numeric or falls outside the int
                // range. A value of 42 becomes 42, and a decimal like 41.6 rounds to 42.
                this._ClientID = Convert.ToInt32(dr["ClientID"]);
            }
            if (dr.Table.Columns.Contains("DbDataSource") && !dr.IsNull("DbDataSource"))
            {
                this._DbDataSource = dr["DbDataSource"].ToString();
            }
            if (dr.Table.Columns.Contains("DbCatalog") && !dr.IsNull("DbCatalog"))
            {
                this._DbCatalog = dr["DbCatalog"].ToString();
            }
            if (dr.Table.Columns.Contains("DbID") && !dr.IsNull("DbID"))
            {
                this._DbID = dr["DbID"].ToString();
            }
            if (dr.Table.Columns.Contains("DbPassword") && !dr.IsNull("DbPassword"))
            {
                this._DbPassword = dr["DbPassword"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
            {
                this._ClientName = dr["ClientName"].ToString();
            }
            if (dr.Table.Columns.Contains("Denomination") && !dr.IsNull("Denomination"))
            {
                this._Denomination = dr["Denomination"].ToString();
            }
            if (dr.Table.Columns.Contains("Association") && !dr.IsNull("Association"))
            {
                this._Association = dr["Association"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientFirmName") && !dr.IsNull("ClientFirmName"))
            {
                this._ClientFirmName = dr["ClientFirmName"].ToString();
            }
            if (dr.Table.Columns.Contains("MasterName") && !dr.IsNull("MasterName"))
            {
                this._MasterName = dr["MasterName"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientNumber") && !dr.IsNull("ClientNumber"))
            {
                this._ClientNumber = dr["ClientNumber"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientAddrZip") && !dr.IsNull("ClientAddrZip"))
            {
                this._ClientAddrZip = dr["ClientAddrZip"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientAddrDong") && !dr.IsNull("ClientAddrDong"))
            {
                this._ClientAddrDong = dr["ClientAddrDong"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientAddrBunji") && !dr.IsNull("ClientAddrBunji"))
            {
                this._ClientAddrBunji = dr["ClientAddrBunji"].ToString();
            }
            if (dr.Table.Columns.Contains("IntroduceClientName") && !dr.IsNull("IntroduceClientName"))
            {
                this._IntroduceClientName = dr["IntroduceClientName"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientStamp") && !dr.IsNull("ClientStamp"))
            {
                // The direct cast only succeeds when the column holds a byte array, as with a
                // binary column; any other type throws InvalidCastException.
                this._ClientStamp = (byte[])dr["ClientStamp"];
            }
            if (dr.Table.Columns.Contains("MasterStamp") && !dr.IsNull("MasterStamp"))
            {
                this._MasterStamp = (byte[])dr["MasterStamp"];
            }
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
            {
                // Convert.ToDateTime accepts a database datetime value directly. A string is
                // parsed under the current culture, so its format must match.
                this._Createdt = Convert.ToDateTime(dr["Createdt"]);
            }
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
            {
                this._Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            }
            // The second firm name, number and address fields are read last, under the same
            // column-present and not-null rule as the rest.
            if (dr.Table.Columns.Contains("ClientFirmName2") && !dr.IsNull("ClientFirmName2"))
            {
                this._ClientFirmName2 = dr["ClientFirmName2"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientNumber2") && !dr.IsNull("ClientNumber2"))
            {
                this._ClientNumber2 = dr["ClientNumber2"].ToString();
            }
            if (dr.Table.Columns.Contains("ClientAddress2") && !dr.IsNull("ClientAddress2"))
            {
                this._ClientAddress2 = dr["ClientAddress2"].ToString();
            }
        }
    }
}
