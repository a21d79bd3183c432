/*
 * Holds one return-phone record in public fields and moves it to and from the database through the
 * BaseMinistry helpers. Every data method follows the same pattern: OpenDB, then InitProcCommand
 * with a command name, then parameters added to Command, then a single Execute call, with CloseDB
 * in a finally block so the connection is closed whether or not the call throws. The query methods
 * hand back the raw DataSet, and Row2Doc copies one returned DataRow into the fields. Create,
 * Update and UpdateBySort send the current field values, so callers must fill or load the fields
 * before calling them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Message
{
    /// <summary>
    /// Extends BaseMinistry, which supplies the OpenDB, CloseDB, InitProcCommand, Command and
    /// Execute members that every database call here relies on.
    /// </summary>
    public class ReturnPhoneDoc : zalvaNex.Common.Biz.BaseMinistry
    {
        /// <summary>
        /// Stays 0 until Row2Doc loads it or Create stores the id the database returns. Update and
        /// UpdateBySort send it to choose the row to change.
        /// </summary>
        public int ReturnPhoneId;
        public string UserId;
        public string Status;
        public string UserName;
        public string ReturnPhone;
        /// <summary>
        /// Both timestamps start as the local time at construction and are overwritten only by
        /// Row2Doc. Create and Update never send them.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public bool Deleted;
        public int Sort;
        public bool IsMaster;
        public string Device;
        public bool IsPhoneCert;
        public bool IsMobileCert;
        public string Owner;
        public bool IsFinish;
        /// <summary>
        /// Kept as text rather than DateTime, and passed through unchanged as a string by Row2Doc,
        /// Create and Update.
        /// </summary>
        public string Certdt;
        public string CertFilePath;
        public string CertFileName;

        /// <summary>
        /// Sets every string to empty and every flag to false, so no field is null when Create or
        /// Update adds it as a parameter.
        /// </summary>
        public ReturnPhoneDoc()
        {
            ReturnPhoneId = 0;
            UserId = "";
            Status = "";
            UserName = "";
            ReturnPhone = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            Deleted = false;
            Sort = 0;

            IsMaster = false;

            Device = "";
            IsPhoneCert = false;
            IsMobileCert = false;
            Owner = "";
            IsFinish = false;
            Certdt = "";
            CertFilePath = "";
            CertFileName = "";
        }




        /// <summary>
        /// Read-only view of ReturnPhone with the SMS entry prefix removed. The stored ReturnPhone
        /// itself is left unchanged.
        /// </summary>
        public string ReturnPhoneNumber
        {
            get {


                // String.Replace removes every occurrence of the prefix, not only a leading one.
                // For example, with a prefix "P", a value "P0912P" yields "0912".
                return ReturnPhone.Replace(LookupCode.Allcode.SmsApiEntryReturnPhonePrefix(),"");
            
                }
        
                }

       
        /// <summary>
        /// Looks up records for one user through the IsMaster criteria command and returns whatever
        /// DataSet the command produces. Use Row2Doc to turn a row into fields.
        /// </summary>
        public DataSet FindByIsMaster(string userId)
        {

            // OpenDB runs before the try block, so if opening fails, CloseDB in the finally block
            // is not reached.
            OpenDB();

            try
            {
                InitProcCommand("ReturnPhone_FindIsMasterByCriteria");


                this.Command.Parameters.AddWithValue("@UserId", userId);
                DataSet ds = this.ExecuteDataSet();

                return ds;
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
        /// Copies a DataRow into the fields, column by column. A missing or null column leaves that
        /// field at its current value, so constructor defaults or earlier loads survive a partial
        /// row.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // A null row changes nothing.
            if (dr == null)
                return;

            // Each column is checked for existence first, because queries may return only some
            // columns. IsNull is checked second so Convert never receives DBNull.
            if (dr.Table.Columns.Contains("ReturnPhoneId")
                    && !dr.IsNull("ReturnPhoneId"))
                ReturnPhoneId = Convert.ToInt32(dr["ReturnPhoneId"]);

            if (dr.Table.Columns.Contains("UserId")
                    && !dr.IsNull("UserId"))
                UserId = Convert.ToString(dr["UserId"]);

            if (dr.Table.Columns.Contains("UserName")
                    && !dr.IsNull("UserName"))
                UserName = Convert.ToString(dr["UserName"]);

            if (dr.Table.Columns.Contains("Status")
                    && !dr.IsNull("Status"))
                Status = Convert.ToString(dr["Status"]);

            if (dr.Table.Columns.Contains("ReturnPhone")
                    && !dr.IsNull("ReturnPhone"))
                ReturnPhone = Convert.ToString(dr["ReturnPhone"]);


            // Convert.ToBoolean turns a bit column into true or false.
            if (dr.Table.Columns.Contains("Deleted")
                    && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);

            // Convert.ToDateTime throws if the column holds text it cannot parse.
            if (dr.Table.Columns.Contains("Createdt")
                    && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);

            if (dr.Table.Columns.Contains("Updatedt")
                    && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            if (dr.Table.Columns.Contains("Sort")
                    && !dr.IsNull("Sort"))
                Sort = Convert.ToInt32(dr["Sort"]);

            if (dr.Table.Columns.Contains("IsMaster")
         && !dr.IsNull("IsMaster"))
                IsMaster = Convert.ToBoolean(dr["IsMaster"]);

            if (dr.Table.Columns.Contains("Device")
         && !dr.IsNull("Device"))
                Device = Convert.ToString(dr["Device"]);

            if (dr.Table.Columns.Contains("IsPhoneCert")
         && !dr.IsNull("IsPhoneCert"))
                IsPhoneCert = Convert.ToBoolean(dr["IsPhoneCert"]);

            if (dr.Table.Columns.Contains("IsMobileCert")
         && !dr.IsNull("IsMobileCert"))
                IsMobileCert = Convert.ToBoolean(dr["IsMobileCert"]);

            if (dr.Table.Columns.Contains("Owner")
         && !dr.IsNull("Owner"))
                Owner = Convert.ToString(dr["Owner"]);

            if (dr.Table.Columns.Contains("IsFinish")
         && !dr.IsNull("IsFinish"))
                IsFinish = Convert.ToBoolean(dr["IsFinish"]);

            if (dr.Table.Columns.Contains("Certdt")
       && !dr.IsNull("Certdt"))
                Certdt = Convert.ToString(dr["Certdt"]);


            if (dr.Table.Columns.Contains("CertFilePath")
       && !dr.IsNull("CertFilePath"))
                CertFilePath = Convert.ToString(dr["CertFilePath"]);

            if (dr.Table.Columns.Contains("CertFileName")
       && !dr.IsNull("CertFileName"))
                CertFileName = Convert.ToString(dr["CertFileName"]);
        }

        /// <summary>
        /// 查詢全部
        /// </summary>
        /// <returns></returns>
        public DataSet FindByAll()
        {
            OpenDB();

            try
            {
                InitProcCommand("ReturnPhone_FindAll");

                DataSet ds = this.ExecuteDataSet();

                return ds;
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
        /// 依UserID查詢返回電話
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataSet FindByUserID(string userId)
        {
            OpenDB();

            try
            {
                InitProcCommand("ReturnPhone_FindByUserIDCriteria");


                this.Command.Parameters.AddWithValue("@UserId", userId);
                DataSet ds = this.ExecuteDataSet();

                return ds;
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
        /// 依戶長名字查詢返回電話
        /// </summary>
        /// <param name="clientName"></param>
        /// <returns></returns>
        public DataSet FindByClientName(string clientName)
        {
            OpenDB();

            try
            {
                InitProcCommand("ReturnPhone_FindByClientName");


                this.Command.Parameters.AddWithValue("@UDName", clientName);
                DataSet ds = this.ExecuteDataSet();

                return ds;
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
        /// 新增
        /// </summary>
        /// <returns></returns>
        public int Create()
        {
            try
            {
                // OpenDB is inside the try here, so CloseDB still runs if opening fails.
                OpenDB();

                InitProcCommand("ReturnPhone_Create");


                // ReturnPhoneId, UserName, Deleted and the timestamps are not sent. The id comes
                // back from the database instead.
                this.Command.Parameters.AddWithValue("@UserId", UserId);
                this.Command.Parameters.AddWithValue("@Status", Status);
                this.Command.Parameters.AddWithValue("@ReturnPhone", this.ReturnPhone);
                this.Command.Parameters.AddWithValue("@Sort", Sort);

                this.Command.Parameters.AddWithValue("@IsMaster", IsMaster);

                this.Command.Parameters.AddWithValue("@Device", Device);
                this.Command.Parameters.AddWithValue("@IsPhoneCert", IsPhoneCert);
                this.Command.Parameters.AddWithValue("@IsMobileCert", IsMobileCert);
                this.Command.Parameters.AddWithValue("@owner", Owner);
                this.Command.Parameters.AddWithValue("@isfinish", IsFinish);
                this.Command.Parameters.AddWithValue("@certdt", Certdt);
                this.Command.Parameters.AddWithValue("@certFilePath", CertFilePath);
                this.Command.Parameters.AddWithValue("@certFileName", CertFileName);

                // The first value of the result is taken as the new id. A null or DBNull result
                // gives 0, which callers can treat as "no row created".
                object newReturnPhoneId = this.ExecuteScalar();
                if (newReturnPhoneId != null && !newReturnPhoneId.Equals(DBNull.Value))
                    ReturnPhoneId = Convert.ToInt32(newReturnPhoneId);
                else
                    ReturnPhoneId = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            // Returned after the finally block, so the connection is already closed when the
            // caller gets the id.
            return ReturnPhoneId;

        }
        /// <summary>
        /// Writes all editable fields to the row chosen by ReturnPhoneId. It returns the command's
        /// first value as an int, or 0 when that value is null or DBNull.
        /// </summary>
        public int Update()
        {
            int returnResult = 0;
            try
            {
                OpenDB();

                InitProcCommand("ReturnPhone_Update");

                // Only this parameter identifies the row. With the default 0, the command is given
                // an id no loaded or created record has.
                this.Command.Parameters.AddWithValue("@ReturnPhoneId", ReturnPhoneId);
                this.Command.Parameters.AddWithValue("@UserId", UserId);
                this.Command.Parameters.AddWithValue("@Status", Status);
                this.Command.Parameters.AddWithValue("@ReturnPhone", this.ReturnPhone);
                this.Command.Parameters.AddWithValue("@Sort", Sort);
                this.Command.Parameters.AddWithValue("@IsMaster", IsMaster);
                this.Command.Parameters.AddWithValue("@Device", Device);
                this.Command.Parameters.AddWithValue("@IsPhoneCert", IsPhoneCert);
                this.Command.Parameters.AddWithValue("@IsMobileCert", IsMobileCert);
                this.Command.Parameters.AddWithValue("@owner", Owner);
                this.Command.Parameters.AddWithValue("@isfinish", IsFinish);
                this.Command.Parameters.AddWithValue("@certdt", Certdt);
                this.Command.Parameters.AddWithValue("@certFilePath", CertFilePath);
                this.Command.Parameters.AddWithValue("@certFileName", CertFileName);


                // Converted the same way as in Create: for example, a scalar of 1 returns 1, while
                // DBNull returns 0.
                object resultNumberCount = this.ExecuteScalar();
                if (resultNumberCount != null && !resultNumberCount.Equals(DBNull.Value))

                    returnResult = Convert.ToInt32(resultNumberCount);

                else

                    returnResult = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return returnResult;
        }

        /// <summary>
        /// Takes the id and user id as arguments instead of reading the fields, so it can run on
        /// any instance and leaves this object's fields untouched.
        /// </summary>
        public void Delete(int returnPhoneId, string userID)
        {


            OpenDB();

            try
            {
                InitProcCommand("ReturnPhone_Delete");

                this.Command.Parameters.AddWithValue("@ReturnPhoneId", returnPhoneId);
                Command.Parameters.AddWithValue("@userID", userID);


                // Returns nothing; any failure reaches the caller as an exception after CloseDB
                // runs.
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
        /// Sends only ReturnPhoneId, Sort and UserId, so set those three fields before calling.
        /// Other fields are not written by this call.
        /// </summary>
        public void UpdateBySort()
        {
            try
            {
                OpenDB();

                InitProcCommand("UpdReturnPhoneSortById_Save");
                this.Command.Parameters.AddWithValue("@ReturnPhoneId", ReturnPhoneId);
                this.Command.Parameters.AddWithValue("@Sort", Sort);
                this.Command.Parameters.AddWithValue("@UserId", UserId);
                // The scalar result is read but not returned, so callers learn of failure only
                // through an exception.
                object resultNumberCount = this.ExecuteScalar();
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
        /// Uses the id passed in, not the ReturnPhoneId field, and sends nothing else, so any other
        /// IsMaster change is left to the command itself.
        /// </summary>
        public void UpdateByIsMaster(int returnPhoneId)
        {
            try
            {
                OpenDB();

                InitProcCommand("ReturnPhone_UpdateByIsMaster");
                this.Command.Parameters.AddWithValue("@ReturnPhoneId", returnPhoneId);


                object resultNumberCount = this.ExecuteScalar();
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
