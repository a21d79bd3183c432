/*
 * Holds one client record in static fields that the whole process shares, and fills them from the
 * ClientDB table using the connection and command helpers inherited from Base. FindByUserID and
 * FindByClientName each query ClientDB, keep only the first returned row and pass it to Row2Doc.
 * Row2Doc copies each present, non-null column into the matching static field and leaves the rest
 * unchanged. Because the fields are static, every instance and caller sees the last row loaded.
 * Each database method calls OpenDB and then InitSqlCommand before setting Command, and a finally
 * block calls CloseDB whether the work succeeds or throws.
 */
using System;
using System.Linq;

using System.Data.OleDb;
using System.Data;

namespace zalvaNex.Common.Biz
{
    public class ClientDBDoc : Base
    {
        public static string Bless = "100,  000";

        /// <summary>
        /// Starts at 1 and stays there until a loaded row supplies a ClientID column, which
        /// Convert.ToInt32 turns into an int.
        /// </summary>
        public static int ClientID = 1;

        public static string DbDataSource = "";
        //db ip 주소
        public static string DbCatalog = "";
        //db 카탈로그 이름
        public static string DbID = "";
        //db 계정
        public static string DbPassword = "";
        /// <summary>
        /// Row2Doc never assigns this field, so only code outside this class can give it a value.
        /// </summary>
        public static string ConnString = "";
        public static string ClientName = "100,  000";
        public static string Denomination = "";
        public static string Association = "";
        public static string ClientFirmName = "";
        public static string MasterName = "";
        public static string ClientNumber = "";
        public static string ClientAddrZip = "";
        public static string ClientAddrDong = "";
        public static string ClientAddrBunji = "";
        /// <summary>
        /// The stamps start as zero-length arrays, not null, so a caller reading them before any
        /// load gets an empty image rather than a null reference.
        /// </summary>
        public static byte[] ClientStamp = new byte[] { };
        public static byte[] MasterStamp = new byte[] { };
        /// <summary>
        /// These take the local time at class initialization and are replaced only when the loaded
        /// row has non-null Createdt or Updatedt values.
        /// </summary>
        public static DateTime Createdt = DateTime.Now;
        public static DateTime Updatedt = DateTime.Now;

        public static string ClientFirmName2 = "";
        public static string ClientNumber2 = "";
        public static string ClientAddress2 = "";
        /// <summary>
        /// Int32.Parse("0") == 1 evaluates to false, so each of these flags starts false until
        /// Row2Doc reads a value for it.
        /// </summary>
        public static bool IsEvrirel = Int32.Parse("0") == 1;
        public static bool IsEvrirelMsg = Int32.Parse("0") == 1;
        public static bool CertPrint1 = Int32.Parse("0") == 1;
        public static bool CertPrint2 = Int32.Parse("0") == 1;
        public static bool ShowContributeMaster = Int32.Parse("0") == 1;
        public static bool ShowFinance = Int32.Parse("0") == 1;
        public static bool HideConversion = Int32.Parse("0") == 1;
        /// <summary>
        /// Edition switches of the client row: PLUS edition, Korean church (Korean-only items),
        /// the data import item, and the advertised (free) edition that IsAdv reports.
        /// </summary>
        public static bool IsPlus = false;
        public static bool IsKorea = true;
        public static bool ShowDataImport = false;
        /// <summary>
        /// The field is private and IsAdv only returns it, so within this class only Row2Doc can
        /// change it, from the IsAdv column.
        /// </summary>
        private static bool isAdv = false;
        public static bool IsAdv() { return isAdv; }
        /// <summary>
        /// The amounts start at zero and are replaced through Convert.ToDecimal when the row has
        /// the column.
        /// </summary>
        public static decimal MobileAmount = Decimal.Parse("0");
        public static decimal MemberAmount = Decimal.Parse("0");
        public static decimal FinanceAmount = Decimal.Parse("0");
        public static string CertCode = "";
        public static string Expire = "";
        public static string Suite = "";
        public static bool UserLabel = Int32.Parse("0") == 1;

