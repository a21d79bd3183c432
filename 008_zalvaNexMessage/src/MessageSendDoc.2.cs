/*
 * Holds the data of one outgoing message and hands it to the database through three named
 * commands, one for each kind of message: short text, long text with a subject, and multimedia
 * with one attached file. Callers set the public fields first and then call one send method. Each
 * method opens the connection, prepares the command by name, binds the fields it needs as
 * parameters, executes it and closes the connection. The fields are shared state, so an instance
 * reused for several sends carries over any value that is not reset.
 */
using System;
using System.Data.SqlClient;

using zalvaNex.Common.Biz;
using zalvaNex.Common;

namespace zalvaNex.Message
{
    public class MessageSendDoc : zalvaNex.Common.Biz.Base
    {
        public int MessageID;
        public DateTime REQ_DATE;
        public string CALL_FROM;
        public string SMS_TXT;
        public bool ISREQ;

        public string MMS_BODY;
        public string MMS_SUBJECT;

        public string FILE_TYPE1;
        public string FILE_NAME1;
        public string SERVICE_DEP1;

        /// <summary>
        /// Gives every field a non-null default, so no parameter is bound to null unless a caller
        /// sets a field to null; REQ_DATE takes the local time at construction, not at send time.
        /// </summary>
        public MessageSendDoc()
        {
            MessageID = 0;
            REQ_DATE = DateTime.Now;
            CALL_FROM = "";
            SMS_TXT = "";
            ISREQ = false;

            MMS_BODY = "";
            MMS_SUBJECT = "";

            FILE_TYPE1 = "";
            FILE_NAME1 = "";
            SERVICE_DEP1 = "";
        }

        /// <summary>
        /// Binds only MessageID, REQ_DATE, CALL_FROM, SMS_TXT and ISREQ; the MMS and file fields
        /// are not sent.
        /// </summary>
        public void SendSms()
        {
            try
            {
                OpenDB();
                InitProcCommand("__sms_send_sms");

                SqlParameter with_1 = Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter with_2 = Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter with_3 = Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                SqlParameter with_4 = Command.Parameters.AddWithValue("@SMS_TXT", SMS_TXT);
                SqlParameter with_5 = Command.Parameters.AddWithValue("@ISREQ", ISREQ);

                int value = ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened by OpenDB is released
                // before any exception reaches the caller.
                CloseDB();
            }
        }

        /// <summary>
        /// Sends MMS_BODY and MMS_SUBJECT in place of SMS_TXT, so a long message must fill those
        /// fields.
        /// </summary>
        public void SendLms()
        {
            try
            {
                OpenDB();
                InitProcCommand("__sms_send_lms");

                SqlParameter with_6 = Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter with_7 = Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter with_8 = Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                SqlParameter with_9 = Command.Parameters.AddWithValue("@MMS_BODY", MMS_BODY);
                SqlParameter with_10 = Command.Parameters.AddWithValue("@MMS_SUBJECT", MMS_SUBJECT);
                SqlParameter with_11 = Command.Parameters.AddWithValue("@ISREQ", ISREQ);

                int value = ExecuteNonQuery();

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
        /// Binds the same fields as SendLms plus the single file triple FILE_TYPE1, FILE_NAME1 and
        /// SERVICE_DEP1.
        /// </summary>
        public void SendMms()
        {
            try
            {
                OpenDB();
                InitProcCommand("__sms_send_mms");

                SqlParameter with_12 = Command.Parameters.AddWithValue("@MessageID", MessageID);
                SqlParameter with_13 = Command.Parameters.AddWithValue("@REQ_DATE", REQ_DATE);
                SqlParameter with_14 = Command.Parameters.AddWithValue("@CALL_FROM", CALL_FROM);
                SqlParameter with_15 = Command.Parameters.AddWithValue("@MMS_BODY", MMS_BODY);
                SqlParameter with_16 = Command.Parameters.AddWithValue("@MMS_SUBJECT", MMS_SUBJECT);
                SqlParameter with_17 = Command.Parameters.AddWithValue("@FILE_TYPE1", FILE_TYPE1);
                SqlParameter with_18 = Command.Parameters.AddWithValue("@FILE_NAME1", FILE_NAME1);
                SqlParameter with_19 = Command.Parameters.AddWithValue("@SERVICE_DEP1", SERVICE_DEP1);
                // AddWithValue infers each SQL type from the value, so the bool ISREQ is sent as a
                // bit.
                SqlParameter with_20 = Command.Parameters.AddWithValue("@ISREQ", ISREQ);

                int value = ExecuteNonQuery();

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

    }
}
