using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;
using zalvaNex.Files.UI;
using zalvaNex.Manager;

namespace zalvaNex.Tests.Files
{
    // The files part's jobs (D1 file storage, D3/S5 users, D4 payment and cert wizard) through the
    // screens the ribbon opens and their Docs, behind the payment check.
    public class FilesTests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;

        public FilesTests(TestDatabase db)
        {
            this.db = db;
            VendorServer.Start();
            ClientDBDoc.ClientName = "filestest";
            ClientUserDoc.UserID = "keeper";
            ClientUserDoc.IsManager = true;
        }

        // D1: a file sent into My folder is listed by the explorer; moved to the trash it leaves the
        // folder, is listed by the trash window, and its bytes are still on the file server.
        [Fact]
        public void SentFile_ShowsInExplorer_AndInTrashAfterDeletion()
        {
            string local = Path.Combine(Path.GetTempPath(), "bulletin" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(local, "주보 2026");
            FilesDoc root = new FilesDoc { FileCategory = FilesDoc.FileCategory_MyFolder, OwnerUserID = ClientUserDoc.UserID };
            root.FindRootByFileCategory();
            new zalvaNex.Files.Transfer.Upload { Files = new[] { local }, ParentFilesDoc = root, ServerPath = root.DiskPath }.Run();

            List<string> boxes = Ui.Run(() =>
            {
                Explorer explorer = new Explorer();
                explorer.Show();
                DataTable listed = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(explorer, "gridControl").DataSource;
                Assert.Contains(listed.Rows.Cast<DataRow>(), r => (string)r["FileName"] == Path.GetFileName(local));

                var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(explorer, "gridView");
                view.FocusedRowHandle = view.LocateByValue("FileName", Path.GetFileName(local));
                view.SelectRow(view.FocusedRowHandle);
                Ui.Call(explorer, "MoveSelectedRowsToTrash", explorer, EventArgs.Empty);
                listed = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(explorer, "gridControl").DataSource;
                Assert.DoesNotContain(listed.Rows.Cast<DataRow>(), r => (string)r["FileName"] == Path.GetFileName(local));
                explorer.Close();

                ThrashFiles trash = new ThrashFiles();
                trash.Show();
                DataTable trashed = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(trash, "gridControl1").DataSource;
                DataRow inTrash = trashed.Rows.Cast<DataRow>().Single(r => (string)r["FileName"] == Path.GetFileName(local));
                Assert.Equal("주보 2026", System.Text.Encoding.UTF8.GetString(
                    new zalvaNex.Files.Transfer.FileTransferClient.FileTransferServiceClient().DownloadFile((string)inTrash["DiskPath"])));
                trash.Close();
            });
            Assert.Single(boxes);
        }

        // D1: the explorer's new folder button makes a folder under the focused one (its name shows
        // in the tree) that holds an uploaded file; the root refuses renaming and a folder with a file
        // refuses deleting, each with the explorer's own message.
        [Fact]
        public void FolderMadeInExplorer_HoldsAFile_AndTheRootRefusesRenaming()
        {
            string local = Path.Combine(Path.GetTempPath(), "minutes" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(local, "회의록");
            List<string> boxes = Ui.Run(() =>
            {
                Explorer explorer = new Explorer();
                explorer.Show();
                var tree = Ui.Field<DevExpress.XtraTreeList.TreeList>(explorer, "myFolderTreeList");
                var root = tree.FocusedNode;
                Ui.Field<DevExpress.XtraEditors.SimpleButton>(explorer, "myFolderDeleteButton").PerformClick();
                var made = tree.FocusedNode;
                Assert.Equal("新文件夹", made.GetValue("FileName"));
                Assert.Same(root, made.ParentNode);

                FilesDoc folder = new FilesDoc { ID = Convert.ToInt32(made.GetValue("ID")) };
                folder.FindByID();
                new zalvaNex.Files.Transfer.Upload { Files = new[] { local }, ParentFilesDoc = folder, ServerPath = folder.DiskPath }.Run();
                Ui.Call(explorer, "MyFolderTreeList_Click", tree, EventArgs.Empty);
                DataTable listed = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(explorer, "gridControl").DataSource;
                Assert.Equal(Path.GetFileName(local), (string)listed.Rows.Cast<DataRow>().Single()["FileName"]);

                tree.FocusedNode = root;
                Ui.Field<DevExpress.XtraEditors.SimpleButton>(explorer, "nextButton").PerformClick();
                tree.FocusedNode = made;
                Ui.Field<DevExpress.XtraEditors.SimpleButton>(explorer, "previousButton").PerformClick();
                explorer.Close();
            });
            Assert.Equal(new[] { "文件夹", "根文件夹不允许修改名称", "当前文件夹不为空，请先将文件夹清空再删除" }, boxes);
        }

        // D1: a file sent to another user is in his received files and in the sender's sent files.
        [Fact]
        public void FileSentToAnotherUser_IsInHisReceivedFiles()
        {
            FilesDoc root = new FilesDoc { FileCategory = FilesDoc.FileCategory_ShareFolder, OwnerUserID = ClientUserDoc.UserID };
            root.FindRootByFileCategory();
            FilesDoc file = new FilesDoc { ParentID = root.ID, FileName = "order.pdf", FileType = FilesDoc.FileType_File, DiskPath = root.DiskPath + "/order.pdf" };
            file.Create();
            new SendFile { FilesDoc = file }.Send("deacon");

            ClientUserDoc.UserID = "deacon";
            Ui.Run(() =>
            {
                ReceiveFiles received = new ReceiveFiles();
                received.Show();
                Assert.Contains(received.Rows.Rows.Cast<DataRow>(), r => (string)r["FileName"] == "order.pdf" && (string)r["SendUserID"] == "keeper");
                received.Close();
            });
            ClientUserDoc.UserID = "keeper";
            FilesDoc sent = new FilesDoc { SendUserID = "keeper" };
            Assert.Contains(sent.FindSent().Tables[0].Rows.Cast<DataRow>(), r => (string)r["OwnerUserID"] == "deacon");
        }

        // D3: a user added through the user dialog is in the church's user list and can sign in.
        [Fact]
        public void UserAdded_ShowsInUserList_AndCanSignIn()
        {
            string id = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(() =>
            {
                ClientUserDlg dlg = new ClientUserDlg();
                dlg.LoadData(-1);
                dlg.Show();
                Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserID").Text = id;
                Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserName").Text = "집사";
                Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserPassword").Text = "pw1234";
                Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserPassword2").Text = "pw1234";
                Assert.True(dlg.CreateData());
                dlg.Close();

                ClientUserList list = new ClientUserList();
                list.Show();
                DataTable users = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(list, "grdClientUser").DataSource;
                Assert.Contains(users.Rows.Cast<DataRow>(), r => (string)r["UserID"] == id && (string)r["FullName"] == "집사");
                list.Close();
            });
            Assert.True(new ClientUserManagerDoc().CheckLogin(id, "pw1234"));
            Assert.False(new ClientUserManagerDoc().CheckLogin(id, "wrong"));
        }

        // D3: a right ticked for a user on the users screen and saved is the one the program checks;
        // unticked and saved, it is taken away.
        [Fact]
        public void RightGivenAndTakenOnUsersScreen_IsTheOneTheProgramChecks()
        {
            ClientUserManagerDoc clerk = new ClientUserManagerDoc { _UserID = "clerk" + Guid.NewGuid().ToString("N").Substring(0, 6), _UserPassword = "pw", _UserName = "서기" };
            clerk.Create(ClientDBDoc.ClientName);
            SaveRight(clerk._UserID, "Member_Search", 1);
            Assert.True(AuthorityAs(clerk._UserID, AuthorityCommandDoc.CommandKey.Member_Search, AuthorityCommandDoc.Commands.Read));
            Assert.False(AuthorityAs(clerk._UserID, AuthorityCommandDoc.CommandKey.Member_Search, AuthorityCommandDoc.Commands.Delete));
            Assert.False(AuthorityAs(clerk._UserID, AuthorityCommandDoc.CommandKey.Member_MemberInfo, AuthorityCommandDoc.Commands.Read));
            SaveRight(clerk._UserID, "Member_Search", 0);
            Assert.False(AuthorityAs(clerk._UserID, AuthorityCommandDoc.CommandKey.Member_Search, AuthorityCommandDoc.Commands.Read));
        }

        // The users screen as the manager opens it: the user focused, the read tick of the command
        // set, saved with the screen's own save.
        void SaveRight(string userId, string commandKey, int read)
        {
            List<string> boxes = Ui.Run(() =>
            {
                zalvaNex.User.UI.Users users = new zalvaNex.User.UI.Users();
                users.Show();
                var list = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "focusedGrid");
                list.FocusedRowHandle = list.LocateByValue("Acct", userId);
                DataTable rights = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(users, "permissionGrid").DataSource;
                rights.Rows.Cast<DataRow>().Single(r => (string)r["CommandKey"] == commandKey)["Use_Re"] = read;
                Ui.Call(users, "processCommand2GroupUser");
                users.Close();
            });
            Assert.Single(boxes);
        }

        static bool AuthorityAs(string userId, AuthorityCommandDoc.CommandKey key, AuthorityCommandDoc.Commands command)
        {
            ClientUserDoc.UserID = userId;
            ClientUserDoc.IsManager = false;
            try { return AuthorityCommandDoc.Authority(key, command); }
            finally { ClientUserDoc.UserID = "keeper"; ClientUserDoc.IsManager = true; }
        }

        // D3: a user added with the users screen's user dialog (确定) is listed and can sign in; an
        // ID already taken is refused with the dialog's message and the dialog stays open; the
        // screen's delete item removes the user after asking.
        [Fact]
        public void UserAddedOnUsersScreen_CanSignIn_ATakenIdIsRefused_AndDeleteRemovesHim()
        {
            string id = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> boxes = Ui.Run(() =>
            {
                zalvaNex.User.UI.Users users = new zalvaNex.User.UI.Users();
                users.Show();
                foreach (int attempt in new[] { 1, 2 })
                {
                    zalvaNex.User.UI.User dlg = new zalvaNex.User.UI.User();
                    dlg.Show();
                    Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserID").Text = id;
                    Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserPassword").Text = "pw" + attempt;
                    Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserPassword2").Text = "pw" + attempt;
                    Ui.Field<DevExpress.XtraEditors.TextEdit>(dlg, "textEditUserName").Text = "집사";
                    Ui.Field<DevExpress.XtraEditors.CheckEdit>(dlg, "checkEditIsManager").Checked = false;
                    Ui.Field<DevExpress.XtraEditors.SimpleButton>(dlg, "buttonOk").PerformClick();
                    Assert.Equal(attempt == 1 ? DialogResult.OK : DialogResult.None, dlg.DialogResult);
                    dlg.Close();
                }
                Assert.True(new ClientUserManagerDoc().CheckLogin(id, "pw1"));

                Ui.Field<DevExpress.XtraBars.BarButtonItem>(users, "refreshBarItem").PerformClick();
                var list = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "focusedGrid");
                list.FocusedRowHandle = list.LocateByValue("Acct", id);
                Ui.Field<DevExpress.XtraBars.BarButtonItem>(users, "cbDelete").PerformClick();
                DataTable rows = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(users, "groupRoleGrid").DataSource;
                Assert.DoesNotContain(rows.Rows.Cast<DataRow>(), r => (string)r["Acct"] == id);
                users.Close();
            });
            Assert.Equal(2, boxes.Count);
            Assert.Equal("", boxes[0]);
            Assert.Contains("집사", boxes[1]);
            Assert.False(new ClientUserManagerDoc().CheckLogin(id, "pw1"));
        }

