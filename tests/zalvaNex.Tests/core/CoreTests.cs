/*
 * Each test drives the program's Doc classes against the one database the TestDatabase fixture
 * builds, then checks the outcome with Execute and Scalar on that same database. That database is
 * made once per run and never cleared, so rows from one test stay visible to the others, and tests
 * work in their own company codes or user IDs. The Docs take the church from the static
 * ClientDBDoc.ClientName and the signed-in user from static ClientUserDoc fields, so those statics
 * carry state from one Doc call to the next.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests
{
    /// <summary>The Common.Biz Docs on PostgreSQL through the OleDb stand-in, SQL as the code writes it.</summary>
    [Collection("zalvaNex database")]
    public class CoreTests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets ClientName after the tests
        /// that switch it to DenyChurch or StopChurch.
        /// </summary>
        public CoreTests(TestDatabase db)
        {
            this.db = db;
            ClientDBDoc.ClientName = "CoreChurch";
        }

        [Fact]
        public void SignIn_FindByUserID_ThenLogIn_RecordsTheWorkstation()
        {
            // Execute binds the arguments in order to @p0..@p3; ismanager 1 is what IsManager must
            // read as true below.
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username, ismanager) values (@p0, @p1, @p2, @p3, 1)", "CoreChurch", "kim", "pw1", "김목사");

            ClientUserDoc user = new ClientUserDoc();
            user.FindByUserID("kim");
            // FindByUserID fills the static ClientUserDoc fields, not the instance, so the asserts
            // read the class.
            Assert.Equal("kim", ClientUserDoc.UserID);
            Assert.Equal("pw1", ClientUserDoc.UserPassword);
            Assert.True(ClientUserDoc.IsManager);

            user.LogIn();
            DataSet ds = user.FindById(ClientUserDoc.ClientUserID);
            Assert.Equal(Environment.MachineName, ds.Tables[0].Rows[0]["Localhost"]);
            Assert.False(string.IsNullOrEmpty(ds.Tables[0].Rows[0]["UserIP"].ToString()));
        }

        [Fact]
        public void FindByUserID_UnknownUser_KeepsTheUserLoadedBefore()
        {
            db.Execute("insert into sy_clientuser (compcd, userid, username) values (@p0, @p1, @p2)", "CoreChurch", "lee", "이집사");
            ClientUserDoc user = new ClientUserDoc();
            user.FindByUserID("lee");

            // A user ID with no row must leave the statics from the previous lookup untouched.
            user.FindByUserID("nobody");

            Assert.Equal("lee", ClientUserDoc.UserID);
            Assert.Equal("이집사", ClientUserDoc.UserName);
        }

        [Fact]
        public void FindByDenyUsers_TakesTheTopRowOfEachBranch()
        {
            // Of the four DenyChurch rows the test expects two back: nofin, not deleted and with
            // fswitch 0, is in, and free, whose powerclientuserid is null, is out.
            db.Execute("insert into sy_clientuser (compcd, userid, powerclientuserid, deleted) values ('DenyChurch', 'gone1', 3, 1), ('DenyChurch', 'gone2', 4, 1), ('DenyChurch', 'nofin', 5, 0)");
            db.Execute("update sy_clientuser set fswitch = 0 where userid = 'nofin'");
            db.Execute("insert into sy_clientuser (compcd, userid, powerclientuserid, deleted) values ('DenyChurch', 'free', null, 1)");
            ClientDBDoc.ClientName = "DenyChurch";

            DataSet ds = new ClientUserDoc().FindByDenyUsers();

            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Contains(ds.Tables[0].Select(), r => r["UserID"].ToString() == "nofin");
            Assert.DoesNotContain(ds.Tables[0].Select(), r => r["UserID"].ToString() == "free");
        }

        [Fact]
        public void StopByUserID_StopsTheOtherUsers_RevivalBringsOneBack()
        {
            db.Execute("insert into sy_option (branch, itemsection, switch) values ('StopChurch', 'IsAdminer', 1)");
            db.Execute("insert into sy_clientuser (compcd, userid) values ('StopChurch', 'boss'), ('StopChurch', 'staff')");
            ClientDBDoc.ClientName = "StopChurch";
            ClientUserDoc user = new ClientUserDoc();

            user.StopByUserID("boss");
            // Scalar returns a boxed value, so these compare equal only while the deleted column
            // comes back as a 32-bit int.
            Assert.Equal(1, db.Scalar("select deleted from sy_clientuser where userid = 'staff'"));
            Assert.Equal(0, db.Scalar("select deleted from sy_clientuser where userid = 'boss'"));

            user.RevivalByUserID("staff", "");
            Assert.Equal(0, db.Scalar("select deleted from sy_clientuser where userid = 'staff'"));
        }

        [Fact]
        public void ClientUserManager_NewUser_IsFoundAndSignsInWithItsPassword()
        {
            // Start must run before the manager Doc is used; it launches the webhost process only
            // once per run.
            VendorServer.Start();
            ClientUserManagerDoc manager = new ClientUserManagerDoc { _UserID = "choi", _UserPassword = "pw2", _UserName = "최권사", _IsManager = true };
            Assert.False(manager.ExistUserID("choi"));
            manager.Create("CoreChurch");

            ClientUserManagerDoc read = new ClientUserManagerDoc();
            read.FindByUserID("choi");

            Assert.True(read.ExistUserID("choi"));
            Assert.Equal("최권사", read._UserName);
            Assert.Equal("CoreChurch", read._ClientName);
            Assert.True(read.CheckLogin("choi", "pw2"));
            Assert.False(read.CheckLogin("choi", "wrong"));
        }

        [Fact]
        public void NoticeDelete_MarksTheRowWithTheServerTime()
        {
            ClientNoticeDoc notice = new ClientNoticeDoc { Writer = "관리자", Subject = "공지", Notice = "수요예배 안내" };
            notice.Create();
            DataSet ds = notice.FindByClientName("CoreChurch");
            // The database is shared, so the first CoreChurch notice may be one another test made;
            // any row serves for the delete check.
            notice.FindByID(Convert.ToInt32(ds.Tables[0].Rows[0]["ClientNoticeId"]));
            // One minute of slack allows for a difference between this machine's clock and the
            // server time the Doc writes.
            DateTime before = DateTime.Now.AddMinutes(-1);

            notice.Delete();
            notice.FindByID(notice.ClientNoticeId);

            Assert.Equal(1, db.Scalar("select deleted from clientnotice where clientnoticeid = @p0", notice.ClientNoticeId));
            Assert.True(notice.Updatedt >= before);
        }

        [Fact]
        public void NoticeCreate_KeepsTheNewRowsId()
        {
            ClientNoticeDoc notice = new ClientNoticeDoc { Writer = "관리자", Subject = "새 공지", Notice = "금요기도회" };
            notice.Create();

            Assert.Equal("새 공지", db.Scalar("select subject from clientnotice where clientnoticeid = @p0", notice.ClientNoticeId));
        }

        [Fact]
        public void GetConfigValue_NullValueAfterAnotherRow_IsEmpty()
        {
            // Built in memory with no database: the wanted name sits in the second row and holds
            // DBNull, which must read as an empty string.
            DataTable t = new DataTable();
            t.Columns.Add("CONFIGNAME");
            t.Columns.Add("CONFIGVALUE");
            t.Rows.Add("AlimiMenu", "1");
            t.Rows.Add("AlimiSpouse", DBNull.Value);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);

            Assert.Equal("", new zalvaNex.Common.Biz.ConfigDoc().GetConfigValue(ds, "AlimiSpouse"));
        }

        [Fact]
        public void ConfigSave_StoredProcedure_ThenFindByConfigName()
        {
            zalvaNex.Member.Biz.ConfigDoc config = new zalvaNex.Member.Biz.ConfigDoc { ConfigName = "AlimiMenu", ConfigValue = "1" };
            config.Save();
            config.ConfigValue = "2";
            // The second Save with the same name must update the row; Single below fails if it
            // inserted another.
            config.Save();

            zalvaNex.Member.Biz.ConfigDoc read = new zalvaNex.Member.Biz.ConfigDoc();
            DataSet ds = read.FindByConfigName("AlimiMenu");

            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal("2", read.ConfigValue);
        }

        [Fact]
        public void CreateProgramUser_SecondTimeFindsTheUserAndAddsNoRow()
        {
            CreateProgramDoc program = new CreateProgramDoc();
            program.CreateUser(7, "park", "박장로");
            program.CreateUser(7, "park", "박장로");

            // count(*) comes back as a long, hence 1L; calling CreateUser twice must leave exactly
            // one park row.
            Assert.Equal(1L, db.Scalar("select count(*) from tbluserlist where userid = 'park'"));
        }
    }
}
