// Stand-in for the maker's SOAP service M_WEBService/tpdmsdl.asmx (proxies MinistryDataService,
// tpdmsdl, ever.tpdmsdl, zenvibex): only the web methods the program calls.
using System;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Vendor
{
    /// <summary>
    /// Each SQL web method, plain or 2, passes straight to Db with clientName unused, so every
    /// client works on the one database. The address UploadQnaAttach answers is served back by
    /// Pages.Download. Each Smart method writes the received DataSet with its schema to a new file
    /// named by tick count and user id under smart/&lt;client&gt;/&lt;kind&gt;, and answers its
    /// total row count.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "tpdmsdlSoap", Namespace = "http://tempuri.org/")]
    [XmlInclude(typeof(object[]))]
    public class tpdmsdl : WebService
    {
        // BaseMinistry
        [WebMethod]
        public int ExecuteNonQuery(string clientName, string procName, string[] keys, object[] values)
        {
            return Db.ExecuteNonQuery(procName, keys, values);
        }

        [WebMethod]
        public object ExecuteScalar(string clientName, string procName, string[] keys, object[] values)
        {
            return Db.ExecuteScalar(procName, keys, values);
        }

        [WebMethod]
        public DataSet ExecuteDataSet(string clientName, string procName, string[] keys, object[] values)
        {
            return Db.ExecuteDataSet(procName, keys, values);
        }

        // ManagerBase
        [WebMethod]
        public int ExecuteNonQuery2(string clientName, string procName, string[] keys, object[] values)
        {
            return Db.ExecuteNonQuery(procName, keys, values);
        }

        [WebMethod]
        public object ExecuteScalar2(string clientName, string procName, string[] keys, object[] values)
        {
            return Db.ExecuteScalar(procName, keys, values);
        }

        [WebMethod]
        public DataSet ExecuteDataSet2(string clientName, string procName, string[] keys, object[] values)
        {
            return Db.ExecuteDataSet(procName, keys, values);
        }

        // Q&A attachment: kept under <DataFolder>/qna/<client>/, the answer is its download address.
        [WebMethod]
        public string UploadQnaAttach(string clientName, string fileName, byte[] bytes)
        {
            Files.Save("qna", clientName, fileName, bytes);
            return Files.BaseUrl + "/qna/" + Uri.EscapeDataString(Files.Safe(clientName)) + "/" + Uri.EscapeDataString(Files.Safe(fileName));
        }

        // Smart-app sync: the rows a client sends are kept as they came, one file per call.
        string KeepSmart(string kind, string clientName, string userId, DataSet ds)
        {
            string dir = Path.Combine(Files.DataFolder, "smart", Files.Safe(clientName), kind);
            Directory.CreateDirectory(dir);
            ds.WriteXml(Path.Combine(dir, DateTime.Now.Ticks + "_" + Files.Safe(userId) + ".xml"), XmlWriteMode.WriteSchema);
            int rows = 0;
            foreach (DataTable t in ds.Tables) rows += t.Rows.Count;
            return rows.ToString();
        }

        [WebMethod]
        public string MemberSmart(string clientName, string userId, DataSet ds) { return KeepSmart("Member", clientName, userId, ds); }

        [WebMethod]
        public string FamilyInfoSmart(string clientName, string userId, DataSet ds) { return KeepSmart("FamilyInfo", clientName, userId, ds); }

        [WebMethod]
        public string VisitSmart(string clientName, string userId, DataSet ds) { return KeepSmart("Visit", clientName, userId, ds); }

        [WebMethod]
        public string SettingSmart(string clientName, string userId, DataSet ds) { return KeepSmart("Setting", clientName, userId, ds); }

        [WebMethod]
        public string MemberPhotoSmart(string clientName, string userId, DataSet ds) { return KeepSmart("MemberPhoto", clientName, userId, ds); }

        [WebMethod]
        public string MemberPhotoDeleteSmart(string clientName, string userId, DataSet ds) { return KeepSmart("MemberPhotoDelete", clientName, userId, ds); }

        // QR licence cards (zenvibex): one QR text per member, written under the given file names.
        [WebMethod]
        public string MakePCQrcodeLicense(string clientName, string clientFirmName, string[] arrMemberId, string[] arrQrText, string[] arrFileNames)
        {
            return Qr.Make(clientName, clientFirmName, arrMemberId, arrQrText, arrFileNames);
        }
    }
}
