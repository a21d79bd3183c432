/*
 * Moves one message-to-recipient record between its public fields and stored procedures run
 * through the helpers it inherits. Each method opens the connection and loads a procedure. It
 * fills the parameters from fields the caller must set first, then executes and closes the
 * connection in finally. The single-record lookups copy the first row of the first table into the
 * fields through Row2Doc. The list queries hand back the whole DataSet and leave the fields alone.
 * Exceptions reach the caller only after CloseDB has run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;
namespace zalvaNex.Message
{
	/// <summary>
	/// Holds one recipient of a message: the message, the member, contact details and cost.
	/// </summary>
	public class Message2UserDoc:Base
	{
		//
		// 欄位 : message2userid
		//
		public Int32 Message2UserID = 0; 
		//
		// 欄位 : messageid
		//
		public Int32 MessageID = 0; 
		//
		// 欄位 : messageuserid
		//
		public String MessageUserID = "";		
		//
		// 欄位 : membername
		//
		public String MemberName = "";
		//
		// 欄位 : mobilephone
		//
		public String MobilePhone = "";
		//
		// 欄位 : callname
		//
		public String CallName = "";
		//
		// 欄位 : memberid
		//
		public Int32 MemberID = 0; 
		//
		// 欄位 : cost
		//
		public double Cost = 0; 
		/// <summary>
		/// Index of the recipient table in the data sets returned here.
		/// </summary>
		public static int DF_TABLE = 0;

		//
		// 建構子
		//
		public Message2UserDoc()
		{
		}


		/// <summary>
		/// Inserts a row built from the current fields. Message2UserID is not sent, and this call
		/// never sets it.
		/// </summary>
		public void Create()
		{
			try
			{
	            OpenDB();
 
	        	InitProcCommand("@insert_message2user");
	            Command.Parameters.AddWithValue("@MessageID",MessageID); 
	            Command.Parameters.AddWithValue("@MessageUserID",MessageUserID); 
	            Command.Parameters.AddWithValue("@Membername",MemberName); 
	            Command.Parameters.AddWithValue("@Mobilephone",MobilePhone); 
	            Command.Parameters.AddWithValue("@MemberID",MemberID); 
	            Command.Parameters.AddWithValue("@Callname",CallName); 
	            Command.Parameters.AddWithValue("@Cost",Cost);


                // Nothing is read back here, so the object does not learn any key the insert
                // produces.
                ExecuteNonQuery();
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				CloseDB();
			}
		}


        /// <summary>
        /// Loads the record whose key is in Message2UserID into this object's fields.
        /// </summary>
        public void FindByID()
        {

            DataSet ds = new DataSet();

            try
            {
                OpenDB();

                InitProcCommand("@select_message2user_by_message2userid");
		        Command.Parameters.AddWithValue("@Message2UserID",Message2UserID);

                ds = ExecuteDataSet();

                // Guards against an empty result so that Rows[0] is never read. When nothing is
                // found, the fields keep whatever values they held before.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }              
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
            
        }


        /// <summary>
        /// 傳回member表的資料
        /// </summary>
        /// <returns></returns>
        public DataSet FindMemberByMemberID()
        {

            DataSet ds = new DataSet();

            try
            {

	            OpenDB();
 
	        	InitProcCommand("@find_member_by_memberid");
		        Command.Parameters.AddWithValue("@MemberID",MemberID);

                ds = ExecuteDataSet();

                // Only the columns present in the member row overwrite fields. For example, a row
                // with MemberName and MobilePhone but no MessageID leaves MessageID unchanged.
                if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
                
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
            
            // The DataSet is returned even when it has no rows, so callers must check Tables and
            // Rows themselves.
            return ds;
            
        }

        /// <summary>
        /// Returns every recipient row for MessageID without changing any field.
        /// </summary>
        public DataSet FindByMessageID()
        {

            DataSet ds = new DataSet();

            try
            {

                OpenDB();

                InitProcCommand("@select_message2user_by_messageid");
                Command.Parameters.AddWithValue("@MessageID", MessageID);

                ds = ExecuteDataSet();

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }

            return ds;

        }


		public DataSet ResultByMessage(string sendMonth)
		{

            DataSet ds = new DataSet();

            try
            {

	            OpenDB();
 
	        	InitProcCommand("@select_result_by_message");
	            Command.Parameters.AddWithValue("@MessageID",MessageID); 
	            Command.Parameters.AddWithValue("@SendMonthName",sendMonth);

                ds = ExecuteDataSet();
               
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }

            return ds;   
                     
		}


        /// <summary>
        /// Sets a field only when its column exists and is not null, so partial rows from different
        /// queries can be applied safely. IDs go through Convert.ToInt32.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("Message2UserID") && !dr.IsNull("Message2UserID")) Message2UserID = Convert.ToInt32(dr["Message2UserID"]); 
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID")) MemberID = Convert.ToInt32(dr["MemberID"]); 
            if (dr.Table.Columns.Contains("MessageID") && !dr.IsNull("MessageID")) MessageID = Convert.ToInt32(dr["MessageID"]); 
            if (dr.Table.Columns.Contains("MessageUserID") && !dr.IsNull("MessageUserID")) MessageUserID = dr["MessageUserID"].ToString(); 
            if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName")) MemberName = dr["MemberName"].ToString();
            if (dr.Table.Columns.Contains("MobilePhone") && !dr.IsNull("MobilePhone")) MobilePhone = dr["MobilePhone"].ToString();
            if (dr.Table.Columns.Contains("CallName") && !dr.IsNull("CallName")) CallName = dr["CallName"].ToString();
            // A row carrying "Callname" is also read. Because this line runs after the previous
            // one, its value wins when both match.
            if (dr.Table.Columns.Contains("Callname") && !dr.IsNull("Callname")) CallName = dr["Callname"].ToString();
            if (dr.Table.Columns.Contains("Cost") && !dr.IsNull("Cost")) Cost = Convert.ToDouble(dr["Cost"]);			

        }

	}
	
}
