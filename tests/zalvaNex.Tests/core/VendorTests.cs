/*
 * Each test starts the webhost through the constructor, which does nothing after the first call,
 * and uses a fresh client name so rows that earlier tests left in the shared database cannot
 * match.
 */
using System;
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

        /// <summary>
        /// The prefix plus the first 10 hex digits of a new GUID.
        /// </summary>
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

            // An expiry 40 days from today must come back unchanged as ExpireDt and as 40 in
            // RemainDt.
            DateTime expire = DateTime.Today.AddDays(40);
            db.Execute("insert into clientpayment (clientname, userid, appname, expiredt, status) values (@p0, 'admin', 'Member', @p1, 'PAID')", client, expire);
            ClientPaymentDoc paid = new ClientPaymentDoc();
            paid.FindByStatus(client, Global.Enum.ClientPaymentStatus.Last);
            Assert.True(paid.IsAvailable);
            Assert.Equal(expire, paid.ExpireDt);
            Assert.Equal(40, paid.RemainDt);
        }

        [Fact]
        public void CertCode_UnknownCodeIsRefused()
        {
            CertKeyDoc doc = new CertKeyDoc();
            doc.FindByCertCode("AAAABBBBCCCC_DDDDEEEEFFFF_GGGGHHHHIIII_JJJJKKKKLLLL");
            // An unknown code leaves the Doc at its defaults: id 0 and no client name.
            Assert.Equal(0, doc.CertKeyId);
            Assert.True(string.IsNullOrEmpty(doc.ClientName));
        }
    }
}
