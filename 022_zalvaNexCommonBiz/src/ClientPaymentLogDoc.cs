/*
 * Holds one client payment log record, saves it through the up_ClientPaymentLog_Create stored
 * procedure and fills it from a DataRow. Create relies on the connection and command helpers
 * inherited from BaseMinistry: it opens the connection before building the command and closes it
 * afterwards. Row2Doc works without the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    public class ClientPaymentLogDoc : BaseMinistry
    {
        #region Constructor
        /// <summary>
        /// Every field starts with a non-null default, so a document only partly filled by Row2Doc
        /// still holds usable values.
        /// </summary>
        public ClientPaymentLogDoc()
        {
            ClientPaymentBillingID = 0;
            UserID = "";
            PaymentMonth = 0;
            PaymentAmount = 0;
            AppName = "";
            Updatedt = DateTime.Now;
            UpUserID = "";
        }
        #endregion

        #region Model
        public int ClientPaymentBillingID;
        public string UserID;
        public int PaymentMonth;
        public decimal PaymentAmount;
        public string AppName;
        public DateTime Updatedt;
        public string UpUserID;

    
        #endregion

        #region Public Methods

     

        /// <summary>
        /// The two user parameters both take ClientUserDoc.UserID rather than this document's
        /// fields. The scalar returned by the procedure then replaces ClientPaymentBillingID.
        /// </summary>
        public void Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("up_ClientPaymentLog_Create");
             

                Command.Parameters.AddWithValue("@ClientPaymentBillingID", ClientPaymentBillingID);
                Command.Parameters.AddWithValue("@UserID", UserID);
                Command.Parameters.AddWithValue("@PaymentAmount", PaymentAmount);
                Command.Parameters.AddWithValue("@PaymentMonth", PaymentMonth);
                Command.Parameters.AddWithValue("@AppName", AppName);
                Command.Parameters.AddWithValue("@CreateDT", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
               
                ClientPaymentBillingID = Convert.ToInt32(ExecuteScalar());
              
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                // This runs after success and after failure, so the connection opened above is
                // always released.
                CloseDB();
            }
        }
        /// <summary>
        /// A value is copied only when its column exists and is not null; other fields keep their
        /// current values. For example, a row with UserID "a" and a null PaymentAmount changes
        /// UserID alone.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientPaymentBillingID") && dr.IsNull("ClientPaymentBillingID") != true)
                ClientPaymentBillingID = Convert.ToInt32(dr["ClientPaymentBillingID"]);
            if (dr.Table.Columns.Contains("UserID") && dr.IsNull("UserID") != true)
                UserID = Convert.ToString(dr["UserID"]);
            if (dr.Table.Columns.Contains("PaymentMonth") && dr.IsNull("PaymentMonth") != true)
                PaymentMonth = Convert.ToInt32(dr["PaymentMonth"]);
            if (dr.Table.Columns.Contains("PaymentAmount") && dr.IsNull("PaymentAmount") != true)
                PaymentAmount = Convert.ToDecimal(dr["PaymentAmount"]);
            if (dr.Table.Columns.Contains("AppName") && dr.IsNull("AppName") != true)
                AppName = Convert.ToString(dr["AppName"]);
            if (dr.Table.Columns.Contains("Updatedt") && dr.IsNull("Updatedt") != true)
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("UpUserID") && dr.IsNull("UpUserID") != true)
                UpUserID = Convert.ToString(dr["UpUserID"]);
        }
        #endregion
    }
}
