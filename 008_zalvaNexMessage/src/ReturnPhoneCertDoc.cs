/*
 * Maps rows of a phone-certification result table to and from this record object through stored
 * procedures, using the connection and command helpers it inherits from BaseMinistry. Callers set
 * the public fields, then call Create or Update. Create writes the new key back into
 * ReturnPhoneCertId, and Update later uses that key to address the row. FindById and FindByAll
 * read through the same select procedure, the former with a key parameter, and Row2Doc copies a
 * returned row into the fields. Each database method calls OpenDB and then CloseDB in a finally
 * block, so no connection is held between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    public class ReturnPhoneCertDoc : BaseMinistry
    {
        /// <summary>
        /// Key of the stored row. It is 0 until it is loaded, or when the insert procedure returned
        /// no key. Create sets it, Row2Doc fills it from RETURN_PHONE_CERT_ID, and Update sends it
        /// to pick the row.
        /// </summary>
        public Int32 ReturnPhoneCertId = 0;
        public String Order_Idxx = "";
        public String User_Name = "";
        public String Birth_Day = "";
        public String Sex_Code = "";
        public String Local_Code = "";
        public String Phone_No = "";
        public String Res_Cd = "";
        public String Res_Msg = "";

        /// <summary>
        /// UserId, UserName and UserMobilePhone hold the registering user as read back by Row2Doc.
        /// Update sends them, whereas Create takes these values from ClientUserDoc instead.
        /// </summary>
        public String UserId = "";
        public String UserName = "";
        public String UserMobilePhone = "";
        public ReturnPhoneCertDoc()
        {
        }

        /// <summary>
        /// Joins the client name and the current tick count (100-nanosecond units) with a hyphen.
        /// For example, client name abc with ticks 12345 gives abc-12345. Two calls in the same
        /// tick for the same client give the same string.
        /// </summary>
        public String GetOrderIdxx()
        {
            return string.Format("{0}-{1}", ClientDBDoc.ClientName, DateTime.Now.Ticks);
        }

        public DataSet FindByAll()
        {
            // Opened before the try, so if opening fails, the finally block and CloseDB are not
            // reached.
            OpenDB();
            DataSet oDS;
            try
            {
                // No parameters are added here, unlike FindById, which calls the same procedure
                // with a key.
                InitProcCommand("dbo.PRC_SMS_RETURN_PHONE_CERT_SEL");
                oDS = ExecuteDataSet();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
            return oDS;
        }

        /// <summary>
        /// Inserts the current field values and returns the new key, which is also stored in
        /// ReturnPhoneCertId.
        /// </summary>
        public Int32 Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("dbo.PRC_SMS_RETURN_PHONE_CERT_INS");
                Command.Parameters.AddWithValue("@P_ORDER_IDXX", Order_Idxx);
                Command.Parameters.AddWithValue("@P_USER_NAME", User_Name);
                Command.Parameters.AddWithValue("@P_BIRTH_DAY", Birth_Day);
                Command.Parameters.AddWithValue("@P_SEX_CODE", Sex_Code);
                Command.Parameters.AddWithValue("@P_LOCAL_CODE", Local_Code);
                Command.Parameters.AddWithValue("@P_PHONE_NO", Phone_No);
                Command.Parameters.AddWithValue("@P_RES_CD", Res_Cd);
                Command.Parameters.AddWithValue("@P_RES_MSG", Res_Msg);
                // The client key and the registering and modifying user come from the current
                // client and user context, not from the instance's UserId fields.
                Command.Parameters.AddWithValue("@P_CLIENT_KEY", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@P_REG_USER", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@P_USER_NAME", ClientUserDoc.UserName);
                Command.Parameters.AddWithValue("@P_USER_MOBILEPHONE", ClientUserDoc.MobilePhone);
                Command.Parameters.AddWithValue("@P_MOD_USER", ClientUserDoc.UserID);

                // The first column of the first result row is taken as the new key. For example, a
                // returned 57 sets ReturnPhoneCertId to 57, while no row or a database NULL leaves
                // the key at 0.
                object retDBValue = ExecuteScalar();
                if (retDBValue != null && retDBValue != DBNull.Value)
                {
                    this.ReturnPhoneCertId = Convert.ToInt32(retDBValue);
                }
                else
                {
                    this.ReturnPhoneCertId = 0;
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
            return this.ReturnPhoneCertId;
        }

        /// <summary>
        /// Updates the row identified by ReturnPhoneCertId, so that field must be set first through
        /// Create, FindById or Row2Doc. Returns the procedure's scalar result as an integer, or 0
        /// when it returns nothing or NULL.
        /// </summary>
        public Int32 Update()
        {
            Int32 retVal = 0;
            try
            {
                OpenDB();
                InitProcCommand("dbo.PRC_SMS_RETURN_PHONE_CERT_UPD");
                Command.Parameters.AddWithValue("@P_RETURN_PHONE_CERT_ID", ReturnPhoneCertId);
                Command.Parameters.AddWithValue("@P_ORDER_IDXX", Order_Idxx);
                Command.Parameters.AddWithValue("@P_USER_NAME", User_Name);
                Command.Parameters.AddWithValue("@P_BIRTH_DAY", Birth_Day);
                Command.Parameters.AddWithValue("@P_SEX_CODE", Sex_Code);
                Command.Parameters.AddWithValue("@P_LOCAL_CODE", Local_Code);
                Command.Parameters.AddWithValue("@P_PHONE_NO", Phone_No);
                Command.Parameters.AddWithValue("@P_RES_CD", Res_Cd);
                Command.Parameters.AddWithValue("@P_RES_MSG", Res_Msg);
                Command.Parameters.AddWithValue("@P_CLIENT_KEY", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@P_REG_USER", UserId);
                Command.Parameters.AddWithValue("@P_USER_NAME", UserName);
                Command.Parameters.AddWithValue("@P_USER_MOBILEPHONE", UserMobilePhone);
                // The modifier is the current context user, while the registering user comes from
                // the instance's UserId.
                Command.Parameters.AddWithValue("@P_MOD_USER", ClientUserDoc.UserID);



                object retDBValue = ExecuteScalar();
                if (retDBValue != null && retDBValue != DBNull.Value)
                {
                    retVal = Convert.ToInt32(retDBValue);
                }
                else
                {
                    retVal = 0;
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
            return retVal;
        }

        /// <summary>
        /// Deletes by an explicit key and user ID rather than the instance fields, so it works
        /// without loading the record first. The field values are left as they are.
        /// </summary>
        public void Delete(Int32 returnPhoneCertId, String userId)
        {
            OpenDB();
            try
            {
                int rowaffected = 0;
                InitProcCommand("dbo.PRC_SMS_RETURN_PHONE_CERT_DEL");
                Command.Parameters.AddWithValue("@P_RETURN_PHONE_CERT_ID", returnPhoneCertId);
                Command.Parameters.AddWithValue("@P_USER_ID", userId);
                rowaffected = ExecuteNonQuery();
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
        /// Loads the record by key into this instance. When no table or no row comes back, Row2Doc
        /// is not called and every field keeps its previous value.
        /// </summary>
        public void FindById(Int32 returnPhoneCertId)
        {
            DataSet oDS = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("dbo.PRC_SMS_RETURN_PHONE_CERT_SEL");
                Command.Parameters.AddWithValue("@P_RETURN_PHONE_CERT_ID", returnPhoneCertId);
                oDS = ExecuteDataSet();
                if (oDS.Tables.Count > 0 && oDS.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = oDS.Tables[0].Rows[0];
                    Row2Doc(dr);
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
        /// Copies one row into the fields, setting each only when its column exists and is not
        /// NULL. Columns absent from the result set therefore leave their fields untouched, and a
        /// null row changes nothing.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr == null) return;
            if (dr.Table.Columns.Contains("RETURN_PHONE_CERT_ID") && !dr.IsNull("RETURN_PHONE_CERT_ID")) ReturnPhoneCertId = Convert.ToInt32(dr["RETURN_PHONE_CERT_ID"]);
            if (dr.Table.Columns.Contains("ORDER_IDXX") && !dr.IsNull("ORDER_IDXX")) Order_Idxx = Convert.ToString(dr["ORDER_IDXX"]);
            if (dr.Table.Columns.Contains("USER_NAME") && !dr.IsNull("USER_NAME")) User_Name = Convert.ToString(dr["USER_NAME"]);
            if (dr.Table.Columns.Contains("BIRTH_DAY") && !dr.IsNull("BIRTH_DAY")) Birth_Day = Convert.ToString(dr["BIRTH_DAY"]);
            if (dr.Table.Columns.Contains("SEX_CODE") && !dr.IsNull("SEX_CODE")) Sex_Code = Convert.ToString(dr["SEX_CODE"]);
            if (dr.Table.Columns.Contains("LOCAL_CODE") && !dr.IsNull("LOCAL_CODE")) Local_Code = Convert.ToString(dr["LOCAL_CODE"]);
            if (dr.Table.Columns.Contains("PHONE_NO") && !dr.IsNull("PHONE_NO")) Phone_No = Convert.ToString(dr["PHONE_NO"]);
            if (dr.Table.Columns.Contains("RES_CD") && !dr.IsNull("RES_CD")) Res_Cd = Convert.ToString(dr["RES_CD"]);
            if (dr.Table.Columns.Contains("RES_MSG") && !dr.IsNull("RES_MSG")) Res_Msg = Convert.ToString(dr["RES_MSG"]);

            // REG_USER maps to UserId, matching the @P_REG_USER parameter that Update sends from
            // that field.
            if (dr.Table.Columns.Contains("REG_USER") && !dr.IsNull("REG_USER")) UserId = Convert.ToString(dr["REG_USER"]);
            if (dr.Table.Columns.Contains("USER_NAME") && !dr.IsNull("USER_NAME")) UserName = Convert.ToString(dr["USER_NAME"]);
            if (dr.Table.Columns.Contains("USER_MOBILEPHONE") && !dr.IsNull("USER_MOBILEPHONE")) UserMobilePhone = Convert.ToString(dr["USER_MOBILEPHONE"]);
        }
    }
}
