using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Message;

namespace zalvaNex.Tests.Messages
{
    // The SMS jobs (S2, G1, G2) through the program's own screens and Doc classes, behind the payment check.
    public class MessagesTests : IClassFixture<MessagesFixture>
    {
        readonly MessagesFixture db;

        public MessagesTests(MessagesFixture db)
        {
            this.db = db;
        }

        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static DataTable Members(params string[][] rows)
        {
            DataTable t = new DataTable();
            t.Columns.Add("MemberID", typeof(int));
            t.Columns.Add("MemberName", typeof(string));
            t.Columns.Add("CallName", typeof(string));
            t.Columns.Add("MobilePhone", typeof(string));
            foreach (string[] r in rows) t.Rows.Add(Convert.ToInt32(r[0]), r[1], r[2], r[3]);
            return t;
        }

        // Opens MessageSend as the ribbon's group/course/basket handlers do, writes the text and presses send.
        List<string> Send(DataTable members, string text)
        {
            return Ui.Run(boxes =>
            {
                MessageSend f = new MessageSend();
                if (members != null) f.DataSource = members;
                f.Show();
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = text;
                Field<DevExpress.XtraEditors.SimpleButton>(f, "contactButton").PerformClick();
                f.Close();
            });
        }

        [Fact]
        public void S2_NoticeWhenTheClientHasNoSenderNumber()
        {
            db.SignIn("church-s2");
            // The start's check (RibbonForm1.HandleFormLoad): no sender number of this client ...
            Assert.Empty(new ReturnPhoneDoc().FindByUserID(ClientDBDoc.ClientName).Tables[0].Rows.Cast<DataRow>());
            // ... opens the notice.
            Assert.Contains("발신번호 안내", Ui.Run(boxes => new MessagePhoneNotice().ShowDialog()));
        }

        [Fact]
        public void G1_MessageToTwoMembersIsHandedToTheServiceAndListed()
        {
            db.SignIn("church-g1");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);

            List<string> boxes = Send(Members(new[] { "1", "Kim", "Deacon Kim", "010-1111-2222" },
                                              new[] { "2", "Lee", "Elder Lee", "010-3333-4444" }), "Hello SMSCallName");

            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            // The service's queue holds one row a member, with the sender number and the member's call name.
            List<object[]> sent = db.Rows("select s.call_to, s.sms_txt, s.call_from from message_send s join message m on m.messageid = s.messageid where m.clientname = @c order by s.messagesendid", "church-g1");
            Assert.Equal(new[] { "01011112222", "01033334444" }, sent.Select(r => (string)r[0]).ToArray());
            Assert.Equal("Hello Deacon Kim", sent[0][1]);
            Assert.Equal("02-123-4567", sent[0][2]);
            // The cost (one a message) came off the account.
            Assert.Equal(8.0, Convert.ToDouble(db.Rows("select cash from messageuser where clientname = @c", "church-g1")[0][0]));

