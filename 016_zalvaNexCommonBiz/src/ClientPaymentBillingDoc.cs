/*
 * Holds one client payment billing record in public fields and moves it to and from SQL Server
 * through stored procedures. Create, Update and Confirm send field values as parameters. FindByID
 * reads a row back into the fields through Row2Doc, while the other Find methods return raw
 * DataSets. Each database method opens the connection, names the procedure with InitProcCommand,
 * adds parameters to Command, executes, and calls CloseDB in a finally block, so the close runs
 * even when the call throws. ClientPaymentBillingID is the shared key: Create writes it, and
 * Update, Confirm and FindByID read it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
	public class ClientPaymentBillingDoc : Base
	{
		public Int32 		ClientPaymentBillingID;
		public DateTime		RequestDt;
		public DateTime		ConfirmDt;				
		public Double 		Amount;
		public String 		Status;
		/// <summary>
		/// RegDate and ModDate are private and are written only by the constructor and Row2Doc, and
		/// no database method sends them.
		/// </summary>
		private DateTime 	RegDate;
		private DateTime 	ModDate;
		public String		CrUserID;
		public String 		UpUserID;
		public Boolean 		Deleted;
        public String PaymentMethod;
        public String PaymentUserName;
        public String BillingKey;
        /// <summary>
        /// Tid is sent only by Confirm, and Row2Doc reads it from the column named tid.
        /// </summary>
        public String Tid;
        public String MobilePhone;
        public String ClientFirmName;

        /// <summary>
        /// Dates start at the current local time and every string starts empty rather than null, so
        /// parameter values taken from a fresh object are never null.
        /// </summary>
        public ClientPaymentBillingDoc()
		{
			ClientPaymentBillingID 	= 0;
			RequestDt				= DateTime.Now;
			ConfirmDt				= DateTime.Now;			
			Amount 					= 0;
			Status 					= "";			
			RegDate 				= DateTime.Now;
			ModDate 				= DateTime.Now;
			CrUserID 				= "";
			UpUserID 				= "";
			Deleted 				= false;
            PaymentMethod = "";
            PaymentUserName = "";
            BillingKey = "";
            Tid = "";
            MobilePhone = "";
            ClientFirmName = "";
        }

        /// <summary>
        /// app별 금액 반환
        /// </summary>
        public decimal AmountByAppName(string appname)
        {
            /// <summary>
            /// 모아캠 회원관리 SMS
            /// </summary>
            if (appname.Equals("MOACAM_MEMBER"))
                return ClientDBDoc.MemberAmount;
            else
                return ClientDBDoc.FinanceAmount;
        }

        /// <summary>
        /// Inserts a new record from ClientName, Amount, CrUserID, UpUserID, Deleted, PaymentMethod
        /// and PaymentUserName; RequestDt, Status and the other fields are not sent. The scalar
        /// result becomes the new ClientPaymentBillingID, which is both stored on the object and
        /// returned, so Update, Confirm or FindByID can follow on the same instance.
        /// </summary>
        public Int32 Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("usp_ClientPaymentBilling_Create");
                SqlParameter 	pName 				= Command.Parameters.AddWithValue("ClientName",				ClientName);				
				SqlParameter 	pAmount				= Command.Parameters.AddWithValue("Amount",					Amount);
				SqlParameter 	pCrUserID			= Command.Parameters.AddWithValue("CrUserID",				CrUserID);
				SqlParameter 	pUpUserID			= Command.Parameters.AddWithValue("UpUserID",				UpUserID);
				SqlParameter 	pDeleted 			= Command.Parameters.AddWithValue("Deleted",				Deleted);
                SqlParameter pPaymentMethod = Command.Parameters.AddWithValue("PaymentMethod", PaymentMethod);
                SqlParameter pPaymentUserName = Command.Parameters.AddWithValue("PaymentUserName", PaymentUserName);


                Object oResult			= ExecuteScalar();
				// A null or DBNull scalar means no key came back, and the ID is then set to 0,
				// which callers can test for. Example: a scalar of 42 gives ClientPaymentBillingID
				// 42 and a return value of 42.
				if(oResult != null && oResult != DBNull.Value)
					ClientPaymentBillingID = Convert.ToInt32(oResult);
				else
					ClientPaymentBillingID = 0;
			}
			catch( Exception ex )
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return ClientPaymentBillingID;
		}

		/// <summary>
		/// Writes the row keyed by ClientPaymentBillingID with ClientName, RequestDt, Amount,
		/// Status, UpUserID, Deleted, PaymentMethod and PaymentUserName. ConfirmDt, CrUserID,
		/// BillingKey and Tid are not sent. The key must be set first, by Create, by FindByID or
		/// directly.
		/// </summary>
		public void Update()
		{
			try
			{
				OpenDB();
				InitProcCommand("usp_ClientPaymentBilling_Update");
				SqlParameter 	id	 				= Command.Parameters.AddWithValue("ClientPaymentBillingID",	ClientPaymentBillingID);
				SqlParameter 	pName 				= Command.Parameters.AddWithValue("ClientName",				ClientName);
				SqlParameter 	pRequestDt			= Command.Parameters.AddWithValue("RequestDt",				RequestDt);
				SqlParameter 	pAmount				= Command.Parameters.AddWithValue("Amount",					Amount);
				SqlParameter 	pStatus				= Command.Parameters.AddWithValue("Status",					Status);
				SqlParameter 	pUpUserID			= Command.Parameters.AddWithValue("UpUserID",				UpUserID);
				SqlParameter 	pDeleted 			= Command.Parameters.AddWithValue("Deleted",				Deleted);
                SqlParameter pPaymentMethod = Command.Parameters.AddWithValue("PaymentMethod", PaymentMethod);
                SqlParameter pPaymentUserName = Command.Parameters.AddWithValue("PaymentUserName", PaymentUserName);
                
    
                Object oResult 					= ExecuteScalar();
			}
			catch( Exception ex )
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}

        /// <summary>
        /// Sends only the key, Status, UpUserID and Tid, so a confirmation is recorded without
        /// resending amounts or names. The row count from ExecuteNonQuery is not checked, so a key
        /// that matches nothing completes without an error.
        /// </summary>
        public void Confirm()
        {
            try
            {
                OpenDB();
                InitProcCommand("usp_ClientPaymentBilling_Confirm");
                SqlParameter id = Command.Parameters.AddWithValue("ClientPaymentBillingID", ClientPaymentBillingID);
                SqlParameter pStatus = Command.Parameters.AddWithValue("Status", Status);
                SqlParameter pUpUserID = Command.Parameters.AddWithValue("UpUserID", UpUserID);
                SqlParameter ptid       = Command.Parameters.AddWithValue("tid", Tid);

                int iResult = ExecuteNonQuery();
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
        /// Loads the record whose key is in ClientPaymentBillingID into this object. Only the first
        /// row of the first table is used, and when no row comes back the fields keep their
        /// previous values and no error is raised.
        /// </summary>
        public void FindByID() {
			DataSet dsList		= new DataSet();			
			try
			{
				OpenDB();
				InitProcCommand("uws_ClientPaymentBilling_FindByID");
				SqlParameter 	id 	= Command.Parameters.AddWithValue("ClientPaymentBillingID",	ClientPaymentBillingID);

				dsList				= ExecuteDataSet();
				// Both checks are needed, because indexing Tables[0] throws when the DataSet has
				// no table and Rows[0] throws when the table is empty.
				if(dsList.Tables.Count > 0 && dsList.Tables[0].Rows.Count > 0) {
					DataRow dr			= dsList.Tables[0].Rows[0];
					Row2Doc(dr);
				}
			}
			catch( Exception ex )
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}

		/// <summary>
		/// Searches by the ClientName value already on this object rather than by an argument, so
		/// ClientName must be set before the call. The rows are returned unmapped and the object's
		/// own fields stay unchanged.
		/// </summary>
		public DataSet FindByClientName() {
			DataSet dsList		= new DataSet();			
			try
			{
				OpenDB();
				InitProcCommand("usp_ClientPaymentBilling_FindByClientName");
				SqlParameter 	pCI 			= Command.Parameters.AddWithValue("ClientName",			ClientName);
				
				dsList				= ExecuteDataSet();
			}
			catch( Exception ex )
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			return dsList;
		}

        /// <summary>
        /// 납부여부 (Y.입금,N.미납)
        /// </summary>
        public DataSet FindByRequestDts(string startdt, string enddt, string status)
        {
            // The start and end dates go to the procedure as unparsed strings, so their format is
            // whatever the procedure accepts. Unlike FindByClientName, every filter here comes
            // from the arguments, not from fields.
            DataSet dsList = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("usp_ClientPaymentBilling_FindByRequestDts");
 
                SqlParameter pSD = Command.Parameters.AddWithValue("startdt", startdt);
                SqlParameter pED = Command.Parameters.AddWithValue("enddt", enddt);
                SqlParameter pST = Command.Parameters.AddWithValue("status", status);

                dsList = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return dsList;
        }

        /// <summary>
        /// Filters by the payer name and status given as arguments; the object's PaymentUserName
        /// and Status fields are neither used nor changed.
        /// </summary>
        public DataSet FindByPaymentUserName(string paymentUserName, string status)
        {
            DataSet dsList = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("usp_ClientPaymentBilling_FindByPaymentUserName");
                SqlParameter pSN = Command.Parameters.AddWithValue("PaymentUserName", paymentUserName);
                SqlParameter pST = Command.Parameters.AddWithValue("status", status);

                dsList = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return dsList;
        }



        /// <summary>
        /// Copies values from dr into fields by column name, so it accepts any result set that
        /// holds only some of the columns. A column that is missing or DBNull leaves its field as
        /// it was. Example: a row with ClientPaymentBillingID = 7 and Amount = NULL sets the ID to
        /// 7 and keeps the earlier Amount.
        /// </summary>
        public void Row2Doc(DataRow dr)
		{
			if(dr.Table.Columns.Contains("ClientPaymentBillingID"))
				if(dr.IsNull("ClientPaymentBillingID") == false) ClientPaymentBillingID			= Convert.ToInt32(dr["ClientPaymentBillingID"]);
			if(dr.Table.Columns.Contains("ClientName"))
				if(dr.IsNull("ClientName") == false) 			ClientName			= Convert.ToString(dr["ClientName"]);
			if(dr.Table.Columns.Contains("RequestDt"))
				if(dr.IsNull("RequestDt") == false)				RequestDt			= Convert.ToDateTime(dr["RequestDt"]);
			if(dr.Table.Columns.Contains("ConfirmDt"))
				if(dr.IsNull("ConfirmDt") == false)				ConfirmDt			= Convert.ToDateTime(dr["ConfirmDt"]);
			if(dr.Table.Columns.Contains("Amount"))
				if(dr.IsNull("Amount") == false)				Amount				= Convert.ToDouble(dr["Amount"]);
			if(dr.Table.Columns.Contains("Status"))
				if(dr.IsNull("Status") == false)				Status				= Convert.ToString(dr["Status"]);
			if(dr.Table.Columns.Contains("RegDate"))
				if(dr.IsNull("RegDate") == false)				RegDate				= Convert.ToDateTime(dr["RegDate"]);
			if(dr.Table.Columns.Contains("ModDate"))
				if(dr.IsNull("ModDate") == false)				ModDate				= Convert.ToDateTime(dr["ModDate"]);
			if(dr.Table.Columns.Contains("CrUserID"))
				if(dr.IsNull("CrUserID") == false)				CrUserID			= Convert.ToString(dr["CrUserID"]);
			if(dr.Table.Columns.Contains("UpUserID"))
				if(dr.IsNull("UpUserID") == false)				UpUserID			= Convert.ToString(dr["UpUserID"]);
			if(dr.Table.Columns.Contains("Deleted"))
				if(dr.IsNull("Deleted") == false)				Deleted				= Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("PaymentMethod"))
                if (dr.IsNull("PaymentMethod") == false) PaymentMethod = Convert.ToString(dr["PaymentMethod"]);
            if (dr.Table.Columns.Contains("PaymentUserName"))
                if (dr.IsNull("PaymentUserName") == false) PaymentUserName = Convert.ToString(dr["PaymentUserName"]);
            if (dr.Table.Columns.Contains("BillingKey"))
                if (dr.IsNull("BillingKey") == false) BillingKey = Convert.ToString(dr["BillingKey"]);
            if (dr.Table.Columns.Contains("tid"))
                if (dr.IsNull("tid") == false) Tid = Convert.ToString(dr["tid"]);
            if (dr.Table.Columns.Contains("ClientFirmName"))
                if (dr.IsNull("ClientFirmName") == false) ClientFirmName = Convert.ToString(dr["ClientFirmName"]);
            if (dr.Table.Columns.Contains("MobilePhone"))
                if (dr.IsNull("MobilePhone") == false) MobilePhone = Convert.ToString(dr["MobilePhone"]);			
        }
   }
}
