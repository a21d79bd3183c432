/*
 * Holds one SMS address entry and moves it between these public fields and the database through
 * stored procedures. Each method opens the connection, prepares a named procedure, binds
 * parameters, executes, and closes the connection in a finally block, so no connection stays open
 * between calls. Create stores the returned key in SmsAddressID. The two Find methods return the
 * whole DataSet and also load its first row into the fields through Row2Doc. Every command takes
 * the client name from ClientDBDoc.ClientName, not from the ClientName field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    /// <summary>
    /// Connection handling, Command, ExecuteScalar and ExecuteDataSet come from BaseMinistry; each
    /// public method here is a self-contained open–execute–close unit.
    /// </summary>
    public class SmsAddressDoc : BaseMinistry
    {
        public int SmsAddressID;
        public string ClientName;
        public string UserID;
        public string SmsCategory;
        public string SmsName;
        public string SmsMobilePhone;
        public string SmsDuty;
        public bool Deleted;
        public string DeletedUserID;

        public SmsAddressDoc()
        {
            // Starts at -60 until Create or Row2Doc assigns a value read from the database.
            SmsAddressID = -60;
            ClientName = "";
            UserID = "";
            SmsCategory = "";
            SmsName = "";
            SmsMobilePhone = "";
            SmsDuty = "";
            Deleted = false;
            DeletedUserID = "";
        }

        /// <summary>
        /// Either returns true or throws, because every failure is rethrown before the return is
        /// reached.
        /// </summary>
        public bool Create()
        {
            bool processResult = false;
            try
            {
                OpenDB();
                InitProcCommand(msProcedureList.stpSmsAddressCreate);

                // Removes any parameters already on the command before this call's values are
                // bound.
                Command.Parameters.Clear();

                SqlParameter spClientName = Command.Parameters.AddWithValue(msParameterList.pClientName, ClientDBDoc.ClientName);
                // Unlike Delete, this sends the UserID field of this object rather than
                // ClientUserDoc.UserID, so set UserID before calling.
                SqlParameter spUserID = Command.Parameters.AddWithValue(msParameterList.pUserID, this.UserID);
                SqlParameter spSmsCategory = Command.Parameters.AddWithValue(msParameterList.pSmsCategory, this.SmsCategory);
                SqlParameter spSmsName = Command.Parameters.AddWithValue(msParameterList.pSmsName, this.SmsName);
                SqlParameter spSmsMobilePhone = Command.Parameters.AddWithValue(msParameterList.pSmsMobilePhone, this.SmsMobilePhone);
                SqlParameter spSmsDuty = Command.Parameters.AddWithValue(msParameterList.pSmsDuty, this.SmsDuty);

                // The procedure's first result column becomes the new ID. A null result converts
                // to 0, while a DBNull or non-numeric value throws.
                SmsAddressID = Convert.ToInt32(ExecuteScalar());

                processResult = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Runs on success and on error, so the connection is released even when the
                // exception propagates.
                CloseDB();
            }

            return processResult;
        }

        /// <summary>
        /// The row is picked by the current SmsAddressID, so load or create the entry first; UserID
        /// is not sent.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand(msProcedureList.stpSmsAddressUpdate);

                Command.Parameters.Clear();

                SqlParameter spSmsAddressID = Command.Parameters.AddWithValue(msParameterList.pSmsAddressID, this.SmsAddressID);
                SqlParameter spClientName = Command.Parameters.AddWithValue(msParameterList.pClientName, ClientDBDoc.ClientName);
                SqlParameter spSmsCategory = Command.Parameters.AddWithValue(msParameterList.pSmsCategory, this.SmsCategory);
                SqlParameter spSmsName = Command.Parameters.AddWithValue(msParameterList.pSmsName, this.SmsName);
                SqlParameter spSmsMobilePhone = Command.Parameters.AddWithValue(msParameterList.pSmsMobilePhone, this.SmsMobilePhone);
                SqlParameter spSmsDuty = Command.Parameters.AddWithValue(msParameterList.pSmsDuty, this.SmsDuty);

                // The scalar result is read but not used.
                object queryResult = ExecuteScalar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Takes the ID as an argument rather than using the SmsAddressID field, and records the
        /// logged-in user from ClientUserDoc.UserID.
        /// </summary>
        public void Delete(int smsAddressID)
        {
            try
            {
                OpenDB();
                InitProcCommand(msProcedureList.stpSmsAddressDelete);

                SqlParameter spUserID = Command.Parameters.AddWithValue(msParameterList.pUserID, ClientUserDoc.UserID);
                SqlParameter spClientName = Command.Parameters.AddWithValue(msParameterList.pClientName, ClientDBDoc.ClientName);

                SqlParameter spSmsAddressID = Command.Parameters.AddWithValue(msParameterList.pSmsAddressID, smsAddressID);

                object queryResult = ExecuteScalar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Same pattern as Delete, but keyed by a category string instead of an ID.
        /// </summary>
        public void DeleteByCategory(string smsCategory)
        {
            try
            {
                OpenDB();
                InitProcCommand(msProcedureList.stpSmsAddressDeleteByCategory);

                SqlParameter spUserID = Command.Parameters.AddWithValue(msParameterList.pUserID, ClientUserDoc.UserID);
                SqlParameter spClientName = Command.Parameters.AddWithValue(msParameterList.pClientName, ClientDBDoc.ClientName);

                SqlParameter spSmsCategory = Command.Parameters.AddWithValue(msParameterList.pSmsCategory, smsCategory);

                object queryResult = ExecuteScalar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Despite the method name, the lookup is by category. It returns the DataSet and copies
        /// only the first row of the first table into the fields.
        /// </summary>
        public DataSet FindByAddress(string smsCategory)
        {
            DataSet smsAddresssDS = new DataSet();

            try
            {
                OpenDB();
                InitProcCommand(msProcedureList.stpSmsAddressFIndByAddress);

                SqlParameter spClientName = Command.Parameters.AddWithValue(msParameterList.pClientName, ClientDBDoc.ClientName);
                SqlParameter spSmsCategory = Command.Parameters.AddWithValue(msParameterList.pSmsCategory, smsCategory);

                smsAddresssDS = ExecuteDataSet();

                // If no table or no row comes back, the fields keep their previous values, and the
                // caller gets an empty DataSet.
                if (smsAddresssDS.Tables.Count > 0)
                {
                    if (smsAddresssDS.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = smsAddresssDS.Tables[0].Rows[0];

                        Row2Doc(dr);
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                CloseDB();
            }

            return smsAddresssDS;
        }

        /// <summary>
        /// Takes no category. It binds the current user's ID and the client name, then behaves like
        /// FindByAddress.
        /// </summary>
        public DataSet FindByCategory()
        {
            DataSet smsAddresssDS = new DataSet();

            try
            {
                OpenDB();
                InitProcCommand(msProcedureList.stpSmsAddressFIndByCategory);

                SqlParameter spClientName = Command.Parameters.AddWithValue(msParameterList.pClientName, ClientDBDoc.ClientName);
                // The variable name says category, but the value bound is ClientUserDoc.UserID
                // under the user ID parameter.
                SqlParameter spSmsCategory = Command.Parameters.AddWithValue(msParameterList.pUserID, ClientUserDoc.UserID);

                smsAddresssDS = ExecuteDataSet();

                if (smsAddresssDS.Tables.Count > 0)
                {
                    if (smsAddresssDS.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = smsAddresssDS.Tables[0].Rows[0];

                        Row2Doc(dr);
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                CloseDB();
            }

            return smsAddresssDS;
        }

        /// <summary>
        /// Copies only the columns that exist and are not null. For example, a row without a
        /// Deleted column leaves Deleted at its earlier value, false for a new object.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("SmsAddressID") && dr.IsNull("SmsAddressID") == false)
                SmsAddressID = Convert.ToInt32(dr["SmsAddressID"]);

            if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") == false)
                ClientName = Convert.ToString(dr["ClientName"]);

            if (dr.Table.Columns.Contains("UserID") && dr.IsNull("UserID") == false)
                UserID = Convert.ToString(dr["UserID"]);

            if (dr.Table.Columns.Contains("SmsCategory") && dr.IsNull("SmsCategory") == false)
                SmsCategory = Convert.ToString(dr["SmsCategory"]);

            if (dr.Table.Columns.Contains("SmsName") && dr.IsNull("SmsName") == false)
                SmsName = Convert.ToString(dr["SmsName"]);

            if (dr.Table.Columns.Contains("SmsMobilePhone") && dr.IsNull("SmsMobilePhone") == false)
                SmsMobilePhone = Convert.ToString(dr["SmsMobilePhone"]);

            if (dr.Table.Columns.Contains("SmsDuty") && dr.IsNull("SmsDuty") == false)
                SmsDuty = Convert.ToString(dr["SmsDuty"]);

            // Convert.ToBoolean accepts a bit or boolean column, and any nonzero number becomes
            // true.
            if (dr.Table.Columns.Contains("Deleted") && dr.IsNull("Deleted") == false)
                Deleted = Convert.ToBoolean(dr["Deleted"]);

            if (dr.Table.Columns.Contains("DeletedUserID") && dr.IsNull("DeletedUserID") == false)
                DeletedUserID = Convert.ToString(dr["DeletedUserID"]);
        }
    }
}