            // The result list (MessageResult, search) shows the message and, for it, both members.
            Ui.Run(b2 =>
            {
                MessageResult r = new MessageResult();
                r.Show();
                Field<DevExpress.XtraEditors.SimpleButton>(r, "btnSearch").PerformClick();
                DevExpress.XtraGrid.Views.Grid.GridView messages = Field<DevExpress.XtraGrid.Views.Grid.GridView>(r, "gridView2");
                DevExpress.XtraGrid.Views.Grid.GridView users = Field<DevExpress.XtraGrid.Views.Grid.GridView>(r, "gridView1");
                Assert.Equal(1, messages.RowCount);
                Assert.Equal("Hello SMSCallName", messages.GetDataRow(0)["Message"]);
                Assert.Equal(2, users.RowCount);
                Assert.Equal("010-3333-4444".Replace("-", ""), users.GetDataRow(1)["MobilePhone"]);
                r.Close();
                // The signed-in user's own list (MessageUserResult) has it too.
                MessageUserResult u = new MessageUserResult();
                u.Show();
                Field<DevExpress.XtraEditors.SimpleButton>(u, "btnSearch").PerformClick();
                Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(u, "gridView2").RowCount);
                u.Close();
            });
        }

        [Fact]
        public void G1_AddressBookEntryIsSavedAndSentTo()
        {
            db.SignIn("church-g1a");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);

            List<string> boxes = Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.Show();
                // Address book tab: a new entry saved under a category ...
                Field<DevExpress.XtraLayout.TabbedControlGroup>(f, "mainTabs").SelectedTabPageIndex = 1;
                Field<DevExpress.XtraEditors.TextEdit>(f, "categoryEdit").Text = "Youth";
                Field<DevExpress.XtraEditors.TextEdit>(f, "importAddressEdit").Text = "Park";
                Field<DevExpress.XtraEditors.TextEdit>(f, "importPhoneEdit").Text = "010-7777-8888";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "saveButton").PerformClick();
                // The Excel sample opens from the same tab.
                Field<DevExpress.XtraEditors.SimpleButton>(f, "importButton").PerformClick();
                // ... is listed, ticked and sent to.
                DevExpress.XtraGrid.Views.Grid.GridView book = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "recipientGridView");
                Assert.Equal(1, book.RowCount);
                Field<DevExpress.XtraEditors.CheckEdit>(f, "selectAllCheck").Checked = true;
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "Retreat";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "contactButton").PerformClick();
                f.Close();
            });

            Assert.Contains("SmsExcelSample", boxes);
            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            Assert.Equal("Youth", db.Rows("select smscategory from smsaddress where clientname = @c", "church-g1a")[0][0]);
            List<object[]> sent = db.Rows("select s.call_to from message_send s join message m on m.messageid = s.messageid where m.clientname = @c", "church-g1a");
            Assert.Equal("01077778888", Assert.Single(sent)[0]);
        }

        [Fact]
        public void G1_EmptyMessageOrNoReceiverGetsTheCodesOwnMessage()
        {
            db.SignIn("church-g1e");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);

            Assert.Contains("메세지 내용을 입력해 주세요.", Send(Members(new[] { "1", "Kim", "Kim", "010-1111-2222" }), ""));
            Assert.Contains("메세지 정보를 얻을 수 없습니다.", Send(null, "Hello"));
            Assert.Empty(db.Rows("select 1 from message where clientname = @c", "church-g1e"));
        }

        [Fact]
        public void G1_ReserveTimeBeforeTheServerTimeIsRefused()
        {
            db.SignIn("church-g1r");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);

            List<string> boxes = Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.DataSource = Members(new[] { "1", "Kim", "Kim", "010-1111-2222" });
                f.Show();
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "Hello";
                Field<DevExpress.XtraEditors.CheckEdit>(f, "reserveCheck").Checked = true;
                Field<DevExpress.XtraEditors.DateEdit>(f, "reserveDateEdit").DateTime = DateTime.Today.AddDays(-1);
                Field<DevExpress.XtraEditors.SimpleButton>(f, "contactButton").PerformClick();
                f.Close();
            });

            Assert.Contains("예약전송시간은 최소 시스템시간보다 30분은 이후여야 합니다.", boxes);
            Assert.Empty(db.Rows("select 1 from message where clientname = @c", "church-g1r"));
        }

        [Fact]
        public void G1_WithoutCashTheMessageIsNotSent()
        {
            db.SignIn("church-g1c");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(1);

            List<string> boxes = Send(Members(new[] { "1", "Kim", "Kim", "010-1111-2222" }, new[] { "2", "Lee", "Lee", "010-3333-4444" }), "Hello");

            Assert.Contains("현재 잔액이 부족합니다.", boxes);
            Assert.Empty(db.Rows("select 1 from message where clientname = @c", "church-g1c"));
        }

        [Fact]
        public void G2_CreditRequestStaysUnpaidAndIsListed()
        {
            db.SignIn("church-g2c");
            db.PaidAccount(0);

            // MessageCharge: agree to the terms and ask for credit; the request is recorded, not paid.
            Ui.Run(boxes =>
            {
                MessageCharge f = new MessageCharge();
                f.Show();
                Field<DevExpress.XtraEditors.CheckEdit>(f, "Agree").Checked = true;
                Field<DevExpress.XtraEditors.SimpleButton>(f, "Charge").PerformClick();
                f.Dispose();
            });
            List<object[]> charges = db.Rows("select status, chargecash from message_charge where clientname = @c", "church-g2c");
            Assert.Single(charges);
            Assert.Equal("N", charges[0][0]);
            Assert.Equal(0.0, Convert.ToDouble(db.Rows("select cash from messageuser where clientname = @c", "church-g2c")[0][0]));

            // MessageChargeList shows it.
            Ui.Run(boxes =>
            {
                MessageChargeList l = new MessageChargeList();
                l.Show();
                DevExpress.XtraGrid.Views.Grid.GridView v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(l, "gridView_Message");
                Assert.Equal(1, v.RowCount);
                Assert.Equal("N", v.GetDataRow(0)["Status"]);
                l.Close();
            });
        }

        [Fact]
        public void G2_SenderNumbersAreListed()
        {
            db.SignIn("church-g2p");
            db.SenderNumber("02-987-6543");
            Ui.Run(boxes =>
            {
                MessagePhone f = new MessagePhone();
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                Assert.Equal(1, v.RowCount);
                Assert.Equal("02-987-6543", v.GetDataRow(0)["ReturnPhone"]);
                f.Close();
            });
        }

        [Fact]
        public void G2_JoinShowsTheTermsAndGoesNoFurtherWithoutConsent()
        {
            List<string> shown = Ui.Run(boxes =>
            {
                MessageJoin f = new MessageJoin();
                f.Show();
                Assert.Equal(new MessagePhoneDoc().ReadTerms(), Field<DevExpress.XtraEditors.MemoEdit>(f, "memoEdit1").Text);
                Field<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton2").PerformClick();
                f.Close();
            });
            Assert.StartsWith("개인정보취급이 미체크가 되었습니다.", Assert.Single(shown));
        }
    }
}
