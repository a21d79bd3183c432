using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Chart;
using zalvaNex.Member.Common;
using zalvaNex.Member.UI;
using static zalvaNex.Tests.Members.MemberScreenHelpers;

namespace zalvaNex.Tests.Members
{
    // The member screens the main window opens, opened directly (behind the payment check) on the tests' database.
    public class MemberScreensTests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;

        public MemberScreensTests(TestDatabase db)
        {
            this.db = db;
            ClientDBDoc.ClientName = "membertest";
            ClientUserDoc.UserID = "tester";
            RegistryDoc registry = new RegistryDoc();
            registry.SetValue("SmartSyncType", "2");
            registry.SetValue("UseSmartApp", "OFF");
        }

        [Fact]
        public void M1_MemberFormShowsTheMemberAndAsksForANameToSearch()
        {
            MemberDoc m = NewMember("오양식", "1981-08-08");
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                DevExpress.XtraEditors.ButtonEdit name = Field<DevExpress.XtraEditors.ButtonEdit>(form, "browseButtonEdit");
                Assert.Equal("오양식", name.Text);
                name.Text = " ";
                form.GetType().GetMethod("SearchMember", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            });
            Assert.Equal(new[] { "이름을 입력하세요." }, boxes);
        }

        [Fact]
        public void M1_NewMemberOfTheRibbonIsOneMemberHoldingItsNewHousehold()
        {
            long before = Convert.ToInt64(db.Scalar("select count(*) from b003_member"));
            MemberDoc m = null;
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                main.GetType().GetMethod("OpenMemberForm", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DevExpress.XtraBars.ItemClickEventArgs) }, null).Invoke(main, new object[] { null, null });
                m = main.MdiChildren.OfType<MemberForm>().Single().memberDoc;
                main.Dispose();
            });
            Assert.Equal(before + 1, Convert.ToInt64(db.Scalar("select count(*) from b003_member")));
            Assert.Equal(m.MemberID, Convert.ToInt32(db.Scalar("select familyholderid from familyinfo where familyinfoid = @p0", m.FamilyInfoID)));
        }

        [Fact]
        public void M10_MemberCardsOfTheMemberFormOpenInTheReportWindow()
        {
            MemberDoc m = NewMember("윤보고", "1979-11-11");
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                MethodInfo print = form.GetType().GetMethod("ReportMenuItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // 0: member card, 1: member card with photo (the couple cards, 2-5, read columns this edition's rows lack)
                for (int i = 0; i <= 1; i++)
                    print.Invoke(form, new object[] { null, new DevExpress.XtraBars.ListItemClickEventArgs(null, i) });
                List<ReportDlg> shown = Application.OpenForms.OfType<ReportDlg>().ToList();
                Assert.Equal(2, shown.Count);
                Assert.All(shown, d => Assert.NotNull(d.documentViewer1.DocumentSource));
                shown.ForEach(d => d.Close());
            });
            Assert.Empty(boxes);
        }

        [Fact]
        public void M1_PhoneEditedInTheMemberListIsStored()
        {
            MemberDoc m = NewMember("남목록", "1972-02-12");
            OnUi(() =>
            {
                MemberList list = new MemberList();
                list.setGridView = MemberList.GridView.BandedGrid;
                list.LoadSearch("남목록", "", "", true, false, false, false);
                DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = Field<DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView>(list, "bandedGridView");
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "MobilePhone", "010-5555-0000");
            });
            MemberDoc stored = new MemberDoc();
            stored.MemberID = m.MemberID;
            stored.FindByID(false);
            Assert.Equal("010-5555-0000", stored.MobilePhone);
        }

        [Fact]
        public void M2_MemberSearchDialogListsAndReturnsTheMemberFound()
        {
            MemberDoc m = NewMember("송검색", "1977-07-07");
            OnUi(() =>
            {
                MemberSearch search = new MemberSearch();
                search.SearchField = "Name";
                search.SearchValue = "송검색";
                Assert.Equal(1, search.Search());
                search.Show();
                Call(search, "btnOK_Click");
                Assert.Equal(DialogResult.OK, search.DialogResult);
                Assert.Equal(m.MemberID, search.GetMemberDoc.MemberID);
                search.Close();
            });
        }

        [Fact]
        public void M3_BirthDateSearchOfTheRibbonOpensAWindowListingTheMember()
        {
            MemberDoc m = NewMember("유생일", "1999-12-24");
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                main.GetType().GetMethod("OpenBirthDateSearch", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DevExpress.XtraBars.ItemClickEventArgs) }, null).Invoke(main, new object[] { null, null });
                MemberSearchsByBirthDateWrap window = Application.OpenForms.OfType<MemberSearchsByBirthDateWrap>().Single();
                Assert.True(window.Visible);
                MemberSearchsByBrithDate panel = window.Controls.OfType<MemberSearchsByBrithDate>().Single();
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(panel, "gridMembers").DataSource;
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
                window.Close();
                main.Dispose();
            });
        }

        [Fact]
        public void M6_AppointmentEnteredInTheScheduleFormIsSavedAndShownInTheCalendar()
        {
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username) values ('membertest', 'tester', 'pw', '시험') on conflict do nothing");
            List<string> boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                ClientUserDoc.UserID = "tester"; // as the sign-in sets it
                Call(main, "OpenScheduling", null, null);
                Scheduling calendar = Field<Scheduling>(main.MdiChildren.OfType<SchedulingContainer>().Single(), "scheduling");
                Field<DevExpress.XtraScheduler.SchedulerControl>(calendar, "schedulerControl1").CreateAppointment(false);
                main.Dispose();
            }, f =>
            {
                if (!(f is ScheForm)) return false;
                Field<DevExpress.XtraEditors.TextEdit>(f, "textEditSubject").Text = "새벽기도회";
                Call(f, "btn_OK_Click");
                f.Close();
                return true;
            });
            Assert.Empty(boxes);
            Assert.Equal(1L, db.Scalar("select count(*) from tbscheduledoc where subject = '새벽기도회' and userid = 'tester'"));
            OnUi(() =>
            {
                SchedulingContainer window = new SchedulingContainer();
                window.Show();
                DevExpress.XtraScheduler.SchedulerStorage storage = Field<DevExpress.XtraScheduler.SchedulerStorage>(Field<Scheduling>(window, "scheduling"), "schedulerStorage1");
                Assert.Contains(((DataTable)storage.Appointments.DataSource).Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "새벽기도회");
                window.Close();
            });
        }

        [Fact]
        public void M4_VisitSavedInTheVisitDialogIsTodaysWork()
        {
            MemberDoc m = NewMember("문심방", "1960-01-01");
            OnUi(() =>
            {
                VisitDlg dlg = new VisitDlg();
                VisitDoc visit = new VisitDoc();
                visit.MemberID = m.MemberID;
                visit.Visitdt = DateTime.Now;
                dlg.VisitDoc = visit;
                Field<DevExpress.XtraEditors.TextEdit>(dlg, "subjectEdit").Text = "병문안";
                Call(dlg, "okButton_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);

                TodayWork work = new TodayWork();
                DataTable visits = (DataTable)Field<DevExpress.XtraGrid.GridControl>(work, "gridVisit").DataSource;
                Assert.Contains(visits.Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "병문안");
            });
        }

        [Fact]
        public void M4_VisitSearchListsTheVisitsOfTheCheckedCategories()
        {
            SettingDoc category = new SettingDoc();
            category.SettingName = SettingDoc.SettingName_Visit;
            category.SettingValue = "구역심방";
            category.Create();
            category.FindByClientName();
            MemberDoc m = NewMember("한방문", "1962-05-05");
            VisitDoc visit = new VisitDoc();
            visit.MemberID = m.MemberID;
            visit.Category = "구역심방";
            visit.Subject = "봄 구역심방";
            visit.Visitdt = DateTime.Today;
            visit.Create();
            OnUi(() =>
            {
                VisitSearch search = new VisitSearch();
                Call(search, "searchButton_Click");
                DataTable found = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<VisitSearchCtrl>(search, "visitSearchCtrl"), "gridControl").DataSource;
                Assert.Contains(found.Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "봄 구역심방");
            });
        }

        [Fact]
        public void M4_DeletedMembersWindowListsTheDeletedMember()
        {
            MemberDoc m = NewMember("주이명", "1950-10-10");
            m.Deleted = true;
            m.DeletedComment = "이명";
            m.Delete();
            OnUi(() =>
            {
                DeletedMembers window = new DeletedMembers();
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<MemberList>(window, "_memberList"), "gridControl").DataSource;
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
            });
        }

        [Fact]
        public void M5_EvrirelListShowsTheCareGroupsWithTheirManager()
        {
            MemberDoc manager = NewMember("권목자", "1966-06-16");
            GroupDoc g = new GroupDoc();
            g.Name = "1목장";
            g.Type = GroupTypes.Folder;
            g.Create();
            g.ManagerID1 = manager.MemberID;
            g.Update();
            OnUi(() =>
            {
                EvrirelList list = new EvrirelList();
                list.LoadData();
                DataTable groups = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridGroups").DataSource;
                Assert.Contains(groups.Rows.Cast<DataRow>(), r => r["GroupName"].ToString() == "1목장" && r["ManagerName"].ToString() == "권목자");
            });
        }

        [Fact]
        public void M5_MemberChartCountsMembersPerDuty()
        {
            MemberDoc m = NewMember("차집사", "1970-03-03");
            m.UpdateFieldString("Duty", "안수집사", m.MemberID.ToString());
            OnUi(() =>
            {
                MemberChart chart = new MemberChart();
                chart.LoadData();
                DataTable counts = (DataTable)Field<DevExpress.XtraGrid.GridControl>(chart, "grid").DataSource;
                Assert.Contains(counts.Rows.Cast<DataRow>(), r => r["Item"].ToString() == "안수집사" && Convert.ToInt32(r["Count"]) >= 1);
            });
        }

        [Fact]
        public void M7_GroupListWindowListsTheGroupsAndTheMembersOfTheChosenOne()
        {
            GroupDoc g = new GroupDoc();
            g.Name = "찬양대";
            g.Type = GroupTypes.Folder;
            g.Create();
            MemberDoc m = NewMember("노찬양", "1988-02-02");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { m.MemberID });
            OnUi(() =>
            {
                GroupList list = new GroupList();
                list.DescendantNodes = g.ID.ToString();
                DataTable groups = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridGroup").DataSource;
                Assert.Equal("찬양대", groups.Rows[0]["Name"]);
                list.setGroupDoc = g;
                DataTable members = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridMembers").DataSource;
                Assert.Contains(members.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["Id"]) == m.MemberID);
            });
        }

        [Fact]
        public void M9_PermissionAddedForTheChosenUserIsListedAndNoneChosenSaysSo()
        {
            VendorServer.Start(); // the users come through the maker's service (ClientUserManagerDoc)
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username) values ('membertest', 'clerk9', 'pw', '서기')");
            DataTable denied = null;
            List<string> boxes = OnUi(() =>
            {
                DenyUsers users = new DenyUsers();
                users.Show();
                Call(users, "btnAdd_Click");
                DataTable offered = (DataTable)Field<DevExpress.XtraGrid.GridControl>(users, "gridControl2").DataSource;
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "gridView2").FocusedRowHandle = offered.Rows.IndexOf(offered.Select("UserID = 'clerk9'")[0]);
                Call(users, "gridView2_Click");
                Call(users, "btnAdd_Click");
                denied = (DataTable)Field<DevExpress.XtraGrid.GridControl>(users, "gridControl1").DataSource;
                users.Close();
            });
            Assert.Equal(new[] { "No selected " }, boxes);
            Assert.Contains(denied.Rows.Cast<DataRow>(), r => r["LoginName"].ToString() == "clerk9" && r["UserFullName"].ToString() == "서기");
        }

        [Fact]
        public void Settings_ValueAddedInTheSettingScreenIsOffered()
        {
            OnUi(() =>
            {
                Setting setting = new Setting();
                Field<ListBox>(setting, "nameList").SelectedItem = SettingDoc.SettingName_Post;
                Field<DevExpress.XtraEditors.TextEdit>(setting, "valueEdit").Text = "구역장";
                Call(setting, "addButton_Click");
            });
            SettingDoc doc = new SettingDoc();
            doc.FindByClientName();
            Assert.Contains(doc.SettingValues(SettingDoc.SettingName_Post), r => r["SettingValue"].ToString() == "구역장");
        }
    }
}
