using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using zalvaNex.Common.Biz;
using zalvaNex.Message;

namespace zalvaNex.Tests.Messages
{
    // The test database (TestDatabase) and the vendor stand-in serving it (VendorServer), with the helpers
    // that sign a client in and give it the rows a job needs.
    public class MessagesFixture : TestDatabase
    {
        public MessagesFixture()
        {
            VendorServer.Start();
        }

        public List<object[]> Rows(string sql, string client)
        {
            List<object[]> rows = new List<object[]>();
            using (NpgsqlConnection c = new NpgsqlConnection(Npgsql(Name)))
            {
                c.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
                cmd.Parameters.AddWithValue("c", client);
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                    while (r.Read()) { object[] v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
            }
            return rows;
        }

        // A client and its user, signed in as the login would leave them; its earlier rows are removed.
        public void SignIn(string client)
        {
            foreach (string t in new[] { "message_send where messageid in (select messageid from message where clientname = @c)",
                                         "message2user where messageid in (select messageid from message where clientname = @c)",
                                         "message where clientname = @c", "messageuser where clientname = @c",
                                         "message_charge where clientname = @c", "returnphone where userid = @c",
                                         "smsaddress where clientname = @c" })
                Rows("delete from " + t, client);
            ClientDBDoc.ClientName = client;
            ClientUserDoc.UserID = "tester";
            ClientUserDoc.UserName = "Tester";
            ClientUserDoc.MobilePhone = "010-5555-6666";
            ClientUserDoc.UserPassword = "pw";
        }

        // A sender number, registered as the sender-number screen does.
        public void SenderNumber(string phone)
        {
            ReturnPhoneDoc d = new ReturnPhoneDoc();
            d.UserId = ClientDBDoc.ClientName;
            d.ReturnPhone = phone;
            d.IsMaster = true;
            d.Create();
        }

        // The test's own paid SMS account (nothing in the program pays).
        public void PaidAccount(double cash)
        {
            MessageUserDoc u = new MessageUserDoc();
            u.ClientName = ClientDBDoc.ClientName;
            u.UserID = ClientUserDoc.UserID;
            u.Cash = cash;
            u.Create1();
        }
    }
}
