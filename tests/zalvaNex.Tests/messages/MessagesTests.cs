/*
 * Drives the SMS screens through their private controls, reached by reflection, and then checks
 * two things: the message-box texts collected during each UI run and the rows left in the
 * database. Each test starts with the fixture's SignIn under a client name of its own, which
 * deletes that client's earlier rows, so tests sharing the one class fixture do not see each
 * other's messages, charges or sender numbers. Most tests then register a sender number and a paid
 * account before sending. Modal dialogs are answered by the second callback given to
 * MemberScreenHelpers.OnUi, which returns false for forms it does not handle.
 */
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

        /// <summary>
        /// Reads a field by name even when it is private to a base class. GetField with NonPublic
        /// does not return private fields declared on base types, so the loop asks each type from
        /// the runtime type upward and returns the first match, the most derived one.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The cast throws InvalidCastException when T does not match the field's actual
                // type; a field holding null returns null for reference types.
                if (f != null) return (T)f.GetValue(o);
            }
            // Reached only when no type in the chain declares the name, for example after a
            // designer rename of a control.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Builds the member table handed to MessageSend.DataSource. Each row is a string[4] of id,
        /// name, call name and phone; {"1","Kim","Kim","010-1111-2222"} becomes the row (1, Kim,
        /// Kim, 010-1111-2222). A non-numeric id makes Convert.ToInt32 throw FormatException.
        /// </summary>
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

        // Opens MessageSend as the ribbon's group/course/basket handlers do, writes the text and presses send (전송).
        List<string> Send(DataTable members, string text)
        {
            return Ui.Run(boxes =>
            {
                MessageSend f = new MessageSend();
                // With null the DataSource is left unset, which
                // G1_EmptyMessageOrNoReceiverGetsTheCodesOwnMessage uses to reach the no-recipient
                // message.
                if (members != null) f.DataSource = members;
                f.Show();
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = text;
                // The control named resetButton is the one the tests press to send.
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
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

        // Types a free recipient into the 이름, 호칭 and 휴대폰 boxes and presses 추가.
        static void AddFree(MessageSend f, string name, string callName, string phone)
        {
            Field<DevExpress.XtraEditors.TextEdit>(f, "nameEdit").Text = name;
            Field<DevExpress.XtraEditors.TextEdit>(f, "callNameEdit").Text = callName;
            Field<DevExpress.XtraEditors.TextEdit>(f, "phoneEdit").Text = phone;
            Field<DevExpress.XtraEditors.SimpleButton>(f, "addButton").PerformClick();
        }

        [Fact]
        public void G1_MessageToTwoFreeNumbersIsHandedToTheServiceAndListed()
        {
            db.SignIn("church-g1");
            db.SenderNumber("02-123-4567");
            // Ten units with one unit per message; the two recipients below leave 8.
            db.PaidAccount(10);

            List<string> boxes = Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.Show();
                AddFree(f, "Kim", "Deacon Kim", "010-1111-2222");
                AddFree(f, "Lee", "Elder Lee", "010-3333-4444");
                // SMSCallName is the placeholder replaced per recipient by its call name, so the
                // first queued text becomes "Hello Deacon Kim".
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "Hello SMSCallName";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
                f.Close();
            });

            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            // The service's queue holds one row a member, with the sender number and the member's call name.
            List<object[]> sent = db.Rows("select s.call_to, s.sms_txt, s.call_from from message_send s join message m on m.messageid = s.messageid where m.clientname = @c order by s.messagesendid", "church-g1");
            // The dashes are stripped on queueing, and ordering by messagesendid keeps the order
            // in which the recipients were added.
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
                // The result list shows one row per message and not one per recipient; the
                // recipients appear in gridView1.
                Assert.Equal(1, messages.RowCount);
                Assert.Equal("Hello SMSCallName", messages.GetDataRow(0)["Message"]);
                // ... in sight: no other control lies over the grid's first row
                Control grid = messages.GridControl;
                // GetChildAtPoint returns the topmost child at that point in the parent's
                // coordinates, 40 and 30 pixels inside the grid's corner, so any control laid over
                // the first row makes the assertion fail.
                Assert.Same(grid, grid.Parent.GetChildAtPoint(new System.Drawing.Point(grid.Left + 40, grid.Top + 30)));
                Assert.Equal(2, users.RowCount);
                // Row 1 is the second recipient added, Lee, and its phone is stored without
                // dashes.
                Assert.Equal("010-3333-4444".Replace("-", ""), users.GetDataRow(1)["MobilePhone"]);
                r.Close();
                // The signed-in user's own list (MessageUserResult) has it too.
                MessageUserResult u = new MessageUserResult();
                u.Show();
                Field<DevExpress.XtraEditors.SimpleButton>(u, "btnSearch").PerformClick();
                // The user's own list filters by the signed-in user; a count of one shows the
                // message was recorded under "tester".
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
                // Ticking select-all makes the one saved entry the recipient, since no free
                // recipient was added.
                Field<DevExpress.XtraEditors.CheckEdit>(f, "selectAllCheck").Checked = true;
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "Retreat";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
                f.Close();
            });

            // The Excel sample's text shows up among the collected texts, so the import button's
            // output is checked here instead of on disk.
            Assert.Contains("SmsExcelSample", boxes);
            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            Assert.Equal("Youth", db.Rows("select smscategory from smsaddress where clientname = @c", "church-g1a")[0][0]);
            List<object[]> sent = db.Rows("select s.call_to from message_send s join message m on m.messageid = s.messageid where m.clientname = @c", "church-g1a");
            // Assert.Single also proves that the saved entry was not sent to twice.
            Assert.Equal("01077778888", Assert.Single(sent)[0]);
        }

        [Fact]
        public void G1_EmptyMessageOrNoReceiverGetsTheCodesOwnMessage()
        {
            db.SignIn("church-g1e");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);

            // Two refusals in one test: empty text with one member, then text with no member table
            // at all.
            Assert.Contains("메세지 내용을 입력해 주세요.", Send(Members(new[] { "1", "Kim", "Kim", "010-1111-2222" }), ""));
            Assert.Contains("메세지 정보를 얻을 수 없습니다.", Send(null, "Hello"));
            // A free recipient without a number is refused with the text of Data\MobileNumberNull.txt and not listed.
            Assert.Contains("휴대폰 번호를 입력해 주세요.", Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.Show();
                AddFree(f, "Kim", "Kim", "");
                // The refused recipient must not reach the address grid; had it been listed, a
                // later send would target an empty number.
                Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "addressGrid").RowCount);
                f.Close();
            }));
            // None of the three attempts may write a message row.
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
                // Midnight yesterday is always earlier than the current time, so the 30-minute
                // minimum is broken whatever time the test runs.
                Field<DevExpress.XtraEditors.DateEdit>(f, "reserveDateEdit").DateTime = DateTime.Today.AddDays(-1);
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
                f.Close();
            });

            Assert.Contains("예약전송시간은 최소 시스템시간보다 30분은 이후여야 합니다.", boxes);
            // The refusal must come before anything is stored.
            Assert.Empty(db.Rows("select 1 from message where clientname = @c", "church-g1r"));
        }

        // A reserved message cancelled in the result list (MessageResult): the gateway's OK is no error,
        // and the message leaves the list.
        [Fact]
        public void G1_ReservedMessageCancelledIsNoError()
        {
            db.SignIn("church-g1x");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);
            // the account of the user's own password, which the gateway checks
            db.Rows("update messageuser set passwd = 'pw' where clientname = @c", "church-g1x");
            // Starts at -1 so that if the lambda fails before the count is read, the final
            // assertion of 0 cannot pass by default.
            int left = -1;
            List<string> boxes = Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.DataSource = Members(new[] { "1", "Kim", "Kim", "010-1111-2222" });
                f.Show();
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "Later";
                Field<DevExpress.XtraEditors.CheckEdit>(f, "reserveCheck").Checked = true;
                // Two days ahead clears the 30-minute minimum, so the message is queued as a
                // reservation.
                Field<DevExpress.XtraEditors.DateEdit>(f, "reserveDateEdit").DateTime = DateTime.Today.AddDays(2);
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
                f.Close();
                MessageResult r = new MessageResult();
                r.Show();
                Field<DevExpress.XtraEditors.SimpleButton>(r, "btnSearch").PerformClick();
                // btnSendedCount is the button pressed to cancel the reserved message found by the
                // search.
                Field<DevExpress.XtraEditors.SimpleButton>(r, "btnSendedCount").PerformClick();
                // The count is read after the cancel, so zero means the cancelled message left the
                // list.
                left = Field<DevExpress.XtraGrid.Views.Grid.GridView>(r, "gridView2").RowCount;
                r.Close();
            });
            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            // No collected text may carry the gateway's error marker, even though the send itself
            // succeeded.
            Assert.DoesNotContain(boxes, x => x.Contains("错误代码"));
            Assert.Equal(0, left);
        }

        [Fact]
        public void G1_WithoutCashTheMessageIsNotSent()
        {
            db.SignIn("church-g1c");
            db.SenderNumber("02-123-4567");
            // One unit against two recipients at one unit each is too little, so the send must be
            // refused whole and not sent to one member.
            db.PaidAccount(1);

            List<string> boxes = Send(Members(new[] { "1", "Kim", "Kim", "010-1111-2222" }, new[] { "2", "Lee", "Lee", "010-3333-4444" }), "Hello");

            Assert.Contains("현재 잔액이 부족합니다.", boxes);
            Assert.Empty(db.Rows("select 1 from message where clientname = @c", "church-g1c"));
        }

        [Fact]
        public void G2_CreditRequestStaysUnpaidAndIsListed()
        {
            db.SignIn("church-g2c");
            // No sender number is registered, because the credit request does not need one.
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
            // "N" is the unpaid status; the request is recorded only.
            Assert.Equal("N", charges[0][0]);
            // The balance stays at zero because nothing in the program credits the account.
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
        public void G2_SenderNumberIsRegisteredAndEditedThroughItsDialogAndOpensTheSendScreen()
        {
            db.SignIn("church-g2p");
            // Counts the add dialog's appearances. The first time, tries++ > 0 is false and the
            // consent box stays clear; the second time it is ticked.
            int tries = 0;
            // Set just before the edit button is pressed, so the third dialog is recognised as the
            // edit one; it is cleared at once so no later dialog is treated as an edit.
            bool editing = false;
            List<string> boxes = zalvaNex.Tests.Members.MemberScreenHelpers.OnUi(() =>
            {
                // 발신 번호 → add: the dialog's first OK is pressed without the consent box, the second with it.
                MessagePhone f = new MessagePhone();
                f.Show();
                Field<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItemAdd").PerformClick();
                DevExpress.XtraGrid.Views.Grid.GridView v = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                Assert.Equal(1, v.RowCount);
                // The saved number is joined as "prefix - middle - number", with prefix index 0
                // reading "0935".
                Assert.Equal("0935 - 123 - 123456789", v.GetDataRow(0)["ReturnPhone"]);
                // 수정 opens the dialog with the saved number's parts; only the middle part is changed.
                editing = true;
                Field<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItemEdit").PerformClick();
                Assert.Equal("0935 - 456 - 123456789", v.GetDataRow(0)["ReturnPhone"]);
                f.Close();
            }, dlg =>
            {
                MessagePhoneDlg d = dlg as MessagePhoneDlg;
                if (d == null) return false;
                if (editing)
                {
                    editing = false;
                    Field<DevExpress.XtraEditors.TextEdit>(d, "middleTextEdit").Text = "456";
                    // BeginInvoke posts the click to the dialog's message loop, so it runs after
                    // the callback returns and the dialog is fully shown; if OK leaves the dialog
                    // open, Close ends it so the modal call in the screen returns.
                    d.BeginInvoke((Action)(() =>
                    {
                        Field<DevExpress.XtraEditors.SimpleButton>(d, "okButton").PerformClick();
                        if (d.Visible) d.Close();
                    }));
                    return true;
                }
                Field<DevExpress.XtraEditors.ComboBoxEdit>(d, "prefixComboBoxEdit").SelectedIndex = 0;
                Field<DevExpress.XtraEditors.TextEdit>(d, "middleTextEdit").Text = "123";
                Field<DevExpress.XtraEditors.TextEdit>(d, "phoneTextEdit").Text = "123456789";
                Field<DevExpress.XtraEditors.CheckEdit>(d, "masterCheckEdit").Checked = true;
                // False on the first try, true on every later one.
                Field<DevExpress.XtraEditors.CheckEdit>(d, "agreeCheckEdit").Checked = tries++ > 0;
                // Pressed after the tick, so the box it may open is answered by the next one.
                d.BeginInvoke((Action)Field<DevExpress.XtraEditors.SimpleButton>(d, "okButton").PerformClick);
                return true;
            });
            // Exactly three boxes in this order: the consent refusal, the save and the edit. An
            // extra box, such as a second save, fails the test.
            Assert.Equal(new[] { "請先勾選已同意", "저장되었습니다.", "수정되었습니다." }, boxes.ToArray());
            // The send screen no longer closes: it offers the registered number as the sender.
            Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.Show();
                // Visible checks that the send screen stays open once a sender number exists.
                Assert.True(f.Visible);
                Assert.Equal("0935 - 456 - 123456789", Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "mobilePhoneCombo").Text);
                f.Close();
            });
        }

        [Fact]
        public void G2_EditingTheSenderNumberKeepsItsMainFlag()
        {
            db.SignIn("church-g2m");
            // Registered in the dialog's own "prefix - middle - number" form so the edit dialog
            // can split it into its parts.
            db.SenderNumber("0935 - 123 - 123456789");
            zalvaNex.Tests.Members.MemberScreenHelpers.OnUi(() =>
            {
                MessagePhone f = new MessagePhone();
                f.Show();
                Field<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItemEdit").PerformClick();
                f.Close();
            }, dlg =>
            {
                MessagePhoneDlg d = dlg as MessagePhoneDlg;
                if (d == null) return false;
                Field<DevExpress.XtraEditors.TextEdit>(d, "middleTextEdit").Text = "456";
                d.BeginInvoke((Action)(() =>
                {
                    Field<DevExpress.XtraEditors.SimpleButton>(d, "okButton").PerformClick();
                    if (d.Visible) d.Close();
                }));
                return true;
            });
            // Only rows not marked deleted count, so a single row means the edit replaced the
            // number and did not leave a second live one.
            List<object[]> phones = db.Rows("select returnphone, ismaster from returnphone where userid = @c and not deleted", "church-g2m");
            Assert.Equal("0935 - 456 - 123456789", Assert.Single(phones)[0]);
            // SenderNumber set IsMaster to true, and the edit must carry that flag over.
            Assert.Equal(true, phones[0][1]);
        }

        [Fact]
        public void G1_MemberPickedInTheSearchIsSentTo()
        {
            db.SignIn("church-g1m");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);
            // Clears this client's members so the one created below is the only candidate in the
            // search.
            db.Execute("delete from b003_member where churchseq = @p0", "church-g1m");
            zalvaNex.Member.Biz.MemberDoc m = new zalvaNex.Member.Biz.MemberDoc();
            m.MemberName = "Choi";
            m.MemberNameReal = "Deacon Choi";
            m.MobilePhone = "010-2222-3333";
            // MemberNameReal holds the value the sent text is expected to use as the call name.
            m.Create();

            List<string> boxes = zalvaNex.Tests.Members.MemberScreenHelpers.OnUi(() =>
            {
                // Enter in the 이름 box opens the member search; the member chosen there is listed and sent to.
                MessageSend f = new MessageSend();
                f.Show();
                DevExpress.XtraEditors.TextEdit name = Field<DevExpress.XtraEditors.TextEdit>(f, "nameEdit");
                // OnKeyDown is protected on Control, so it is invoked by reflection to raise the
                // name box's KeyDown handlers with Enter as if a key had been pressed.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "addressGrid").RowCount);
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "Hello SMSCallName";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
                f.Close();
            }, dlg =>
            {
                if (!(dlg is zalvaNex.Member.Common.MemberSearch)) return false;
                // Pressing OK in the search takes its current row, the single member created
                // above.
                Field<DevExpress.XtraEditors.SimpleButton>(dlg, "btnOK").PerformClick();
                return true;
            });

            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            object[] sent = Assert.Single(db.Rows("select s.call_to, s.sms_txt from message_send s join message m on m.messageid = s.messageid where m.clientname = @c", "church-g1m"));
            Assert.Equal("01022223333", sent[0]);
            // The placeholder became MemberNameReal and not MemberName, so the member's call name
            // comes from that field.
            Assert.Equal("Hello Deacon Choi", sent[1]);
        }

        [Fact]
        public void G1_LongMessageTypeIsHandedOverAsLms()
        {
            db.SignIn("church-g1l");
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);

            Ui.Run(b =>
            {
                MessageSend f = new MessageSend();
                f.DataSource = Members(new[] { "1", "Kim", "Kim", "010-1111-2222" });
                f.Show();
                // Choosing 장문(lms) relabels the type and leaves the send button working.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "messageTypeCombo").SelectedIndex = 1;
                Assert.Equal("장 문자", Field<Label>(f, "maxLengthLabel").Text);
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = "A long notice";
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
                f.Close();
            });

            object[] sent = Assert.Single(db.Rows("select s.kind, s.mms_body, m.messagetype from message_send s join message m on m.messageid = s.messageid where m.clientname = @c", "church-g1l"));
            // The long type queues as kind LMS with the text in mms_body, and the message row
            // keeps the lower-case type.
            Assert.Equal(new object[] { "LMS", "A long notice", "lms" }, sent);
        }

        [Fact]
        public void G2_JoinShowsTheTermsAndGoesNoFurtherWithoutConsent()
        {
            List<string> shown = Ui.Run(boxes =>
            {
                MessageJoin f = new MessageJoin();
                f.Show();
                // The join screen shows exactly the text that MessagePhoneDoc.ReadTerms returns.
                Assert.Equal(new MessagePhoneDoc().ReadTerms(), Field<DevExpress.XtraEditors.MemoEdit>(f, "memoEdit1").Text);
                // Pressed without ticking any consent box, so the screen should stop at its
                // warning.
                Field<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton2").PerformClick();
                f.Close();
            });
            // Assert.Single means the refusal is the only box shown, so nothing past the consent
            // check ran.
            Assert.StartsWith("개인정보취급이 미체크가 되었습니다.", Assert.Single(shown));
        }
    }
}
