using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Xunit;

namespace zalvaNex.Tests.Programs
{
    // P2: the VelveVia pages under the web host; the mail goes to the SMTP stand-in, the member data comes
    // from the tests' database through the vendor stand-in.
    public class VelveViaTests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;
        readonly string mail;
        readonly string site;

        public VelveViaTests(TestDatabase db)
        {
            this.db = db;
            VendorServer.Start();
            mail = ProgramServers.StartSmtp();
            site = ProgramServers.StartVelveVia();
        }

        static string Get(string url)
        {
            using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
                return web.DownloadString(url);
        }

        [Fact]
        public void SendMail_DeliversTheVisitFormToTheAddressAndAnswersSuccess()
        {
            // The random suffix keeps the name unique, so the select below and the subject search
            // each match only this test's rows and mail.
            string name = "Visit" + Guid.NewGuid().ToString("N").Substring(0, 8);
            db.Execute("insert into b003_member (membername, gender) values (@p0, 'M')", name);
            db.Execute("insert into visit (memberid, comment) select memberid, 'asked for prayer' from b003_member where membername = @p0", name);
            int member = 0, visit = 0;
            using (var c = new Npgsql.NpgsqlConnection(TestDatabase.Npgsql(TestDatabase.Name)))
            {
                c.Open();
                var cmd = new Npgsql.NpgsqlCommand("select m.memberid, v.visitid from b003_member m join visit v on v.memberid = m.memberid where m.membername = @n", c);
                cmd.Parameters.AddWithValue("n", name);
                // Read is called once, so only the first joined row is used; the ids are generated
                // by the database, not set here.
                using (var r = cmd.ExecuteReader()) { r.Read(); member = r.GetInt32(0); visit = r.GetInt32(1); }
            }
            string to = name.ToLower() + "@church.test";

            string answer = Get(site + "sendmail.aspx?title=" + name + "&from=pastor@church.test&to=" + to + "&content=hello&memberid=" + member + "&visitid=" + visit);

            Assert.StartsWith("성공", answer);
            string eml = Directory.GetFiles(mail, "*.eml").Select(File.ReadAllText).Single(t => t.Contains("Subject: " + name));
            Assert.Contains("X-Envelope-To: " + to, eml);
            // The headers end at the first blank line; the body is base64-decoded as UTF-8 only if
            // the headers mention base64.
            string[] parts = eml.Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
            string body = parts[0].Contains("base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(parts[1].Trim())) : parts[1];
            Assert.Contains(name, body);
            Assert.Contains("asked for prayer", body);
        }

        [Fact]
        public void SendMail_ToABadAddressAnswersTheErrorAndSendsNothing()
        {
            // Files are counted before and after, so mail left by other tests does not affect the
            // check.
            int before = Directory.GetFiles(mail, "*.eml").Length;
            string answer = Get(site + "sendmail.aspx?title=bad&from=pastor@church.test&to=not-an-address&content=hello&memberid=0&visitid=0");
            Assert.StartsWith("System.FormatException", answer);
            Assert.Equal(before, Directory.GetFiles(mail, "*.eml").Length);
        }
    }
}
