/*
 * Exercises the main window's explorer against the test database: the constructor clears the
 * church's groups, courses, members and denied users and sets the static client and user, each
 * test then builds its rows through the Doc classes and drives RibbonForm1 on the UI thread
 * through OnUi. Private handlers and controls are reached by reflection with Call and Field, and
 * Answer decides how each dialog opened meanwhile is answered. OnUi returns the texts of the
 * message boxes it recorded. The assertions read the outcome back from the database through the
 * fixture or from the grids the window filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Tests.Messages;
using static zalvaNex.Tests.Members.MemberScreenHelpers;

namespace zalvaNex.Tests.Members
{
    // The explorer of the main window (M7, M8, M9, G1 from the trees): groups and courses made, filled,
    // ordered and listed from the tree menus and boxes, the member basket, the 문자 buttons, and 교인 권한.
    public class TreesTests : IClassFixture<MessagesFixture>
    {
        /// <summary>
        /// The class fixture shared by the tests of this class, used for raw deletes, Scalar reads,
        /// Rows and the message setup helpers.
        /// </summary>
        readonly MessagesFixture db;
        /// <summary>
        /// Every row this class makes or checks is keyed by this client name, which is what lets
        /// the constructor's deletes start each test from an empty church.
        /// </summary>
        const string Church = "treechurch";

        public TreesTests(MessagesFixture db)
        {
            this.db = db;
            // Each entry is a table and its church column, so the concatenation gives for example
            // "delete from edu where clientname = @p0", bound to Church; xUnit builds a new
            // instance for each test, so this runs before every test.
            foreach (string t in new[] { "member_group where uniquename", "edu where clientname", "b003_member where churchseq", "denyusers where clientname" })
                db.Execute("delete from " + t + " = @p0", Church);
            // The Doc classes read these statics when they create rows, so anything created in a
            // test body lands under this church.
            ClientDBDoc.ClientName = Church;
            ClientUserDoc.UserID = "tree";
        }

        // The main window as sign-in leaves it for the church (its explorer filled, paneLoad).
        static RibbonForm1 Main()
        {
            RibbonForm1 main = new RibbonForm1();
            // Set again because a test may have changed them in between; G1 signs in as "tester"
            // and then sets the user back after this call.
            ClientDBDoc.ClientName = Church;
            ClientUserDoc.UserID = "tree";
            // paneLoad is non-public, so it is invoked by reflection; it fills the group and
            // course trees that the tests then search by key ID.
            main.GetType().GetMethod("paneLoad", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, null);
            return main;
        }

        static MemberDoc Member(string name, string no, string phone)
        {
            MemberDoc m = new MemberDoc();
            m.MemberName = name;
            m.MemberNo = no;
            m.MobilePhone = phone;
            // Create stores the member, and the tests use its MemberID afterwards for links, drops
            // and searches.
            m.Create();
            return m;
        }

        // Answers a dialog: the property dialogs get a name and their save button, the member search
        // its 확인, a question OK; everything else is closed (and recorded by OnUi).
        static Func<Form, bool> Answer(string name, params string[] okFor)
        {
            // The returned function is offered each form that opens; returning true means it was
            // handled here, and false leaves the form to be closed and recorded.
            return f =>
            {
                if (f is GroupProperty)
                {
                    // The name is typed before the save handler runs, so the new group is stored
                    // under it; with Answer(null) the box gets null.
                    Field<DevExpress.XtraEditors.TextEdit>(f, "textEdit1").Text = name;
                    Call(f, "simpleButton1_Click", null, null);
                    return true;
                }
                if (f is EduProperty)
                {
                    Field<DevExpress.XtraEditors.TextEdit>(f, "EduName").Text = name;
                    Call(f, "OkButton_Click", null, null);
                    return true;
                }
                if (f is zalvaNex.Member.Common.MemberSearch)
                {
                    Call(f, "btnOK_Click", null, null);
                    // If the OK handler did not end the dialog with OK, it is closed here so the
                    // modal call returns.
                    if (f.DialogResult != DialogResult.OK) f.Close();
                    return true;
                }
                // Message boxes keep their text in the private field msgbox_text; forms without
                // that field give null and fall through to false.
                System.Reflection.FieldInfo text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // A box whose text contains any of the okFor phrases is confirmed; Answer(null, …)
                // thus confirms only the delete question and lets the refusal be recorded.
                if (text != null && okFor.Any(x => ((string)text.GetValue(f)).Contains(x)))
                {
                    // Setting DialogResult on a modal form closes it with that result.
                    f.DialogResult = DialogResult.OK;
                    return true;
                }
                return false;
            };
        }

        [Fact]
        public void M7_GroupsAndSubgroupsAreMadeNamedAndDeletedFromTheTreeMenu()
        {
            MemberDoc m = Member("김철수", "A1", "010-1111-2222");
            int youth = 0, cell = 0;
            List<string> refused = null;
            OnUi(() =>
            {
                RibbonForm1 main = Main();
                // Parent 0 makes a top-level group, the GroupProperty dialog names it, and
                // groupDoc then holds the new group; passing youth below nests the second one
                // under it.
                Call(main, "NewGroupNode", 0);
                youth = Field<GroupDoc>(main, "groupDoc").ID;
                Call(main, "NewGroupNode", youth);
                cell = Field<GroupDoc>(main, "groupDoc").ID;
                main.Dispose();
            }, Answer("청년부"));
            // Both groups are given the same name by Answer; only the top one's name and its
            // parent 0 are checked here.
            Assert.Equal(new object[] { "청년부", 0 }, new[] { db.Scalar("select name from member_group where id = @p0", youth), db.Scalar("select parentid from member_group where id = @p0", youth) });
            Assert.Equal(youth, db.Scalar("select parentid from member_group where id = @p0", cell));

            // A group that still has members is not deleted (the code's own message); an empty one is.
            Member2GroupDoc link = new Member2GroupDoc();
            link.GroupID = youth;
            // youth now holds a member as well as the child group cell.
            link.Create(new[] { m.MemberID });
            refused = OnUi(() =>
            {
                RibbonForm1 main = Main();
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(main, "groupTree");
                // The delete handler acts on the focused node, so focus is set before each call:
                // youth first, while cell still exists, is refused; cell is then confirmed and
                // removed.
                tree.FocusedNode = tree.FindNodeByKeyID(youth);
                Call(main, "OpenFirstManual", tree, null);
                tree.FocusedNode = tree.FindNodeByKeyID(cell);
                Call(main, "OpenFirstManual", tree, null);
                main.Dispose();
            }, Answer(null, "確定刪除群組"));
            // Exactly one box is recorded, the refusal; the confirmation question was answered and
            // so is not in the list.
            Assert.Equal(new[] { "節點包含子節點，您無法將其刪除！" }, refused);
            Assert.Equal(1L, db.Scalar("select count(*) from member_group where id = @p0", youth));
            Assert.Equal(0L, db.Scalar("select count(*) from member_group where id = @p0", cell));
        }

        [Fact]
        public void M8_CourseIsMadeFromTheTreeMenuAndAMemberAddedByTheSearchBox()
        {
            MemberDoc m = Member("이영희", "B7", "010-3333-4444");
            int course = 0;
            List<string> refused = null;
            refused = OnUi(() =>
            {
                RibbonForm1 main = Main();
                // Parent 0 gives a top-level course, named by the EduProperty dialog; eduDoc then
                // holds it.
                Call(main, "NewEduNode", 0);
                course = Field<EduDoc>(main, "eduDoc").ID;
                DevExpress.XtraEditors.TextEdit box = Field<DevExpress.XtraEditors.TextEdit>(main, "eduMemberSearchEdit");
                // The member number is typed and Enter is passed as the key, and the search dialog
                // that opens is confirmed, adding the found member to the new course.
                box.Text = "B7";
                Call(main, "SearchMemberToEdu", box, new KeyEventArgs(Keys.Enter));
                // A course with members is not deleted.
                Call(main, "OpenSecondManual", main, null);
                main.Dispose();
            }, Answer("새가족반"));
            Assert.Equal("새가족반", db.Scalar("select name from edu where id = @p0 and clientname = @p1", course, Church));
            // The enrolment is looked for in this table with deletedyn = 0, for the course and the
            // member together.
            Assert.Equal(1L, db.Scalar("select count(*) from 컨테이너.전도인table where eduid = @p0 and memberid = @p1 and deletedyn = 0", course, m.MemberID));
            Assert.Equal(new[] { "節點包含子節點，您無法將其刪除！" }, refused);
            Assert.Equal(1L, db.Scalar("select count(*) from edu where id = @p0", course));
        }

        [Fact]
        public void M7_TheGroupSearchBoxFindsByMemberNumberAndAddsTheChosenMember()
        {
            MemberDoc m = Member("박민수", "C3", "010-5555-6666");
            GroupDoc g = new GroupDoc { Name = "찬양대", Type = GroupTypes.Folder };
            g.Create();
            List<int> shown = null;
            OnUi(() =>
            {
                RibbonForm1 main = Main();
                DevExpress.XtraEditors.TextEdit box = Field<DevExpress.XtraEditors.TextEdit>(main, "memberSearchEdit");
                // A number nobody has lists nobody, and nothing is added.
                box.Text = "ZZ9";
                // The unmatched search must leave no member2group row, since the count below
                // expects exactly one.
                Call(main, "SearchMemberToGroup", box, new KeyEventArgs(Keys.Enter));
                box.Text = "C3";
                Call(main, "SearchMemberToGroup", box, new KeyEventArgs(Keys.Enter));
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "groupGridView");
                // The grid's rows are mapped to their MemberID values; only the member found by
                // "C3" is expected.
                shown = Enumerable.Range(0, view.RowCount).Select(i => Convert.ToInt32(view.GetDataRow(i)["MemberID"])).ToList();
                main.Dispose();
            }, Answer(null));
            Assert.Equal(new[] { m.MemberID }, shown);
            // g is the church's only group, the constructor having cleared the others.
            Assert.Equal(1L, db.Scalar("select count(*) from member2group where groupid = @p0 and deleted = 0", g.ID));
        }

        [Fact]
        public void M7_M8_TheOrderOfTheGroupAndCourseTreesIsSavedAndShownAgain()
        {
            GroupDoc a = new GroupDoc { Name = "A", Type = GroupTypes.Folder }; a.Create();
            GroupDoc b = new GroupDoc { Name = "B", Type = GroupTypes.Folder }; b.Create();
            EduDoc x = new EduDoc { Name = "X" }; x.Create();
            EduDoc y = new EduDoc { Name = "Y" }; y.Create();
            List<object> groups = null, courses = null;
            OnUi(() =>
            {
                RibbonForm1 main = Main();
                DevExpress.XtraTreeList.TreeList groupTree = Field<DevExpress.XtraTreeList.TreeList>(main, "groupTree");
                DevExpress.XtraTreeList.TreeList eduTree = Field<DevExpress.XtraTreeList.TreeList>(main, "eduTreeList");
                // A dragged to the end of each tree, then 그룹 순서 저장 and 교육 순서 저장.
                groupTree.MoveNode(groupTree.FindNodeByKeyID(a.ID), null);
                eduTree.MoveNode(eduTree.FindNodeByKeyID(x.ID), null);
                // Both order saves run before the window is disposed, so the next window reads the
                // saved order.
                Call(main, "OnDepartmentTreeRefreshClick", null, null);
                Call(main, "OnGroupTreeRefreshClick", null, null);
                main.Dispose();
                // A fresh window reloads both trees from the database, so B before A and Y before
                // X prove the order was stored.
                main = Main();
                groups = Field<DevExpress.XtraTreeList.TreeList>(main, "groupTree").Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetValue("Name")).ToList();
                courses = Field<DevExpress.XtraTreeList.TreeList>(main, "eduTreeList").Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetValue("Name")).ToList();
                main.Dispose();
            });
            Assert.Equal(new object[] { "B", "A" }, groups);
            Assert.Equal(new object[] { "Y", "X" }, courses);
        }

        [Fact]
        public void M7_M8_GroupAndCourseListsOpenForTheFocusedNodeAndEmptyWithNone()
        {
            List<string> boxes = OnUi(() =>
            {
                RibbonForm1 main = Main();
                // With no group or course in the church nothing is focused, and neither list
                // opener may show a box.
                Call(main, "OpenGroupList", null, null);
                // OpenEduList is looked up by its (object, ItemClickEventArgs) signature and
                // invoked with two nulls.
                typeof(RibbonForm1).GetMethod("OpenEduList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                    new[] { typeof(object), typeof(DevExpress.XtraBars.ItemClickEventArgs) }, null).Invoke(main, new object[] { null, null });
                main.Dispose();
            });
            Assert.Empty(boxes);
            GroupDoc g = new GroupDoc { Name = "청년부", Type = GroupTypes.Folder };
            g.Create();
            int listed = -1;
            OnUi(() =>
            {
                RibbonForm1 main = Main();
                Call(main, "OpenGroupList", null, null);
                // The list opens as an MDI child of the main window; Single requires exactly one.
                zalvaNex.Member.UI.GroupList list = main.MdiChildren.OfType<zalvaNex.Member.UI.GroupList>().Single();
                listed = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "viewGroup").RowCount;
                main.Dispose();
            });
            Assert.Equal(1, listed);
        }

        [Fact]
        public void M9_MembersDroppedInTheBasketAreListedOnceAndDraggedOnToAGroup()
        {
            MemberDoc m1 = Member("김철수", "D1", "010-1111-2222");
            MemberDoc m2 = Member("이영희", "D2", "010-3333-4444");
            GroupDoc g = new GroupDoc { Name = "찬양대", Type = GroupTypes.Folder };
            g.Create();
            List<int> basket = null;
            OnUi(() =>
            {
                RibbonForm1 main = Main();
                DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(main, "gridControl3");
                // Member IDs travel as an int array under the "System.Int32[]" format; m1 is
                // dropped twice, and the basket is expected to list it once, giving m1 then m2.
                Call(main, "HandleFileDrop", grid, Drop(new DataObject("System.Int32[]", new[] { m1.MemberID })));
                Call(main, "HandleFileDrop", grid, Drop(new DataObject("System.Int32[]", new[] { m1.MemberID, m2.MemberID })));
                // Other data (text) is not member IDs and adds nothing.
                Call(main, "HandleFileDrop", grid, Drop(new DataObject(DataFormats.Text, m2.MemberID.ToString())));
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gridView3");
                basket = Enumerable.Range(0, view.RowCount).Select(i => Convert.ToInt32(view.GetDataRow(i)["MemberID"])).ToList();
                // The basket's members dropped on the focused group join it.
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(main, "groupTree");
                tree.FocusedNode = tree.FindNodeByKeyID(g.ID);
                // The basket's IDs are dropped on the tree with g focused, so both members join g.
                Call(main, "GroupTreeDragDrop", tree, Drop(new DataObject("System.Int32[]", basket.ToArray())));
                main.Dispose();
            });
            Assert.Equal(new[] { m1.MemberID, m2.MemberID }, basket);
            Assert.Equal(2L, db.Scalar("select count(*) from member2group where groupid = @p0 and deleted = 0", g.ID));
        }

        static DragEventArgs Drop(IDataObject data)
        {
            // A drop with no key state, at 0,0, allowing and asking for Move.
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
        }

        [Fact]
        public void G1_TheGroupCourseAndBasketMessageButtonsHandTheirMembersToTheMessageScreen()
        {
            // SignIn clears the church's message rows and sets the user "tester", SenderNumber
            // registers the master sender number, and PaidAccount gives "tester" a balance of 10.
            db.SignIn(Church);
            db.SenderNumber("02-123-4567");
            db.PaidAccount(10);
            MemberDoc m1 = Member("김철수", "E1", "010-1111-2222");
            MemberDoc m2 = Member("이영희", "E2", "010-3333-4444");
            GroupDoc g = new GroupDoc { Name = "청년부", Type = GroupTypes.Folder };
            g.Create();
            Member2GroupDoc link = new Member2GroupDoc { GroupID = g.ID };
            link.Create(new[] { m1.MemberID, m2.MemberID });
            EduDoc e = new EduDoc { Name = "새가족반" };
            e.Create();
            Member2EduDoc m2e = new Member2EduDoc { EduID = e.ID };
            // Only m2 is enrolled in the course, so the course screen is expected to list one
            // recipient.
            m2e.Create(new[] { m2.MemberID });
            Dictionary<string, int> recipients = new Dictionary<string, int>();
            List<string> boxes = Ui.Run(b =>
            {
                RibbonForm1 main = Main();
                // Main set the user to "tree"; switching back to "tester" makes the send run as
                // the user holding the paid account.
                ClientUserDoc.UserID = "tester";
                // Nothing chosen in the empty basket: no message screen.
                Call(main, "SendVisitMessage", null, null);
                recipients["none"] = Application.OpenForms.OfType<zalvaNex.Message.MessageSend>().Count();
                // The course's members are loaded into eduGridView and all selected, so the
                // message button hands them on.
                Call(main, "OpenEduMemberData", e.ID);
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "eduGridView").SelectAll();
                Call(main, "SendPreachMessage", null, null);
                // Sent(null) only counts the recipients and closes the screen; nothing is sent for
                // the course or the basket.
                recipients["course"] = Sent(null);
                // m1 alone goes into the basket, so the basket screen lists one recipient.
                Call(main, "HandleFileDrop", null, Drop(new DataObject("System.Int32[]", new[] { m1.MemberID })));
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gridView3").SelectAll();
                Call(main, "SendVisitMessage", null, null);
                recipients["basket"] = Sent(null);
                Call(main, "OpenGroupMemberData", g.ID);
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "groupGridView").SelectAll();
                Call(main, "SendContactMessage", null, null);
                // Only the group's screen is given a text, so only its two members are sent to.
                recipients["group"] = Sent("청년부 모임");
                main.Dispose();
            });
            Assert.Equal(0, recipients["none"]);
            Assert.Equal(1, recipients["course"]);
            Assert.Equal(1, recipients["basket"]);
            Assert.Equal(2, recipients["group"]);
            Assert.Contains("메세지 발송은 성공하였습니다.", boxes);
            List<object[]> sent = db.Rows("select s.call_to from message_send s join message m on m.messageid = s.messageid where m.clientname = @c order by s.messagesendid", Church);
            // The numbers are stored without hyphens (010-1111-2222 becomes 01011112222), read in
            // send order.
            Assert.Equal(new[] { "01011112222", "01033334444" }, sent.Select(r => (string)r[0]).ToArray());
        }

        // The message screen the button opened: its recipients; with a text, it is sent first.
        static int Sent(string text)
        {
            // Single requires one open message screen; each earlier one was closed by this method.
            zalvaNex.Message.MessageSend f = Application.OpenForms.OfType<zalvaNex.Message.MessageSend>().Single();
            // The recipient count is the row count of the grid's main view.
            int count = ((DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(f, "mainGrid").MainView).RowCount;
            if (text != null)
            {
                Field<DevExpress.XtraEditors.MemoEdit>(f, "messageMemo").Text = text;
                // PerformClick raises the button's Click as a user click would; the test expects
                // that to send the text.
                Field<DevExpress.XtraEditors.SimpleButton>(f, "resetButton").PerformClick();
            }
            // Closing the screen lets the next call's Single find only the screen the next button
            // opens.
            f.Close();
            return count;
        }

        [Fact]
        public void M9_AUserDeniedTheMemberAreaIsRefusedByTheMemberViewsCheck()
        {
            // The church is left with one user, 'clerk', for the deny screen to list.
            db.Execute("delete from sy_clientuser where compcd = @p0", Church);
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username) values (@p0, 'clerk', 'pw', '서기')", Church);
            List<string> boxes = OnUi(() =>
            {
                RibbonForm1 main = Main();
                // As OnDenyUsersClick opens it; Add with no user picked is refused, then the user is
                // picked and added to the first area (HR).
                zalvaNex.Member.UI.DenyUsers f = new zalvaNex.Member.UI.DenyUsers();
                f.LoadData("교인권한");
                f.Show();
                // Nothing is picked yet, so this Add is expected to show the "No selected " box.
                Call(f, "btnAdd_Click", null, null);
                DevExpress.XtraGrid.Views.Grid.GridView users = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView2");
                // First throws if no row has LoginName clerk, so the insert above must reach this
                // grid.
                users.FocusedRowHandle = Enumerable.Range(0, users.RowCount).First(i => users.GetDataRow(i)["LoginName"].Equals("clerk"));
                // The click handler takes the focused row as the picked user before the second
                // Add.
                Call(f, "gridView2_Click", null, null);
                Call(f, "btnAdd_Click", null, null);
                f.Close();
                main.Dispose();
            });
            Assert.Contains("No selected ", boxes);
            // ClientName is set again before DenyUsersDoc reads the denials for the church.
            ClientDBDoc.ClientName = Church;
            DenyUsersDoc deny = new DenyUsersDoc();
            Assert.False(deny.IsAllow("clerk", MemberDocTableNames.TableName));
            // The denial covers the member table but not the course membership table, so only the
            // first area is refused.
            Assert.True(deny.IsAllow("clerk", Member2EduDocTableNames.TableName));
        }
    }
}
