/*
 * Maps one SMS address-book entry onto public fields and moves it between the object and the
 * database through stored procedures, using the OpenDB, InitProcCommand, Execute and CloseDB
 * helpers from Base. Each method follows the same steps: open the connection, build the procedure
 * command, add parameters, execute, and close the connection in a finally block so that an error
 * still releases it. The client name sent with every call comes from ClientDBDoc, not from the
 * ClientName field. The delete methods and FindByCategory take the acting user from ClientUserDoc.
 * Create writes the new key back into SmsAddressID, and both lookups copy their first row into the
 * fields through Row2Doc.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;
namespace zalvaNex.Message
{
    /// <summary>
    /// 문자메세지 주소록 문서 SmsAddress
    /// </summary>
    /// 
    public class SmsAddressDoc : Base
    {

        /// <summary>
        /// Key of the entry. It stays 0 until Create or Row2Doc sets it, and Update sends it to
        /// choose which row changes.
        /// </summary>
        public int SmsAddressID;
        public string ClientName;
        public string UserID;
        public string SmsCategory;
        public string SmsName;
        public string SmsMobilePhone;
        public string SmsDuty;
        /// <summary>
        /// Filled only by Row2Doc from a loaded row; no method here sends it to the database.
        /// </summary>
        public bool Deleted;
        public string DeletedUserID;

        /// <summary>
        /// Every string starts empty instead of null, so fields that Row2Doc finds no column for
        /// are never null.
        /// </summary>
        public SmsAddressDoc()
        {
            SmsAddressID = 0;
            ClientName = "";
            UserID = "";
            SmsCategory = "";
            SmsName = "";
            SmsMobilePhone = "";
            SmsDuty = "";
            Deleted = false;
            DeletedUserID = "";
        }


        //============================================================
        //class method
        //============================================================
        #region Class Method

        /// <summary>
        /// 새로운 데이터를 입력한다.
        /// </summary>
        /// <returns>입력이 성공하면 true</returns>
        public bool Create()
        {
            //리턴값
            bool bCreated = false;

            try
            {
                // Opening inside the try means CloseDB in the finally block runs even when opening
                // or execution throws.
                OpenDB();
                //command셋팅
                InitProcCommand("isp_SmsAddressCreate");

                //값셋팅
                Command.Parameters.AddWithValue("@vClientName", ClientDBDoc.ClientName);
                // Here UserID comes from this object's own field, while the delete methods and
                // FindByCategory use ClientUserDoc.UserID, so set this field before calling
                // Create.
                Command.Parameters.AddWithValue("@vUserID", UserID);

                Command.Parameters.AddWithValue("@vSmsCategory", SmsCategory);
                Command.Parameters.AddWithValue("@vSmsName", SmsName);
                Command.Parameters.AddWithValue("@vSmsMobilePhone", SmsMobilePhone);
                Command.Parameters.AddWithValue("@vSmsDuty", SmsDuty);

                //sp 실행
                object objRet = ExecuteScalar();

                // The procedure hands back the new key as a scalar. A null or DBNull result leaves
                // bCreated false and SmsAddressID unchanged.
                if (objRet != null && objRet != DBNull.Value)
                {
                    // A key of zero or below also counts as failure. For example, a result of 57
                    // sets SmsAddressID to 57 and returns true, while a result of 0 returns false.
                    if (Convert.ToInt32(objRet) > 0)
                    {
                        //PROC 실행 후 돌려받은 번호값이 0보다 크면 처리완료
                        SmsAddressID = Convert.ToInt32(objRet);
                        bCreated = true;
                    }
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

            return bCreated;
        }


        /// <summary>
        /// 해당 데이터를 수정한다.
        /// </summary>
        public void Update()
        {
            // 보안이 되지 않 으므로 Client이름으로 이중체크
            try
            {
                OpenDB();
                //command셋팅
                InitProcCommand("isp_SmsAddressUpdate");

                //값셋팅
                Command.Parameters.AddWithValue("@vClientName", ClientDBDoc.ClientName);
                // The entry is picked by SmsAddressID together with the client name, so the object
                // must hold a created or loaded key first; unlike Create, no user ID is sent.
                Command.Parameters.AddWithValue("@vSmsAddressID", SmsAddressID);
                Command.Parameters.AddWithValue("@vSmsCategory", SmsCategory);
                Command.Parameters.AddWithValue("@vSmsName", SmsName);
                Command.Parameters.AddWithValue("@vSmsMobilePhone", SmsMobilePhone);
                Command.Parameters.AddWithValue("@vSmsDuty", SmsDuty);

                //sp 실행
                object objRet = ExecuteScalar();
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
        /// 문서를 비활성화(Deleted = true)
        /// </summary>
        public void Delete(int smsAddressID)
        {
            try
            {
                OpenDB();
                //command셋팅
                InitProcCommand("isp_SmsAddressDelete");

                //값셋팅
                Command.Parameters.AddWithValue("@vClientName", ClientDBDoc.ClientName);
                // The acting user comes from ClientUserDoc, and the entry is chosen by the
                // argument rather than by the SmsAddressID field, which this call leaves
                // unchanged.
                Command.Parameters.AddWithValue("@vUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@vSmsAddressID", smsAddressID);

                //sp 실행
                object objRet = ExecuteScalar();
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
        /// 문서를 비활성화(Deleted = true)
        /// </summary>
        public void DeleteByCategory(string smsCategory)
        {
            try
            {
                OpenDB();
                //command셋팅
                InitProcCommand("isp_SmsAddressAllDeleteByCategory");

                //값셋팅
                Command.Parameters.AddWithValue("@vClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@vUserID", ClientUserDoc.UserID);
                // The category argument, not the SmsCategory field, selects the entries the
                // procedure acts on; none of this object's fields are changed.
                Command.Parameters.AddWithValue("@vSmsCategory", smsCategory);

                //sp 실행
                object objRet = ExecuteScalar();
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
        /// 전체 문자 받을 사람들의 명단을 가져온다.
        /// </summary>
        /// <returns>조회 결과</returns>
        /// 

        public DataSet FindByAddress(string smsCategory)
        {
            //리턴값
            DataSet ds = null;

            try
            {
                OpenDB();
                //command셋팅
                InitProcCommand("isp_SmsAddressFindByAddress");

                //값셋팅 
                Command.Parameters.AddWithValue("@vClientName", ClientDBDoc.ClientName);
                // The category comes from the argument, and no user is sent, unlike
                // FindByCategory.
                Command.Parameters.AddWithValue("@vSmsCategory", smsCategory);

                //실행
                ds = ExecuteDataSet();

                // Both checks guard Rows[0]. With no table or an empty first table, the fields
                // keep their previous values and the DataSet is still returned.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    //첫 건을 문서에 셋팅
                    DataRow dr = ds.Tables[0].Rows[0];
                    // Only the first row is copied into the fields; callers read any further rows
                    // from the returned DataSet.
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

            return ds;
        }

        /// <summary>
        /// 전체 문자 받을 사람들의 명단을 가져온다.
        /// </summary>
        /// <returns>조회 결과</returns>
        /// 

        public DataSet FindByCategory()
        {
            //리턴값
            DataSet ds = null;

            try
            {
                OpenDB();
                //command셋팅
                InitProcCommand("isp_SmsAddressFindByCategory");

                //값셋팅 
                Command.Parameters.AddWithValue("@vClientName", ClientDBDoc.ClientName);
                // Results are narrowed by client and by the current user from ClientUserDoc; no
                // category is passed in.
                Command.Parameters.AddWithValue("@vUserID", ClientUserDoc.UserID);

                //실행
                ds = ExecuteDataSet();

                // Same guard as in FindByAddress: an empty result leaves the fields untouched.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    //첫 건을 문서에 셋팅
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

            // The DataSet goes back to the caller even when it holds no rows, so callers must
            // check its table and row counts themselves.
            return ds;
        }
        #endregion

        

        /// <summary>
        /// 가져온 Row를 멤버필드 값으로 셋팅합니다.
        /// 컬럼명과 필드명을 비교하여 일치하는 것만 셋팅
        /// </summary>
        /// <param name="dr"></param>
        public void Row2Doc(DataRow dr)
        {
            // SmsAddressID
            if (dr.Table.Columns.Contains("SmsAddressID") == true && dr.IsNull("SmsAddressID") == false)
                SmsAddressID = Convert.ToInt32(dr["SmsAddressID"]);

            // ClientName
            if (dr.Table.Columns.Contains("ClientName") == true && dr.IsNull("ClientName") == false)
                ClientName = Convert.ToString(dr["ClientName"]);
            // UserID
            if (dr.Table.Columns.Contains("UserID") == true && dr.IsNull("UserID") == false)
                UserID = Convert.ToString(dr["UserID"]);


            // SmsCategory
            if (dr.Table.Columns.Contains("SmsCategory") == true && dr.IsNull("SmsCategory") == false)
                SmsCategory = Convert.ToString(dr["SmsCategory"]);
            // SmsName
            if (dr.Table.Columns.Contains("SmsName") == true && dr.IsNull("SmsName") == false)
                SmsName = Convert.ToString(dr["SmsName"]);
            // SmsMobilePhone
            if (dr.Table.Columns.Contains("SmsMobilePhone") == true && dr.IsNull("SmsMobilePhone") == false)
                SmsMobilePhone = Convert.ToString(dr["SmsMobilePhone"]);
            // SmsDuty
            if (dr.Table.Columns.Contains("SmsDuty") == true && dr.IsNull("SmsDuty") == false)
                SmsDuty = Convert.ToString(dr["SmsDuty"]);

            // Deleted
            if (dr.Table.Columns.Contains("Deleted") == true && dr.IsNull("Deleted") == false)
                Deleted = Convert.ToBoolean(dr["Deleted"]);

            // DeletedUserID
            if (dr.Table.Columns.Contains("DeletedUserID") == true && dr.IsNull("DeletedUserID") == false)
                DeletedUserID = Convert.ToString(dr["DeletedUserID"]);
        }

    }
}
