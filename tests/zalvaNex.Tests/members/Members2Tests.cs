/*
 * Exercises the member screens against a shared TestDatabase. Each test creates its rows through
 * the business documents or through SQL, builds a screen inside OnUi, invokes its private handlers
 * by name, and reads the bound DataTables or grid state back. Dialogs opened by a handler are
 * filled by a callback that OnUi calls on every timer tick. For that reason the callbacks check
 * DialogResult and the count of open modal forms so they act only once per dialog. Some checks run
 * after OnUi returns and query the database directly for what the screen saved.
 */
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
using zalvaNex.Member.UI;
using static zalvaNex.Tests.Members.MemberScreenHelpers;

namespace zalvaNex.Tests.Members
{
    // The calendar, birthday, family-change, group-attendance and chart screens, opened directly (behind the payment check).
    public class Members2Tests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;

        /// <summary>
        /// xUnit builds a new instance for every test, so the client name, the user and these
        /// registry values are set again before each one.
        /// </summary>
        public Members2Tests(TestDatabase db)
        {
            this.db = db;
            ClientDBDoc.ClientName = "members2";
            ClientUserDoc.UserID = "tester2";
            RegistryDoc registry = new RegistryDoc();
            registry.SetValue("SmartSyncType", "2");
            registry.SetValue("UseSmartApp", "OFF");
        }

