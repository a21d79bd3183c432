/*
 * Tests for the member business classes, run against the database that the shared TestDatabase
 * fixture provides, with each test reading results back through the Doc classes or through raw SQL
 * on db. The constructor runs before every test. It sets the static client name and user ID that
 * the Doc classes rely on, and it stores the registry settings. NewMember builds a new household
 * and a member inside it, so members from different calls never share a household. The
 * RowsExtension at the end turns a DataRowCollection into a typed sequence, which lets the xUnit
 * Contains/DoesNotContain overloads that take a predicate work on table rows.
 */
using System;
using System.Data;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests.Members
{
    // The member jobs (M1-M10) through the 027 Doc classes the member screens call, on the tests' database.
    public class MembersTests : IClassFixture<TestDatabase>
    {
        /// <summary>
        /// Shared fixture from IClassFixture, used for direct Scalar and Execute checks that bypass
        /// the Doc classes.
        /// </summary>
        readonly TestDatabase db;

        public MembersTests(TestDatabase db)
        {
            this.db = db;
            // These statics are process-wide. Later checks depend on them: the upuserid column of
            // a visit is expected to equal "tester", and raw inserts use ClientName so the Doc
            // queries can see those rows.
            ClientDBDoc.ClientName = "membertest";
            ClientUserDoc.UserID = "tester";
            // the member screens push changes to the online copy only when the church uses it
            RegistryDoc registry = new RegistryDoc();
            registry.SetValue("SmartSyncType", "2");
            registry.SetValue("SmartWhoUpload", "N");
            registry.SetValue("UseSmartApp", "OFF");
        }

        /// <summary>
        /// A household is created first because the member needs its FamilyInfoID. Every call
        /// therefore makes its own household.
        /// </summary>
        static MemberDoc NewMember(string name, string birthDate)
        {
            FamilyInfoDoc family = new FamilyInfoDoc();
            family.AddrCity = "Seoul";
            family.Create();
            MemberDoc m = new MemberDoc();
            m.FamilyInfoID = family.FamilyInfoID;
            m.MemberName = name;
            m.BirthDate = birthDate;
            m.Create();
            return m;
        }

        [Fact]
        public void M1_AFieldThatIsNoColumnIsNotWritten()
        {
            MemberDoc m = NewMember("김필드", "1970-01-01");
            // The name contains a semicolon and SQL text, so it is not a column. Right after the
            // update, the test checks that the real column Job is still known.
            Assert.False(m.ContainsField("Job; DROP TABLE B003_Member"));
            m.UpdateFieldString("Job; DROP TABLE B003_Member", "x", m.MemberID.ToString());
            Assert.True(m.ContainsField("Job"));
        }

        [Fact]
        public void M1_TheChildSummaryOfAHouseholdHoldsOnlyItsOwnMembers()
        {
            MemberDoc mine = NewMember("구본가", "2010-01-01");
            // other is made by a separate NewMember call, so it sits in another household. Its
            // name must stay out of mine's child summary.
            MemberDoc other = NewMember("구옆집", "2011-01-01");
            new FamilyInfoDoc().UpdateFamilyMembers(mine.FamilyInfoID, mine.MemberID);
            string child = Convert.ToString(db.Scalar("select familychild from familyinfo where familyinfoid = @p0", mine.FamilyInfoID));
            Assert.Contains("구본가", child);
            Assert.DoesNotContain("구옆집", child);
        }

        [Fact]
        public void M1_TheMemberSummaryOfAHouseholdNamesItsMembers()
        {
            MemberDoc m = NewMember("구이름", "1980-01-01");
            new FamilyInfoDoc().UpdateFamilyMembers(m.FamilyInfoID, m.MemberID);
            // The household holds only this one member, so the summary is expected to be exactly
            // the name.
            Assert.Equal("구이름", db.Scalar("select familymembers from familyinfo where familyinfoid = @p0", m.FamilyInfoID));
        }

        [Fact]
        public void M1_FamilyDeleteMarksTheMembersOfTheGivenHousehold()
        {
            MemberDoc gone = NewMember("삭가족", "1970-01-01");
            MemberDoc other = NewMember("남가족", "1971-01-01");
            other.DeletedComment = "이명";
            // The household that gets marked comes from the argument, not from the calling
            // instance. other calls the method yet keeps deleted = 0, while gone's row becomes 1.
            other.DeleteFamily(gone.FamilyInfoID);
            Assert.Equal(1, db.Scalar("select deleted from b003_member where memberid = @p0", gone.MemberID));
            Assert.Equal(0, db.Scalar("select deleted from b003_member where memberid = @p0", other.MemberID));
        }

        [Fact]
        public void M1_MembersUpdatedTodayAreCounted()
        {
            NewMember("오늘수정", "1975-01-01");
            // The check is at least 1, not exactly 1, because other tests write members to the
            // same database.
            Assert.True(Convert.ToInt32(new MemberDoc().FIndyByUpdateFields().Tables[0].Rows[0]["COUNTS"]) >= 1);
        }

        [Fact]
        public void M1_AddressHistoryOfAHouseholdListsTheRowsOfThatHousehold()
        {
            FamilyInfoDoc family = new FamilyInfoDoc();
            family.Create();
            MemberDoc m = NewMember("임이사", "1960-01-01");
            HistoryDoc history = new HistoryDoc();
            // The first argument is the second household. Both rows are filed under it, so
            // FindByAddress for that household returns 2. The member's own household goes in as
            // the second argument.
            history.CreateByFamilyInfo(family.FamilyInfoID, m.FamilyInfoID, "본인", "임이사", m.MemberID, "이사");
            history.CreateByFamilyInfo(family.FamilyInfoID, m.FamilyInfoID, "본인", "임이사", m.MemberID, "재이사");
            Assert.Equal(2, history.FindByAddress(family.FamilyInfoID).Tables[0].Rows.Count);
        }

        [Fact]
        public void M2_FindMemberByNameAndByAnyField()
        {
            MemberDoc m = NewMember("박찾기", "1990-02-03");
            m.UpdateFieldString("MobilePhone", "010-5555-0001", m.MemberID.ToString());
            SearchDoc search = new SearchDoc();
            // "찾기" is only part of the stored name "박찾기", so Name search matches on part of a
            // name. The "All" search below finds the member through the phone text alone.
            Assert.Contains(search.Search("Name", "찾기").Tables[0].Rows.Cast(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
            Assert.Contains(search.Search("All", "5555-0001").Tables[0].Rows.Cast(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
            Assert.Empty(search.Search("Name", "없는이름").Tables[0].Rows);
        }

        [Fact]
        public void M3_SearchByBirthDate()
        {
            MemberDoc m = NewMember("최생일", "1961-07-15");
            // The range is 1961-07-01 to 1961-07-31, which includes the birth date of 15 July. The
            // last argument is left empty.
            DataSet ds = new MemberDoc().FindByBirthDate(new DateTime(1961, 7, 1), new DateTime(1961, 7, 31), "");
            Assert.Contains(ds.Tables[0].Rows.Cast(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
        }

        [Fact]
        public void M4_VisitIsSavedAndDeletedMemberIsListed()
        {
            MemberDoc m = NewMember("정심방", "1955-03-03");
            VisitDoc v = new VisitDoc();
            v.MemberID = m.MemberID;
            v.Visitor = "목사";
            v.Category = "A";
            v.Subject = "대심방";
            v.Create();
            // FindByMemberID uses the MemberID already set on v, so only this member's one visit
            // is counted.
            Assert.Equal(1, v.FindByMemberID().Tables[0].Rows.Count);

            m.Deleted = true;
            m.DeletedComment = "이명";
            // Deleted and DeletedComment are set before Delete is called. FindByDeleted must then
            // list the member.
            m.Delete();
            Assert.Contains(new MemberDoc().FindByDeleted().Tables[0].Rows.Cast(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
        }

        [Fact]
        public void M4_VisitUpdateAndDeleteStoreTheWorkerAndTheUserInTheirOwnColumns()
        {
            MemberDoc m = NewMember("유심방", "1956-04-04");
            VisitDoc v = new VisitDoc { MemberID = m.MemberID, Visitor = "전도사", Category = "A", Subject = "심방" };
            v.Create();
            v.UpWorkerMemberID = 7;
            v.Subject = "재심방";
            v.Update();
            Assert.Equal("재심방", db.Scalar("select subject from visit where visitid = @p0", v.VisitID));
            v.UpWorkerMemberID = 8;
            v.Deleted = true;
            // After Delete the row is still read back: upworkermemberid holds the second value, 8,
            // and upuserid holds the static user ID from the constructor.
            v.Delete();
            Assert.Equal(8, db.Scalar("select upworkermemberid from visit where visitid = @p0", v.VisitID));
            Assert.Equal("tester", db.Scalar("select upuserid from visit where visitid = @p0", v.VisitID));
        }

        [Fact]
        public void M4_VisitorsOfADateRangeAreTheVisitsOfThatRange()
        {
            MemberDoc m = NewMember("기간심방", "1957-05-05");
            new VisitDoc { MemberID = m.MemberID, Visitor = "목사", Category = "A", Subject = "2001년", Visitdt = new DateTime(2001, 3, 1) }.Create();
            new VisitDoc { MemberID = m.MemberID, Visitor = "목사", Category = "A", Subject = "2002년", Visitdt = new DateTime(2002, 3, 1) }.Create();
            // The bounds are passed as text dates. The 2001-03-01 visit falls inside them and the
            // 2002-03-01 visit does not.
            DataTable visits = new VisitDoc().Visitors("2001-01-01", "2001-12-31").Tables[0];
            Assert.Contains(visits.Rows.Cast(), r => r["Subject"].ToString() == "2001년");
            Assert.DoesNotContain(visits.Rows.Cast(), r => r["Subject"].ToString() == "2002년");
        }

        [Fact]
        public void M4_VisitsOfAMemberAreThoseOfItsOwnChurch()
        {
            MemberDoc m = NewMember("교회심방", "1958-06-06");
            VisitDoc v = new VisitDoc { MemberID = m.MemberID, Visitor = "목사", Category = "A", Subject = "우리" };
            v.Create();
            // This raw row has the same member but another clientname. The count stays at 1
            // because FindByMemberID returns only rows of the current client.
            db.Execute("insert into visit (clientname, memberid, category, subject) values ('otherchurch', @p0, 'A', '남의')", m.MemberID);
            Assert.Equal(1, v.FindByMemberID().Tables[0].Rows.Count);
        }

        [Fact]
        public void M6_SermonIsSavedForItsUser()
        {
            PreachDoc p = new PreachDoc();
            p.UserID = "pastor1";
            p.Subject = "산상수훈";
            p.PreachDate = "2024-01-07";
            p.Create();
            // Only the first row is read, so this relies on this test being the one that saves a
            // sermon for "pastor1".
            Assert.Equal("산상수훈", p.FindByUserID("pastor1").Tables[0].Rows[0]["Subject"]);
        }

        [Fact]
        public void M7_GroupMembershipAddAndRemove()
        {
            GroupDoc g = new GroupDoc();
            g.Name = "청년부";
            g.Type = GroupTypes.Folder;
            g.Create();
            MemberDoc m = NewMember("이청년", "2000-10-10");

            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            // Create takes an array of member IDs and adds each one to GroupID.
            m2g.Create(new int[] { m.MemberID });
            Assert.Equal(1, m2g.FindByGroupIDNoPhoto().Tables[0].Rows.Count);

            m2g.MemberID = m.MemberID;
            // Delete works on the GroupID and MemberID pair set on the instance, so MemberID must
            // be set first.
            m2g.Delete();
            Assert.Empty(m2g.FindByGroupIDNoPhoto().Tables[0].Rows);
        }

        [Fact]
        public void M7_MemberAlreadyLeaderOfACommandGroupIsCounted()
        {
            GroupDoc g = new GroupDoc();
            g.Name = "커맨드";
            g.Type = GroupTypes.User;
            g.Create();
            MemberDoc leader = NewMember("윤리더", "1975-06-06");
            MemberDoc other = NewMember("윤일반", "1976-06-06");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { leader.MemberID });
            // The IDs are joined with commas. Only the leader belongs to the User-type group, so
            // the expected count is 1 even though two IDs are passed.
            Assert.Equal(1, new User.Biz.CommandGroup2UserDoc().CountByDragMember(leader.MemberID + "," + other.MemberID));
        }

        [Fact]
        public void M7_RenamedGroupWithASubgroupIsSavedAndTheSubgroupTakesTheNewName()
        {
            GroupDoc parent = new GroupDoc { Name = "주일학교", Type = GroupTypes.Folder };
            parent.Create();
            GroupDoc child = new GroupDoc { Name = "유치부", Type = GroupTypes.Folder, ParentID = parent.ID };
            child.Create();
            parent.Name = "교회학교";
            parent.Update();
            Assert.Equal("교회학교", db.Scalar("select name from member_group where id = @p0", parent.ID));
            // After the parent is renamed, the child's stored jstreename must contain the new
            // name, so the parent's Update also rewrites the child.
            Assert.Contains("교회학교", Convert.ToString(db.Scalar("select jstreename from member_group where id = @p0", child.ID)));
        }

        [Fact]
        public void M7_TopGroupOfAMemberIsTheRowIndexOfItsMembershipPlusOne()
        {
            GroupDoc g = new GroupDoc { Name = "선교부", Type = GroupTypes.Folder };
            g.Create();
            MemberDoc m = NewMember("오출석", "1982-05-05");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { m.MemberID });
            // folderduty 'P' and rowindex 2 are set by hand. The method is expected to return 2 +
            // 1 = 3.
            db.Execute("update member2group set folderduty = 'P', rowindex = 2 where groupid = @p0 and memberid = @p1", g.ID, m.MemberID);
            Assert.Equal(3, m2g.FindByTopGroupId(m.MemberID));
        }

        [Fact]
        public void M8_CourseMembershipAndACourseWithMembersIsNotDeleted()
        {
            EduDoc edu = new EduDoc();
            // The course is inserted with raw SQL using the current ClientName, and the new id is
            // returned, so the Doc classes treat it as this client's course.
            edu.ID = Convert.ToInt32(db.Scalar("insert into edu (clientname, name, startdt) values (@p0, '새가족반', '2024-03-01') returning id", ClientDBDoc.ClientName));
            MemberDoc m = NewMember("한새가족", "1985-04-04");

            Member2EduDoc m2e = new Member2EduDoc();
            m2e.EduID = edu.ID;
            m2e.Create(new int[] { m.MemberID });
            m2e.MemberID = m.MemberID;
            Assert.Equal("새가족반", m2e.FindByMemberID().Tables[0].Rows[0]["Name"]);

            // The course still has one member, so Delete is expected to return false.
            Assert.False(edu.Delete());
        }

        [Fact]
        public void M9_BasketLoadsTheDroppedMembersFromTheIdListTheWindowBuilds()
        {
            MemberDoc a = NewMember("장바구", "1980-01-02");
            MemberDoc b = NewMember("장니다", "1981-01-02");
            // the main window joins the dropped ids with a trailing comma ("3,8,")
            DataTable rows = new MemberDoc().FindByMemberIDs(a.MemberID + "," + b.MemberID + ",").Tables[0];
            // With IDs 3 and 8 the string is "3,8,". The empty part after the last comma must add
            // no row, so the count is exactly 2.
            Assert.Equal(2, rows.Rows.Count);
        }

        [Fact]
        public void M9_DeniedUserIsRefused()
        {
            DenyUsersDoc d = new DenyUsersDoc();
            d.DenyUserID = "clerk";
            d.CommandName = MemberDocTableNames.TableName;
            d.Create();
            // The bar applies to the one user and command it names. Another user, "pastor", is
            // still allowed.
            Assert.False(d.IsAllow("clerk", MemberDocTableNames.TableName));
            Assert.True(d.IsAllow("pastor", MemberDocTableNames.TableName));
        }

        [Fact]
        public void M9_AStoredBarUpdatedToAnotherUserBarsThatUserInstead()
        {
            DenyUsersDoc d = new DenyUsersDoc();
            d.DenyUserID = "usher";
            d.CommandName = DenyUsersDoc.CommandName_Etc;
            d.Create();
            // as the bars list gives it back (Row2Doc), then moved to another user
            DenyUsersDoc stored = new DenyUsersDoc();
            // This is a fresh instance carrying only the key, the command and the new user, like a
            // row mapped back from the list. Update must move the bar with just these fields.
            stored.DenyUsersID = d.DenyUsersID;
            stored.CommandName = DenyUsersDoc.CommandName_Etc;
            stored.DenyUserID = "deacon";
            stored.Update();
            // IsAllow is called on the old instance d but reads the stored state. The bar now
            // applies to "deacon", and "usher" is allowed again.
            Assert.True(d.IsAllow("usher", DenyUsersDoc.CommandName_Etc));
            Assert.False(d.IsAllow("deacon", DenyUsersDoc.CommandName_Etc));
        }

        [Fact]
        public void Settings_ValuesOfOneNameInOrder()
        {
            SettingDoc s = new SettingDoc();
            s.SettingName = SettingDoc.SettingName_Shin;
            s.SettingValue = "모태신앙";
            s.Create();
            s.SettingValue = "새신자";
            // The same instance is reused for a second Create with a new value, which gives two
            // rows under one setting name.
            s.Create();
            // FindByClientName loads the rows that SettingValues then filters. The expected array
            // checks that the values come back in the order they were created.
            s.FindByClientName();
            DataRow[] rows = s.SettingValues(SettingDoc.SettingName_Shin);
            Assert.Equal(new[] { "모태신앙", "새신자" }, Array.ConvertAll(rows, r => r["SettingValue"].ToString()));
        }
    }

    static class RowsExtension
    {
        public static System.Collections.Generic.IEnumerable<DataRow> Cast(this DataRowCollection rows)
        {
            // Rows are yielded lazily, one at a time, in collection order.
            foreach (DataRow r in rows) yield return r;
        }
    }
}
