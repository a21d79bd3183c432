/*
 * Holds one message record and moves it between the object and the database through stored
 * procedures reached via the inherited Base members, and also offers an FTP upload helper. Each
 * database method opens the connection, prepares a stored-procedure command, adds parameters from
 * this object's fields (ClientName comes from Base), runs it, and closes the connection in a
 * finally block, rethrowing any failure. Lookups that fill the object go through Row2Doc, so a
 * caller sets the key field (MessageID or SecureKey) before the call and reads the other fields
 * afterwards. The cost helpers multiply a fixed unit price by a count.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace zalvaNex.Message
{
    public class MessageDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Gives every field a non-null default: strings are empty, numbers zero, flags false, and
        /// all dates are the local clock at construction. Create can therefore pass each field as a
        /// parameter without null checks, and a lookup that finds no row leaves these values in
        /// place.
        /// </summary>
        public MessageDoc()
        {
            MessageID = 0;
            UserID = "";
            ReturnPhone = "";
            SendDate = System.DateTime.Now;
            Msg = "";
            Reserve = false;
            ReserveTime = System.DateTime.Now;
            SecureKey = "";
            SecureStatus = "";
            SendDateStr = "";
            MessageType = "";
            Cost = 0;
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            CrUserID = "";
            UpUserID = "";
            Deleted = false;
        }

        #region Property

        /// <summary>
        /// These are not assigned anywhere in this class, so they stay null unless set from
        /// outside; the MessageType field holds the type as a plain string instead.
        /// </summary>
        public static string MessageType_SMS;
        public static string MessageType_LMS;
        public static string MessageType_MMS;

        public int MessageID;                   // 아이디
        public string UserID;                   // 고객ID
        public string ReturnPhone;              // 발신번호
        public System.DateTime SendDate;        // 발신시간
        public string Msg;                      // 메시지
        public bool Reserve;                    // 예약
        public System.DateTime ReserveTime;     // 예약시간
        public string SecureKey;                // 보안키
        public string SecureStatus;             // 보안상태
        public string SendDateStr;              // 발신시간 문자형
        public string MessageType;              // 메시지 구분("SMS", "LMS", "MMS")
        public double Cost;                     // 실비
        public System.DateTime Createdt;           // 생성일자
        public System.DateTime Updatedt;           // 수정일자
        public string CrUserID;                 // 생성아이디
        public string UpUserID;                 // 수정아이디
        public bool Deleted;                    // 삭제여부

        public static string DF_RECVER = "SMSRecver";
        public static string DF_CALLNAME = "SMSCallName";

        // Unit prices of one message, in the units of the SMS account's cash (MessageUserDoc.Cash), which
        // the service takes from the account for each message handed over (db/40_messages.sql): one each.
        double CostSMS = 1;
        double CostLMS = 1;
        double CostMMS = 1;

        #endregion

        #region By Cost

        /// <summary>
        /// SMS발송 단가
        /// </summary>
        /// <param name="cnt">발송개수</param>
        /// <returns></returns>
        public double CostBySMS(int cnt)
        {
            // Total for cnt messages is the unit price times the count, e.g. 5 SMS at 1 gives 5.0.
            // cnt is not checked, so 0 gives 0 and a negative count gives a negative total.
            return CostSMS * cnt;
        }

        /// <summary>
        /// LMS발송 단가
        /// </summary>
        /// <param name="cnt">발송개수</param>
        /// <returns></returns>
        public double CostByLMS(int cnt)
        {
            // Same product for LMS, e.g. 3 messages at 1 gives 3.0.
            return CostLMS * cnt;
        }

        /// <summary>
        /// MMS발송 단가
        /// </summary>
        /// <param name="cnt">발송개수</param>
        /// <returns></returns>
        public double CostByMMS(int cnt)
        {
            // Same product for MMS; a count of 0 gives 0.
            return CostMMS * cnt;
        }

        /// <summary>
        /// SMS발송 단가
        /// </summary>
        /// <returns></returns>
        public double CostBySMS()
        {
            // Returns the unit price alone, the same value as CostBySMS(1).
            return CostSMS;
        }

        /// <summary>
        /// LMS발송 단가
        /// </summary>
        /// <returns></returns>
        public double CostByLMS()
        {
            return CostLMS;
        }

        /// <summary>
        /// MMS발송 단가
        /// </summary>
        /// <returns></returns>
        public double CostByMMS()
        {
            return CostMMS;
        }

        #endregion

        #region Process
        /// <summary>
        /// 데이터 입력
        /// </summary>
        /// <returns></returns>
        public int Create()
        {
            // The connection is opened first and closed in finally whether or not the call
            // succeeds; a failure is rethrown to the caller after the close.
            try
            {
                base.OpenDB();
                // The command must be prepared before parameters are added, because they go onto
                // base.Command, which this call sets up.
                base.InitProcCommand("[22_WebService_CreateMessage]");

                // 입력 파라메터
                SqlParameter pClientName = base.Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                SqlParameter pUserID = base.Command.Parameters.AddWithValue("@UserID", this.UserID);
                SqlParameter pReturnPhone = base.Command.Parameters.AddWithValue("@ReturnPhone", this.ReturnPhone);
                SqlParameter pMsg = base.Command.Parameters.AddWithValue("@Msg", this.Msg);
                SqlParameter pReserve = base.Command.Parameters.AddWithValue("@Reserve", this.Reserve);
                SqlParameter pReserveTime = base.Command.Parameters.AddWithValue("@ReserveTime", this.ReserveTime);
                SqlParameter pMessageType = base.Command.Parameters.AddWithValue("@MessageType", this.MessageType);
                // Cost is sent exactly as the field holds it and nothing here derives it from the
                // message type; if it is never set, it goes out as the constructor's 0. SendDate,
                // SecureKey and SecureStatus are not sent at all.
                SqlParameter pCost = base.Command.Parameters.AddWithValue("@Cost", this.Cost);
                SqlParameter pCrUserID = base.Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
                
                SqlParameter pUpUserID = base.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
                SqlParameter pDeleted = base.Command.Parameters.AddWithValue("@Deleted", this.Deleted);
                

                // 실행 및 리턴
                object tempid = base.ExecuteScalar();
                // The procedure's scalar result becomes MessageID. No row or a NULL result leaves
                // 0, while a returned 42 sets MessageID to 42 and returns it.
                if ((tempid == null) || (tempid == System.DBNull.Value) || (tempid == System.DBNull.Value))
                    this.MessageID = 0;
                else
                    this.MessageID = System.Convert.ToInt32(tempid);
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }
            return this.MessageID;
        }

        /// <summary>
        /// 데이터 삭제
        /// </summary>
        public void Delete()
        {
            try
            {
                base.OpenDB();
                // Only MessageID is sent, so it must identify the row beforehand, for example from
                // Create or FindByID. The affected-row count is read into result but not returned,
                // so this code throws nothing when no row matches.
                base.InitProcCommand("[03_Message_Delete]");

                // 입력 파라메터
                SqlParameter pMessage_ID = base.Command.Parameters.AddWithValue("@MessageID", this.MessageID);

                // 실행 및 리턴
                int result = base.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 발송월별 전체 SMS
        /// </summary>
        /// <param name="sendMonth">발송월</param>
        public System.Data.DataSet FindByClientName(string sendMonth)
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                base.InitProcCommand("[21_WebService_SendMonthByClientName]");

                // 입력 파라메터
                SqlParameter pClientName = base.Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                // The month string is passed through unchanged; the format it needs is decided by
                // the procedure, not here.
                SqlParameter pSendMonth = base.Command.Parameters.AddWithValue("@SendMonth", sendMonth);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }

            return dsTemp;
        }

        /// <summary>
        /// 발송월별 전체 SMS
        /// </summary>
        /// <param name="sendMonth">발송월</param>
        /// <param name="messageType">메시지 구분</param>
        public System.Data.DataSet FindByClientName(string sendMonth, string messageType)
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                base.InitProcCommand("[21_WebService_SendMonthByClientName]");

                // 입력 파라메터
                SqlParameter pClientName = base.Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                SqlParameter pSendMonth = base.Command.Parameters.AddWithValue("@SendMonth", sendMonth);
                // Uses the same procedure as the one-argument overload plus a @MessageType filter.
                // The filter is taken from the argument rather than from the MessageType field.
                SqlParameter pMessageType = base.Command.Parameters.AddWithValue("@MessageType", messageType);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }

            return dsTemp;
        }

        /// <summary>
        /// 발송월별 고객ID에 의한 개인 검색 SMS
        /// </summary>
        /// <param name="sendMonth">발송월</param>
        public System.Data.DataSet FindByUserID(string sendMonth)
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                // Filters by ClientName and UserID from this object. Unlike the two-argument
                // FindByClientName, the type comes from the MessageType field, which the
                // constructor leaves empty.
                base.InitProcCommand("[21_WebService_SendMonthByUserID]");

                // 입력 파라메터
                SqlParameter pClientName = base.Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                SqlParameter pUserID = base.Command.Parameters.AddWithValue("@UserID", this.UserID);
                SqlParameter pSendMonth = base.Command.Parameters.AddWithValue("@SendMonth", sendMonth);
                SqlParameter pMessageType = base.Command.Parameters.AddWithValue("@MessageType", this.MessageType);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }

            return dsTemp;
        }

        /// <summary>
        /// 아이디에 의한 검색
        /// </summary>
        /// <returns></returns>
        public void FindByID()
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                base.InitProcCommand("[10_Message_FindByID]");

                // 입력 파라메터
                SqlParameter pMessageID = base.Command.Parameters.AddWithValue("@MessageID", this.MessageID);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();

                // Only the first row of the first table is mapped. With no result the fields keep
                // their earlier values, and because the method returns nothing, a miss shows only
                // as fields that did not change.
                if ((dsTemp.Tables.Count > 0) && (dsTemp.Tables[0].Rows.Count > 0))
                {
                    DataRow dr = dsTemp.Tables[0].Rows[0];

                    Row2Doc(dr);
                }

            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 보안키컬럼 들어있는 데이터 검색
        /// </summary>
        /// <returns></returns>
        public void FindBySecureKey()
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                base.InitProcCommand("[10_Message_FindBySecureKey]");

                // 입력 파라메터
                SqlParameter pSecureKey = base.Command.Parameters.AddWithValue("@SecureKey", this.SecureKey);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();

                // Handled the same way as FindByID: the first row found for this SecureKey fills
                // the object, and no row leaves it unchanged.
                if ((dsTemp.Tables.Count > 0) && (dsTemp.Tables[0].Rows.Count > 0))
                {
                    DataRow dr = dsTemp.Tables[0].Rows[0];

                    Row2Doc(dr);
                }

            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// 서버 날짜
        /// </summary>
        /// <returns></returns>
        public System.DateTime GetServerDate()
        {
            // Starts from the local clock, so a null or DBNull result returns local time instead
            // of failing; a database error still throws.
            System.DateTime temp = System.DateTime.Now;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[03_Message_GetServerDate]");

                // 실행 및 리턴
                object value = base.ExecuteScalar();
                if ((value != null) && (value != System.DBNull.Value))
                    temp = System.Convert.ToDateTime(value);
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }
            return temp;
        }

        public System.Data.DataSet SendMonthByClientName()
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                base.InitProcCommand("[21_WebService_SendMonthByClientName]");

                // 입력 파라메터
                SqlParameter pClientName = base.Command.Parameters.AddWithValue("@ClientName", this.ClientName);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }

            return dsTemp;
        }

        public System.Data.DataSet SendMonthByUserID()
        {
            System.Data.DataSet dsTemp = new DataSet();

            try
            {
                base.OpenDB();
                base.InitProcCommand("[21_WebService_SendMonthByUserID]");

                // 입력 파라메터
                SqlParameter pClientName = base.Command.Parameters.AddWithValue("@ClientName", this.ClientName);
                SqlParameter pUserID = base.Command.Parameters.AddWithValue("@UserID", this.UserID);

                // 실행 및 리턴
                dsTemp = base.ExecuteDataSet();
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                base.CloseDB();
            }

            return dsTemp;
        }

        /// <summary>
        /// 개체에 Row을 매핑
        /// </summary>
        /// <param name="dr"></param>
        public void Row2Doc(System.Data.DataRow dr)
        {
            // Each column is copied only when the row's table has it and its value is not DBNull,
            // so one method serves procedures that return different column sets. A missing or NULL
            // column leaves the field at its previous value.
            if (dr.Table.Columns.Contains("MessageID") && (!dr.IsNull("MessageID")))
                MessageID = System.Convert.ToInt32(dr["MessageID"]);
            if (dr.Table.Columns.Contains("ClientName") && (!dr.IsNull("ClientName")))
                ClientName = System.Convert.ToString(dr["ClientName"]);
            if (dr.Table.Columns.Contains("UserID") && (!dr.IsNull("UserID")))
                UserID = System.Convert.ToString(dr["UserID"]);
            if (dr.Table.Columns.Contains("ReturnPhone") && (!dr.IsNull("ReturnPhone")))
                ReturnPhone = System.Convert.ToString(dr["ReturnPhone"]);
            if (dr.Table.Columns.Contains("SendDate") && (!dr.IsNull("SendDate")))
                SendDate = System.Convert.ToDateTime(dr["SendDate"]);
            if (dr.Table.Columns.Contains("Msg") && (!dr.IsNull("Msg")))
                Msg = System.Convert.ToString(dr["Msg"]);
            if (dr.Table.Columns.Contains("Reserve") && (!dr.IsNull("Reserve")))
                Reserve = System.Convert.ToBoolean(dr["Reserve"]);
            if (dr.Table.Columns.Contains("ReserveTime") && (!dr.IsNull("ReserveTime")))
                ReserveTime = System.Convert.ToDateTime(dr["ReserveTime"]);
            if (dr.Table.Columns.Contains("Deleted") && (!dr.IsNull("Deleted")))
                Deleted = System.Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("SecureKey") && (!dr.IsNull("SecureKey")))
                SecureKey = System.Convert.ToString(dr["SecureKey"]);
            if (dr.Table.Columns.Contains("SecureStatus") && (!dr.IsNull("SecureStatus")))
                SecureStatus = System.Convert.ToString(dr["SecureStatus"]);
            if (dr.Table.Columns.Contains("SendDateStr") && (!dr.IsNull("SendDateStr")))
                SendDateStr = System.Convert.ToString(dr["SendDateStr"]);

            // The audit columns follow the same present-and-not-null rule. CrUserID and UpUserID
            // use ToString directly, which gives the same text as Convert.ToString for non-null
            // values.
            if (dr.Table.Columns.Contains("Createdt") && (!dr.IsNull("Createdt")))
                Createdt = System.Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && (!dr.IsNull("Updatedt")))
                Updatedt = System.Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID") && (!dr.IsNull("CrUserID")))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && (!dr.IsNull("UpUserID")))
                UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && (!dr.IsNull("Deleted")))
                Deleted = System.Convert.ToBoolean(dr["Deleted"]);
            // MessageType has no mapping in this method, so it keeps its prior value after any
            // lookup.
            if (dr.Table.Columns.Contains("Cost") && (!dr.IsNull("Cost")))
                Cost = System.Convert.ToDouble(dr["Cost"]);
        }
        #endregion

        #region File process

        /// <summary>
        /// 서버에 파일 올리기
        /// </summary>
        /// <param name="file">원본 파일 경로</param>
        /// <returns>서버에 올라간 파일 경로</returns>
        public string FileUpload(string file)
        {
            // Stays empty unless the transfer succeeds. An empty return therefore covers a failed
            // connect, an empty path and a failed transfer alike.
            string strResult = "";

            DoctorGu.DrFTP ftp = new DoctorGu.DrFTP(false);

            // The folder name is "Message" followed by today's short date with '/' and '.'
            // removed, so all uploads made on one day share a folder. Any other separator the
            // current culture uses stays in the name.
            string ChurchFileDir = "Message" + System.DateTime.Today.ToShortDateString().Replace("/", "").Replace(".", "");

            string strTargetFilePath = "";

            // 서버에 접속한다.
            try
            {
                ftp.Connect("ftp.example", 21, "<FTP_USER>", "<FTP_PASSWORD>");

                try
                {

                    // A failure here is only written to the console, and the upload goes on
                    // regardless.
                    ftp.CreateDirectory(ChurchFileDir); // Directory를 만들어둔다.
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                // An empty path skips the transfer and returns empty. A null path throws on
                // Equals, and the outer handler catches that, so the method still returns empty.
                if (!file.Equals(""))
                {
                    string tempNewFileName;
                    try
                    {
                        strTargetFilePath = DoctorGu.DrFile.GetExtFromFileExt(@file);
                        // The current tick count becomes the new base name, so calls made at
                        // different ticks get different names. The suffix is whatever
                        // GetExtFromFileExt returns for the source path.
                        tempNewFileName = System.DateTime.Now.Ticks.ToString();

                        // 새로운 파일이름을 생성한다.
                        strResult = new StringBuilder()
                            .Append(ChurchFileDir)
                            .Append("/")
                            .Append(tempNewFileName)
                            .Append(".")
                            .Append(strTargetFilePath).ToString();

                        // The remote path is rebuilt from the same pieces as strResult, so the two
                        // must stay in step if the naming changes.
                        ftp.PutFile(file, new StringBuilder()
                            .Append(ChurchFileDir)
                            .Append("/")
                            .Append(tempNewFileName)
                            .Append(".")
                            .Append(strTargetFilePath)
                            .ToString());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // strResult was set before PutFile, so it is cleared here to avoid
                        // returning a path for a file that never arrived.
                        strResult = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());

            }
            finally
            {
                // Runs even when Connect threw, because it sits in the finally of the outer try.
                ftp.Disconnect();
            }

            return strResult;
        }
        #endregion
    }
}