        [Fact]
        public void M3_BirthdayListOfTheHomePageShowsAMemberBornThisMonth()
        {
            // Born on the first of the current month in 1985. The second member falls one month
            // later, and AddMonths moves it into January when the current month is December.
            DateTime born = new DateTime(1985, DateTime.Today.Month, 1);
            MemberDoc m = NewMember("생일자", born.ToString("yyyy-MM-dd"));
            NewMember("다른달", born.AddMonths(1).ToString("yyyy-MM-dd"));
            OnUi(() =>
            {
                MemberBirthSch panel = new MemberBirthSch();
                panel.LoadData();
                DevExpress.XtraScheduler.SchedulerStorage storage = Field<DevExpress.XtraScheduler.SchedulerStorage>(panel, "schedulerStorage");
                DataTable shown = (DataTable)storage.Appointments.DataSource;
                DataRow row = shown.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
                // The row for this member must fall on the first of this month in the current
                // year, not in 1985.
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), row["StartTime"]);
                Assert.DoesNotContain(shown.Rows.Cast<DataRow>(), r => r["MemberName"].ToString() == "다른달");
                Assert.Contains(storage.Appointments.Items, a => Convert.ToInt32(a.CustomFields["MemberID"]) == m.MemberID);
            });
        }

        [Fact]
        public void M3_NewMembersOfTheHomePageShowTheirNamesReadably()
        {
            NewMember("새가족", "1990-05-05");
            OnUi(() =>
            {
                WorkNewMember panel = new WorkNewMember { Width = 800 };
                panel.LoadData();
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(panel, "gridControl1").Controls.OfType<DataGridView>().Single();
                DataGridViewColumn name = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName.Equals("MemberName", StringComparison.OrdinalIgnoreCase));
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[name.Index].Value.ToString() == "새가족");
                Assert.True(name.Width >= TextRenderer.MeasureText("새가족", grid.Font).Width);
            });
        }

        [Fact]
        public void M6_ScheduleAddedInTheCalendarIsSavedAndShownAgain()
        {
            // the signed-in user, whose client the item belongs to
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username) values ('members2', 'tester2', 'pw', '시험') on conflict do nothing");
            OnUi(() =>
            {
                Scheduling calendar = new Scheduling();
                DevExpress.XtraScheduler.SchedulerControl control = Field<DevExpress.XtraScheduler.SchedulerControl>(calendar, "schedulerControl1");
                // Two explicit nulls are passed, so the handler receives (null, null) instead of
                // the default EventArgs pair.
                Call(calendar, "barButtonItem21_ItemClick", null, null);
                DevExpress.XtraScheduler.Appointment apt = new DevExpress.XtraScheduler.Appointment(DateTime.Today.AddHours(10), DateTime.Today.AddHours(11), "구역예배");
                apt.CustomFields["AllUser"] = true;
                apt.CustomFields["AlertTime"] = 10;
                // No save call follows the Add; the count query below expects the row to be in
                // tbscheduledoc once this action returns.
                control.Storage.Appointments.Add(apt);
            });
            // Checked with SQL on the test thread after OnUi has returned; the user and client ids
            // match those set in the constructor.
            Assert.Equal(1L, db.Scalar("select count(*) from tbscheduledoc where subject = '구역예배' and userid = 'tester2' and clientuserid = 'members2'"));
            // A fresh Scheduling screen is loaded so the item must come back from the database,
            // not from the first screen's storage.
            OnUi(() =>
            {
                Scheduling calendar = new Scheduling();
                Call(calendar, "barButtonItem21_ItemClick", null, null);
                DevExpress.XtraScheduler.SchedulerStorage storage = Field<DevExpress.XtraScheduler.SchedulerStorage>(calendar, "schedulerStorage1");
                Assert.Contains(((DataTable)storage.Appointments.DataSource).Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "구역예배");
            });
        }

        [Fact]
        public void M10_RelatedHouseholdSavedInTheDialogIsListedWithItsDetail()
        {
            FamilyInfoDoc mine = new FamilyInfoDoc();
            mine.Create();
            FamilyInfoDoc other = new FamilyInfoDoc();
            other.Create();
            MemberDoc m = NewMember("사돈댁", "1950-06-06");
            // Moves the member into the other household, which the dialog then picks as the
            // related family.
            m.UpdateFieldString("FamilyInfoID", other.FamilyInfoID.ToString(), m.MemberID.ToString());
            OnUi(() =>
            {
                FamilyGroup panel = new FamilyGroup();
                panel.FamilyInfoId = mine.FamilyInfoID;
                Call(panel, "tsbNew_ItemClick", null, null);
                DataTable related = (DataTable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gvMyFamily").GridControl.DataSource;
                DataRow row = related.Rows.Cast<DataRow>().Single();
                Assert.Equal(other.FamilyInfoID, Convert.ToInt32(row["RelativeFamilyId"]));
                Assert.Equal("사돈", row["FamilyRelation"]);
                DataTable detail = (DataTable)Field<DevExpress.XtraGrid.GridControl>(panel, "gcDetail").DataSource;
                Assert.Equal(other.FamilyInfoID, Convert.ToInt32(detail.Rows.Cast<DataRow>().Single()["FamilyInfoId"]));
            }, f =>
            {
                if (!(f is FamilyGroupDlg)) return false;
                // While another modal form is open, or once a result has been set, later ticks
                // leave the dialog alone.
                if (Application.OpenForms.Cast<Form>().Count(o => o.Modal) > 1 || f.DialogResult != DialogResult.None) return true;
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "memberLookUp").EditValue = other.FamilyInfoID;
                Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "relationCombo").Text = "사돈";
                // OK is posted with BeginInvoke so it runs after this tick returns; a modal box it
                // opens is then handled on a later tick instead of blocking inside this one.
                f.BeginInvoke((Action)(() => Call(f, "okButton_Click")));
                return true;
            });
        }

        [Fact]
        public void M10_FamilyChangeEnteredInTheDialogIsListedForTheFamily()
        {
            FamilyInfoDoc family = new FamilyInfoDoc();
            family.AddrCity = "Busan";
            family.Create();
            MemberDoc m = NewMember("이사간", "1975-04-04");
            bool emptyTried = false;
            List<string> boxes = OnUi(() =>
            {
                FamilyChanges changes = new FamilyChanges();
                changes.FamilyInfoID = family.FamilyInfoID;
                Call(changes, "AddButton_ItemClick", null, null);
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(changes, "FamilyChangesGrid").DataSource;
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => r["Remark"].ToString() == "부산으로 이사" && r["Name"].ToString() == "이사간");
            }, f =>
            {
                if (f is zalvaNex.Member.Common.MemberSearch)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "viewMembers");
                    // Focuses the row holding the new member before the search form's OK handler
                    // runs.
                    view.FocusedRowHandle = view.LocateByValue(MemberDoc.FieldName_MemberID, m.MemberID);
                    Call(f, "btnOK_Click");
                    return true;
                }
                if (!(f is FamilyChangesDlg)) return false;
                // On its first appearance the dialog's OK is pressed with nothing chosen, which
                // must raise the single message box asserted below.
                if (!emptyTried)
                {
                    emptyTried = true;
                    f.BeginInvoke((Action)(() => Call(f, "okButton_Click")));
                    return true;
                }
                // Acts only while the dialog is still open and no message box or search form is on
                // top of it.
                if (f.DialogResult == DialogResult.None && Application.OpenForms.Cast<Form>().Count(o => o.Modal) == 1)
                {
                    // the member, not of the household, is found with the dialog's search button
                    if (Field<DevExpress.XtraEditors.LookUpEdit>(f, "memberLookUpEdit").EditValue == null)
                        f.BeginInvoke((Action)(() => Call(f, "searchMemberButton_Click")));
                    else
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(f, "commentTextEdit").Text = "부산으로 이사";
                        // This last OK runs directly inside the tick; the assertion on boxes
                        // allows no message box from it.
                        Call(f, "okButton_Click");
                    }
                }
                return true;
            });
            Assert.Equal(new[] { "鍵入成員後，再按下確定鈕." }, boxes);
            // @p0 and @p1 take the family and member ids, so exactly one change row must link the
            // two.
            Assert.Equal(1L, db.Scalar("select count(*) from 家庭变更记录 where familyinfoid = @p0 and memberid = @p1", family.FamilyInfoID, m.MemberID));
        }
    }
}
