/*
 * Holds one client's settings and registration record from the CLIENTDBMANAGER table in public
 * fields. Its methods load that record, insert or update it, and change single columns directly in
 * the database. Every database method uses the pattern inherited from Base: OpenDB,
 * InitSqlCommand, set Command text and parameters, execute, then CloseDB in a finally block.
 * Loading goes through Row2Doc, which maps a DataRow onto the fields; the two stamp images are
 * then fetched through separate stamp objects keyed by the loaded client name. Saving goes through
 * Save, which writes the main row first and then both stamps under the same name.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Each public method opens and closes its own connection, so callers need not open anything
    /// first. The fields are the state shared between a load and a later Create or Update.
    /// </summary>
    public class ClientDBManagerDoc : Base
    {
        public string _Bless;
        /// <summary>
        /// Filled by Row2Doc only; neither the INSERT nor the UPDATE built for Save sets ClientID.
        /// </summary>
        public int _ClientID;
        /// <summary>
        /// The DB_* connection values are read by Row2Doc from columns named DB_DataSource,
        /// DB_Catalog, DB_ID and DB_Password. Save never writes them, so here they are load-only.
        /// </summary>
        public string _DbDataSource;
        public string _DbCatalog;
        public string _DbID;
        public string _DbPassword;
        public string _ClientName;
        public string _Denomination;
        public string _Association;
        public string _ClientFirmName;
        public string _MasterName;
        public string _ClientNumber;
        public string _ClientAddrZip;
        public string _ClientAddrDong;
        public string _ClientAddrBunji;
        /// <summary>
        /// The stamps are not part of CLIENTDBMANAGER's INSERT or UPDATE; Save and FindByClientName
        /// move them through the stamp objects instead.
        /// </summary>
        public byte[] _ClientStamp;
        public byte[] _MasterStamp;
        public string _IntroduceClientName = "", _FinReturnPhone = ""; public bool _FinAmountPoint; // set by the client info screen (026); not stored
        /// <summary>
        /// Both dates are loaded from CreateDt and UpdateDt only. Update sets UpdateDt with the
        /// database's getdate(), so _Updatedt keeps its old value until the record is loaded again.
        /// </summary>
        public DateTime _Createdt;
        public DateTime _Updatedt;
        public string _ClientFirmName2;
        public string _ClientNumber2;
        public string _ClientAddress2;
        public bool _IsEvrirel;
        public bool _IsEvrirelMsg;
        public bool _CertPrint1;
        public bool _CertPrint2;
        public bool _HideConversion;
        public bool _ShowContributeMaster;
        public bool _ShowFinance;

        /// <summary>
        /// One instance of each is created in the constructor and reused by Save and
        /// FindByClientName. Their ClientName is set before every call, so a changed _ClientName
        /// takes effect on the next save or load.
        /// </summary>
        ClientStampDoc clientstampdoc;
        MasterStampDoc masterstampdoc;

        public string _CertCode;
        public string _Expire;        
        public string _Suite;
  
        /// <summary>
        /// Fixed codes in the same string form as _Expire; being static, they are shared by all
        /// instances.
        /// </summary>
        public static string Expire_EverLasting = "-1";
        public static string Expire_PcOne = "-2";
        /// <summary>
        /// Filled by Row2Doc from a Modify column when the row has one; Save does not write it.
        /// </summary>
        public string Modify;

        /// <summary>
        /// Gives every string field an empty value and every flag false, so Save on a fresh object
        /// sends no nulls. Both stamps start at Cryptography.SHA256_default, and both dates start
        /// at the local time of construction.
        /// </summary>
        public ClientDBManagerDoc()
        {
            _Bless = "";
            _ClientID = 0;
            _DbDataSource = "";
            _DbCatalog = "";
            _DbID = "";
            _DbPassword = "";
            _ClientName = "";
            _Denomination = "";
            _Association = "";
            _ClientFirmName = "";
            _MasterName = "";
            _ClientNumber = "";
            _ClientAddrZip = "";
            _ClientAddrDong = "";
            _ClientAddrBunji = "";
            _ClientStamp = Cryptography.SHA256_default;
            _MasterStamp = Cryptography.SHA256_default;
            _Createdt = DateTime.Now;
            _Updatedt = DateTime.Now;
            _ClientFirmName2 = "";
            _ClientNumber2 = "";
            _ClientAddress2 = "";
            _IsEvrirel = false;
            _IsEvrirelMsg = false;
            _CertPrint1 = false;
            _CertPrint2 = false;
            _HideConversion = false;
            _ShowContributeMaster = false;
            _ShowFinance = false;

            clientstampdoc = new ClientStampDoc();
            masterstampdoc = new MasterStampDoc();

            _CertCode = "";
            _Expire = "";
            _Suite = "";

            Modify = "";
        }

        /// <summary>
        /// Writes only the CertCode column and leaves the in-memory _CertCode unchanged. The
        /// statement has no WHERE clause, so every row in CLIENTDBMANAGER gets the value; a null
        /// argument is stored as an empty string.
        /// </summary>
        public void UpdateCertCode1(string certCode)          
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();


                Command.CommandText = "UPDATE CLIENTDBMANAGER SET CertCode = @CertCode";

                Command.Parameters.AddWithValue("@CertCode", certCode ?? "");

                this.ExecuteNonQuery();

                 
            }
            catch (Exception ex)
            {

                throw ex;

            }
            finally
            {
                this.CloseDB();
            }
        }


        /// <summary>
        /// Same shape as UpdateCertCode1, but for Expire: every row is set, null becomes an empty
        /// string, and _Expire is left unchanged.
        /// </summary>
        public void UpdateExpire(string expire)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();


                Command.CommandText = "UPDATE CLIENTDBMANAGER SET Expire = @Expire";

                Command.Parameters.AddWithValue("@Expire", expire ?? "");

                this.ExecuteNonQuery();


            }
            catch (Exception ex)
            {

                throw ex;

            }
            finally
            {
                this.CloseDB();
            }
        }

        public void UpdateByClientName(string clientName)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                Command.CommandText = "UPDATE CLIENTDBMANAGER SET CLIENTNAME= @ClientName";

                Command.Parameters.AddWithValue("@ClientName", clientName ?? "");

                this.ExecuteNonQuery();


                // The two CHURCHNAME columns receive the same value as CLIENTNAME, keeping the
                // names in step across tables.
                Command.CommandText = "UPDATE C99002CLIENT SET CLIENTNAME= @ClientName";

                this.ExecuteNonQuery();

                Command.CommandText = "UPDATE C99100GWASETUP SET CHURCHNAME= @ClientName";

                this.ExecuteNonQuery();

                Command.CommandText = "UPDATE C99020PASTOR SET CHURCHNAME= @ClientName";

                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

                throw ex;

            }
            finally
            {
                this.CloseDB();
            }
        }



        /// <summary>
        /// Loads the first row whose UserID matches. If none match, Row2Doc is not called and every
        /// field keeps its previous value, so the result alone does not show a miss. Unlike
        /// FindByClientName, this does not load the stamps.
        /// </summary>
        public void FindByUserID(string userid)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();


                this.Command.CommandText = "SELECT * FROM CLIENTDBMANAGER WHERE UserID=@UserID";

                this.Command.Parameters.AddWithValue("@UserID", userid);

                System.Data.DataSet ds = this.ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    Row2Doc(row);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

           
        }

        /// <summary>
        /// Returns true when COUNT(*) is one or more; for example, a count of 2 still gives true.
        /// </summary>
        public bool ExistClientName(string clientName)
        {
            bool ret = false;

            try
            {
                this.OpenDB();
                this.InitSqlCommand();


                this.Command.CommandText = "SELECT COUNT(*) FROM CLIENTDBMANAGER WHERE CLIENTNAME=@ClientName";

                this.Command.Parameters.AddWithValue("@ClientName", clientName);

                ret = (Convert.ToInt32(this.ExecuteScalar()) > 0);

               
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            return ret;
        }


        /// <summary>Adds the client's record and its stamps.</summary>
        public void Create()
        {
            // The INSERT lists 22 columns, each fed by the parameter of the same name that Save
            // binds. ClientID, the dates and the DB_* columns are not set by this statement.
            Save("INSERT INTO CLIENTDBMANAGER (ClientName, Denomination, Association, ClientFirmName, MasterName, ClientNumber, ClientAddrZip, ClientAddrDong, ClientAddrBunji, "
                + "ClientFirmName2, ClientNumber2, ClientAddress2, IsEvrirel, IsEvrirelMsg, CertPrint1, CertPrint2, HideConversion, ShowContributeMaster, ShowFinance, CertCode, Expire, Suite) "
                + "VALUES (@ClientName, @Denomination, @Association, @ClientFirmName, @MasterName, @ClientNumber, @ClientAddrZip, @ClientAddrDong, @ClientAddrBunji, "
                + "@ClientFirmName2, @ClientNumber2, @ClientAddress2, @IsEvrirel, @IsEvrirelMsg, @CertPrint1, @CertPrint2, @HideConversion, @ShowContributeMaster, @ShowFinance, @CertCode, @Expire, @Suite)");
        }

        /// <summary>Writes the fields back to the client's record (by _ClientName) and saves its stamps.</summary>
        public void Update()
        {
            // ClientName appears only in the WHERE clause, so this cannot rename a client; that is
            // what UpdateByClientName does. Every row with that name is updated, and Save then
            // writes the stamps as well.
            Save("UPDATE CLIENTDBMANAGER SET Denomination=@Denomination, Association=@Association, ClientFirmName=@ClientFirmName, MasterName=@MasterName, "
                + "ClientNumber=@ClientNumber, ClientAddrZip=@ClientAddrZip, ClientAddrDong=@ClientAddrDong, ClientAddrBunji=@ClientAddrBunji, ClientFirmName2=@ClientFirmName2, "
                + "ClientNumber2=@ClientNumber2, ClientAddress2=@ClientAddress2, IsEvrirel=@IsEvrirel, IsEvrirelMsg=@IsEvrirelMsg, CertPrint1=@CertPrint1, CertPrint2=@CertPrint2, "
                + "HideConversion=@HideConversion, ShowContributeMaster=@ShowContributeMaster, ShowFinance=@ShowFinance, CertCode=@CertCode, Expire=@Expire, Suite=@Suite, "
                + "UpdateDt=getdate() WHERE ClientName=@ClientName");
        }

        /// <summary>
        /// Binds all 22 fields whatever statement is passed in. The stamps are written only after
        /// the main statement succeeds, so if ExecuteNonQuery throws, neither stamp is touched.
        /// There is no catch here, so any exception reaches the caller after CloseDB runs.
        /// </summary>
        private void Save(string sql)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();
                Command.CommandText = sql;
                Command.Parameters.AddWithValue("@ClientName", _ClientName);
                Command.Parameters.AddWithValue("@Denomination", _Denomination);
                Command.Parameters.AddWithValue("@Association", _Association);
                Command.Parameters.AddWithValue("@ClientFirmName", _ClientFirmName);
                Command.Parameters.AddWithValue("@MasterName", _MasterName);
                Command.Parameters.AddWithValue("@ClientNumber", _ClientNumber);
                Command.Parameters.AddWithValue("@ClientAddrZip", _ClientAddrZip);
                Command.Parameters.AddWithValue("@ClientAddrDong", _ClientAddrDong);
                Command.Parameters.AddWithValue("@ClientAddrBunji", _ClientAddrBunji);
                Command.Parameters.AddWithValue("@ClientFirmName2", _ClientFirmName2);
                Command.Parameters.AddWithValue("@ClientNumber2", _ClientNumber2);
                Command.Parameters.AddWithValue("@ClientAddress2", _ClientAddress2);
                Command.Parameters.AddWithValue("@IsEvrirel", _IsEvrirel);
                Command.Parameters.AddWithValue("@IsEvrirelMsg", _IsEvrirelMsg);
                Command.Parameters.AddWithValue("@CertPrint1", _CertPrint1);
                Command.Parameters.AddWithValue("@CertPrint2", _CertPrint2);
                Command.Parameters.AddWithValue("@HideConversion", _HideConversion);
                Command.Parameters.AddWithValue("@ShowContributeMaster", _ShowContributeMaster);
                Command.Parameters.AddWithValue("@ShowFinance", _ShowFinance);
                Command.Parameters.AddWithValue("@CertCode", _CertCode);
                Command.Parameters.AddWithValue("@Expire", _Expire);
                Command.Parameters.AddWithValue("@Suite", _Suite);
                this.ExecuteNonQuery();

                // The stamp objects are keyed by _ClientName, so it must be set before Create or
                // Update is called.
                clientstampdoc.ClientName = _ClientName;
                clientstampdoc.ClientStamp = _ClientStamp;
                clientstampdoc.Create();
                masterstampdoc.ClientName = _ClientName;
                masterstampdoc.MasterStamp = _MasterStamp;
                masterstampdoc.Create();
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Despite its name, this takes no name: it reads the whole table with no filter and loads
        /// only the first row returned.
        /// </summary>
        public void FindByClientName()
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();


                this.Command.CommandText = "SELECT * FROM CLIENTDBMANAGER";
               
                System.Data.DataSet ds = this.ExecuteDataSet();
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    Row2Doc(row);
                }

                // These lookups must follow Row2Doc because they use the client name that row just
                // supplied. If the table is empty, they use whatever _ClientName held before the
                // call.
                clientstampdoc.ClientName = _ClientName;
                clientstampdoc.FindByClientName();
                // The stamp fields are replaced by what the stamp objects return, even when the
                // row itself had stamp columns.
                _ClientStamp = clientstampdoc.ClientStamp;

                masterstampdoc.ClientName = _ClientName;
                masterstampdoc.FindByClientName();
                _MasterStamp = masterstampdoc.MasterStamp;


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Each field is set only if the row's table has that column and the value is not DBNull;
        /// otherwise the field keeps its current value. A query that selects only some columns
        /// therefore updates just those fields.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientID") == true && dr.IsNull("ClientID") == false)
                this._ClientID = Convert.ToInt32(dr["ClientID"]);
            if (dr.Table.Columns.Contains("DB_DataSource") == true && dr.IsNull("DB_DataSource") == false)
                this._DbDataSource = dr["DB_DataSource"].ToString();
            if (dr.Table.Columns.Contains("DB_Catalog") == true && dr.IsNull("DB_Catalog") == false)
                this._DbCatalog = dr["DB_Catalog"].ToString();
            if (dr.Table.Columns.Contains("DB_ID") == true && dr.IsNull("DB_ID") == false)
                this._DbID = dr["DB_ID"].ToString();
            if (dr.Table.Columns.Contains("DB_Password") == true && dr.IsNull("DB_Password") == false)
                this._DbPassword = dr["DB_Password"].ToString();
            if (dr.Table.Columns.Contains("ClientName") == true && dr.IsNull("ClientName") == false)
                this._ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("Denomination") == true && dr.IsNull("Denomination") == false)
                this._Denomination = dr["Denomination"].ToString();
            if (dr.Table.Columns.Contains("Association") == true && dr.IsNull("Association") == false)
                this._Association = dr["Association"].ToString();
            if (dr.Table.Columns.Contains("ClientFirmName") == true && dr.IsNull("ClientFirmName") == false)
                this._ClientFirmName = dr["ClientFirmName"].ToString();
            if (dr.Table.Columns.Contains("MasterName") == true && dr.IsNull("MasterName") == false)
                this._MasterName = dr["MasterName"].ToString();
            if (dr.Table.Columns.Contains("ClientNumber") == true && dr.IsNull("ClientNumber") == false)
                this._ClientNumber = dr["ClientNumber"].ToString();
            if (dr.Table.Columns.Contains("ClientAddrZip") == true && dr.IsNull("ClientAddrZip") == false)
                this._ClientAddrZip = dr["ClientAddrZip"].ToString();
            if (dr.Table.Columns.Contains("ClientAddrDong") == true && dr.IsNull("ClientAddrDong") == false)
                this._ClientAddrDong = dr["ClientAddrDong"].ToString();
            if (dr.Table.Columns.Contains("ClientAddrBunji") == true && dr.IsNull("ClientAddrBunji") == false)
                this._ClientAddrBunji = dr["ClientAddrBunji"].ToString();
            // Stamp columns must hold byte arrays, since the cast throws for any other type. The
            // array passes through Cryptography.DeepCopy before being stored.
            if (dr.Table.Columns.Contains("ClientStamp") == true && dr.IsNull("ClientStamp") == false)
                this._ClientStamp = Cryptography.DeepCopy((byte[])dr["ClientStamp"]);
            if (dr.Table.Columns.Contains("MasterStamp") == true && dr.IsNull("MasterStamp") == false)
                this._MasterStamp = Cryptography.DeepCopy((byte[])dr["MasterStamp"]);
            if (dr.Table.Columns.Contains("CreateDt") == true && dr.IsNull("CreateDt") == false)
                this._Createdt = Convert.ToDateTime(dr["CreateDt"]);
            if (dr.Table.Columns.Contains("UpdateDt") == true && dr.IsNull("UpdateDt") == false)
                this._Updatedt = Convert.ToDateTime(dr["UpdateDt"]);
            if (dr.Table.Columns.Contains("ClientFirmName2") == true && dr.IsNull("ClientFirmName2") == false)
                this._ClientFirmName2 = dr["ClientFirmName2"].ToString();
            if (dr.Table.Columns.Contains("ClientNumber2") == true && dr.IsNull("ClientNumber2") == false)
                this._ClientNumber2 = dr["ClientNumber2"].ToString();
            if (dr.Table.Columns.Contains("ClientAddress2") == true && dr.IsNull("ClientAddress2") == false)
                this._ClientAddress2 = dr["ClientAddress2"].ToString();
            // Convert.ToBoolean accepts bool and numeric values, so a bit or integer column of 1
            // gives true and 0 gives false. A string column would need to hold "True" or "False".
            if (dr.Table.Columns.Contains("IsEvrirel") == true && dr.IsNull("IsEvrirel") == false)
                this._IsEvrirel = Convert.ToBoolean(dr["IsEvrirel"]);
            if (dr.Table.Columns.Contains("IsEvrirelMsg") == true && dr.IsNull("IsEvrirelMsg") == false)
                this._IsEvrirelMsg = Convert.ToBoolean(dr["IsEvrirelMsg"]);
            if (dr.Table.Columns.Contains("CertPrint1") == true && dr.IsNull("CertPrint1") == false)
                this._CertPrint1 = Convert.ToBoolean(dr["CertPrint1"]);
            if (dr.Table.Columns.Contains("CertPrint2") == true && dr.IsNull("CertPrint2") == false)
                this._CertPrint2 = Convert.ToBoolean(dr["CertPrint2"]);
            if (dr.Table.Columns.Contains("HideConversion") == true && dr.IsNull("HideConversion") == false)
                this._HideConversion = Convert.ToBoolean(dr["HideConversion"]);
            if (dr.Table.Columns.Contains("ShowContributeMaster") == true && dr.IsNull("ShowContributeMaster") == false)
                this._ShowContributeMaster = Convert.ToBoolean(dr["ShowContributeMaster"]);
            if (dr.Table.Columns.Contains("ShowFinance") == true && dr.IsNull("ShowFinance") == false)
                this._ShowFinance = Convert.ToBoolean(dr["ShowFinance"]);
            if (dr.Table.Columns.Contains("CertCode") == true && dr.IsNull("CertCode") == false)
                this._CertCode = dr["CertCode"].ToString();
            if (dr.Table.Columns.Contains("Expire") == true && dr.IsNull("Expire") == false)
                this._Expire = dr["Expire"].ToString();            
            if (dr.Table.Columns.Contains("Suite") == true && dr.IsNull("Suite") == false)
                this._Suite = dr["Suite"].ToString();           
        // Convert.ToString is used here where the other text columns use ToString; with DBNull
        // already excluded, both give the same text.
        if (dr.Table.Columns.Contains("Modify") == true && dr.IsNull("Modify") == false)
        this.Modify = Convert.ToString(dr["Modify"]);
        }
    }

}
