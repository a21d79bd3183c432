/*
 * Holds one partner record as public fields and fills it from stored procedures run through the
 * connection helpers inherited from BaseMinistry. Each lookup opens the connection, prepares a
 * named procedure on the shared Command, adds one parameter, runs it into a DataSet and closes the
 * connection in a finally block, so the connection is closed on error as well.
 * FindByClientFirmName hands back the raw DataSet, while FindByClientName copies the first
 * returned row into this object through Row2Doc.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Common.Biz
{
    public class PartnerDoc : BaseMinistry
    {
        public int PartnerId;
        public string PartnerKey;
        public string PartnerName;
        // 총괄공동
        public string Association;
        // 사업자등록증 상호
        public string ClientFirmName;
        // 대표자명
        public string MasterName;
        //우편번호
        public string ClientAddrZip;
        //주소
        public string ClientAddrDong;
        //번지
        public string ClientAddrBunji; 
        // 교단
        public string Denomination;                      
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        public bool Deleted;
        // 선교회 회비
        public decimal MobileAmount;
        // 회원회비
        public decimal MemberAmount;

        /// <summary>
        /// Starts every field at an empty string, zero or false, so a later Row2Doc that lacks a
        /// column leaves that field at its default.
        /// </summary>
        public PartnerDoc()
        {
            PartnerId = 0;
            PartnerKey = "";
            PartnerName = "";
            Association = "";
            ClientFirmName = "";
            MasterName = "";
            ClientAddrZip = "";
            ClientAddrDong = "";
            ClientAddrBunji = "";
            Denomination = "";
            // Both timestamps hold the local time of construction until a row supplies Createdt or
            // Updatedt.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CreateUser = "";
            UpdateUser = "";
            Deleted = false;
            MobileAmount = Convert.ToDecimal(0);
            MemberAmount = Convert.ToDecimal(0);
        }

        /// <summary>
        /// Returns every row the procedure yields and leaves this object's fields untouched;
        /// callers read the DataSet themselves.
        /// </summary>
        public DataSet FindByClientFirmName(string clientFirmName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("GetPartnerByFirmNm");
                // The parameter name must match the one declared by the procedure, or the call
                // fails at execution.
                Command.Parameters.AddWithValue("@ClientFirmName", clientFirmName);
                ds = ExecuteDataSet();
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
        /// Returns nothing; on a match the caller reads the result from this object's fields.
        /// </summary>
        public void FindByClientName(string clientName)
        {
            try
            {
                OpenDB();
                InitProcCommand("GetPartnerByClientName");
                Command.Parameters.AddWithValue("@MasterName", clientName);
                DataSet ds = ExecuteDataSet();

                // With no table or no rows nothing is copied, so fields keep whatever they held
                // before, such as data from an earlier lookup on the same instance.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used, even when several partners share the searched
                    // name.
                    DataRow dr = ds.Tables[0].Rows[0];
                    this.Row2Doc(dr);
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
        }

        /// <summary>
        /// Copies each column into its field only when the column exists in the row's table and its
        /// value is not DBNull; any other field keeps its current value, so a row from a narrower
        /// query updates only part of the object.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("PartnerId") && !dr.IsNull("PartnerId")) this.PartnerId = Convert.ToInt32(dr["PartnerId"]);
            // The MasterName column also feeds the inherited ClientName, so ClientName and
            // MasterName end up with the same text.
            if (dr.Table.Columns.Contains("MasterName") && !dr.IsNull("MasterName")) this.ClientName = Convert.ToString(dr["MasterName"]);
            if (dr.Table.Columns.Contains("PartnerKey") && !dr.IsNull("PartnerKey")) this.PartnerKey = Convert.ToString(dr["PartnerKey"]);
            if (dr.Table.Columns.Contains("PartnerName") && !dr.IsNull("PartnerName")) this.PartnerName = Convert.ToString(dr["PartnerName"]);
            if (dr.Table.Columns.Contains("Association") && !dr.IsNull("Association")) this.Association = Convert.ToString(dr["Association"]);
            if (dr.Table.Columns.Contains("ClientFirmName") && !dr.IsNull("ClientFirmName")) this.ClientFirmName = Convert.ToString(dr["ClientFirmName"]);
            if (dr.Table.Columns.Contains("MasterName") && !dr.IsNull("MasterName")) this.MasterName = Convert.ToString(dr["MasterName"]);
            if (dr.Table.Columns.Contains("ClientAddrZip") && !dr.IsNull("ClientAddrZip")) this.ClientAddrZip = Convert.ToString(dr["ClientAddrZip"]);
            if (dr.Table.Columns.Contains("ClientAddrDong") && !dr.IsNull("ClientAddrDong")) this.ClientAddrDong = Convert.ToString(dr["ClientAddrDong"]);
            if (dr.Table.Columns.Contains("ClientAddrBunji") && !dr.IsNull("ClientAddrBunji")) this.ClientAddrBunji = Convert.ToString(dr["ClientAddrBunji"]);
            if (dr.Table.Columns.Contains("Denomination") && !dr.IsNull("Denomination")) this.Denomination = Convert.ToString(dr["Denomination"]);
            // Convert.ToDateTime throws when the column holds a value that is not a date, which
            // aborts the copy partway, leaving earlier fields already set.
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) this.CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) this.UpdateUser = Convert.ToString(dr["UpdateUser"]);
            // A SQL bit column arrives as a bool; a numeric column converts nonzero to true and 0
            // to false.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("MemberAmount") && !dr.IsNull("MemberAmount")) this.MemberAmount = Convert.ToDecimal(dr["MemberAmount"]);
            if (dr.Table.Columns.Contains("MobileAmount") && !dr.IsNull("MobileAmount")) this.MobileAmount = Convert.ToDecimal(dr["MobileAmount"]);
        }

    }
}
