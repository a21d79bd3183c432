/*
 * Reads and updates per-app client payment records through stored procedures in the zalvaNex
 * schema, using connection and command helpers inherited from BaseMinistry. Every database method
 * opens the connection, names a procedure, attaches its parameters, executes, and closes the
 * connection in a finally block. List and history lookups return the raw DataSet. The
 * single-record finders copy the first returned row into this instance's public fields through
 * Row2Doc. Stop and revival calls also send values read from ClientDBDoc and ClientUserDoc, so
 * those must be set before either call runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
	/// <summary>
	/// Document class ClientPaymentDoc
	/// </summary>
	public class ClientPaymentDoc : BaseMinistry
	{
		/// <summary>
		/// Key of the payment row; FindByID reads it as its input, so it must be set before that
		/// call.
		/// </summary>
		public int ClientPaymentID;
		public string UserID;
		public DateTime ExpireDt;
		public string AppName;
		public bool IsStop;
		public string StopUserID;
		public DateTime StopDt;
		public string RevivalUserID;
		public DateTime RevivalDt;
		public DateTime Createdt;
		public DateTime Updatedt;
		public string CrUserID;
		public string UpUserID;
		public string Status;
		public bool IsAvailable;
		public string StoppedUserID;
		/// <summary>
		/// Text form of the expiry, kept apart from ExpireDt and filled only when a result has an
		/// ExpireDate column.
		/// </summary>
		public string ExpireDate;
		public int RemainDt;
		
		/// <summary>
		/// Static per-app values shared by every instance in the process; the static constructor
		/// sets them to unavailable, an empty status and the time the type was first used.
		/// </summary>
		public static bool App_Member_IsAvailable;
		public static string App_Member_Status;
		public static DateTime App_Member_ExpireDt;
		public static bool App_Finance_IsAvailable;
		public static string App_Finance_Status;
		public static DateTime App_Finance_ExpireDt;
		public static bool App_Chapel_IsAvailable;
		public static string App_Chapel_Status;
		public static DateTime App_Chapel_ExpireDt;

		/// <summary>
		/// These two strings get no value in this class, so they stay null until assigned
		/// elsewhere.
		/// </summary>
		public static string AppNames_Member;
		public static string AppNames_Chapel;

		/// <summary>
		/// Gives every field a non-null default so Row2Doc can leave untouched any column a result
		/// lacks; dates default to the moment of construction rather than a fixed marker, so an
		/// unloaded ExpireDt looks like a real one set to now.
		/// </summary>
		public ClientPaymentDoc()
		{
			ClientPaymentID = 0;
			UserID = "";
			ExpireDt = DateTime.Now;
			AppName = "";
			IsStop = false;
			StopUserID = "";
			StopDt = DateTime.Now;
			RevivalUserID = "";
			RevivalDt = DateTime.Now;
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			CrUserID = "";
			UpUserID = "";	
			Status = "";
			IsAvailable = false;
			StoppedUserID = "";
			ExpireDate = "";
			RemainDt = 0;
		}

		/// <summary>
		/// Runs once, before the first access to the type, and sets only the nine App_ fields.
		/// </summary>
		static ClientPaymentDoc()
		{
			App_Member_IsAvailable = false;
			App_Member_Status = "";
			App_Member_ExpireDt = DateTime.Now;
			App_Finance_IsAvailable = false;
			App_Finance_Status = "";
			App_Finance_ExpireDt = DateTime.Now;
			App_Chapel_IsAvailable = false;
			App_Chapel_Status = "";
			App_Chapel_ExpireDt = DateTime.Now;
		}
		
		/// <summary>
		/// Sends no parameters and returns the list procedure's result unchanged.
		/// </summary>
		public DataSet PaymentList()
		{
			DataSet ds;
			
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_List]");
				
				ds = ExecuteDataSet();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				// Runs whether or not execution threw, so the connection is closed before any
				// exception reaches the caller.
				CloseDB();	
			}
			return ds;
		}
		
		/// <summary>
		/// Returns every table the history procedure produces for one user, without loading any of
		/// it into this instance.
		/// </summary>
		public DataSet HistoryFindByUserID(string userid)
		{
			DataSet ds;
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_HistoryFindByUserID]");

				Command.Parameters.AddWithValue("@UserID", userid);

				ds = ExecuteDataSet();
			}
			
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
				
			}
			return ds;
		}

		public DataSet HistoryFindByClientName(string clientName)
		{
			DataSet ds;
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_HistoryFindByClientName]");

				Command.Parameters.AddWithValue("@ClientName", clientName);

				ds = ExecuteDataSet();
			}
			
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
				
			}
			return ds;
		}
		
		/// <summary>
		/// Unlike FindByStatus, returns all matching rows instead of loading one into the fields.
		/// </summary>
		public DataSet FindByClientName(string clientName)
		{
			DataSet ds;
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_FindByClientName]");

				Command.Parameters.AddWithValue("@ClientName", clientName);

				ds = ExecuteDataSet();
			}
			
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
				
			}
			return ds;
		}
		
		/// <summary>
		/// Loads only the first row of the first table; when there are no rows the fields keep
		/// whatever they held, so a reused instance can show data from an earlier lookup.
		/// </summary>
		public void FindByStatus(string clientName, string appNames)
		{
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_FindByStatus]");
				
				Command.Parameters.AddWithValue("@ClientName", clientName);
				Command.Parameters.AddWithValue("@AppNames", appNames);
				
				DataSet ds = ExecuteDataSet();
				
				// Both checks guard the Rows[0] index: an empty DataSet or an empty first table
				// skips loading instead of throwing.
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					Row2Doc(ds.Tables[0].Rows[0]);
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
		
		/// <summary>
		/// Loads the first row in the same way as FindByStatus, keyed on user and app name.
		/// </summary>
		public void FindByAppName(string userID, string appName)
		{
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_FindByAppName]");
				
				Command.Parameters.AddWithValue("@UserID", userID);
				Command.Parameters.AddWithValue("@AppName", appName);
				
				DataSet ds = ExecuteDataSet();
				
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					Row2Doc(ds.Tables[0].Rows[0]);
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
		
		public void FindByID()
		{
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_FindByID]");

				// Uses the instance field, not an argument; a fresh instance sends ClientPaymentID
				// 0 from the constructor.
				Command.Parameters.AddWithValue("@ClientPaymentID", ClientPaymentID);				

				DataSet ds = ExecuteDataSet();

				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					Row2Doc(ds.Tables[0].Rows[0]);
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

		/// <summary>
		/// Returns the procedure's scalar converted to bool: 1 gives true, 0 gives false, and a
		/// null result gives false.
		/// </summary>
		public bool StopByUserID(string userid, string appname)
		{
			bool result = false;
			
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_StopByUserID]");

				// Client name and acting login user come from static members of other classes, not
				// from the arguments.
				Command.Parameters.AddWithValue("@ClientName"		, ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@UserID"			, userid);
				Command.Parameters.AddWithValue("@AppName"			, appname);
				Command.Parameters.AddWithValue("@LoginUserID"		, ClientUserDoc.UserID);
				
				result = Convert.ToBoolean(ExecuteScalar());
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();	
			}
			return result;
		}
		
		/// <summary>
		/// Unlike StopByUserID, sends no client name and ignores any result, so the only sign of
		/// failure is an exception.
		/// </summary>
		public void RevivalByUserID(string userid, string appname)
		{
			try
			{
				OpenDB();
				this.InitProcCommand("[zalvaNex].[PAYMENT_ClientPayment_RevivalByUserID]");

				Command.Parameters.AddWithValue("@UserID"			, userid);
				Command.Parameters.AddWithValue("@AppName"			, appname);
				Command.Parameters.AddWithValue("@LoginUserID"		, ClientUserDoc.UserID);
				
				ExecuteNonQuery();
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
		
		/// <summary>
		/// Copies each known column into its field only when the row's table has that column and
		/// the value is not DBNull; otherwise the field keeps its previous value. For example, a
		/// row with ExpireDt null and RemainDt 12 leaves ExpireDt unchanged and sets RemainDt to
		/// 12.
		/// </summary>
		public void Row2Doc(System.Data.DataRow dr)
		{
			if (dr.Table.Columns.Contains("ClientPaymentID") && !dr.IsNull("ClientPaymentID"))
				ClientPaymentID = Convert.ToInt32(dr["ClientPaymentID"]);
			if (dr.Table.Columns.Contains("UserID") && !dr.IsNull("UserID"))
				UserID = Convert.ToString(dr["UserID"]);
			if (dr.Table.Columns.Contains("ExpireDt") && !dr.IsNull("ExpireDt"))
				ExpireDt = Convert.ToDateTime(dr["ExpireDt"]);
			if (dr.Table.Columns.Contains("AppName") && !dr.IsNull("AppName"))
				AppName = Convert.ToString(dr["AppName"]);
			if (dr.Table.Columns.Contains("IsStop") && !dr.IsNull("IsStop"))
				IsStop = Convert.ToBoolean(dr["IsStop"]);
			if (dr.Table.Columns.Contains("StopUserID") && !dr.IsNull("StopUserID"))
				StopUserID = Convert.ToString(dr["StopUserID"]);
			if (dr.Table.Columns.Contains("StopDt") && !dr.IsNull("StopDt"))
				StopDt = Convert.ToDateTime(dr["StopDt"]);
			if (dr.Table.Columns.Contains("RevivalUserID") && !dr.IsNull("RevivalUserID"))
				RevivalUserID = Convert.ToString(dr["RevivalUserID"]);
			if (dr.Table.Columns.Contains("RevivalDt") && !dr.IsNull("RevivalDt"))
				RevivalDt = Convert.ToDateTime(dr["RevivalDt"]);
			if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
				Createdt = Convert.ToDateTime(dr["Createdt"]);
			if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
				Updatedt = Convert.ToDateTime(dr["Updatedt"]);
			if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
				CrUserID = Convert.ToString(dr["CrUserID"]);
			if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
				UpUserID = Convert.ToString(dr["UpUserID"]);
			if (dr.Table.Columns.Contains("Status") && !dr.IsNull("Status"))
				Status = Convert.ToString(dr["Status"]);
			if (dr.Table.Columns.Contains("StoppedUserID") && !dr.IsNull("StoppedUserID"))
				StoppedUserID = Convert.ToString(dr["StoppedUserID"]);
			if (dr.Table.Columns.Contains("ExpireDate") && !dr.IsNull("ExpireDate"))
				ExpireDate = Convert.ToString(dr["ExpireDate"]);
			if (dr.Table.Columns.Contains("RemainDt") && !dr.IsNull("RemainDt"))
				RemainDt = Convert.ToInt32(dr["RemainDt"]);
			// A bit column arrives as bool and converts directly; a string value other than True
			// or False would make Convert.ToBoolean throw.
			if (dr.Table.Columns.Contains("IsAvailable") && !dr.IsNull("IsAvailable"))
				IsAvailable = Convert.ToBoolean(dr["IsAvailable"]);
		}		
	}
}
