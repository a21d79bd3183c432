/*
 * xUnit UI tests for attendance in the group and course list windows, the member form's barcode
 * check-in and the course attendance bar's chevron menu. Each test builds its own group or course
 * and members, then drives the real screens inside OnUi through the reflection helpers Field and
 * Call. It then checks three things: the strings OnUi returns, values read off the grids, and rows
 * counted straight from the database through the shared TestDatabase fixture. The constructor's
 * static client and user names are state every call in the class depends on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;
using static zalvaNex.Tests.Members.MemberScreenHelpers;

namespace zalvaNex.Tests.Members
{
    // Group and course attendance (M8), entered in the attendance tabs of the group and course list windows.
    public class AttendanceTests : IClassFixture<TestDatabase>
    {
        /// <summary>
        /// One TestDatabase is shared by every test in the class through IClassFixture, so rows
        /// made by one test stay for the next; tests count rows by their own new group, course or
        /// member IDs to stay apart.
        /// </summary>
        readonly TestDatabase db;

        /// <summary>
        /// xUnit makes a new instance for each test, so these statics are set again before every
        /// test; Course inserts under ClientName, and the barcode test's scanned text starts with
        /// it.
        /// </summary>
        public AttendanceTests(TestDatabase db)
        {
            this.db = db;
            ClientDBDoc.ClientName = "attendtest";
            ClientUserDoc.UserID = "tester3";
        }

        [Fact]
        public void M8_GroupAttendanceTickedInTheGroupListIsSavedAndShownAgain()
        {
            GroupDoc g = new GroupDoc();
            g.Name = "청년부";
            g.Type = GroupTypes.Folder;
            g.Create();
            MemberDoc m = NewMember("출석자", "1995-05-05");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { m.MemberID });
            // -1 and null stand until the UI code fills them, so an early return shows up as a
            // failed assertion rather than a crash.
            int rows = -1;
            DataRow shown = null;
            List<string> boxes = OnUi(() =>
            {
                GroupList list = new GroupList();
                list.DescendantNodes = g.ID.ToString();
                list.setGroupDoc = g;
                GroupAttend attend = Field<GroupAttend>(list, "groupAttend");
                // The category is chosen before the date, and the roster is read right after the
                // date is set; the test expects exactly one row then, the one member put in the
                // group.
                Field<DevExpress.XtraBars.BarEditItem>(attend, "categoryItem").EditValue = "주일예배";
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(attend, "attendGridView");
                Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue = DateTime.Today;
                rows = view.RowCount;
                // Leaving early on a wrong roster keeps the row-0 edits below from running on a
                // missing row, so the failure is reported by the row-count assertion instead.
                if (rows != 1) return;
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(attend, "attendColumn4"), true);
                // After this handler the assertions expect the tick both in the database and still
                // in row 0 of the grid, read again just below.
                Call(attend, "LinkUserReflush_Click", null, null);
                shown = view.GetDataRow(0);
            });
            Assert.Empty(boxes);
            Assert.Equal(1, rows);
            Assert.Equal(m.MemberID, Convert.ToInt32(shown["MemberID"]));
            Assert.Equal("출석자", shown["Name"]);
            Assert.True(Convert.ToBoolean(shown["Chk"]));
            // Counting by both member and group keeps rows from other tests in the shared database
            // out of the count.
            Assert.Equal(1L, db.Scalar("select count(*) from memberattendchk where memberid = @p0 and attendgroupid = @p1 and chk = 1", m.MemberID, g.ID));
        }

        [Fact]
        public void M8_GroupAttendanceWithoutADateShowsNoneAndTheSaveItemWritesTheDayTheMemberTabShows()
        {
            GroupDoc g = new GroupDoc();
            g.Name = "성가대";
            g.Type = GroupTypes.Folder;
            g.Create();
            MemberDoc m = NewMember("성가대원", "1990-01-01");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { m.MemberID });
            int undated = -1;
            long undatedRows = -1;
            DataTable days = null;
            List<string> boxes = OnUi(() =>
            {
                GroupList list = new GroupList();
                list.DescendantNodes = g.ID.ToString();
                list.setGroupDoc = g;
                GroupAttend attend = Field<GroupAttend>(list, "groupAttend");
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(attend, "attendGridView");
                // As its Load leaves it: no date chosen, no roster and nothing written.
                Call(attend, "btnDate_Click");
                undated = view.RowCount;
                undatedRows = Convert.ToInt64(db.Scalar("select count(*) from memberattendchk where attendgroupid = @p0", g.ID));
                Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue = DateTime.Today;
                // The tick goes into the bound DataRow directly rather than through the view, and
                // the save bar item then writes it.
                view.GetDataRow(0)["Chk"] = true;
                Call(attend, "barButtonItem_Save_ItemClick", null, null);
                // The member form's attendance tab (MemberAttend) lists the member's day.
                MemberAttend tab = new MemberAttend();
                tab.MemberID = m.MemberID;
                // The member tab is loaded separately after the save, so its one row shows that
                // the save reached the database and is read back per member.
                tab.LoadData();
                days = Field<DevExpress.XtraPivotGrid.PivotGridControl>(tab, "pivotGridControl1").DataSource as DataTable;
            });
            Assert.Empty(boxes);
            Assert.Equal(0, undated);
            Assert.Equal(0L, undatedRows);
            Assert.Equal(1L, db.Scalar("select count(*) from memberattendchk where memberid = @p0 and attendgroupid = @p1 and chk = 1", m.MemberID, g.ID));
            // Assert.Single fails unless the member has exactly one attendance day; that one row's
            // ChkDate must be today.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Assert.Single(days.Rows.Cast<DataRow>())["ChkDate"]));
        }

        [Fact]
        public void M8_GroupAttendanceDeletedForTheDayIsClearedWithNoErrorAfter()
        {
            GroupDoc g = new GroupDoc();
            g.Name = "주일학교";
            g.Type = GroupTypes.Folder;
            g.Create();
            MemberDoc m = NewMember("결석자", "1992-02-02");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { m.MemberID });
            List<string> boxes = OnUi(() =>
            {
                GroupList list = new GroupList();
                list.DescendantNodes = g.ID.ToString();
                list.setGroupDoc = g;
                GroupAttend attend = Field<GroupAttend>(list, "groupAttend");
                Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue = DateTime.Today;
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(attend, "attendGridView").GetDataRow(0)["Chk"] = true;
                Call(attend, "barButtonItem_Save_ItemClick", null, null);
                // The delete runs after a save for the same day, so there is a checked row for it
                // to clear.
                Call(attend, "DeleteAttendance", null, null);
            }, f =>
            {
                // Only a form whose private msgbox_text contains 删除 is answered with OK, and true
                // is returned for it; any other form gets false and is left alone.
                System.Reflection.FieldInfo text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (text == null || !((string)text.GetValue(f)).Contains("删除")) return false;
                f.DialogResult = System.Windows.Forms.DialogResult.OK;
                return true;
            });
            Assert.Empty(boxes);
            Assert.Equal(0L, db.Scalar("select count(*) from memberattendchk where attendgroupid = @p0 and chk = 1", g.ID));
        }

        // a course of the church with the given members in it
        EduDoc Course(string name, params MemberDoc[] members)
        {
            // The course row is inserted with plain SQL, its new ID is taken from the returning
            // clause, and FindByID then loads the rest of the row into the EduDoc.
            EduDoc edu = new EduDoc();
            edu.ID = Convert.ToInt32(db.Scalar("insert into edu (clientname, name, startdt) values (@p0, @p1, '2024-03-01') returning id", ClientDBDoc.ClientName, name));
            edu.FindByID();
            Member2EduDoc m2e = new Member2EduDoc();
            m2e.EduID = edu.ID;
            // Every member passed in is enrolled in one call, with their MemberIDs gathered into
            // an array; with no members an empty array is passed.
            m2e.Create(members.Select(m => m.MemberID).ToArray());
            return edu;
        }

        [Fact]
        public void M8_ABarcodeScannedInTheMemberFormShowsItsMemberAndChecksThemIn()
        {
            MemberDoc m = NewMember("바코드인", "1980-01-01");
            // Setting the barcode in SQL gives the scan below a known number to look up.
            db.Execute("update b003_member set barcode = 4321 where memberid = @p0", m.MemberID);
            string shown = null;
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                // the scanned text: the church's name, then the member's barcode number
                Field<DevExpress.XtraEditors.TextEdit>(form, "barcodeEdit").Text = "attendtest4321";
                // SearchAndAttend is private, so it is invoked by reflection with no arguments;
                // the test expects it to show the member's name in browseButtonEdit and write one
                // attendance row.
                form.GetType().GetMethod("SearchAndAttend", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                shown = Field<DevExpress.XtraEditors.ButtonEdit>(form, "browseButtonEdit").Text;
            });
            Assert.Empty(boxes);
            Assert.Equal("바코드인", shown);
            Assert.Equal(1L, db.Scalar("select count(*) from memberattendchk where memberid = @p0", m.MemberID));
        }

        [Fact]
        public void M8_CourseAbsenceEnteredInTheCourseListIsSavedAndShownAgain()
        {
            MemberDoc present = NewMember("참석자", "1991-01-01");
            MemberDoc absent = NewMember("결석자", "1992-02-02");
            EduDoc edu = Course("새가족반", present, absent);
            List<int> listed = null;
            List<object> dates = null;
            string rate = null;
            List<string> boxes = OnUi(() =>
            {
                EduList list = new EduList();
                list.setEduDoc = edu;
                EduAttend attend = Field<EduAttend>(list, "eduAttend");
                Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue = DateTime.Today;
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(attend, "gridView");
                // Rows are found by MemberID because the grid's row order is not fixed; First
                // throws if the absent member is not listed.
                int row = Enumerable.Range(0, view.RowCount).First(i => Convert.ToInt32(view.GetDataRow(i)["MemberID"]) == absent.MemberID);
                view.FocusedRowHandle = row;
                // The absent member's row is focused and the cell under birthDateColumn is set to
                // false; RefreshData then reloads the grid from the database.
                view.SetRowCellValue(row, Field<DevExpress.XtraGrid.Columns.GridColumn>(attend, "birthDateColumn"), false);
                Call(attend, "RefreshData");
                listed = Enumerable.Range(0, view.RowCount).Select(i => Convert.ToInt32(view.GetDataRow(i)["MemberID"])).ToList();
                // The row whose MemberID is 0 carries the rate text in its MemberName cell: one
                // present out of two enrolled gives 1/2, shown as 50%(1/2).
                rate = view.GetDataRow(listed.IndexOf(0))["MemberName"].ToString();
                // The date combo's items are expected to be just today's date, as a yyyy-MM-dd
                // string.
                dates = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(attend, "chkDatesRepository").Items.Cast<object>().ToList();
            });
            Assert.Empty(boxes);
            Assert.Contains(present.MemberID, listed);
            Assert.DoesNotContain(absent.MemberID, listed);
            Assert.Equal("50%(1/2)", rate);
            Assert.Equal(new object[] { DateTime.Today.ToString("yyyy-MM-dd") }, dates);
            Assert.Equal(0L, db.Scalar("select count(*) from teduattendchk where eduid = @p0 and memberid = @p1 and chk = 1", edu.ID, absent.MemberID));
        }

        // 내보내기's first entry asks for a file and saves the attendance grid there
        [Fact]
        public void M8_TheCourseAttendanceExportListsFirstEntrySavesTheGridToThePickedFile()
        {
            EduDoc edu = Course("내보내기반", NewMember("내보낼이", "1996-06-06"));
            // A fresh GUID in N format keeps test runs from sharing an export file in the temp
            // folder.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "eduattend-" + Guid.NewGuid().ToString("N") + ".xls");
            List<string> boxes = OnUi(() =>
            {
                EduList list = new EduList();
                list.setEduDoc = edu;
                list.Show();
                EduAttend attend = Field<EduAttend>(list, "eduAttend");
                DevExpress.XtraBars.BarListItem export = Field<DevExpress.XtraBars.BarListItem>(attend, "exportList");
                // Index 0 in the click arguments is the export list's first entry; the save dialog
                // it opens is answered by the handler below.
                Call(attend, "OnExportItemClick", export, new DevExpress.XtraBars.ListItemClickEventArgs(export, 0));
                list.Close();
            }, f =>
            {
                System.Reflection.FieldInfo owner = f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // A form is handled only if its private owner field holds a SaveFileDialog; the
                // path is typed into the dialog's file name box and its save button is clicked.
                if (!(owner?.GetValue(f) is System.Windows.Forms.SaveFileDialog dialog)) return false;
                Field<System.Windows.Forms.ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<System.Windows.Forms.Button>(dialog, "openSaveButton").PerformClick();
                return true;
            });
            Assert.True(System.IO.File.Exists(path));
            // The export is expected to raise exactly one box, its success message.
            Assert.Equal(new[] { "文件已经导出成功" }, boxes);
            // The temp file is removed only when both assertions pass; a failure leaves it behind.
            System.IO.File.Delete(path);
        }

        // M8: the course attendance panel, which the course list docks by a hidden value, fills its tab, so the
        // certificate panel at its foot shows; a click on its empty date box takes the date it shows and makes that day's rows
        [Fact]
        public void M8_CourseAttendanceFillsItsTabAndAClickOnItsDateBoxMakesThatDaysRows()
        {
            MemberDoc m = NewMember("세례자", "1994-04-04");
            EduDoc edu = Course("세례반", m);
            // Both rectangles start out empty, so if the UI code never sets them they still
            // compare equal and the check proves nothing.
            System.Drawing.Rectangle tab = System.Drawing.Rectangle.Empty, panel = tab;
            object date = null;
            List<string> boxes = OnUi(() =>
            {
                EduList list = new EduList();
                list.setEduDoc = edu;
                list.Show();
                EduAttend attend = Field<EduAttend>(list, "eduAttend");
                // The panel fills its tab when its Bounds equal the parent's client area, which
                // the test checks later.
                tab = attend.Parent.ClientRectangle;
                panel = attend.Bounds;
                Func<System.Windows.Forms.Control, IEnumerable<System.Windows.Forms.Control>> all = null;
                // The recursive lambda is declared null first so that its body can call itself; it
                // yields every descendant control, depth first.
                all = c => c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(k => new[] { k }.Concat(all(k)));
                // The first date picker not inside certDateEdit is taken, which keeps the
                // certificate date box out of the search.
                var box = all(attend).OfType<System.Windows.Forms.DateTimePicker>().First(p => p.Parent != Field<DevExpress.XtraEditors.DateEdit>(attend, "certDateEdit"));
                // OnMouseDown is protected, so a left click at (5, 5) is raised by reflection on
                // the picker.
                typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, 5, 0) });
                date = Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue;
                list.Close();
            });
            Assert.Empty(boxes);
            Assert.Equal(tab, panel);
            Assert.Equal(DateTime.Today, date);
            // The click is expected both to put today into the date item and to create the
            // member's row for today.
            Assert.Equal(1L, db.Scalar("select count(*) from teduattendchk where eduid = @p0 and memberid = @p1 and chkdate = @p2", edu.ID, m.MemberID, DateTime.Today));
        }

        [Fact]
        public void M8_TheAttendanceBarsLinksThatDontFitTheTabAreInItsChevronsMenu()
        {
            List<System.Windows.Forms.ToolStripItemPlacement> places = null;
            OnUi(() =>
            {
                EduList list = new EduList();
                list.Show();
                // No course is set here; only the bar's layout is checked.
                var bar = Field<DevExpress.XtraBars.Bar>(Field<EduAttend>(list, "eduAttend"), "mainBar");
                places = bar.ItemLinks.Select(l => l.ToolStripItem.Placement).ToList();
                list.Close();
            });
            // The test expects at least one link on the overflow menu and none left unplaced, that
            // is, with placement None.
            Assert.Contains(System.Windows.Forms.ToolStripItemPlacement.Overflow, places);
            Assert.DoesNotContain(System.Windows.Forms.ToolStripItemPlacement.None, places);
        }

        // M8: 수료자 수료증 selects the finished members only, not also the unfinished one the focus was on
        [Fact]
        public void M8_TheFinishedMembersCertificatesLeaveOutTheFocusedUnfinishedMember()
        {
            MemberDoc done = NewMember("Cee One", "1981-01-01"), other = NewMember("Cee Two", "1982-02-02");
            EduDoc edu = Course("수료반", done, other);
            List<int> selected = null;
            OnUi(() =>
            {
                EduList list = new EduList();
                list.setEduDoc = edu;
                EduAttend attend = Field<EduAttend>(list, "eduAttend");
                Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue = DateTime.Today;
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(attend, "gridView");
                Func<MemberDoc, int> row = m => Enumerable.Range(0, view.RowCount).First(i => Convert.ToInt32(view.GetDataRow(i)["MemberID"]) == m.MemberID);
                view.FocusedRowHandle = row(done);
                // The finished tick goes on the done member's row while that row has focus.
                view.SetRowCellValue(row(done), Field<DevExpress.XtraGrid.Columns.GridColumn>(attend, "finishedColumn"), true);
                // Focus is then moved to the unfinished member, so the selection must leave the
                // focused row out.
                view.FocusedRowHandle = row(other);
                Call(attend, "SelectFinishedRows", null, null);
                selected = view.GetSelectedRows().Select(i => Convert.ToInt32(view.GetDataRow(i)["MemberID"])).ToList();
            });
            Assert.Equal(new[] { done.MemberID }, selected);
        }

        // The chevron's menu draws a caption after its image margin (35 points): each link there reaches past
        // its caption's end, so a click on the caption is the link's, and the menu is on the screen.
        [Fact]
        public void M8_EachLinkInTheAttendanceBarsChevronsMenuTakesAClickOnItsWholeCaption()
        {
            List<string> missed = new List<string>();
            bool onScreen = false;
            OnUi(() =>
            {
                EduList list = new EduList();
                list.Show();
                var bar = Field<DevExpress.XtraBars.Bar>(Field<EduAttend>(list, "eduAttend"), "mainBar");
                // The chevron is the overflow button of the tool strip that hosts the bar's first
                // link.
                var chevron = bar.ItemLinks.First().ToolStripItem.Owner.OverflowButton;
                chevron.ShowDropDown();
                foreach (var t in bar.ItemLinks.Select(l => l.ToolStripItem).Where(t => t.IsOnOverflow))
                    if (chevron.DropDown.GetItemAt(35 + System.Windows.Forms.TextRenderer.MeasureText(t.Text, t.Font).Width, t.Bounds.Y + t.Height / 2) != t) missed.Add(t.Text);
                // The whole drop-down rectangle must fit inside the bounds of the screen that
                // shows the list.
                onScreen = System.Windows.Forms.Screen.FromControl(list).Bounds.Contains(chevron.DropDown.Bounds);
                // The menu is hidden before the list closes, so no open drop-down outlives the
                // window.
                chevron.HideDropDown();
                list.Close();
            });
            Assert.Empty(missed);
            Assert.True(onScreen);
        }

        [Fact]
        public void M8_AllFinishedMarkedInTheCourseListIsSavedAndShownAgain()
        {
            MemberDoc m = NewMember("수료자", "1993-03-03");
            EduDoc edu = Course("제자반", m);
            List<DataRow> shown = null;
            List<string> boxes = OnUi(() =>
            {
                EduList list = new EduList();
                list.setEduDoc = edu;
                EduAttend attend = Field<EduAttend>(list, "eduAttend");
                Field<DevExpress.XtraBars.BarEditItem>(attend, "chkDateItem").EditValue = DateTime.Today;
                // The check item is set first, and SaveAllFinish reads it; RefreshData then
                // reloads so the grid shows what was saved.
                Field<DevExpress.XtraBars.BarCheckItem>(attend, "checkAllFinishItem").Checked = true;
                Call(attend, "SaveAllFinish", null, null);
                Call(attend, "RefreshData");
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(attend, "gridView");
                // Every grid row for this member is kept, and each of them must show IsFinished.
                shown = Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)).Where(r => Convert.ToInt32(r["MemberID"]) == m.MemberID).ToList();
            });
            Assert.Empty(boxes);
            Assert.NotEmpty(shown);
            Assert.All(shown, r => Assert.True(Convert.ToBoolean(r["IsFinished"])));
            // Counting by course and member ties the row to this test in the shared database.
            Assert.Equal(1L, db.Scalar("select count(*) from 컨테이너.전도인table where eduid = @p0 and memberid = @p1 and isfinished = 1", edu.ID, m.MemberID));
        }

        // a course list shown with its attendance bar's chevron menu open, and that menu's 레이아웃 submenu if asked
        static (EduList, System.Windows.Forms.ToolStripOverflowButton, System.Windows.Forms.ToolStripMenuItem) OpenChevronsMenu(bool submenu)
        {
            // The caller gets the shown list and must close it.
            EduList list = new EduList();
            list.Show();
            var bar = Field<DevExpress.XtraBars.Bar>(Field<EduAttend>(list, "eduAttend"), "mainBar");
            var drop = bar.ItemLinks.First().ToolStripItem.Owner.OverflowButton;
            // Single throws unless exactly one link has the caption 레이아웃, and the cast throws if
            // that link's tool strip item is not a menu item.
            var layout = (System.Windows.Forms.ToolStripMenuItem)bar.ItemLinks.Single(l => l.Caption == "레이아웃").ToolStripItem;
            // The chevron menu is opened before the submenu, because the submenu's item lives
            // inside it.
            drop.ShowDropDown();
            if (submenu) layout.ShowDropDown();
            return (list, drop, layout);
        }

        // the attendance window closed while its bar's chevron menu is open, or one of that menu's submenus, or after
        // Escape left it: a click that follows is no error, and no menu of the window stays on the screen
        [Fact]
        public void M8_AClickAfterTheAttendanceWindowClosedWithItsChevronsMenuOpenOrLeftIsNoError()
        {
            // Each case label is also passed as the assertion message, so a failure names the
            // case.
            foreach (string left in new[] { "open", "submenu", "escape" })
            {
                System.Windows.Forms.ToolStripDropDown[] menus = null;
                OnUi(() =>
                {
                    var (list, drop, layout) = OpenChevronsMenu(left == "submenu");
                    if (left == "escape")
                    {
                        // A key-down message carrying Escape is built for the drop-down's handle
                        // and pushed through PreProcessMessage, as a pressed Escape key would be.
                        var esc = System.Windows.Forms.Message.Create(drop.DropDown.Handle, 0x100, (IntPtr)System.Windows.Forms.Keys.Escape, IntPtr.Zero);
                        drop.DropDown.PreProcessMessage(ref esc);
                    }
                    // The drop-downs are kept before Close, so they can still be checked for
                    // visibility after the window is gone.
                    menus = new[] { drop.DropDown, layout.DropDown };
                    list.Close();
                    // a click posted to a dialog's message loop
                    var probe = new System.Windows.Forms.Form();
                    // Msg and XplatUI are internal WinForms types, reached through the Control
                    // assembly; PostMessage is looked up by its exact parameter types.
                    var msg = typeof(System.Windows.Forms.Control).Assembly.GetType("System.Windows.Forms.Msg");
                    var post = typeof(System.Windows.Forms.Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
                    // Once the probe is shown, a click message is posted to its handle, and Close
                    // is queued behind it with BeginInvoke. ShowDialog therefore returns only
                    // after the click has gone through the modal loop.
                    probe.Shown += (s, e) => { post.Invoke(null, new object[] { probe.Handle, Enum.ToObject(msg, 0x201), IntPtr.Zero, IntPtr.Zero }); probe.BeginInvoke(new Action(probe.Close)); };
                    probe.ShowDialog();
                });
                Assert.All(menus, m => Assert.False(m.Visible, left));
            }
        }

        // a link in a submenu of the chevron's menu (레이아웃 → 기본 레이아웃) runs and closes the whole menu
        [Fact]
        public void M8_ALinkInASubmenuOfTheChevronsMenuClosesTheMenu()
        {
            bool open = true;
            List<string> boxes = OnUi(() =>
            {
                var (list, drop, layout) = OpenChevronsMenu(true);
                // The submenu's third item is clicked.
                layout.DropDownItems[2].PerformClick();
                // Both the chevron menu and the submenu must have closed.
                open = drop.DropDown.Visible || layout.DropDown.Visible;
                list.Close();
            });
            Assert.Single(boxes); // its question: the link ran
            Assert.False(open);
        }
    }
}
