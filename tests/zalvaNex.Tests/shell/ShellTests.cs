/*
 * Drives the program's WinForms and DevExpress windows as a user would, against the shared test
 * database, and checks what they show and store. Each test seeds rows and then hands a body and an
 * answer callback to RunDialog. RunDialog runs the body on its own STA thread, and a timer there
 * passes each window that newly comes on top to the answer callback. Run builds on RunDialog: it
 * runs RibbonForm1 as the thread's main window until its shown callback closes it. Private fields
 * and handlers are reached by reflection through Field and Call. Tests that skip the sign-in set
 * the static ClientDBDoc.ClientName and ClientUserDoc.UserID themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tests
{
    /// <summary>
    /// The start: the real RibbonForm1 with its Login, on a UI thread of its own; the dialogs that
    /// open are answered as a user would, and the windows seen are recorded.
    /// </summary>
    [Collection("zalvaNex database")]
    public class ShellTests : IClassFixture<TestDatabase>
    {
        /// <summary>
        /// The class fixture's database, used by the tests to seed rows beforehand and query them
        /// afterwards.
        /// </summary>
        readonly TestDatabase db;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It leaves
        /// exactly one client, ShellChurch, with the manager user 'shell' / 'pw' and no payment
        /// rows.
        /// </summary>
        public ShellTests(TestDatabase db)
        {
            this.db = db;
            VendorServer.Start();
            // Every clientdb row is removed, so ShellChurch is the only client the program can
            // find.
            db.Execute("delete from clientdb");
            db.Execute("insert into clientdb (clientname, clientfirmname) values ('ShellChurch', '시온교회')");
            db.Execute("delete from sy_clientuser where userid = 'shell'");
            // ismanager 1 makes 'shell' a manager; the deacon test adds a user with 0 for
            // contrast.
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username, ismanager) values ('ShellChurch', 'shell', 'pw', '박목사', 1)");
            // With no payment the client starts unpaid, which is the state SignIn_Unpaid relies
            // on; the paid tests insert their own row.
            db.Execute("delete from clientpayment where clientname = 'ShellChurch'");
        }

        [Fact]
        public void SignIn_Unpaid_ShowsThePaymentScreenThenTheLoginAgain()
        {
            // Counts the Login windows handed to the answer, which decides what each one gets.
            int logins = 0;
            // shown is null, so Run never closes the main window itself; the run ends only when
            // the program closes, here after the second Login is cancelled.
            List<string> seen = Run(null, (f, main) =>
            {
                if (f is zalvaNex.Finance.Report.Login)
                {
                    // The increment comes before the compare: the first Login makes logins 1 and
                    // signs in, and the second makes it 2 and is cancelled. Message boxes get OK
                    // between the two Logins and Yes after the second.
                    if (++logins == 1) SignIn(f, "shell", "pw");
                    else Click(f, "cancelButton");
                }
                else if (f is zalvaNex.Manager.ClientPaymentSelect) f.Close();
                else Answer(f, logins == 1 ? DialogResult.OK : DialogResult.Yes);
            });

            // Two Logins prove the program returned to the sign-in after the payment screen was
            // closed.
            Assert.Equal(2, logins);
            Assert.Contains("ClientPaymentSelect", seen);
            // Home must not show up, either as an answered window or as an MDI child recorded by
            // Run.
            Assert.DoesNotContain("Home", seen);
        }

        [Fact]
        public void SignIn_Paid_OpensTheMainWindowWithRibbonAndStartScreen()
        {
            // A payment for 'Member' that expires one year from now, so the sign-in goes on to the
            // main window.
            db.Execute("insert into clientpayment (clientname, appname, status, expiredt) values ('ShellChurch', 'Member', 'Last', localtimestamp + interval '1 year')");
            int pages = 0;
            string page = null;
            string[] children = null;

            // Runs once the main window is up and no other window of the test is open. It records
            // the page count, the selected page and the MDI children's type names.
            List<string> seen = Run(main =>
            {
                RibbonControl ribbon = main.Controls.OfType<RibbonControl>().First();
                pages = ribbon.Pages.Count;
                page = ribbon.SelectedPage.Name;
                children = main.MdiChildren.Select(c => c.GetType().Name).ToArray();
            }, (f, main) =>
            {
                if (f is zalvaNex.Finance.Report.Login)
                {
                    ((DevExpress.XtraEditors.ComboBoxEdit)f.Controls.Find("startMenuEdit", true)[0]).SelectedIndex = 2;
                    SignIn(f, "shell", "pw");
                }
                else if (f.GetType().Name == "MessageBoxForm") Answer(f, DialogResult.Yes);
                else f.Close();
            });

            // A successful sign-in fills the static user and client values that other parts of the
            // program read.
            Assert.Equal("shell", ClientUserDoc.UserID);
            Assert.Equal("ShellChurch", ClientDBDoc.ClientName);
            Assert.True(pages > 0);
            Assert.Equal("homePage", page);
            Assert.Contains("MemberSearchsByGroup", children);
            Assert.Contains("Home", children);
        }

        [Fact]
        public void SignIn_Cancelled_EndsTheProgram()
        {
            // The first Login is cancelled; any other window would be answered No.
            List<string> seen = Run(null, (f, main) =>
            {
                if (f is zalvaNex.Finance.Report.Login) Click(f, "cancelButton");
                else Answer(f, DialogResult.No);
            });

            // Only the Login was ever seen, so cancelling it opened nothing else before the
            // program ended.
            Assert.Equal(new[] { "Login" }, seen);
        }

        [Fact]
        public void SignIn_NoManager_FindsTheUserManagementGreyed()
        {
            db.Execute("insert into clientpayment (clientname, appname, status, expiredt) values ('ShellChurch', 'Member', 'Last', localtimestamp + interval '1 year')");
            db.Execute("delete from sy_clientuser where userid = 'deacon'");
            // ismanager 0 makes 'deacon' a non-manager of the same paid client.
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username, ismanager) values ('ShellChurch', 'deacon', 'pw', '김집사', 0)");
            // Starts as true, so a false result can only come from reading the item's real state.
            bool enabled = true;
            // The shown callback reads Enabled from the private usersListItem once the main window
            // is up.
            Run(main => enabled = ((DevExpress.XtraBars.BarItem)Field(main, "usersListItem")).Enabled, (f, main) =>
            {
                if (f is zalvaNex.Finance.Report.Login) SignIn(f, "deacon", "pw");
                else if (f.GetType().Name == "MessageBoxForm") Answer(f, DialogResult.Yes);
                else f.Close();
            });

            Assert.Equal("deacon", ClientUserDoc.UserID);
            Assert.False(enabled);
        }

        [Fact]
        public void AlimiSettings_AreSaved()
        {
            // No sign-in here: the static client and user are set directly, as a sign-in would
            // leave them.
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            db.Execute("delete from config where clientname = 'ShellChurch'");
            // ShowDialog blocks the body while its modal loop lets the timer tick; the answer
            // ticks AlimiMenu and presses OK, which ends the dialog and then the body.
            RunDialog(() => new zalvaNex.Alimi.UI.AlimiConfigDlg().ShowDialog(), f =>
            {
                ((CheckEdit)f.Controls.Find("AlimiMenu", true)[0]).Checked = true;
                Click(f, "okButton");
            });

            // The checked box is stored in the config table as the text "1".
            Assert.Equal("1", db.Scalar("select configvalue from config where clientname = 'ShellChurch' and configname = 'AlimiMenu'"));
        }

        [Fact]
        public void DbWizard_ItsEditableBoxesLieOpen()
        {
            List<string> covered = null;
            RunDialog(() =>
            {
                // The wizard is shown non-modally so its controls get laid out, then switched to
                // wizardPage1, where the client-info layout lives.
                zalvaNex.Manager.ClientDBWizard wizard = new zalvaNex.Manager.ClientDBWizard();
                wizard.Show();
                ((DevExpress.XtraWizard.WizardControl)Field(wizard, "wizardControl1")).SelectedPage = (DevExpress.XtraWizard.BaseWizardPage)Field(wizard, "wizardPage1");
                // The first child of the private _gclsClInfo control is taken as the layout panel
                // whose boxes are tested.
                Control layout = ((Control)Field(wizard, "_gclsClInfo")).Controls[0];
                // An editable TextEdit is listed when the topmost child at its centre point is
                // some other control. For example, a box at Left 10, Width 100, Top 20, Height 20
                // is hit-tested at (60, 30).
                covered = layout.Controls.OfType<TextEdit>().Where(t => !t.Properties.ReadOnly
                    && layout.GetChildAtPoint(new System.Drawing.Point(t.Left + t.Width / 2, t.Top + t.Height / 2)) != t).Select(t => t.Name).ToList();
                // Any window that comes up during this body is closed by the answer.
                wizard.Close();
            }, f => f.Close());

            Assert.Empty(covered);
        }

        [Fact]
        public void SignIn_WrongPassword_IsRefused()
        {
            // Stays None unless ShowDialog returns.
            DialogResult result = DialogResult.None;
            // Counts the windows other than Login that the answer receives.
            int messages = 0;
            RunDialog(() =>
            {
                zalvaNex.Finance.Report.Login login = new zalvaNex.Finance.Report.Login();
                // ShowDialog pumps messages, so the timer ticks and the answer works the dialog
                // from inside this call.
                result = login.ShowDialog();
            }, f =>
            {
                if (f is zalvaNex.Finance.Report.Login)
                {
                    // First Login, with messages 0: a wrong password is entered. The refusal box
                    // gets OK and makes messages 1. Login then comes back on top, differs from the
                    // last window seen, and is handed over again, this time to be cancelled.
                    if (messages == 0) SignIn(f, "shell", "wrong");
                    else Click(f, "cancelButton");
                }
                else { messages++; Answer(f, DialogResult.OK); }
            });

            // Exactly one refusal message was shown.
            Assert.Equal(1, messages);
            // Cancelling the Login closes it with DialogResult.Cancel.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("", ClientUserDoc.UserID);
        }

        [Fact]
        public void AlimiMessage_Saved_ShowsInItsList()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            db.Execute("delete from alimi where clientname = 'ShellChurch'");
            // Starts at -1, so the assertion fails if the body never reached the count.
            int rows = -1;
            RunDialog(() =>
            {
                zalvaNex.Alimi.UI.AlimiMsg form = new zalvaNex.Alimi.UI.AlimiMsg();
                form.Show();
                // Title and content are typed into the form's boxes before it is saved.
                form.Controls.Find("titleEdit", true)[0].Text = "부활절 예배 안내";
                form.Controls.Find("contentsEdit", true)[0].Text = "오전 11시";
                Click(form, "saveButton");
                // The grid's DataSource is cast to a DataTable and searched for rows with the new
                // title.
                System.Data.DataTable list = (System.Data.DataTable)((DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControl1", true)[0]).DataSource;
                rows = list.Select("Title = '부활절 예배 안내'").Length;
                form.Close();
            }, f => Answer(f, DialogResult.OK));

            Assert.Equal(1, rows);
            // The stored row is of kind 'Msg'.
            Assert.Equal("Msg", db.Scalar("select kind from alimi where clientname = 'ShellChurch'"));
        }

        [Fact]
        public void LanguageLabel_Changed_IsSaved()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            db.Execute("delete from langtext where clientname = 'ShellChurch'");
            // One label row with an empty userlabel is seeded for the client; the body edits row 0
            // of the grid's table.
            db.Execute("insert into langtext (locale, deflabel, userlabel, program, kind, clientname) values ('ko', '그룹이름', '', 'Member', 'L', 'ShellChurch')");
            RunDialog(() =>
            {
                zalvaNex.Common.Biz.Lang form = new zalvaNex.Common.Biz.Lang();
                form.Show();
                System.Data.DataTable labels = (System.Data.DataTable)((DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControl1", true)[0]).DataSource;
                // The user label is changed in the bound table, as an edit in the grid would do,
                // before saving.
                labels.Rows[0]["userlabel"] = "구역이름";
                Click(form, "saveButton");
                form.Close();
            }, f => Answer(f, DialogResult.OK));

            // The database now holds the new user label.
            Assert.Equal("구역이름", db.Scalar("select userlabel from langtext where clientname = 'ShellChurch'"));
        }

        [Fact]
        public void Layout_IsBackAfterRestart()
        {
            // Old layout files are removed, so RestoreLayout can only read what this test writes.
            ClearLayout();
            string skin = null, page = null;
            bool minimized = false;
            int position = 0, column = 0;
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                RibbonGalleryBarItem gallery = (RibbonGalleryBarItem)Field(main, "galleryBarItem1");
                // Searches every gallery group for the skin captioned "Dark Side"; First throws if
                // there is none.
                GalleryItem darkSide = gallery.Gallery.Groups.Cast<GalleryItemGroup>().SelectMany(g => g.Items.Cast<GalleryItem>()).First(i => i.Caption == "Dark Side");
                // The private click handler is called directly, as a click on that gallery item
                // would call it.
                Call(main, "HandleSkinItemClick", gallery, new GalleryItemClickEventArgs(darkSide, gallery.Gallery));
                ((RibbonControl)Field(main, "ribbonControl")).Minimized = true;
                ((XtraTabControl)Field(main, "explorerTabControl")).SelectedTabPage = (XtraTabPage)Field(main, "explorerTabPage");
                ((SplitContainerControl)Field(main, "exploreSplitter")).SplitterPosition = 150;
                // the course grid's column widened as with the mouse
                GridControl courseGrid = (GridControl)Field(main, "gridControl2");
                // A table with a membername column is bound to the course grid so that its columns
                // exist before the width is set.
                System.Data.DataTable members = new System.Data.DataTable();
                members.Columns.Add("membername");
                courseGrid.DataSource = members;
                courseGrid.Controls.OfType<DataGridView>().First().Columns["colmembername"].Width = 170;
                // Calling OnFormClosed with UserClosing makes the form store its layout without
                // running a message loop.
                Call(main, "OnFormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
                main.Dispose();
                // The skin is set back to Blue, so a restored "Dark Side" can only come from the
                // saved layout.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Blue");

                RibbonForm1 again = new RibbonForm1();
                // A fresh instance reads the stored layout back.
                Call(again, "RestoreLayout");
                skin = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
                minimized = ((RibbonControl)Field(again, "ribbonControl")).Minimized;
                page = ((XtraTabControl)Field(again, "explorerTabControl")).SelectedTabPage.Name;
                position = ((SplitContainerControl)Field(again, "exploreSplitter")).SplitterPosition;
                column = ((GridView)Field(again, "eduGridView")).Columns["membername"].Width;
                again.Dispose();
            }, f => f.Close());

            // Each value matches the one set on the first instance: skin, minimized ribbon,
            // explorer tab, splitter at 150 and column width 170.
            Assert.Equal("Dark Side", skin);
            Assert.True(minimized);
            Assert.Equal("explorerTabPage", page);
            Assert.Equal(150, position);
            Assert.Equal(170, column);
        }

        [Fact]
        public void Layout_AWidthThatIsNoNumber_KeepsTheDesignerWidth()
        {
            ClearLayout();
            // A layout is written by hand with a splitter width that is not a number and a valid
            // position.
            WindowLayoutDoc saved = new WindowLayoutDoc();
            saved.XmlValue_MainSplitter = "wide";
            saved.XmlValue_ExploreSplitterPosition = "150";
            saved.WriteXml();
            int width = 0, position = 0;
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // RestoreLayout has to cope with the "wide" value without failing.
                Call(main, "RestoreLayout");
                width = ((SplitContainerControl)Field(main, "exploreSplitter")).Width;
                position = ((SplitContainerControl)Field(main, "exploreSplitter")).SplitterPosition;
                main.Dispose();
            }, f => f.Close());

            // The splitter keeps 360, the width expected when no number is saved, while the valid
            // position 150 is still applied.
            Assert.Equal(360, width);
            Assert.Equal(150, position);
        }

        /// <summary>The layout files of earlier runs are removed (Layout\ beside the program).</summary>
        static void ClearLayout()
        {
            // The folder is taken from the path that WindowLayoutDoc builds for "RM002", so it is
            // the folder the layout files are written to.
            string dir = System.IO.Path.GetDirectoryName(new WindowLayoutDoc().GetLayouPath("RM002"));
            // its files, not the folder: a program that another test started and ended may still be writing there
            foreach (string file in System.IO.Directory.GetFiles(dir)) System.IO.File.Delete(file);
        }

        [Fact]
        public void QnaQuestion_WithAttachment_ReachesTheVendorAndShowsInTheList()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            db.Execute("delete from clientqna where clientname = 'ShellChurch'");
            // A small text file in the temp folder serves as the attachment; its content is
            // compared after the download.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "shell-qna.txt");
            System.IO.File.WriteAllText(file, "bulletin draft");
            System.Data.DataRow[] rows = null;
            RunDialog(() =>
            {
                zalvaNex.Member.UI.ClientQna form = new zalvaNex.Member.UI.ClientQna();
                form.Show();
                // newButton opens the question dialog; the answer fills it and presses OK before
                // this call returns.
                Click(form, "newButton");
                System.Data.DataTable list = (System.Data.DataTable)((DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControl1", true)[0]).DataSource;
                // Rows of the form's list whose subject is the one typed into the dialog.
                rows = list.Select("subject = '주보 문의'");
                form.Close();
            }, f =>
            {
                // The dialog gets a subject and the attachment path, then OK.
                if (f is zalvaNex.Member.UI.ClientQnaDlg)
                {
                    f.Controls.Find("SubjectTextEdit", true)[0].Text = "주보 문의";
                    f.Controls.Find("ReplyAttachButtonEdit", true)[0].Text = file;
                    Click(f, "okButton");
                }
                else if (!(f is zalvaNex.Member.UI.ClientQna)) Answer(f, DialogResult.OK);
            });

            Assert.Single(rows);
            // Only the file name is kept in attach1name.
            Assert.Equal("shell-qna.txt", rows[0]["attach1name"]);
            // Downloading from the stored attach1url must give back the file's text, so the upload
            // reached the server.
            Assert.Equal("bulletin draft", new System.Net.WebClient().DownloadString(rows[0]["attach1url"].ToString()));
        }

        [Fact]
        public void QnaQuestion_WithoutSubject_IsRefused()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            db.Execute("delete from clientqna where clientname = 'ShellChurch'");
            // The type names of the windows answered, in order, which the final assertion
            // compares.
            List<string> seen = new List<string>();
            RunDialog(() =>
            {
                zalvaNex.Member.UI.ClientQna form = new zalvaNex.Member.UI.ClientQna();
                form.Show();
                Click(form, "newButton");
                form.Close();
            }, f =>
            {
                // The test's own form is ignored, for the same reason as in the attachment test.
                if (f is zalvaNex.Member.UI.ClientQna) return;
                seen.Add(f.GetType().Name);
                if (f is zalvaNex.Member.UI.ClientQnaDlg)
                {
                    // First dialog, with seen.Count 1: OK is pressed with no subject. The refusal
                    // box makes the count 2 and gets OK. The dialog then comes back on top as the
                    // third entry and is cancelled.
                    if (seen.Count == 1) Click(f, "okButton");
                    else Click(f, "cancelButton");
                }
                else Answer(f, DialogResult.OK);
            });

            Assert.Equal(new[] { "ClientQnaDlg", "MessageBoxForm", "ClientQnaDlg" }, seen);
            // Neither the refused dialog nor the cancelled one stored a question.
            Assert.Equal(0L, Convert.ToInt64(db.Scalar("select count(*) from clientqna where clientname = 'ShellChurch'")));
        }

        [Fact]
        public void HelpManualAndAbout_Open()
        {
            List<string> seen = new List<string>();
            bool manual = false;
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // Each handler is called with a null sender and null arguments; Call picks it by
                // name and its two parameters.
                Call(main, "ShowHelpDialog", null, null);
                Call(main, "ShowAbout", null, null);
                Call(main, "OpenManualForm", null, null);
                // The Manual form is looked up among the open forms and counts only while it is
                // visible.
                Form m = Application.OpenForms.OfType<zalvaNex.Manual>().FirstOrDefault();
                manual = m != null && m.Visible;
                if (m != null) m.Close();
                main.Dispose();
            }, f => { seen.Add(f.GetType().Name); f.Close(); });

            // Help and About came up as windows and were closed by the answer.
            Assert.Contains("Help", seen);
            Assert.Contains("About", seen);
            Assert.True(manual);
        }

        [Fact]
        public void ScreenCapture_SavesTheScreenInTheChosenFolder()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "shell-capture");
            // A fresh, empty folder, so exactly one png can be expected afterwards.
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            System.IO.Directory.CreateDirectory(folder);
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                DevExpress.XtraBars.BarItem item = (DevExpress.XtraBars.BarItem)Field(main, "captureItem");
                // The capture handler gets the capture item as both sender and event item.
                Call(main, "CaptureScreenToChosenFolder", item, new DevExpress.XtraBars.ItemClickEventArgs(item, null));
                main.Dispose();
            }, f =>
            {
                // the folder dialog's form: its dialog given the folder, then OK
                FolderBrowserDialog dialog = f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Select(x => x.GetValue(f)).OfType<FolderBrowserDialog>().First();
                dialog.SelectedPath = folder;
                // The folder is set on the dialog first, then the descendant Button whose text is
                // "OK" is clicked.
                Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });

            // Only png files in the chosen folder are counted.
            string[] files = System.IO.Directory.GetFiles(folder, "*.png");
            Assert.Single(files);
            // The saved image has the size of the primary screen.
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(files[0]))
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, image.Size);
        }

        [Fact]
        public void ProgramSettings_FolderDutyAdded_IsOfferedInTheMainWindow()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            // The client's settings are cleared, so the combo can only offer what this test adds.
            db.Execute("delete from clientsetting where clientname = 'ShellChurch'");
            List<string> offered = null;
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // OpenSettings shows the settings window; the answer adds a folder duty and closes
                // it before the combo is read.
                Call(main, "OpenSettings", null, null);
                offered = ((DevExpress.XtraEditors.ComboBoxEdit)Field(main, "comboBox2")).Properties.Items.Cast<object>().Select(i => i.ToString()).ToList();
                main.Dispose();
            }, f =>
            {
                ((ListBox)Field(f, "nameList")).SelectedItem = zalvaNex.Member.Biz.SettingDoc.SettingName_FolderDuty;
                ((Control)Field(f, "valueEdit")).Text = "구역장";
                ((Button)Field(f, "addButton")).PerformClick();
                ((Button)Field(f, "closeButton")).PerformClick();
            });

            // Exactly the one added duty is offered in comboBox2.
            Assert.Equal(new[] { "구역장" }, offered);
        }

        [Fact]
        public void MembersDroppedOnAGroup_JoinTheGroup()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            // The client gets one group and two members with fixed ids, so the tree's first node
            // is that group.
            db.Execute("delete from member_group where uniquename = 'ShellChurch'");
            db.Execute("insert into member_group (name, type, uniquename) values ('청년부', 'Group', 'ShellChurch')");
            db.Execute("delete from b003_member where memberid in (4711, 4712)");
            db.Execute("insert into b003_member (memberid, churchseq, membername) values (4711, 'ShellChurch', '김철수'), (4712, 'ShellChurch', '이영희')");
            // The new group's id, used by the final count.
            object groupId = db.Scalar("select id from member_group where uniquename = 'ShellChurch'");
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // InitDepTree fills groupTree; the first node is focused as the drop target.
                Call(main, "InitDepTree");
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)Field(main, "groupTree");
                tree.FocusedNode = tree.Nodes[0];
                // A drag of members carries their ids as an int array under the "System.Int32[]"
                // format; the drop handler is called directly with it.
                DataObject data = new DataObject("System.Int32[]", new int[] { 4711, 4712 });
                Call(main, "GroupTreeDragDrop", tree, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                main.Dispose();
            }, f => Answer(f, DialogResult.OK));

            // Both members must be linked to the group with deleted = 0.
            Assert.Equal(2L, Convert.ToInt64(db.Scalar("select count(*) from member2group where deleted = 0 and memberid in (4711, 4712) and groupid = " + groupId)));
        }

        [Fact]
        public void MembersDroppedOnACourse_JoinTheCourse()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            ClientUserDoc.UserID = "shell";
            db.Execute("delete from edu where clientname = 'ShellChurch'");
            db.Execute("insert into edu (clientname, name) values ('ShellChurch', '새가족반')");
            object eduId = db.Scalar("select id from edu where clientname = 'ShellChurch'");
            // Earlier course links for this course id are removed before the drop.
            db.Execute("delete from 컨테이너.전도인table where eduid = " + eduId);
            db.Execute("delete from b003_member where memberid = 4711");
            db.Execute("insert into b003_member (memberid, churchseq, membername) values (4711, 'ShellChurch', '김철수')");
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // paneLoad fills eduTreeList; its first node is the single course seeded for the
                // client.
                Call(main, "paneLoad");
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)Field(main, "eduTreeList");
                tree.FocusedNode = tree.Nodes[0];
                DataObject data = new DataObject("System.Int32[]", new int[] { 4711 });
                Call(main, "EduTreeDragDrop", tree, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                main.Dispose();
            }, f => Answer(f, DialogResult.OK));

            // The member must be linked to the course with deletedyn = 0.
            Assert.Equal(1L, Convert.ToInt64(db.Scalar("select count(*) from 컨테이너.전도인table where deletedyn = 0 and memberid = 4711 and eduid = " + eduId)));
        }

        [Fact]
        public void SmartphoneGuides_Open()
        {
            List<string> seen = new List<string>();
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                DevExpress.XtraBars.BarListItem list = (DevExpress.XtraBars.BarListItem)Field(main, "phoneListItem");
                // Indices 0, 1 and 2 are clicked in turn, each opening one guide window that the
                // answer records and closes.
                for (int i = 0; i < 3; i++) Call(main, "OnPhoneClientListItemClick", list, new DevExpress.XtraBars.ListItemClickEventArgs(list, i));
                main.Dispose();
            }, f => { seen.Add(f.GetType().Name); f.Close(); });

            // The order of the guides follows the list index.
            Assert.Equal(new[] { "SmartphoneIos", "SmartphoneAndroid", "Smartphone" }, seen);
        }

        [Fact]
        public void IncomeSlip_WithoutTheFinanceRight_IsRefused()
        {
            ClientDBDoc.ClientName = "ShellChurch";
            // A non-manager user 'clerk' whose only right is 'Finance_Out'.
            ClientUserDoc.UserID = "clerk";
            ClientUserDoc.IsManager = false;
            db.Execute("delete from command2user where userid = 'clerk'");
            db.Execute("insert into command2user (userid, commandkey, use_re) values ('clerk', 'Finance_Out', 1)");
            List<string> seen = new List<string>();
            int children = -1;
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                DevExpress.XtraBars.BarItem item = (DevExpress.XtraBars.BarItem)Field(main, "slipInputItem");
                // ConfirmFinanceIn is the handler for the income slip item and has to refuse this
                // user.
                Call(main, "ConfirmFinanceIn", item, new DevExpress.XtraBars.ItemClickEventArgs(item, null));
                children = main.MdiChildren.Length;
                main.Dispose();
            }, f => { seen.Add(f.GetType().Name); Answer(f, DialogResult.OK); });

            // Only a message box appeared, and no MDI child was opened.
            Assert.Equal(new[] { "MessageBoxForm" }, seen);
            Assert.Equal(0, children);
        }

        /// <summary>
        /// Finds the named non-public instance field on the object's runtime type and returns its
        /// value. GetField returns null for a missing name, which then throws here.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes the first non-public instance method with that name and as many parameters as
        /// args. Call(o, "RestoreLayout") passes an empty array; a failure inside the method
        /// arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        /// <summary>
        /// The controls are found by name anywhere in the form; Find()[0] throws if a name is
        /// missing.
        /// </summary>
        static void SignIn(Form login, string user, string password)
        {
            login.Controls.Find("userIdEdit", true)[0].Text = user;
            login.Controls.Find("passwordEdit", true)[0].Text = password;
            Click(login, "okButton");
        }

        /// <summary>
        /// The named control must be a WinForms Button, or the cast throws.
        /// </summary>
        static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>Presses the message box button that gives the result, else the first one.</summary>
        static void Answer(Form box, DialogResult result)
        {
            // Every Button at any depth of the box, in tree order.
            List<Button> buttons = Descendants(box).OfType<Button>().ToList();
            // A box answered Yes that has only OK and Cancel gets its first button pressed.
            Button b = buttons.FirstOrDefault(x => x.DialogResult == result) ?? buttons.FirstOrDefault();
            // A window with no Button at all is closed instead.
            if (b != null) b.PerformClick(); else box.Close();
        }

        /// <summary>
        /// Yields every control below c depth-first, each parent before its own children.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Descendants(x)) yield return y;
            }
        }

        /// <summary>
        /// Runs a new RibbonForm1 until it closes. Each window that comes up over it goes to answer
        /// once; when the main window is up with nothing over it, shown runs and the window is
        /// closed. Returns the type names of the windows seen.
        /// </summary>
        static List<string> Run(Action<RibbonForm1> shown, Action<Form, RibbonForm1> answer)
        {
            // Filled both by the answer and by the timer, which records MDI child type names once
            // each.
            List<string> seen = new List<string>();
            RunDialog(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                bool up = false, done = false;
                // up turns true only after the main window has actually been shown.
                main.Shown += delegate { up = true; };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                // This timer runs on the same thread as Application.Run, so it ticks inside the
                // main window's message loop.
                timer.Tick += delegate
                {
                    foreach (Form f in main.MdiChildren)
                        if (!seen.Contains(f.GetType().Name)) seen.Add(f.GetType().Name);
                    // done keeps shown from running twice, because ticks can come again before the
                    // close is finished.
                    if (up && !done && shown != null && !Open().Any(f => f != main))
                    {
                        done = true;
                        shown(main);
                        main.Close();
                    }
                };
                timer.Start();
                // Runs the main window's message loop; it returns once main closes.
                Application.Run(main);
                timer.Stop();
            }, f =>
            {
                seen.Add(f.GetType().Name);
                // The answer also gets the open RibbonForm1, or null when there is none.
                answer(f, Application.OpenForms.OfType<RibbonForm1>().FirstOrDefault());
            });
            return seen;
        }

        // the windows open before a test's own (an earlier test's, whose thread has ended, can't be answered)
        static HashSet<Form> before = new HashSet<Form>();

        /// <summary>The test's own visible windows that are not MDI children.</summary>
        static IEnumerable<Form> Open()
        {
            // Hidden forms and MDI children are never handed to an answer.
            return Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.IsMdiChild && !before.Contains(f));
        }

        /// <summary>
        /// Runs body on an STA thread; every 300 ms the newest open window that is not the main
        /// window nor one of its MDI children is handed to answer when it has just come on top.
        /// </summary>
        static void RunDialog(Action body, Action<Form> answer)
        {
            // Taken before the thread starts, so windows left over from earlier tests are never
            // answered.
            before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            // The timer is made on this thread and ticks only while this thread pumps messages,
            // that is, while the body is inside a modal dialog or Application.Run.
            Thread t = new Thread(() =>
            {
                Form last = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    // The last form in the open-forms order is taken as the newest. RibbonForm1 is
                    // skipped, since Run deals with it.
                    Form top = Open().LastOrDefault(f => !(f is RibbonForm1));
                    // A window is handed over only when it newly comes on top; one that returns
                    // after another window closed counts again.
                    if (top == last) return;
                    last = top;
                    // Clearing last to null lets the same window be handed over again if it shows
                    // up later.
                    if (top == null) return;
                    // Answered after this tick returns, so a dialog the answer opens gets its own ticks.
                    top.BeginInvoke((Action)delegate
                    {
                        // A failing answer is kept and its window closed, so the body can still
                        // run to its end.
                        try { answer(top); } catch (Exception e) { failure = e; top.Close(); }
                    });
                };
                timer.Start();
                // A failure in the body is kept and reported after the thread has ended.
                try { body(); } catch (Exception e) { failure = e; }
                timer.Stop();
            });
            // WinForms windows, clipboard-style data objects and the folder dialog need a
            // single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // The test fails if the thread is still running after two minutes.
            Assert.True(t.Join(TimeSpan.FromMinutes(2)), "the window did not close");
            // Only the last failure is rethrown, wrapped with the message "UI", on the test's own
            // thread.
            if (failure != null) throw new Exception("UI", failure);
        }
    }
}