        // D3: a manager opening an existing user in the user dialog is shown the manager row with
        // its box, so he can set the flag.
        [Fact]
        public void UserDialog_OfAnExistingUser_ShowsAManagerTheManagerBox()
        {
            ClientUserManagerDoc clerk = new ClientUserManagerDoc { _UserID = "mgr" + Guid.NewGuid().ToString("N").Substring(0, 6), _UserPassword = "pw", _UserName = "서기" };
            clerk.Create(ClientDBDoc.ClientName);
            List<string> boxes = Ui.Run(() =>
            {
                zalvaNex.User.UI.User dlg = new zalvaNex.User.UI.User();
                dlg.LoadData(clerk._UserID);
                dlg.Show();
                Assert.True(Ui.Field<DevExpress.XtraLayout.LayoutControlItem>(dlg, "layoutControlItemIsManager").Visible);
                Assert.True(Ui.Field<DevExpress.XtraEditors.CheckEdit>(dlg, "checkEditIsManager").Visible);
                dlg.Close();
            });
            Assert.Empty(boxes);
        }

        // D3: ticking a right whose value is Ignore on the users screen warns first, and answering
        // the warning with Cancel keeps the cell as it was.
        [Fact]
        public void IgnoreRightTicked_OnUsersScreen_IsKeptWhenTheWarningIsCancelled()
        {
            ClientUserManagerDoc clerk = new ClientUserManagerDoc { _UserID = "ign" + Guid.NewGuid().ToString("N").Substring(0, 6), _UserPassword = "pw", _UserName = "서기" };
            clerk.Create(ClientDBDoc.ClientName);
            DevExpress.XtraEditors.Controls.ChangingEventArgs tick = new DevExpress.XtraEditors.Controls.ChangingEventArgs(zalvaNex.User.Biz.Command2UserDoc.CheckValue.Ignore, zalvaNex.User.Biz.Command2UserDoc.CheckValue.Allow);
            zalvaNex.Tests.Members.MemberScreenHelpers.OnUi(() =>
            {
                zalvaNex.User.UI.Users users = new zalvaNex.User.UI.Users();
                users.Show();
                var list = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "focusedGrid");
                list.FocusedRowHandle = list.LocateByValue("Acct", clerk._UserID);
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "firstGrid").GetFocusedDataRow()["Use_Re"] = zalvaNex.User.Biz.Command2UserDoc.CheckValue.Ignore;
                Ui.Call(users, "readRepoCheck_EditValueChanging", null, tick);
                users.Close();
            }, f =>
            {
                // The user backs out: Cancel where the box offers it, else its only button.
                Button[] buttons = f.Controls.OfType<Button>().ToArray();
                if (buttons.Length == 0) return false;
                (buttons.FirstOrDefault(b => b.Text == "Cancel") ?? buttons[0]).PerformClick();
                return true;
            });
            Assert.True(tick.Cancel);
        }

        // S5: my user info saves what I change; two different passwords are refused with its
        // message, and a password box typed in and cleared again keeps the stored password.
        [Fact]
        public void MyUserInfo_SavesTheNewEmail_AndKeepsThePasswordOfAClearedBox()
        {
            ClientUserManagerDoc me = new ClientUserManagerDoc { _UserID = "me" + Guid.NewGuid().ToString("N").Substring(0, 6), _UserPassword = "pw", _UserName = "권사" };
            me.Create(ClientDBDoc.ClientName);
            List<string> boxes = Ui.Run(() =>
            {
                UserInfo info = new UserInfo();
                info.LoadData(me._UserID);
                info.Show();
                UserInfoControl control = info.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<UserInfoControl>().Single();
                Ui.Field<DevExpress.XtraEditors.TextEdit>(control, "textEmail").Text = "kwonsa@church.example";
                Ui.Field<DevExpress.XtraEditors.TextEdit>(control, "textPassword").Text = "new1";
                Ui.Field<DevExpress.XtraEditors.TextEdit>(control, "textConfirmPassword").Text = "new2";
                Assert.False(control.UpdateData());
                Ui.Field<DevExpress.XtraEditors.TextEdit>(control, "textPassword").Text = "";
                Ui.Field<DevExpress.XtraEditors.TextEdit>(control, "textConfirmPassword").Text = "";
                Assert.True(control.UpdateData());
                info.Close();
            });
            Assert.Single(boxes);
            ClientUserManagerDoc stored = new ClientUserManagerDoc();
            stored.FindByUserID(me._UserID);
            Assert.Equal("kwonsa@church.example", stored._Email);
            Assert.True(new ClientUserManagerDoc().CheckLogin(me._UserID, "pw"));
        }

        // S5: the notice board opened by a non-manager keeps New, Modify and Delete off, also when
        // its first load fails (here: an unknown database).
        [Fact]
        public void NoticeBoard_ForANonManager_KeepsItsButtonsOff_WhenTheLoadFails()
        {
            string source = Base.DataSource;
            ClientUserDoc.IsManager = false;
            Base.DataSource = source.Replace("Initial Catalog=", "Initial Catalog=missing");
            try
            {
                List<string> boxes = Ui.Run(() =>
                {
                    Form form = new Form();
                    Notice notice = new Notice();
                    form.Controls.Add(notice);
                    form.Show();
                    foreach (string button in new[] { "biNew", "biModify", "biDelete" })
                        Assert.False(Ui.Field<DevExpress.XtraBars.BarButtonItem>(notice, button).Enabled);
                    form.Close();
                });
                Assert.Single(boxes);
            }
            finally
            {
                Base.DataSource = source;
                ClientUserDoc.IsManager = true;
            }
        }

        // D4: "Make A Web Payment" opens the licence payment form (as the code joins the buttons).
        [Fact]
        public void PaymentSelect_WebPayment_OpensThePaymentForm()
        {
            List<string> boxes = Ui.Run(() =>
            {
                ClientPaymentSelect select = new ClientPaymentSelect();
                select.Show();
                Ui.Field<DevExpress.XtraEditors.SimpleButton>(select, "btnEnterPayment").PerformClick();
            });
            Assert.Equal(new[] { "서비스 결제" }, boxes);
        }

        // D4: the wizard refuses a cert code the maker does not know, with the message of that step.
        [Fact]
        public void CertWizard_RefusesAnUnknownCertCode()
        {
            bool saved = true;
            List<string> boxes = Ui.Run(() =>
            {
                ClientInfoControlWizard wizard = new ClientInfoControlWizard();
                foreach (string part in new[] { "CertPartEdit1", "CertPartEdit2", "CertPartEdit3", "CertPartEdit4" })
                    Ui.Field<DevExpress.XtraEditors.TextEdit>(wizard, part).Text = "A1B";
                saved = (bool)Ui.Call(wizard, "SaveCertificate");
            });
            Assert.False(saved);
            Assert.Single(boxes);
        }

        // D4: the licence payment form prices a service from the church's record and orders it by
        // 계좌이체 (ticked as the form opens); the billing stays unpaid and the payment history lists it.
        [Fact]
        public void LicencePayment_Order_IsMadeUnpaidAndListed()
        {
            ClientUserManagerDoc user = new ClientUserManagerDoc { _UserID = "pay" + Guid.NewGuid().ToString("N").Substring(0, 6), _UserPassword = "pw" };
            user.Create(ClientDBDoc.ClientName);
            ClientDBDoc.FinanceAmount = 12000;
            db.Execute("delete from clientpaymentbilling where clientname = @p0", ClientDBDoc.ClientName);
            int listed = -1;
            Ui.Run(() =>
            {
                ClientPayment pay = new ClientPayment();
                pay.Show();
                Ui.Call(pay, "btnAppAdd_Click", pay, EventArgs.Empty);
                Ui.Call(pay, "btnPayment_Click_new", pay, EventArgs.Empty);
                ClientPaymentHistory history = new ClientPaymentHistory();
                history.Show();
                listed = ((DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(history, "gridBilling").DataSource).Select("amount = 12000").Length;
                history.Close();
            });
            Assert.Equal(1, listed);
            Assert.Equal("N", db.Scalar("select status from clientpaymentbilling where clientname = @p0", ClientDBDoc.ClientName));
            Assert.Equal("계좌이체", db.Scalar("select paymentmethod from clientpaymentbilling where clientname = @p0", ClientDBDoc.ClientName));
        }

        // D3/D4: client info, the online receipt and the payment history open (their fonts come
        // from hidden sizes) and show the church's record; the payment history shows its billing
        // request still unpaid.
        [Fact]
        public void ClientScreens_Open_WithTheChurchRecord()
        {
            db.Execute("insert into clientdbmanager (clientname, mastername) select @p0, @p1 where not exists (select 1 from clientdbmanager)", ClientDBDoc.ClientName, "김목사");
            string church = (string)db.Scalar("select clientname from clientdbmanager");
            db.Execute("insert into clientpaymentbilling (clientname, amount) values (@p0, 11000)", ClientDBDoc.ClientName);
            List<string> boxes = Ui.Run(() =>
            {
                ClientInfo info = new ClientInfo();
                info.Show();
                Assert.Equal(church, Ui.Field<DevExpress.XtraEditors.TextEdit>(Ui.Field<ClientInfoControl>(info, "clientInfoControl"), "clientNameTextEdit").Text);
                info.Close();

                ClientOnlineReceipt receipt = new ClientOnlineReceipt();
                receipt.Show();
                Assert.Equal(church, Ui.Field<DevExpress.XtraEditors.TextEdit>(Ui.Field<ClientInfoControl>(receipt, "_clientInfoControl"), "clientNameTextEdit").Text);
                receipt.Close();

                ClientPaymentHistory history = new ClientPaymentHistory();
                history.Show();
                DataTable billings = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(history, "gridBilling").DataSource;
                Assert.Equal("N", (string)billings.Rows.Cast<DataRow>().Single(r => Convert.ToDouble(r["amount"]) == 11000)["status"]);
                history.Close();
            });
            Assert.Empty(boxes);
        }
    }

    // The screen helpers of these tests; Run is the tests' shared UI runner.
    static class Ui
    {
        public static List<string> Run(Action action)
        {
            return zalvaNex.Tests.Ui.Run(action);
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }
    }
}
