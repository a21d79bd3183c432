/*
 * Maps one charge record to public fields and reads or writes it through named stored procedures,
 * using the connection and command helpers inherited from Base. Every method follows the same
 * order: open the connection, set up a stored-procedure command, add parameters taken from fields
 * or arguments, execute, and close the connection in a finally block. The fields act as both input
 * and output, so callers set the key fields before calling. Create writes the new key back into
 * MessageChargeID. FindByID and FindByKey copy a row into the fields through Row2Doc, while the
 * other finders return the raw DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;
namespace zalvaNex.Message
{
	
	/// <summary>
	/// MessageChargeDoc 儲值記錄檔
	/// </summary>
	public class MessageChargeDoc : zalvaNex.Common.Biz.Base
	{		
		#region Properties
		/// <summary>
		/// Record key: Create sets it from the procedure's result, and Update, Confirm and FindByID
		/// read it as input.
		/// </summary>
		public int MessageChargeID;
		public string ClientName;
		public string UserID;
		public System.DateTime ChargeDt;
		public System.Double ChargeCash;
		public string Status;
		/// <summary>
		/// These two timestamps are set only by the constructor and Row2Doc, and none of the
		/// methods here pass them to a procedure.
		/// </summary>
		private System.DateTime _CrDateTime;
		private System.DateTime _UpDateTime;
		public string CrUserID;
		public string UpUserID;
		public bool Deleted;
		public string ChargeMethod;
		public string ChargeUserName;
		public string ChargeUserID;
		/// <summary>
		/// Used only as the lookup value for FindByKey; Create and Update do not send it.
		/// </summary>
		public string ChargeKey;
		public string MobilePhone;
		/// <summary>
		/// Sent to the database only by Confirm.
		/// </summary>
		public string Tid;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Strings start empty rather than null and dates start at the local current time.
		/// ChargeDt's default is never sent by Create, so the stored date comes from the procedure,
		/// not from this value.
		/// </summary>
		public MessageChargeDoc()
		{
			MessageChargeID = 0;
			ClientName = "";
			UserID = "";
			ChargeDt = System.DateTime.Now;
			ChargeCash = 0.0;
			Status = "";
			_CrDateTime = System.DateTime.Now;
			_UpDateTime = System.DateTime.Now;
			CrUserID = "";
			UpUserID = "";
			Deleted = false;
			ChargeMethod = "";
			ChargeUserName = "";
			ChargeUserID = "";
			ChargeKey = "";
			MobilePhone = "";
			Tid = "";
		}
		#endregion Constructors

		#region Methods for MessageCharge
		/// <summary>
		/// 增加一個儲值記錄檔資料到 Message_Charge 資料表
		/// </summary>
		/// <returns>新增記錄的流水號</returns>
		public int Create()
		{
			// Only nine fields are sent here; ChargeDt, Status, ChargeKey, MobilePhone and Tid are
			// left to the procedure.
			try
			{
			   OpenDB();
			   this.InitProcCommand("Message_Charge_Create");
			   SqlParameter param_ClientName    = Command.Parameters.AddWithValue("@ClientName", ClientName);
			   SqlParameter param_UserID    = Command.Parameters.AddWithValue("@UserID", UserID);
			   SqlParameter param_ChargeCash    = Command.Parameters.AddWithValue("@ChargeCash", ChargeCash);
			   SqlParameter param_CrUserID    = Command.Parameters.AddWithValue("@CrUserID", CrUserID);
			   SqlParameter param_UpUserID    = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
			   SqlParameter param_Deleted    = Command.Parameters.AddWithValue("@Deleted", Deleted);
			   SqlParameter param_ChargeMethod    = Command.Parameters.AddWithValue("@ChargeMethod", ChargeMethod);
			   SqlParameter param_ChargeUserName    = Command.Parameters.AddWithValue("@ChargeUserName", ChargeUserName);
			   SqlParameter param_ChargeUserID    = Command.Parameters.AddWithValue("@ChargeUserID", ChargeUserID);

			   // ExecuteScalar gives the first column of the first row. If the procedure returns
			   // 57, MessageChargeID becomes 57 and is returned. If it returns no row or NULL, the
			   // ID is 0, so 0 signals that no key came back.
			   object ret = this.ExecuteScalar();
			   if (ret != null && ret != DBNull.Value)
				   this.MessageChargeID = Convert.ToInt32(ret);
			   else
				   this.MessageChargeID = 0;			  
			}
			catch (Exception ex)
			{
			   throw ex;
			}
			finally
			{
			   // Runs whether the call succeeded or threw, so the connection does not stay open
			   // after an error.
			   CloseDB();
			}
			
			return this.MessageChargeID;
		}				

		/// <summary>
		/// 修改一筆記錄 MessageChargeDoc.MessageChargeID
		/// </summary>
		public void Update()
		{
			// Sends the key plus the editable fields; CrUserID, ChargeMethod, ChargeUserName,
			// ChargeUserID, ChargeKey, MobilePhone and Tid are not changed by this call.
			try
			{
			   OpenDB();
	   
			   this.InitProcCommand("Message_Charge_Update");
			   SqlParameter param_MessageChargeID    = Command.Parameters.AddWithValue("@MessageChargeID", MessageChargeID);
			   SqlParameter param_ClientName    = Command.Parameters.AddWithValue("@ClientName", ClientName);
			   SqlParameter param_UserID    = Command.Parameters.AddWithValue("@UserID", UserID);
			   SqlParameter param_ChargeDt    = Command.Parameters.AddWithValue("@ChargeDt", ChargeDt);
			   SqlParameter param_ChargeCash    = Command.Parameters.AddWithValue("@ChargeCash", ChargeCash);
			   SqlParameter param_Status    = Command.Parameters.AddWithValue("@Status", Status);
			   SqlParameter param_UpUserID    = Command.Parameters.AddWithValue("@UpUserID", UpUserID);
			   SqlParameter param_Deleted    = Command.Parameters.AddWithValue("@Deleted", Deleted);
			   // The scalar result is not used; the call only matters for its effect on the row.
			   object ret = this.ExecuteScalar();
			}
			catch(Exception ex)
			{					
			   throw ex;
			}
			finally
			{
			   CloseDB();
			}
		}				

		/// <summary>
		/// Sends only MessageChargeID, Status, UpUserID and Tid, so set those first, for example
		/// after FindByKey has loaded the record. ExecuteNonQuery is used and nothing is read back.
		/// </summary>
		public void Confirm()
		{
		   try
		   {
		       OpenDB();

		       this.InitProcCommand("Message_Charge_Confirm");
		       Command.Parameters.AddWithValue("@MessageChargeID", MessageChargeID);
		       Command.Parameters.AddWithValue("@Status", Status);
		       Command.Parameters.AddWithValue("@UpUserID", UpUserID);
		       Command.Parameters.AddWithValue("@Tid", Tid);
		       this.ExecuteNonQuery();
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
		/// FindByUserID
		/// </summary>	
		public DataSet FindByUserID()
		{
		   // Starts as an empty DataSet and is replaced by the query result; because failures are
		   // rethrown, the return is reached only on success.
		   DataSet dsRet = new DataSet();
		   try
		   {
				OpenDB();
				this.InitProcCommand("Message_Charge_FindByUserID");
				// Filters on both ClientName and UserID, so both fields must be set before the
				// call.
				SqlParameter param_ClientName    = Command.Parameters.AddWithValue("@ClientName", ClientName);
				SqlParameter param_UserID    = Command.Parameters.AddWithValue("@UserID", UserID);

				dsRet = this.ExecuteDataSet();
	   
		   }
		   catch (Exception ex)
		   {
		       throw ex;
		   }
		   finally
		   {
		       CloseDB();
		   }
		   return dsRet;
		}

		/// <summary>
		/// FindByClientName
		/// </summary>
		public DataSet FindByClientName()
		{
		   DataSet dsRet = new DataSet();
		   try
		   {
				OpenDB();
				this.InitProcCommand("Message_Charge_FindByClientName");
				// Only ClientName is sent, so UserID has no effect on this search.
				SqlParameter param_ClientName    = Command.Parameters.AddWithValue("@ClientName", ClientName);

				dsRet = this.ExecuteDataSet();
	   
		   }
		   catch (Exception ex)
		   {
		       throw ex;
		   }
		   finally
		   {
		       CloseDB();
		   }
		   return dsRet;
		}

		/// <summary>
		/// FindByChargeDts
		/// </summary>	
		public DataSet FindByChargeDts(string startdt, string enddt, string status)
		{
		   DataSet dsRet = new DataSet();
		   try
		   {
				OpenDB();
				this.InitProcCommand("Message_Charge_FindByChargeDts");
				SqlParameter param_startdt    = Command.Parameters.AddWithValue("@startdt", startdt);
				SqlParameter param_enddt    = Command.Parameters.AddWithValue("@enddt", enddt);
				SqlParameter param_status    = Command.Parameters.AddWithValue("@status", status);

				dsRet = this.ExecuteDataSet();	   
		   }
		   catch (Exception ex)
		   {
		       throw ex;
		   }
		   finally
		   {
		       CloseDB();
		   }
		   return dsRet;
		}

		/// <summary>
		/// FindByChargeUserName
		/// </summary>	
		public DataSet FindByChargeUserName(string chargeUserName, string status)
		{
		    // Unlike FindByUserID and FindByClientName, the filter values come from the arguments
		    // rather than from the fields.
		    DataSet dsRet = new DataSet();
		    try
		    {
		        OpenDB();
				this.InitProcCommand("Message_Charge_FindByChargeUserName");
				Command.Parameters.AddWithValue("@ChargeUserName", chargeUserName);
				Command.Parameters.AddWithValue("@status", status);

		        dsRet = this.ExecuteDataSet();
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		    finally
		    {
		        CloseDB();
		    }
		    return dsRet;
		}

		/// <summary>
		/// 取得儲值記錄檔 MessageChargeDoc.MessageChargeID 記錄 
		/// </summary>		
		public void FindByID()
		{
			// Nothing is returned. On success the fields are overwritten from the first row. If no
			// row matches, every field keeps its previous value, so callers must check a field
			// themselves to tell a miss from a hit.
			DataSet ds = new DataSet();
			try
			{
			   OpenDB();
			   this.InitProcCommand("Message_Charge_FindByKey");
			   SqlParameter param_MessageChargeID    = Command.Parameters.AddWithValue("@MessageChargeID", MessageChargeID);
			   ds = this.ExecuteDataSet();
			   // Guards against a result with no table or no rows before indexing into it.
			   if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			   {
				  DataRow dr = ds.Tables[0].Rows[0];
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
		/// 取得儲值記錄檔 MessageChargeDoc.ChargeKey 記錄 
		/// </summary>		
		public void FindByKey()
		{
			DataSet ds = new DataSet();
			try
			{
			   OpenDB();
			   this.InitProcCommand("Message_Charge_FindByChargeKey");
			   // Same pattern as FindByID, but keyed on ChargeKey. Only the first matching row is
			   // loaded.
			   SqlParameter param_MessageChargeID    = Command.Parameters.AddWithValue("@ChargeKey", ChargeKey);
			   ds = this.ExecuteDataSet();
			   if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			   {
				  DataRow dr = ds.Tables[0].Rows[0];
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
		/// 將 DataRow 轉換到 MessageChargeDoc
		/// </summary>
		/// <param name="dr"></param>
		public void Row2Doc(DataRow dr)
		{
			// Each field is set only when its column exists and is not NULL; otherwise it keeps
			// its current value. A row with just ClientName and Status columns therefore changes
			// only those two fields, which lets narrower result sets reuse this method.
			if (dr.Table.Columns.Contains("MessageChargeID") && !dr.IsNull("MessageChargeID"))
				MessageChargeID = Convert.ToInt32(dr["MessageChargeID"]);
		
			if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
				ClientName = Convert.ToString(dr["ClientName"]);
		
			if (dr.Table.Columns.Contains("UserID") && !dr.IsNull("UserID"))
				UserID = Convert.ToString(dr["UserID"]);
		
			if (dr.Table.Columns.Contains("ChargeDt") && !dr.IsNull("ChargeDt"))
				ChargeDt = Convert.ToDateTime(dr["ChargeDt"]);
		
			if (dr.Table.Columns.Contains("ChargeCash") && !dr.IsNull("ChargeCash"))
				ChargeCash = Convert.ToDouble(dr["ChargeCash"]);
		
			if (dr.Table.Columns.Contains("Status") && !dr.IsNull("Status"))
				Status = Convert.ToString(dr["Status"]);
		
			if (dr.Table.Columns.Contains("CrDateTime") && !dr.IsNull("CrDateTime"))
				_CrDateTime = Convert.ToDateTime(dr["CrDateTime"]);
		
			if (dr.Table.Columns.Contains("UpDateTime") && !dr.IsNull("UpDateTime"))
				_UpDateTime = Convert.ToDateTime(dr["UpDateTime"]);
		
			if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
				CrUserID = Convert.ToString(dr["CrUserID"]);
		
			if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
				UpUserID = Convert.ToString(dr["UpUserID"]);
		
			// Convert.ToBoolean reads a SQL bit as true or false. A numeric value gives true for
			// any nonzero number.
			if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
				Deleted = Convert.ToBoolean(dr["Deleted"]);
		
			if (dr.Table.Columns.Contains("ChargeMethod") && !dr.IsNull("ChargeMethod"))
				ChargeMethod = Convert.ToString(dr["ChargeMethod"]);
		
			if (dr.Table.Columns.Contains("ChargeUserName") && !dr.IsNull("ChargeUserName"))
				ChargeUserName = Convert.ToString(dr["ChargeUserName"]);
		
			if (dr.Table.Columns.Contains("ChargeKey") && !dr.IsNull("ChargeKey"))
				ChargeKey = Convert.ToString(dr["ChargeKey"]);
		
			if (dr.Table.Columns.Contains("Tid") && !dr.IsNull("Tid"))
				Tid = Convert.ToString(dr["Tid"]);
		
			if (dr.Table.Columns.Contains("MobilePhone") && !dr.IsNull("MobilePhone"))
				MobilePhone = Convert.ToString(dr["MobilePhone"]);
		
			// Each assignment is independent of the others, so the order of these checks does not
			// affect the result.
			if (dr.Table.Columns.Contains("ChargeUserID") && !dr.IsNull("ChargeUserID"))
				ChargeUserID = Convert.ToString(dr["ChargeUserID"]);
		}			
		#endregion Methods for MessageCharge
	}
}
