using System;
using System.Net;
using System.Text;
using Xunit;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tests
{
    /// <summary>The Docs that reach the maker's servers, through the proxies, the vendor stand-in and PostgreSQL.</summary>
    public class VendorTests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;

        public VendorTests(TestDatabase db)
        {
            this.db = db;
            VendorServer.Start();
        }

        static string NewName(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void PaymentCheck_FindsOnlyThePaidPeriodTheTestInserted()
        {
            string client = NewName("pay");
            ClientPaymentDoc unpaid = new ClientPaymentDoc();
            unpaid.FindByStatus(client, Global.Enum.ClientPaymentStatus.Last);
            Assert.False(unpaid.IsAvailable);

            DateTime expire = DateTime.Today.AddDays(40);
            db.Execute("insert into clientpayment (clientname, userid, appname, expiredt, status) values (@p0, 'admin', 'Member', @p1, 'PAID')", client, expire);
            ClientPaymentDoc paid = new ClientPaymentDoc();
            paid.FindByStatus(client, Global.Enum.ClientPaymentStatus.Last);
            Assert.True(paid.IsAvailable);
            Assert.Equal(expire, paid.ExpireDt);
            Assert.Equal(40, paid.RemainDt);
        }

        [Fact]
        public void ManagerBase_GetDate_IsTheDatabaseTime()
        {
            DateTime server = new ManagerBase().GetDate();
            Assert.InRange((server - DateTime.Now).TotalSeconds, -5, 5);
        }

        [Fact]
        public void CertCode_UnknownCodeIsRefused()
        {
            CertKeyDoc doc = new CertKeyDoc();
            doc.FindByCertCode("AAAABBBBCCCC_DDDDEEEEFFFF_GGGGHHHHIIII_JJJJKKKKLLLL");
            Assert.Equal(0, doc.CertKeyId);
            Assert.True(string.IsNullOrEmpty(doc.ClientName));
        }

        [Fact]
        public void WebInterface_NewClientIsRegisteredOnceAndCounted()
        {
            ClientDBManagerDoc client = new ClientDBManagerDoc();
            client._ClientName = NewName("church");
            client._ClientFirmName = "Test Church";
            ClientUserManagerDoc user = new ClientUserManagerDoc();
            user._UserID = NewName("user");
            user._UserName = "Admin";

            WebInterface web = new WebInterface();
            Assert.Equal("0", web.CountByClientName(client._ClientName));
            Assert.Equal("0", web.ClientDbCreate(client, user, ""));
            Assert.Equal("1", web.CountByClientName(client._ClientName));
            Assert.Equal("1", web.CountByClientUser(user._UserID));
            Assert.Equal("2", web.ClientDbCreate(client, user, ""));
        }

        [Fact]
        public void QnaAttachment_UploadedFileIsServedAtTheReturnedAddress()
        {
            byte[] bytes = Encoding.UTF8.GetBytes("첨부 attachment " + Guid.NewGuid());
            string url = new BaseMinistry().UploadQnaAttach(NewName("qna"), "17.txt", bytes);
            Assert.StartsWith("http://127.0.0.1:" + VendorServer.Port + "/", url);
            Assert.Equal(bytes, new WebClient().DownloadData(url));
        }
    }
}
