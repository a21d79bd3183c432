/*
 * Maps one client payment billing record between this object's fields and a set of stored
 * procedures. Every database method follows the same sequence: open the connection with the
 * inherited OpenDB, pick a procedure with InitProcCommand, bind parameters from fields or
 * arguments, execute, then close in a finally block. Create and FindByID read and write the
 * object's own fields, so callers set the ID or ClientName before calling. The other finders
 * return raw DataSets, whose rows Row2Doc can map back into fields.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// ClientName and the helpers OpenDB, InitProcCommand, Command, ExecuteScalar, ExecuteNonQuery,
    /// ExecuteDataSet and CloseDB all come from BaseMinistry. One instance holds one billing row.
    /// </summary>
    public class ClientPaymentBillingDoc : BaseMinistry
    {
        public int ClientPaymentBillingID;
        public DateTime RequestDt;	//청구요청일시
        public DateTime ConfirmDt;	//확정처리일시
        public double Amount;
        public string Status;
        /// <summary>
        /// CrDt and UpDt are private and are set only by Row2Doc. No method here sends them to the
        /// database.
        /// </summary>
        private DateTime CrDt;
        private DateTime UpDt;
        public string CrUserID;
        public string UpUserID;
        public Boolean Deleted;
        public string PaymentMethod;
        public string PaymentUserName;
        /// <summary>
        /// BillingKey, MobilePhone and ClientFirmName are filled by Row2Doc but are never sent by
        /// Create, Update or Confirm.
        /// </summary>
        public string BillingKey;
        public string Tid;
        public string MobilePhone;
        public string ClientFirmName;

        /// <summary>
        /// String fields start as empty strings rather than null. The date fields start at the
        /// current local time, so Update sends that time as RequestDt unless a lookup or the caller
        /// has replaced it.
        /// </summary>
        public ClientPaymentBillingDoc()
        {
            this.ClientPaymentBillingID = 0;
            this.RequestDt = DateTime.Now;
            this.ConfirmDt = DateTime.Now;
            this.Amount = 0.0;
            this.Status = "";
            this.CrDt = DateTime.Now;
            this.UpDt = DateTime.Now;
            this.CrUserID = "";
            this.UpUserID = "";
            this.Deleted = false;
            this.PaymentMethod = "";
            this.PaymentUserName = "";
            this.BillingKey = "";
            this.Tid = "";
            this.MobilePhone = "";
            this.ClientFirmName = "";
        }

        /// <summary>
        /// app별 금액 반환
        /// </summary>
        public decimal AmountByAppName(string appname)
        {
            // The match is exact and case-sensitive, so "MOACAM_MEMBER" returns MemberAmount while
            // "moacam_member" or any other name falls through to FinanceAmount. A null appname
            // throws before any comparison is made.
            if (appname.Equals("MOACAM_MEMBER"))
                return ClientDBDoc.MemberAmount;
            else
                return ClientDBDoc.FinanceAmount;
        }
        /// <summary>
        /// Only client, amount, users, the deleted flag and the payment method and user name are
        /// sent. Request date, status, billing key and Tid are left to the procedure. The scalar
        /// result becomes the new ID, and the method returns it.
        /// </summary>
        public int Create()
        {
            try
            {
                OpenDB();

                InitProcCommand("dbo.INSERT_ClientPaymentBilling");

                Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                Command.Parameters.AddWithValue("@Amount", this.Amount);
                Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                Command.Parameters.AddWithValue("@PaymentMethod", this.PaymentMethod);
                Command.Parameters.AddWithValue("@PaymentUserName", this.PaymentUserName);

                object o = ExecuteScalar();

                // A null or DBNull result sets the ID to 0, so callers can treat 0 as no row
                // created.
                if (o != null && o != DBNull.Value)
                    ClientPaymentBillingID = Convert.ToInt32(o);
                else
                    ClientPaymentBillingID = 0;

                return ClientPaymentBillingID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection is closed on both success and failure, before the return value or
                // the rethrown exception leaves the method.
                CloseDB();
            }
        }
        /// <summary>
        /// Needs ClientPaymentBillingID of an existing row. It writes RequestDt but not ConfirmDt,
        /// Tid or BillingKey, and the scalar result is ignored.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();

                InitProcCommand("dbo.UPDATE_ClientPaymentBilling");

                Command.Parameters.AddWithValue("@ClientPaymentBillingID", this.ClientPaymentBillingID);
                Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                Command.Parameters.AddWithValue("@RequestDt", this.RequestDt);
                Command.Parameters.AddWithValue("@Amount", this.Amount);
                Command.Parameters.AddWithValue("@Status", this.Status);
                Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                Command.Parameters.AddWithValue("@PaymentMethod", this.PaymentMethod);
                Command.Parameters.AddWithValue("@PaymentUserName", this.PaymentUserName);

                object o = ExecuteScalar();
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
        /// Only ID, Status, UpUserID and Tid are sent, so set Status and Tid before calling.
        /// ExecuteNonQuery is used because no value is read back.
        /// </summary>
        public void Confirm()
        {
            try
            {
                OpenDB();

                InitProcCommand("dbo.CONFIRM_ClientPaymentBilling");

                Command.Parameters.AddWithValue("@ClientPaymentBillingID", this.ClientPaymentBillingID);
                Command.Parameters.AddWithValue("@Status", this.Status);
                Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
                Command.Parameters.AddWithValue("@Tid", this.Tid);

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
        /// Reads ClientPaymentBillingID and, on a hit, overwrites fields from the first returned
        /// row. With no match the fields stay as they were, so a miss is not reported.
        /// </summary>
        public void FindByID()
        {
            DataSet ds = new DataSet();

            try
            {
                OpenDB();

                InitProcCommand("dbo.SELECT_ClientPaymentBillingByClientPaymentBillingID");

                Command.Parameters.AddWithValue("@ClientPaymentBillingID", this.ClientPaymentBillingID);

                ds = ExecuteDataSet();
                // Checking the table and row counts avoids an index error when the procedure
                // returns no result set or an empty one.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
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
        }

        /// <summary>
        /// Filters by the inherited ClientName field and returns the whole DataSet without changing
        /// this object's fields.
        /// </summary>
        public DataSet FindByClientName()
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("dbo.SELECT_ClientPaymentBillingByClientName");

                Command.Parameters.AddWithValue("@ClientName", this.ClientName);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// The bounds and status are passed as strings, so any conversion to dates happens on the
        /// SQL Server side according to the procedure's parameter types.
        /// </summary>
        public DataSet FindByRequestDts(string startdt, string enddt, string status)
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("dbo.SELECT_ClientPaymentBillingByRequestDts");

                Command.Parameters.AddWithValue("@StartDt", startdt);
                Command.Parameters.AddWithValue("@EndDt", enddt);
                Command.Parameters.AddWithValue("@Status", status);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Uses its arguments rather than fields, so it leaves the object's state untouched.
        /// </summary>
        public DataSet FindByPaymentUserName(string paymentUserName, string status)
        {
            DataSet ds;

            try
            {
                OpenDB();

                InitProcCommand("dbo.SELECT_ClientPaymentBillingByPaymentUserName");

                Command.Parameters.AddWithValue("@PaymentUserName", paymentUserName);
                Command.Parameters.AddWithValue("@Status", status);

                ds = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Each field is set only when its column exists and is not DBNull, so a narrower result
        /// set can be mapped too. A missing or null column leaves the old value: a row with a
        /// DBNull Status keeps whatever Status the object already had.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientPaymentBillingID") && dr.IsNull("ClientPaymentBillingID") == false) this.ClientPaymentBillingID = Convert.ToInt32(dr["ClientPaymentBillingID"]);
            if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") == false) this.ClientName = Convert.ToString(dr["ClientName"]);
            if (dr.Table.Columns.Contains("RequestDt") && dr.IsNull("RequestDt") == false) this.RequestDt = Convert.ToDateTime(dr["RequestDt"]);
            if (dr.Table.Columns.Contains("ConfirmDt") && dr.IsNull("ConfirmDt") == false) this.ConfirmDt = Convert.ToDateTime(dr["ConfirmDt"]);
            // Amount is held as a double here, while AmountByAppName returns decimal values.
            if (dr.Table.Columns.Contains("Amount") && dr.IsNull("Amount") == false) this.Amount = Convert.ToDouble(dr["Amount"]);
            if (dr.Table.Columns.Contains("Status") && dr.IsNull("Status") == false) this.Status = Convert.ToString(dr["Status"]);
            if (dr.Table.Columns.Contains("CrDt") && dr.IsNull("CrDt") == false) this.CrDt = Convert.ToDateTime(dr["CrDt"]);
            if (dr.Table.Columns.Contains("UpDt") && dr.IsNull("UpDt") == false) this.UpDt = Convert.ToDateTime(dr["UpDt"]);
            if (dr.Table.Columns.Contains("CrUserID") && dr.IsNull("CrUserID") == false) this.CrUserID = Convert.ToString(dr["CrUserID"]);
            if (dr.Table.Columns.Contains("UpUserID") && dr.IsNull("UpUserID") == false) this.UpUserID = Convert.ToString(dr["UpUserID"]);
            if (dr.Table.Columns.Contains("Deleted") && dr.IsNull("Deleted") == false) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("PaymentMethod") && dr.IsNull("PaymentMethod") == false) this.PaymentMethod = Convert.ToString(dr["PaymentMethod"]);
            if (dr.Table.Columns.Contains("PaymentUserName") && dr.IsNull("PaymentUserName") == false) this.PaymentUserName = Convert.ToString(dr["PaymentUserName"]);
            if (dr.Table.Columns.Contains("BillingKey") && dr.IsNull("BillingKey") == false) this.BillingKey = Convert.ToString(dr["BillingKey"]);
            if (dr.Table.Columns.Contains("Tid") && dr.IsNull("Tid") == false) this.Tid = Convert.ToString(dr["Tid"]);
            if (dr.Table.Columns.Contains("ClientFirmName") && dr.IsNull("ClientFirmName") == false) this.ClientFirmName = Convert.ToString(dr["ClientFirmName"]);
            if (dr.Table.Columns.Contains("MobilePhone") && dr.IsNull("MobilePhone") == false) this.MobilePhone = Convert.ToString(dr["MobilePhone"]);
        }
    }
}