        public ClientDBDoc() : base() { }

        /// <summary>
        /// Loads the client row for one user into the static fields, and changes nothing if that
        /// user has no row.
        /// </summary>
        public void FindByUserID(System.String userid)
        {
            try
            {
                OpenDB();

                InitSqlCommand();

                Command.CommandText = "SELECT * FROM dbo.ClientDB WHERE UserID = ?";
                // OleDb matches parameters to the ? placeholders by position, so the "@userid"
                // name is only a label and this must stay the single parameter.
                System.Data.OleDb.OleDbParameter useridParam = Command.Parameters.AddWithValue("@userid", userid);

                System.Data.DataSet ds = ExecuteDataSet();

                // An empty result is not an error: the method returns quietly and every static
                // field keeps its earlier value.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used, so any further rows that match the same UserID
                    // are ignored.
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                // CloseDB runs in the finally block, so the connection is released whether or not
                // the query or Row2Doc throws.
                this.CloseDB();
            }
        }
        /// <summary>
        /// Despite its name, this loads the first ClientDB row without any filter and ignores the
        /// client name.
        /// </summary>
        public void FindByClientName()
        {
            try
            {
                OpenDB();

                InitSqlCommand();

                // With no WHERE or ORDER BY, the row this picks when the table has several depends
                // on the order the database returns them in.
                Command.CommandText = "select * from ClientDB";

                System.Data.DataSet ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Reports whether OpenDB succeeds: any exception while opening gives false, otherwise
        /// true, and CloseDB runs in both cases before the result is returned.
        /// </summary>
        public bool CheckAccessDatabaseEngine()
        {
            //설치 여부 확인
            try
            {
                this.OpenDB();
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                this.CloseDB();
            }
            return true;
        }

        /// <summary>
        /// Runs the matching database engine installer, waits for it to finish and returns its exit
        /// code.
        /// </summary>
        public int ExecuteAccessDatabaseEngine()
        {
            int ret = 0;
            try
            {
                // OLE DB providers load into the calling process, so the installer's bitness must
                // match this process: x64 for a 64-bit process, x86 otherwise.
                if (Environment.Is64BitProcess)
                {
                    //64 bit process.
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    // The file name has no directory part, so the installer must be found where
                    // Process.Start looks for a bare name.
                    p.StartInfo.FileName = "AccessDatabaseEngine_x64_KOR.exe";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    bool started = p.Start();
                    // WaitForExit blocks the calling thread for as long as the installer runs, and
                    // ExitCode can be read only after it has exited.
                    p.WaitForExit();
                    ret = p.ExitCode;
                }
                else
                {
                    //32 bit process
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = "AccessDatabaseEngine_x86_KOR.exe";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    bool started = p.Start();
                    p.WaitForExit();
                    ret = p.ExitCode;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                this.CloseDB();
            }
            return ret;
        }

        /// <summary>
        /// Returns every ClientDB row as a DataSet and does not copy any of them into the static
        /// fields, unlike the Find methods.
        /// </summary>
        public System.Data.DataSet FindBySmart()
        {
            System.Data.DataSet ds;

            try
            {
                OpenDB();

                //db 접속
                InitSqlCommand();

                Command.CommandText = "SELECT * " +
                    "FROM ClientDB ";

                ds = ExecuteDataSet();
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                this.CloseDB();
            }

            // The DataSet is returned after CloseDB has already run in the finally block.
            return ds;
        }

        /// <summary>
        /// Sets DenominationID to 0 on every ClientDB row, since the UPDATE has no WHERE clause,
        /// and does not touch the static Denomination field.
        /// </summary>
        public void ClearBySmart()
        {
            try
            {
                OpenDB();

                //db 접속
                InitSqlCommand();

                Command.CommandText = "UPDATE ClientDB SET DenominationID=0";

                ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                this.CloseDB();
            }
        }

        public void CreateProgram()
        {
        }

        /// <summary>
        /// Each column is guarded by Columns.Contains and IsNull, so a query that leaves out a
        /// column or stores null in it keeps the field's current value. For example, if IsPlus is
        /// null and IsKorea is 0, IsPlus stays false and IsKorea becomes false. Fields are assigned
        /// one after another, so an exception partway through leaves the earlier fields already
        /// updated.
        /// </summary>
        public void Row2Doc(System.Data.DataRow dr)
        {
            //구분
            if (dr.Table.Columns.Contains("ClientID") && dr.IsNull("ClientID") == false)
                ClientID = System.Convert.ToInt32(dr["ClientID"]);

            //db ip 주소
            if (dr.Table.Columns.Contains("DbDataSource") && dr.IsNull("DbDataSource") == false)
                DbDataSource = (string)dr["DbDataSource"];

            //db 카탈로그 이름
            if (dr.Table.Columns.Contains("DbCatalog") && dr.IsNull("DbCatalog") == false)
                DbCatalog = (string)dr["DbCatalog"];

            //db 계정
            if (dr.Table.Columns.Contains("DbID") && dr.IsNull("DbID") == false)
                DbID = (string)dr["DbID"];

            //db 암호
            if (dr.Table.Columns.Contains("DbPassword") && dr.IsNull("DbPassword") == false)
                DbPassword = (string)dr["DbPassword"];

            // The (string) casts throw InvalidCastException if the column holds a value of another
            // type.
            if (dr.Table.Columns.Contains("ClientName") && dr.IsNull("ClientName") == false)
                ClientName = (string)dr["ClientName"];

            if (dr.Table.Columns.Contains("Denomination") && dr.IsNull("Denomination") == false)
                Denomination = (string)dr["Denomination"];

            if (dr.Table.Columns.Contains("Association") && dr.IsNull("Association") == false)
                Association = (string)dr["Association"];

            if (dr.Table.Columns.Contains("ClientFirmName") && dr.IsNull("ClientFirmName") == false)
                ClientFirmName = (string)dr["ClientFirmName"];

            if (dr.Table.Columns.Contains("MasterName") && dr.IsNull("MasterName") == false)
                MasterName = (string)dr["MasterName"];

            //사업자등록번호
            if (dr.Table.Columns.Contains("ClientNumber") && dr.IsNull("ClientNumber") == false)
                ClientNumber = (string)dr["ClientNumber"];

            //사업자주소
            if (dr.Table.Columns.Contains("ClientAddrZip") && dr.IsNull("ClientAddrZip") == false)
                ClientAddrZip = (string)dr["ClientAddrZip"];

            if (dr.Table.Columns.Contains("ClientAddrDong") && dr.IsNull("ClientAddrDong") == false)
                ClientAddrDong = (string)dr["ClientAddrDong"];

            if (dr.Table.Columns.Contains("ClientAddrBunji") && dr.IsNull("ClientAddrBunji") == false)
                ClientAddrBunji = (string)dr["ClientAddrBunji"];

            //회사도장
            if (dr.Table.Columns.Contains("ClientStamp") && dr.IsNull("ClientStamp") == false)
                ClientStamp = Codec.ByteConverter.ToBytes(dr["ClientStamp"]);

            //담임목사도장
            if (dr.Table.Columns.Contains("MasterStamp") && dr.IsNull("MasterStamp") == false)
                MasterStamp = Codec.ByteConverter.ToBytes(dr["MasterStamp"]);

            //생성일시
            if (dr.Table.Columns.Contains("Createdt") && dr.IsNull("Createdt") == false)
                Createdt = System.Convert.ToDateTime(dr["Createdt"]);
            //갱신일시
            if (dr.Table.Columns.Contains("Updatedt") && dr.IsNull("Updatedt") == false)
                Updatedt = System.Convert.ToDateTime(dr["Updatedt"]);

            if (dr.Table.Columns.Contains("ClientFirmName2") && dr.IsNull("ClientFirmName2") == false)
                ClientFirmName2 = (string)dr["ClientFirmName2"];

            //사업자등록번호
            if (dr.Table.Columns.Contains("ClientNumber2") && dr.IsNull("ClientNumber2") == false)
                ClientNumber2 = (string)dr["ClientNumber2"];

            //사업자주소
            if (dr.Table.Columns.Contains("ClientAddress2") && dr.IsNull("ClientAddress2") == false)
                ClientAddress2 = (string)dr["ClientAddress2"];

            // Convert.ToString accepts a column of any type here, unlike the (string) casts used
            // for the name and address columns.
            if (dr.Table.Columns.Contains("CertCode") && dr.IsNull("CertCode") == false)
                CertCode = System.Convert.ToString(dr["CertCode"]);

            if (dr.Table.Columns.Contains("Expire") && dr.IsNull("Expire") == false)
                Expire = System.Convert.ToString(dr["Expire"]);

            if (dr.Table.Columns.Contains("Suite") && dr.IsNull("Suite") == false)
                Suite = System.Convert.ToString(dr["Suite"]);

            // Convert.ToBoolean turns a numeric column into true for any nonzero value and false
            // for 0, and a string column must read "True" or "False" or a FormatException is
            // thrown.
            if (dr.Table.Columns.Contains("ShowContributeMaster") && dr.IsNull("ShowContributeMaster") == false)
                ShowContributeMaster = System.Convert.ToBoolean(dr["ShowContributeMaster"]);

            if (dr.Table.Columns.Contains("ShowFinance") && dr.IsNull("ShowFinance") == false)
                ShowFinance = System.Convert.ToBoolean(dr["ShowFinance"]);

            if (dr.Table.Columns.Contains("CertPrint1") && dr.IsNull("CertPrint1") == false)
                CertPrint1 = System.Convert.ToBoolean(dr["CertPrint1"]);

            if (dr.Table.Columns.Contains("CertPrint2") && dr.IsNull("CertPrint2") == false)
                CertPrint2 = System.Convert.ToBoolean(dr["CertPrint2"]);

            if (dr.Table.Columns.Contains("IsEvrirel") && dr.IsNull("IsEvrirel") == false)
                IsEvrirel = System.Convert.ToBoolean(dr["IsEvrirel"]);

            if (dr.Table.Columns.Contains("IsEvrirelMsg") && dr.IsNull("IsEvrirelMsg") == false)
                IsEvrirelMsg = System.Convert.ToBoolean(dr["IsEvrirelMsg"]);

            //회원관리화면에서 개인정보변환 단추 숨기기
            if (dr.Table.Columns.Contains("HideConversion") && dr.IsNull("HideConversion") == false)
                HideConversion = System.Convert.ToBoolean(dr["HideConversion"]);

            if (dr.Table.Columns.Contains("IsPlus") && dr.IsNull("IsPlus") == false)
                IsPlus = System.Convert.ToBoolean(dr["IsPlus"]);
            if (dr.Table.Columns.Contains("IsKorea") && dr.IsNull("IsKorea") == false)
                IsKorea = System.Convert.ToBoolean(dr["IsKorea"]);
            // The row value goes into the private isAdv field, which IsAdv() then returns.
            if (dr.Table.Columns.Contains("IsAdv") && dr.IsNull("IsAdv") == false)
                isAdv = System.Convert.ToBoolean(dr["IsAdv"]);
            if (dr.Table.Columns.Contains("ShowDataImport") && dr.IsNull("ShowDataImport") == false)
                ShowDataImport = System.Convert.ToBoolean(dr["ShowDataImport"]);

            // Convert.ToDecimal throws FormatException if a string column does not hold a number,
            // and leaves the remaining amounts unread.
            if (dr.Table.Columns.Contains("MemberAmount") && dr.IsNull("MemberAmount") == false)
                MemberAmount = System.Convert.ToDecimal(dr["MemberAmount"]);

            if (dr.Table.Columns.Contains("MobileAmount") && dr.IsNull("MobileAmount") == false)
                MobileAmount = System.Convert.ToDecimal(dr["MobileAmount"]);

            if (dr.Table.Columns.Contains("FinanceAmount") && dr.IsNull("FinanceAmount") == false)
                FinanceAmount = System.Convert.ToDecimal(dr["FinanceAmount"]);
        }
    }
}
