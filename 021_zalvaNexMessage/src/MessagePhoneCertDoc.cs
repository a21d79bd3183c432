/*
 * Maps one phone identity-verification record between stored procedures and public fields, using
 * the connection and command helpers inherited from Base. Create runs an insert procedure with
 * only a client name, an action code and the current user, and keeps the scalar result as
 * OrdrIdxx. UpdateByOrdrIdxx then writes the verification response and identity fields for the row
 * with that OrdrIdxx. FindByOrdrIdxx reads a row back and copies it onto the fields through
 * Row2Doc. Each database method opens the connection itself and closes it in finally, so no
 * connection stays open between calls.
 */
using zalvaNex.Common.Biz;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace zalvaNex.Message
{
    /// <summary>
    /// The methods below depend on Base for OpenDB, InitProcCommand, Command, ExecuteScalar,
    /// ExecuteDataSet and CloseDB.
    /// </summary>
    public class MessagePhoneCertDoc : Base
    {
        /// <summary>
        /// Set only by Row2Doc, and no write method sends it.
        /// </summary>
        public int MessagePhoneCertId;
        /// <summary>
        /// 응답코드
        /// </summary>
        public string ResCd;

        /// <summary>
        /// 응답메세지
        /// </summary>
        public string ResMsg;

        /// <summary>
        /// Filled only when a row is read back, and no write method sends it.
        /// </summary>
        public string DbName; 

        /// <summary>
        /// 주문번호
        /// </summary>
        public string OrdrIdxx;

        /// <summary>
        /// 사용자 성명
        /// </summary>
        public string UserName;

        /// <summary>
        /// 사용자 생년월일 (YYYYMMDD)
        /// </summary>
        public string BirthDay;

        /// <summary>
        /// 성별코드
        /// </summary>
        public string SexCode;

        /// <summary>
        /// 내외국인 구분코드
        /// </summary>
        public string LocalCode;

        /// <summary>
        /// 본인인증 클라이언트 전화번호
        /// </summary>
        public string PhoneNo;

        /// <summary>
        /// UpdateByOrdrIdxx sends this field and Row2Doc reads it back, as with the other identity
        /// fields.
        /// </summary>
        public string CommId;

        /// <summary>
        /// 등록일
        /// </summary>
        private DateTime createDate;

        /// <summary>
        /// 수정일
        /// </summary>
        private DateTime updateDate;

        /// <summary>
        /// 등록자
        /// </summary>
        public string CreateUser;

        /// <summary>
        /// 수정자
        /// </summary>
        public string UpdateUser;

        /// <summary>
        /// Row2Doc reads this field from the row, and no method in this class writes it.
        /// </summary>
        public bool Deleted;

        /// <summary>
        /// Strings start empty rather than null, so UpdateByOrdrIdxx sends empty strings for any
        /// field left unset. Both dates start at the local current time until Row2Doc overwrites
        /// them.
        /// </summary>
        public MessagePhoneCertDoc()
        {
            MessagePhoneCertId = 0;
            ResCd = "";
            ResMsg = "";
            DbName = "";
            OrdrIdxx = "";
            UserName = "";
            BirthDay = "";
            SexCode = "";
            LocalCode = "";
            PhoneNo = "";
            CommId = "";
            createDate = System.DateTime.Now;
            updateDate = System.DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
        }

        /// <summary>
        /// Inserts a new row with action I. The procedure's scalar result is returned as text and
        /// also kept in OrdrIdxx, so a later UpdateByOrdrIdxx on the same object targets that row.
        /// </summary>
        public String Create()
        {
            try
            {
                OpenDB();

                InitProcCommand("ic_sp_messagePhoneCert_iud");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Action", "I");
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);

                OrdrIdxx = ExecuteScalar().ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs whether the call succeeds or throws, so the connection opened above is
                // closed on every path.
                CloseDB();
            }

            return OrdrIdxx;
        }

        /// <summary>
        /// Writes the verification result and identity fields to the row matched by OrdrIdxx.
        /// OrdrIdxx must already hold a value, from Create or FindByOrdrIdxx.
        /// </summary>
        public void UpdateByOrdrIdxx()
        {
            try
            {
                OpenDB();

                InitProcCommand("ic_sp_messagePhoneCert_iud_by_OrdrIdxx");

                Command.Parameters.AddWithValue("@ResCd", ResCd);
                Command.Parameters.AddWithValue("@ResMsg", ResMsg);
                Command.Parameters.AddWithValue("@OrdrIdxx", OrdrIdxx);
                Command.Parameters.AddWithValue("@UserName", UserName);
                Command.Parameters.AddWithValue("@BirthDay", BirthDay);
                Command.Parameters.AddWithValue("@SexCode", SexCode);
                Command.Parameters.AddWithValue("@LocalCode", LocalCode);
                Command.Parameters.AddWithValue("@PhoneNo", PhoneNo);
                Command.Parameters.AddWithValue("@CommId", CommId);
                Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);

                Object returnValue = ExecuteScalar();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }
        /// <summary>
        /// Loads the row for the given order number. If the result has no table or no rows, no
        /// error is raised and every field keeps its previous value.
        /// </summary>
        public void FindByOrdrIdxx(String ordrIdxx)
        {
            DataSet ds = new DataSet();

            try
            {
                OpenDB();

                InitProcCommand("ic_sp_messagePhoneCert_s_by_OrdrIdxx");
                Command.Parameters.AddWithValue("@OrdrIdxx", ordrIdxx);
                ds = ExecuteDataSet();

                // Only the first row of the first table is used. For example, if two rows match,
                // the second is ignored.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Copies each column that exists and is not DBNull onto the matching field. An absent or
        /// null column leaves its field unchanged, so a result set with fewer columns can be
        /// applied without errors.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {


            if (dr.Table.Columns.Contains("MessagePhoneCertId") && !dr.IsNull("MessagePhoneCertId"))
                MessagePhoneCertId = Convert.ToInt32(dr["MessagePhoneCertId"]);

            // ClientName is not declared in this class. This assignment fills the member that the
            // class inherits.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = Convert.ToString(dr["ClientName"]);

            if (dr.Table.Columns.Contains("ResCd") && !dr.IsNull("ResCd"))
                ResCd = Convert.ToString(dr["ResCd"]);

            if (dr.Table.Columns.Contains("ResMsg") && !dr.IsNull("ResMsg"))
                ResMsg = Convert.ToString(dr["ResMsg"]);

            if (dr.Table.Columns.Contains("DbName") && !dr.IsNull("DbName"))
                DbName = Convert.ToString(dr["DbName"]);

            if (dr.Table.Columns.Contains("OrdrIdxx") && !dr.IsNull("OrdrIdxx"))
                OrdrIdxx = Convert.ToString(dr["OrdrIdxx"]);

            if (dr.Table.Columns.Contains("UserName") && !dr.IsNull("UserName"))
                UserName = Convert.ToString(dr["UserName"]);

            if (dr.Table.Columns.Contains("BirthDay") && !dr.IsNull("BirthDay"))
                BirthDay = Convert.ToString(dr["BirthDay"]);

            if (dr.Table.Columns.Contains("SexCode") && !dr.IsNull("SexCode"))
                SexCode = Convert.ToString(dr["SexCode"]);

            if (dr.Table.Columns.Contains("LocalCode") && !dr.IsNull("LocalCode"))
                LocalCode = Convert.ToString(dr["LocalCode"]);

            if (dr.Table.Columns.Contains("PhoneNo") && !dr.IsNull("PhoneNo"))
                PhoneNo = Convert.ToString(dr["PhoneNo"]);

            if (dr.Table.Columns.Contains("CommId") && !dr.IsNull("CommId"))
                CommId = Convert.ToString(dr["CommId"]);

            // Both dates go to private fields, and nothing in this class exposes them.
            if (dr.Table.Columns.Contains("CreateDate") && !dr.IsNull("CreateDate"))
                createDate = Convert.ToDateTime(dr["CreateDate"]);

            if (dr.Table.Columns.Contains("UpdateDate") && !dr.IsNull("UpdateDate"))
                updateDate = Convert.ToDateTime(dr["UpdateDate"]);

            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser"))
                CreateUser = Convert.ToString(dr["CreateUser"]);

            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser"))
                UpdateUser = Convert.ToString(dr["UpdateUser"]);

            // Convert.ToBoolean gives true for a bit value of 1 or for any nonzero numeric value.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);

        }

    }
}
