/*
 * Loads and changes client payment records through ManagerBase's database helpers: each method
 * that talks to the database opens a connection, prepares Command from a NameManager entry, adds
 * its parameters, executes it and closes the connection in a finally block. Single-record reads
 * pass the first row of the first table to Row2Doc, which copies matching non-null columns into
 * the public fields. AuthoritySet runs that read twice, once per application name from Config, and
 * copies the resulting fields into static members shared by every instance. StopByUserID reads
 * ClientDBDoc.ClientName and ClientUserDoc.UserID, and RevivalByUserID reads the latter, so those
 * must be set beforehand.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace zalvaNex.Common.Biz
{
    public class ClientPaymentDoc : ManagerBase
    {
        public Int32 ClientPaymentID;
        public String UserID = "";
        /// <summary>
        /// Defaults such as DateTime.Now are taken when the instance is built, so a date column
        /// that is missing or null in a row leaves the construction time in place.
        /// </summary>
        public DateTime ExpireDt = DateTime.Now;
        public String AppName = "";
        public Boolean IsStop;
        public String StopUserID = "";
        public DateTime StopDt = DateTime.Now;
        public String RevivalUserID = "";
        public DateTime RevivalDt = DateTime.Now;
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public String CrUserID = "";
        public String UpUserID = "";
        public String Status = "";
        public Boolean IsAvailable;
        public String StoppedUserID = "";
        public String ExpireDate = "";
        public Int32 RemainDt;
        //--------------------------------------------------------------
        public static Boolean App_Member_IsAvailable = false;
        /// <summary>
        /// The Member and Finance statics are written only by AuthoritySet and are shared across
        /// all instances in the process; until it runs they hold false, an empty string and the
        /// time the type was initialised.
        /// </summary>
        public static String App_Member_Status ="";
        public static DateTime App_Member_ExpireDt = DateTime.Now;
        public static Boolean App_Finance_IsAvailable = false;
        public static String App_Finance_Status = "";
        public static DateTime App_Finance_ExpireDt = DateTime.Now;
        //--------------------------------------------------------------


        public ClientPaymentDoc() { }



        //Data Base
        //-------------------------------------------------------------
        public DataSet PaymentList()
        {
            try
            {
                // Returns whatever DataSet ExecuteDataSet produces; CloseDB in finally runs after
                // that value is computed, so the caller receives a DataSet with the connection
                // already closed.
                OpenDB();
                InitProcCommand(NameManager.SpPaymentHistoryList);

                return this.ExecuteDataSet();
            }
            catch (Exception z) { throw z; }
            finally 
            {
                CloseDB();
            }  
        }

        public DataSet HistoryFindByUserID(String userid)
        {
            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentHistoryFindByUserID);
                
                SqlParameter pUserID    = Command.Parameters.AddWithValue("@UserID",    userid)          ;

                return this.ExecuteDataSet();
            }
            catch (Exception z) { throw z; }
            finally 
            {
                CloseDB();
            }  
        }
        public DataSet HistoryFindByClientName(String clientName)
        {
            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentHistoryFindByClientName);

                SqlParameter pClientName    = Command.Parameters.AddWithValue("@ClientName",    clientName)          ;

                return this.ExecuteDataSet();
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }
        }
        public DataSet FindByClientName(String clientName)
        {
            try
            {
                OpenDB();
                // Differs from HistoryFindByClientName only in which NameManager entry is run; the
                // parameter is the same.
                InitProcCommand(NameManager.SpPaymentFindByClientName);

                SqlParameter pClientName = Command.Parameters.AddWithValue("@ClientName", clientName);

                return this.ExecuteDataSet();
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }
        }
        //------------------------------------------
        public void AuthoritySet(String userID)
        {
            try
            {
                // Order matters: both calls write the same instance fields, so each group of
                // statics is copied right after its own call, before the next call overwrites
                // those fields.
                this.AuthoritySetExc(userID,Config.AppName_Member);
                App_Member_IsAvailable = this.IsAvailable;
                App_Member_Status      =this.Status;
                App_Member_ExpireDt    =this.ExpireDt;

                this.AuthoritySetExc(userID, Config.AppName_Finance);
                App_Finance_IsAvailable = this.IsAvailable;
                App_Finance_Status      = this.Status;
                App_Finance_ExpireDt    = this.ExpireDt;

            }
            catch (Exception z) { throw z; }
        }


        private  void AuthoritySetExc(String UserID,String AppName)
        {
            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentAuthority);

                SqlParameter pUserID    = Command.Parameters.AddWithValue("@UserID",    UserID)          ;
                SqlParameter pAppName   = Command.Parameters.AddWithValue("@AppName",   AppName)          ;

                DataSet ds = this.ExecuteDataSet();

                // With no table or no row, Row2Doc is skipped and the fields keep whatever they
                // held before, including values left by an earlier call on this instance.
                if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
                { 
                    Row2Doc(ds.Tables[ConstManager.firstTableIndex].Rows[ConstManager.firstRecord]);
                }
            }
            catch (Exception z) { throw z; }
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
                InitProcCommand(NameManager.SpPaymentFindByID);

                // Reads ClientPaymentID from this instance, so it must be set before the call; the
                // same field is then overwritten from the returned row.
                SqlParameter pClientPaymentID = Command.Parameters.AddWithValue("@ClientPaymentID", this.ClientPaymentID);

                DataSet ds = this.ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {  
                    Row2Doc(ds.Tables[ConstManager.firstTableIndex].Rows[ConstManager.firstRecord]);
                }
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }  
        }

        public Boolean StopByUserID(String userid,String appname)
        {
            Boolean result = false ;
            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentStopByUserID);

                // ClientName and the client user ID come from ClientDBDoc and ClientUserDoc rather
                // than from the arguments, so the caller must populate them first; only the user
                // and application name are passed in.
                SqlParameter pClientName     = Command.Parameters.AddWithValue("@ClientName",    ClientDBDoc.ClientName)          ;
                SqlParameter pUserID         = Command.Parameters.AddWithValue("@UserID",        userid)          ;
                SqlParameter pAppName        = Command.Parameters.AddWithValue("@AppName",       appname)          ;
                SqlParameter pClientUserID   = Command.Parameters.AddWithValue("@ClientUserID",  ClientUserDoc.UserID)          ;

                // Convert.ToBoolean turns the single returned value into the result: a numeric 1
                // gives true, 0 gives false, and a null reference gives false.
                result = Convert.ToBoolean(this.ExecuteScalar());
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }  
            return result;
        }
        public void RevivalByUserID(String userid,String appname)
        {
            try
            {
                OpenDB();
                InitProcCommand(NameManager.SpPaymentRevivalByUserID);

                SqlParameter pUserID         = Command.Parameters.AddWithValue("@UserID",        userid)          ;
                SqlParameter pAppName        = Command.Parameters.AddWithValue("@AppName",       appname)          ;
                SqlParameter pClientUserID   = Command.Parameters.AddWithValue("@ClientUserID",  ClientUserDoc.UserID)          ;

                // The method returns nothing; an outcome reaches the caller only as an exception.
                Int32 result = this.ExecuteNonQuery();
            }
            catch (Exception z) { throw z; }
            finally
            {
                CloseDB();
            }  
        }
        //-------------------------------------------------------------

        public void Row2Doc(DataRow dr)
        {
            // Each column is copied only when the row's table has it and the value isn't DBNull,
            // so one method serves result sets with different column lists; for example, a row
            // holding only UserID and IsAvailable updates those two fields and leaves every other
            // field as it was.
            if (dr.Table.Columns.Contains("ClientPaymentID") && !dr.IsNull("ClientPaymentID")) this.ClientPaymentID = Convert.ToInt32(dr["ClientPaymentID"]) ;
            if (dr.Table.Columns.Contains("UserID") && !dr.IsNull("UserID")) this.UserID = Convert.ToString(dr["UserID"]) ;
            if (dr.Table.Columns.Contains("ExpireDt") && !dr.IsNull("ExpireDt")) this.ExpireDt = Convert.ToDateTime(dr["ExpireDt"]) ;
            if (dr.Table.Columns.Contains("AppName") && !dr.IsNull("AppName")) this.AppName = Convert.ToString(dr["AppName"]) ;
            // Convert.ToBoolean accepts a bit value as bool, a number (nonzero is true) or the
            // strings "True"/"False"; any other string throws FormatException.
            if (dr.Table.Columns.Contains("IsStop") && !dr.IsNull("IsStop")) this.IsStop = Convert.ToBoolean(dr["IsStop"]) ;
            if (dr.Table.Columns.Contains("StopUserID") && !dr.IsNull("StopUserID")) this.StopUserID = Convert.ToString(dr["StopUserID"]) ;
            if (dr.Table.Columns.Contains("StopDt") && !dr.IsNull("StopDt")) this.StopDt = Convert.ToDateTime(dr["StopDt"]) ;
            if (dr.Table.Columns.Contains("RevivalUserID") && !dr.IsNull("RevivalUserID")) this.RevivalUserID = Convert.ToString(dr["RevivalUserID"]) ;
            if (dr.Table.Columns.Contains("RevivalDt") && !dr.IsNull("RevivalDt")) this.RevivalDt = Convert.ToDateTime(dr["RevivalDt"]) ;
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]) ;            
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]) ;
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) this.CrUserID = Convert.ToString(dr["CrUserID"]) ;
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) this.UpUserID = Convert.ToString(dr["UpUserID"]) ;
            if (dr.Table.Columns.Contains("Status") && !dr.IsNull("Status")) this.Status = Convert.ToString(dr["Status"]) ;            
            if (dr.Table.Columns.Contains("StoppedUserID") && !dr.IsNull("StoppedUserID")) this.StoppedUserID = Convert.ToString(dr["StoppedUserID"]) ;
            // ExpireDate is kept as text while ExpireDt is a DateTime; each is filled
            // independently from its own column.
            if (dr.Table.Columns.Contains("ExpireDate") && !dr.IsNull("ExpireDate")) this.ExpireDate = Convert.ToString(dr["ExpireDate"]) ;
            if (dr.Table.Columns.Contains("RemainDt") && !dr.IsNull("RemainDt")) this.RemainDt = Convert.ToInt32(dr["RemainDt"]) ;          
            if (dr.Table.Columns.Contains("IsAvailable") && !dr.IsNull("IsAvailable")) this.IsAvailable = Convert.ToBoolean(dr["IsAvailable"]) ;


        }






    }
}
