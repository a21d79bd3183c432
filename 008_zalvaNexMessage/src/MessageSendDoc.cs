/*
 * Holds the fields of one outgoing message and writes them to the database through one of four
 * stored procedures. The caller sets the public fields first and then calls a send method. Each
 * send method opens the connection from the base class, builds a stored-procedure command, binds
 * its own subset of the fields as parameters, and executes the command. The connection is closed
 * in a finally block. SMS sends bind SMS_TXT. LMS and the QR-code license method bind MMS_BODY and
 * MMS_SUBJECT. MMS also binds the file and service fields.
 */
using System;
using System.Data.SqlClient;

using zalvaNex.Common.Biz;


namespace zalvaNex.Message
{
    /// <summary>
    /// 알림 전송 비즈니스 도큐먼트
    /// </summary>
    public class MessageSendDoc : BaseMinistry
    {
        #region Properties

        /// <summary>
        /// 메시지 식별자
        /// </summary>
        public int MessageID;
        /// <summary>
        /// 요청일자
        /// </summary>
        public DateTime REQ_DATE;
        /// <summary>
        /// 요청 번호
        /// </summary>
        public string CALL_FROM;
        /// <summary>
        /// SMS 내용
        /// </summary>
        public string SMS_TXT;
        /// <summary>
        /// 예약 여부
        /// </summary>
        public bool ISREQ;
        /// <summary>
        /// MMS(LMS) 내용
        /// </summary>
        public string MMS_BODY;
        /// <summary>
        /// MMS(LMS) 제목
        /// </summary>
        public string MMS_SUBJECT;
        /// <summary>
        /// 파일 확장자(MMS)
        /// </summary>
        public string FILE_TYPE1;
        /// <summary>
        /// 파일 이름(MMS)
        /// </summary>
        public string FILE_NAME1;
        /// <summary>
        /// 서비스구분코드(MMS)
        /// </summary>
        public string SERVICE_DEP1;

        #endregion

        #region Constructors

        /// <summary>
        /// 알림 전송 비즈니스 도큐먼트를 초기화합니다.
        /// </summary>
        public MessageSendDoc()
        {
            // Every string field starts as an empty string, not null, so each bound parameter
            // carries a value even when the caller leaves a field unset.
            MessageID = 0;
            // The default request time is local time when the object is constructed, not when a
            // send method runs, so a reused object keeps its first timestamp unless the caller
            // resets it.
            REQ_DATE = DateTime.Now;
            CALL_FROM = "";
            SMS_TXT = "";
            // False by default; the flag is passed to every procedure as @ISREQ.
            ISREQ = false;
            MMS_BODY = "";
            MMS_SUBJECT = "";
            FILE_TYPE1 = "";
            FILE_NAME1 = "";
            SERVICE_DEP1 = "";
        }

        #endregion

        #region Public Method

        /// <summary>
        /// SMS 를 발송합니다.
        /// </summary>
        public void SendSms()
        {
            // The try/finally pairs each OpenDB with a CloseDB, so the connection is released even
            // when building or executing the command throws.
            try
            {
                // The connection is opened before the command is initialised and executed on it.
                OpenDB();
                base.InitProcCommand("ZALVANEX_SEND_MESSAGE");
                // Parameter names must match the ones the procedure declares. AddWithValue infers
                // the SQL type from the .NET value, so int, DateTime, string and bool become int,
                // datetime, nvarchar and bit.
                SqlParameter param1 = base.Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter param2 = base.Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter param3 = base.Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                // SMS sends bind SMS_TXT; the MMS body, subject and file fields are not passed to
                // this procedure.
                SqlParameter param4 = base.Command.Parameters.AddWithValue("@SMS_TXT", SMS_TXT);
                SqlParameter param5 = base.Command.Parameters.AddWithValue("@ISREQ", ISREQ);
                // ExecuteNonQuery returns the affected-row count; this method returns nothing, so
                // failures reach the caller only as exceptions.
                int iResult = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The exception propagates to the caller after the finally block has closed the
                // connection.
                throw ex;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// LMS 를 발송합니다.
        /// </summary>
        public void SendLms()
        {
            // Same open, bind, execute and close sequence as SendSms, with a different procedure
            // and field set.
            try
            {
                OpenDB();
                base.InitProcCommand("ZALVANEX_SEND_MESSAGE_LMS");
                SqlParameter param1 = base.Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter param2 = base.Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter param3 = base.Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                // LMS uses the MMS_BODY and MMS_SUBJECT fields, not SMS_TXT.
                SqlParameter param4 = base.Command.Parameters.AddWithValue("@MMS_BODY", MMS_BODY);
                SqlParameter param5 = base.Command.Parameters.AddWithValue("@MMS_SUBJECT", MMS_SUBJECT);
                SqlParameter param6 = base.Command.Parameters.AddWithValue("@ISREQ", ISREQ);
                int iResult = base.ExecuteNonQuery();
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
        /// MMS 를 발송합니다.
        /// </summary>
        public void SendMms()
        {
            try
            {
                // Same sequence as SendSms, with the MMS procedure and field set.
                OpenDB();
                base.InitProcCommand("ZALVANEX_SEND_MESSAGE_MMS");
                SqlParameter param1 = base.Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter param2 = base.Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter param3 = base.Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                SqlParameter param4 = base.Command.Parameters.AddWithValue("@MMS_BODY", MMS_BODY);
                SqlParameter param5 = base.Command.Parameters.AddWithValue("@MMS_SUBJECT", MMS_SUBJECT);      
                // The three file and service fields are bound by this method alone.
                SqlParameter param6 = base.Command.Parameters.AddWithValue("@FILE_TYPE1", FILE_TYPE1);
                SqlParameter param7 = base.Command.Parameters.AddWithValue("@FILE_NAME1", FILE_NAME1);
                SqlParameter param8 = base.Command.Parameters.AddWithValue("@SERVICE_DEP1", SERVICE_DEP1);
                SqlParameter param9 = base.Command.Parameters.AddWithValue("@ISREQ", ISREQ);
                int iResult = base.ExecuteNonQuery();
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
        /// Binds the same six fields as SendLms but calls a different procedure, so the caller
        /// fills MMS_BODY and MMS_SUBJECT before calling it.
        /// </summary>
        public void SendPcQrcodeLicense()
        {
            try
            {
                OpenDB();
                base.InitProcCommand("ZALVANEX_PCQRCODE_INSERT");
                SqlParameter param1 = base.Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter param2 = base.Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter param3 = base.Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                SqlParameter param4 = base.Command.Parameters.AddWithValue("@MMS_BODY", MMS_BODY);
                SqlParameter param5 = base.Command.Parameters.AddWithValue("@MMS_SUBJECT", MMS_SUBJECT);
                SqlParameter param6 = base.Command.Parameters.AddWithValue("@ISREQ", ISREQ);
                int iResult = base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the insert succeeds or throws, closing the connection opened above.
                CloseDB();
            }
        }

        #endregion

    }
}
