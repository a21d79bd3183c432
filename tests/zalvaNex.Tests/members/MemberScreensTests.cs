/*
 * Drives the member-management screens of the WinForms application against a database fixture
 * shared by the whole class, and checks what reaches the screen and the tables. Each test seeds
 * rows through the business documents (MemberDoc, GroupDoc, SettingDoc, VisitDoc) or through raw
 * SQL. It then opens a form or the ribbon main window inside OnUi and reaches private controls and
 * handlers by reflection through Field and Call. Finally it compares grid data sources, the
 * message texts that OnUi returns, and stored rows with what the screen was told to do. Session
 * values are set in the constructor, which xUnit runs again for every test, before any screen is
 * built.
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
using zalvaNex.Member.Chart;
using zalvaNex.Member.Common;
using zalvaNex.Member.UI;
using static zalvaNex.Tests.Members.MemberScreenHelpers;

namespace zalvaNex.Tests.Members
{
    // The member screens the main window opens, opened directly (behind the payment check) on the tests' database.
    public class MemberScreensTests : IClassFixture<TestDatabase>
    {
        /// <summary>
        /// One TestDatabase instance serves every test of the class, so rows made by one test
        /// remain for the others; checks therefore look for the IDs they created, use Contains, or
        /// compare with a count taken first.
        /// </summary>
        readonly TestDatabase db;

        public MemberScreensTests(TestDatabase db)
        {
            this.db = db;
            // The client name matches the compcd 'membertest' that the scheduling and permission
            // tests insert into sy_clientuser, so those rows belong to the session the screens
            // read.
            ClientDBDoc.ClientName = "membertest";
            ClientUserDoc.UserID = "tester";
            // Registry values are written before any form is constructed, so every screen opened
            // later reads these settings rather than whatever the machine held.
            RegistryDoc registry = new RegistryDoc();
            registry.SetValue("SmartSyncType", "2");
            registry.SetValue("UseSmartApp", "OFF");
        }

        [Fact]
        public void M1_MemberFormShowsTheMemberAndAsksForANameToSearch()
        {
            // NewMember stores a member with the given name and birth date string and returns its
            // MemberDoc, whose MemberID the screen is loaded with.
            MemberDoc m = NewMember("오양식", "1981-08-08");
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                DevExpress.XtraEditors.ButtonEdit name = Field<DevExpress.XtraEditors.ButtonEdit>(form, "browseButtonEdit");
                Assert.Equal("오양식", name.Text);
                // A name of only a space must count as empty: the one message expected afterwards
                // is the prompt to type a name, so SearchMember trims or rejects whitespace before
                // searching.
                name.Text = " ";
                // SearchMember is private and takes no arguments, so it is found with NonPublic |
                // Instance and invoked with a null argument list.
                form.GetType().GetMethod("SearchMember", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            });
            Assert.Equal(new[] { "이름을 입력하세요." }, boxes);
        }

        [Fact]
        public void M1_MemberFormShowsTheMembersCommentWithItsLineBreaksAsStored()
        {
            MemberDoc m = NewMember("주석자", "1983-03-03");
            // The comment is written with CRLF straight into b003_member, bypassing MemberDoc, so
            // the check sees only how LoadData reads and shows the stored text.
            db.Execute("update b003_member set membercomment = @p0 where memberid = @p1", "첫째 줄\r\n둘째 줄", m.MemberID);
            string shown = null;
            OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                shown = Field<DevExpress.XtraEditors.MemoEdit>(form, "descriptionMemoEdit").Text;
            });
            // Environment.NewLine is CRLF on Windows, so the memo must show the text exactly as
            // stored, with no line breaks dropped or doubled.
            Assert.Equal("첫째 줄" + Environment.NewLine + "둘째 줄", shown);
        }

        [Fact]
        public void M1_NewMemberOfTheRibbonHoldsANewHouseholdThatTheFamilyItemAddsTo()
        {
            // Counted before the ribbon runs, because other tests add members to the same table.
            long before = Convert.ToInt64(db.Scalar("select count(*) from b003_member"));
            MemberDoc m = null;
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // The parameter types pick the (object, ItemClickEventArgs) handler overload; null
                // sender and event args are passed as a menu click would leave them unused.
                main.GetType().GetMethod("OpenMemberForm", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DevExpress.XtraBars.ItemClickEventArgs) }, null).Invoke(main, new object[] { null, null });
                // Single also checks that the ribbon opened exactly one MemberForm as an MDI
                // child.
                MemberForm form = main.MdiChildren.OfType<MemberForm>().Single();
                m = form.memberDoc;
                // Adding a family member while the new household is loaded creates the second row
                // counted below.
                Field<DevExpress.XtraBars.BarButtonItem>(form, "addBarItem").PerformClick();
                main.Dispose();
            });
            // Two rows per run: one for the new member the ribbon opens, one for the family member
            // the add item creates.
            Assert.Equal(before + 2, Convert.ToInt64(db.Scalar("select count(*) from b003_member")));
            // The first member becomes the holder of the household it was created with.
            Assert.Equal(m.MemberID, Convert.ToInt32(db.Scalar("select familyholderid from familyinfo where familyinfoid = @p0", m.FamilyInfoID)));
            // Both rows carry the same familyinfoid, so the family item adds to the loaded
            // household rather than making a new one.
            Assert.Equal(2L, db.Scalar("select count(*) from b003_member where familyinfoid = @p0", m.FamilyInfoID));
        }

        [Fact]
        public void M1_EditItemSavesTheMemberAndHouseholdAsTypedAndNoHouseholdTakesNoMember()
        {
            int id = 0;
            List<string> boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                main.GetType().GetMethod("OpenMemberForm", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DevExpress.XtraBars.ItemClickEventArgs) }, null).Invoke(main, new object[] { null, null });
                MemberForm form = main.MdiChildren.OfType<MemberForm>().Single();
                // The fields are typed into the record the ribbon created, then saved with the
                // edit item, whose single message is the one expected at the end.
                Field<DevExpress.XtraEditors.ButtonEdit>(form, "browseButtonEdit").Text = "강수정";
                Field<DevExpress.XtraEditors.TextEdit>(form, "mobileTextEdit").Text = "010-2222-3333";
                Field<DevExpress.XtraEditors.DateEdit>(form, "dateEntry").DateTime = new DateTime(2001, 2, 3);
                Field<DevExpress.XtraEditors.DateEdit>(form, "birthDateEdit2").DateTime = new DateTime(1965, 3, 10);
                Field<DevExpress.XtraEditors.TextEdit>(form, "cityEdit").Text = "대전";
                Field<DevExpress.XtraBars.BarButtonItem>(form, "editBarItem").PerformClick();
                // Read after saving, so the ID is the row the later SQL checks look up.
                id = form.memberDoc.MemberID;
                Assert.Equal("강수정", Field<DevExpress.XtraEditors.ButtonEdit>(form, "browseButtonEdit").Text);
                // a record with no household loaded (교인 정보 of a church with no member) takes no family member
                Call(new MemberForm(), "AddMember", null, null);
                main.Dispose();
            });
            Assert.Equal(new[] { "수정" }, boxes);
            Assert.Equal("강수정", db.Scalar("select membername from b003_member where memberid = @p0", id));
            Assert.Equal("010-2222-3333", db.Scalar("select mobilephone from b003_member where memberid = @p0", id));
            // The entry date comes back as a DateTime, while the birth date below is stored as a
            // yyyy-MM-dd string.
            Assert.Equal(new DateTime(2001, 2, 3), db.Scalar("select entrydate from b003_member where memberid = @p0", id));
            Assert.Equal("1965-03-10", db.Scalar("select birthdate from b003_member where memberid = @p0", id));
            // The city is kept on the household, not on the member, so it is read through the
            // familyinfoid join.
            Assert.Equal("대전", db.Scalar("select f.addrcity from familyinfo f join b003_member m on m.familyinfoid = f.familyinfoid where m.memberid = @p0", id));
        }

        [Fact]
        public void M1_ANewMemberAfterOneWithABirthDateAndAGenderTakesTodayOnAClickAndTheFirstGenderPicked()
        {
            // A gender setting is added and the list read again, so the combo of the next form has
            // at least one value to offer.
            SettingDoc setting = new SettingDoc();
            setting.SettingName = SettingDoc.SettingName_Gender;
            setting.SettingValue = "남";
            setting.Create();
            setting.FindByClientName();
            MemberDoc m = NewMember("문지난", "1975-03-15");
            // Index 0 is the first gender the settings list holds, which may be a value another
            // test made; the combo's index 0 below must give the same value.
            m.Gender = setting.SettingValues(SettingDoc.SettingName_Gender)[0]["SettingValue"].ToString();
            m.Update();
            object clicked = null, typed = null;
            string gender = null;
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                // NewMember clears the loaded member; the birth date and gender picked next must
                // not carry over from it.
                form.NewMember();
                // The form is shown so its editors build their inner controls, which the steps
                // below look up.
                form.Show();
                DevExpress.XtraEditors.DateEdit birth = Field<DevExpress.XtraEditors.DateEdit>(form, "birthDateEdit2");
                DateTimePicker picker = birth.Controls.OfType<DateTimePicker>().Single();
                // A left click on the empty date box's inner DateTimePicker must fill it with
                // today's date.
                Call(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                clicked = birth.EditValue;
                // After the click, the typed digits 0 and 7 set the month only. For example, on
                // the 15th the value becomes July 15 of the current year, as the check below
                // computes.
                Call(picker, "OnKeyPress", new KeyPressEventArgs('0'));
                Call(picker, "OnKeyPress", new KeyPressEventArgs('7'));
                typed = birth.EditValue;
                // Picking index 0 in the inner ComboBox must write that value straight into
                // memberDoc.Gender.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "genderBox").Controls.OfType<ComboBox>().Single().SelectedIndex = 0;
                gender = form.memberDoc.Gender;
                form.Close();
            });
            // No message box may appear while dates are clicked, typed or the gender picked.
            Assert.Empty(boxes);
            Assert.Equal(DateTime.Today, clicked);
            Assert.Equal(new DateTime(DateTime.Today.Year, 7, DateTime.Today.Day), typed);
            Assert.Equal(m.Gender, gender);
        }

        [Fact]
        public void M1_CtrlDeleteAndCtrl0EmptyAFilledDateBoxAndTheMemberIsSavedWithNoDateAndReopensBlank()
        {
            MemberDoc m = NewMember("하지움", "1977-04-04");
            // DutyDate is a string field, set and saved so the duty date box opens filled.
            m.DutyDate = "2010-05-01";
            m.Update();
            string entryShown = null;
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                form.Show();
                // Ctrl+Delete on the duty date and Ctrl+0 on the birth date and entry date (below)
                // must each empty a filled box.
                Call(Field<DevExpress.XtraEditors.DateEdit>(form, "dutyDateEdit").Controls.OfType<DateTimePicker>().Single(), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Delete));
                Call(Field<DevExpress.XtraEditors.DateEdit>(form, "birthDateEdit2").Controls.OfType<DateTimePicker>().Single(), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D0));
                // the entry date is kept as the editor's DateTime: empty, that is its null date, which shows blank again
                Call(Field<DevExpress.XtraEditors.DateEdit>(form, "dateEntry").Controls.OfType<DateTimePicker>().Single(), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D0));
                // Saving after the boxes are emptied must store empty strings, checked below, with
                // no message.
                Field<DevExpress.XtraBars.BarButtonItem>(form, "editBarItem").PerformClick();
                form.Close();
                MemberForm again = new MemberForm();
                again.LoadData(m.MemberID);
                again.Show();
                // Read from a second form loaded from the saved row; Trim drops padding so a blank
                // box gives an empty string.
                entryShown = Field<DevExpress.XtraEditors.DateEdit>(again, "dateEntry").Controls.OfType<DateTimePicker>().Single().Text.Trim();
                again.Close();
            });
            Assert.Empty(boxes);
            Assert.Equal("", db.Scalar("select dutydate from b003_member where memberid = @p0", m.MemberID));
            Assert.Equal("", db.Scalar("select birthdate from b003_member where memberid = @p0", m.MemberID));
            // An empty entry date saved and loaded again shows blank rather than some default
            // date.
            Assert.Equal("", entryShown);
        }

        [Fact]
        public void M10_MemberCardsOfTheMemberFormOpenInTheReportWindow()
        {
            MemberDoc m = NewMember("윤보고", "1979-11-11");
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                // The report menu handler is private; its ListItemClickEventArgs index chooses
                // which card is printed.
                MethodInfo print = form.GetType().GetMethod("ReportMenuItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // 0: member card, 1: member card with photo (the couple cards, 2-5, read columns this edition's rows lack)
                for (int i = 0; i <= 1; i++)
                    print.Invoke(form, new object[] { null, new DevExpress.XtraBars.ListItemClickEventArgs(null, i) });
                // Each of the two clicks must open its own ReportDlg, and each viewer must have a
                // document loaded.
                List<ReportDlg> shown = Application.OpenForms.OfType<ReportDlg>().ToList();
                Assert.Equal(2, shown.Count);
                Assert.All(shown, d => Assert.NotNull(d.documentViewer1.DocumentSource));
                // Closed here so later tests that search Application.OpenForms do not find them.
                shown.ForEach(d => d.Close());
            });
            Assert.Empty(boxes);
        }

        [Fact]
        public void M10_TheCoupleCardShowsEachRowsOwnMemberAndFamily()
        {
            DataTable members = new DataTable();
            // Only the columns the couple card reads are built by hand; Spouse_ID 0 gives neither
            // row a spouse.
            members.Columns.Add("MEM_ID", typeof(int));
            members.Columns.Add("Spouse_ID", typeof(int));
            members.Columns.Add("GatheringAreaID", typeof(int));
            foreach (string c in new[] { "Chinese_Name", "Frockname", "Name" }) members.Columns.Add(c);
            members.Rows.Add(1, 0, 7, "첫부부", "", "김첫째");
            members.Rows.Add(2, 0, 8, "둘부부", "", "이둘째");
            DataTable family = new DataTable();
            family.Columns.Add("MEM_ID", typeof(int));
            foreach (string c in new[] { "MEM_FamilyTelephone", "MEM_NameGathering" }) family.Columns.Add(c);
            // The family table has a row for member 2 only, so the family name can appear only if
            // the second row looks up its own MEM_ID.
            family.Rows.Add(2, "", "박가족");
            zalvaNex.Member.Report.CoupleReport report = new zalvaNex.Member.Report.CoupleReport();
            report.DtMember = members;
            // Clone copies the columns but no rows, so the spouse table is empty.
            report.DtSpouse = members.Clone();
            report.DtFamily = family;
            // RenderRows yields each rendered row as strings; they are joined so both members'
            // names and the family name can be found in one text.
            string shown = string.Join("\n", report.RenderRows().Select(r => string.Join(" ", r)));
            Assert.Contains("김첫째", shown);
            Assert.Contains("이둘째", shown);
            Assert.Contains("박가족", shown);
        }

        [Fact]
        public void M10_AddressLabelsPrintTheNameAndTheirFields()
        {
            DataTable rows = new DataTable();
            // One row feeds all three label layouts; each reads only some of these columns.
            foreach (string c in new[] { "name", "line1", "PersonName", "Living_Org", "EmailAddress" }) rows.Columns.Add(c);
            rows.Rows.Add("최라벨", "중앙로 1", "정수신", "새교회", "a@b.kr");
            AddressFormtec3105 label3105 = new AddressFormtec3105 { DataSource = rows };
            // CreateDataBindings must run after DataSource is set and before RenderRows, or the
            // labels have nothing bound.
            label3105.CreateDataBindings();
            string shown = string.Join(" ", label3105.RenderRows().SelectMany(r => r));
            Assert.Contains("최라벨", shown);
            Assert.Contains("중앙로 1", shown);
            AddressFormtec3107 label3107 = new AddressFormtec3107 { DataSource = rows };
            label3107.CreateDataBindings();
            Assert.Contains("정수신", string.Join(" ", label3107.RenderRows().SelectMany(r => r)));
            // This label layout must also print the organisation and email columns.
            AddressFormtec3107_call call = new AddressFormtec3107_call { DataSource = rows };
            call.CreateDataBindings();
            shown = string.Join(" ", call.RenderRows().SelectMany(r => r));
            Assert.Contains("새교회", shown);
            Assert.Contains("a@b.kr", shown);
        }

        [Fact]
        public void M3_GroupEntryDateAndNoGroupListsOfTheRibbonListTheirMembersAndAPhoneEditedThereIsStored()
        {
            MemberDoc m = NewMember("남목록", "1972-02-12");
            // One member stays out of any group and one is put in a folder group, so the no-group
            // and group lists can be told apart.
            MemberDoc grouped = NewMember("남그룹", "1972-03-12");
            GroupDoc g = new GroupDoc();
            g.Name = "남선교회";
            g.Type = GroupTypes.Folder;
            g.Create();
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { grouped.MemberID });
            List<string> boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // Index 1 of the search menu opens the entry-date list; indexes 2 and 0, used
                // below, open the no-group and by-group windows.
                Call(main, "SearchMenuItemClick", null, new DevExpress.XtraBars.ListItemClickEventArgs(null, 1));
                MemberSearchsByGroup entered = main.MdiChildren.OfType<MemberSearchsByGroup>().Single();
                MemberList list = Field<MemberList>(entered, "memberList1");
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView");
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridControl").DataSource;
                // The DataTable row index is used as the grid row handle for the member created
                // above.
                int row = rows.Rows.IndexOf(rows.Select("MemberID = " + m.MemberID).Single());
                Assert.True(view.Columns["MemberName"].Visible);
                // the list's 보기 set to QueryString makes the grid editable; Enter in a filter box then searches nothing
                Field<DevExpress.XtraBars.BarEditItem>(list, "filterEditItem").EditValue = "QueryString";
                // With the view set to QueryString, Enter in the window must start no search, so
                // the row handle taken above stays valid for the edit.
                Call(entered, "key_down", null, new KeyEventArgs(Keys.Enter));
                view.FocusedRowHandle = row;
                // Setting the cell in the grid must write the phone to the member's row, checked
                // after OnUi.
                view.SetRowCellValue(row, "MobilePhone", "010-5555-0000");
                // a name the list does not hold
                Field<DevExpress.XtraEditors.TextEdit>(list, "nameSearchEdit").Text = "없는교인";
                // Searching a name the list does not hold raises the one message expected at the
                // end.
                Call(list, "HandleNameSearchKey", null, new KeyEventArgs(Keys.Enter));

                Call(main, "SearchMenuItemClick", null, new DevExpress.XtraBars.ListItemClickEventArgs(null, 2));
                // Each menu click opens a new window, so the second is picked as the one that is
                // not the first.
                MemberSearchsByGroup noGroup = main.MdiChildren.OfType<MemberSearchsByGroup>().Single(w => w != entered);
                DataTable members = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<MemberList>(noGroup, "memberList1"), "gridControl").DataSource;
                // The no-group list holds the ungrouped member and leaves out the member put in a
                // group.
                Assert.Contains(members.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
                Assert.DoesNotContain(members.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["MemberID"]) == grouped.MemberID);

                // 그룹별: the group picked in the window's group box
                Call(main, "SearchMenuItemClick", null, new DevExpress.XtraBars.ListItemClickEventArgs(null, 0));
                MemberSearchsByGroup byGroup = main.MdiChildren.OfType<MemberSearchsByGroup>().Single(w => w != entered && w != noGroup);
                DevExpress.XtraTreeList.TreeList groups = Field<DevExpress.XtraTreeList.TreeList>(byGroup, "treeList2");
                // The group is focused in the tree and its click handler run, so the window takes
                // it as the chosen group before searching.
                groups.FocusedNode = groups.FindNodeByKeyID(g.ID);
                Call(byGroup, "treeList2_Click");
                Field<DevExpress.XtraEditors.CheckEdit>(byGroup, "DeptChecked").Checked = true;
                byGroup.Search();
                DataTable inGroup = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<MemberList>(byGroup, "memberList1"), "gridControl").DataSource;
                // Single shows that the by-group search returns only the grouped member.
                Assert.Equal(grouped.MemberID, Convert.ToInt32(inGroup.Rows.Cast<DataRow>().Single()["MemberID"]));
                main.Dispose();
            });
            Assert.Equal(new[] { "没有此姓名的记录！" }, boxes);
            Assert.Equal("010-5555-0000", db.Scalar("select mobilephone from b003_member where memberid = @p0", m.MemberID));
        }

        [Fact]
        public void M3_TheSearchWindowsNameBoxListsTheMembersWhoseNameHoldsIt()
        {
            // A name holding an apostrophe, next to the same name without it.
            MemberDoc m = NewMember("오'필터", "1972-02-12");
            NewMember("오필터", "1972-02-12");
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                Call(main, "SearchMenuItemClick", null, new DevExpress.XtraBars.ListItemClickEventArgs(null, 0));
                MemberSearchsByGroup search = main.MdiChildren.OfType<MemberSearchsByGroup>().Single();
                // The typed text keeps the apostrophe, so the search must match it as a character:
                // only the first member is found, not the one without it.
                Field<DevExpress.XtraEditors.TextEdit>(search, "txtCName").Text = "오'필";
                search.Search();
                DataTable found = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<MemberList>(search, "memberList1"), "gridControl").DataSource;
                Assert.Equal(m.MemberID, Convert.ToInt32(found.Rows.Cast<DataRow>().Single()["MemberID"]));
                main.Dispose();
            });
        }

        [Fact]
        public void M3_TheSearchWindowsGenderAndMemberKindListsOfferTheirOwnSettingValues()
        {
            // One SettingDoc is reused for two settings of different names; the list is read again
            // once both exist.
            SettingDoc setting = new SettingDoc();
            setting.SettingName = SettingDoc.SettingName_Gender;
            setting.SettingValue = "여";
            setting.Create();
            setting.SettingName = SettingDoc.SettingName_MemberKind;
            setting.SettingValue = "세례교인";
            setting.Create();
            setting.FindByClientName();
            object[] genders = null, kinds = null;
            OnUi(() =>
            {
                MemberSearchsByGroup search = new MemberSearchsByGroup();
                search.Show();
                // Read after Show, when the combos have been filled from the settings.
                genders = Field<DevExpress.XtraEditors.ComboBoxEdit>(search, "cboGender").Properties.Items.Cast<object>().ToArray();
                kinds = Field<DevExpress.XtraEditors.ComboBoxEdit>(search, "cboMemberKind").Properties.Items.Cast<object>().ToArray();
                search.Close();
            });
            // Each combo offers only values of its own setting, not those of the other.
            Assert.Contains("여", genders);
            Assert.DoesNotContain("세례교인", genders);
            Assert.Contains("세례교인", kinds);
            Assert.DoesNotContain("여", kinds);
        }

        [Fact]
        public void M10_MemberCardsOfTheMemberListShowTheSelectedMembers()
        {
            NewMember("인쇄교인", "1966-06-06");
            OnUi(() =>
            {
                MemberList list = new MemberList();
                DevExpress.XtraBars.BarListItem print = Field<DevExpress.XtraBars.BarListItem>(list, "reportListItem");
                // A name with no member leaves the list empty, so printing must open no form.
                list.LoadSearch("없는교인", "", "", true, false, false, false);
                print.PerformListItemClick(0);   // no member listed: nothing printed
                // The preview is recognised as an open form with a TextBox among its controls;
                // none may exist yet.
                Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<TextBox>().Any()));
                list.LoadSearch("인쇄교인", "", "", true, false, false, false);
                print.PerformListItemClick(0);
                // Single also checks that one click opened only one such preview.
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<TextBox>().Any());
                Assert.Contains("인쇄교인", preview.Controls.OfType<TextBox>().Single().Text);
                preview.Close();
            });
        }

        [Fact]
        public void M2_MemberSearchDialogListsAndReturnsTheMemberFound()
        {
            MemberDoc m = NewMember("송검색", "1977-07-07");
            OnUi(() =>
            {
                MemberSearch search = new MemberSearch();
                // SearchField and SearchValue are set before Search, which returns the number of
                // members found: one here.
                search.SearchField = "Name";
                search.SearchValue = "송검색";
                Assert.Equal(1, search.Search());
                search.Show();
                // OK must close with DialogResult.OK and return the found member through
                // GetMemberDoc.
                Call(search, "btnOK_Click");
                Assert.Equal(DialogResult.OK, search.DialogResult);
                Assert.Equal(m.MemberID, search.GetMemberDoc.MemberID);
                search.Close();
            });
        }

        [Fact]
        public void M3_BirthDateSearchOfTheRibbonListsAMemberOfAGroup()
        {
            MemberDoc m = NewMember("유생일", "1999-12-24");
            GroupDoc g = new GroupDoc();
            g.Name = "성가대";
            g.Type = GroupTypes.Folder;
            g.Create();
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            // The member is put in a group before the birth-date window opens, since the test
            // concerns members of a group.
            m2g.Create(new int[] { m.MemberID });
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                main.GetType().GetMethod("OpenBirthDateSearch", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DevExpress.XtraBars.ItemClickEventArgs) }, null).Invoke(main, new object[] { null, null });
                // The birth-date window is top-level, not an MDI child, so it is found in
                // Application.OpenForms and must be visible.
                MemberSearchsByBirthDateWrap window = Application.OpenForms.OfType<MemberSearchsByBirthDateWrap>().Single();
                Assert.True(window.Visible);
                // Class name as it stands; the panel is a direct child control of the wrapping
                // window.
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
            // Adds the user the schedule is kept under; on conflict do nothing lets the insert run
            // again when the row already exists.
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username) values ('membertest', 'tester', 'pw', '시험') on conflict do nothing");
            List<string> boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                // Set again after the main window is built, as signing in would, so the
                // appointment is saved under this user.
                ClientUserDoc.UserID = "tester"; // as the sign-in sets it
                Call(main, "OpenScheduling", null, null);
                Scheduling calendar = Field<Scheduling>(main.MdiChildren.OfType<SchedulingContainer>().Single(), "scheduling");
                // CreateAppointment opens a ScheForm, which the second delegate fills with a
                // subject, confirms and closes.
                Field<DevExpress.XtraScheduler.SchedulerControl>(calendar, "schedulerControl1").CreateAppointment(false);
                main.Dispose();
            }, f =>
            {
                // Only ScheForm is handled; for any other form the delegate returns false.
                if (!(f is ScheForm)) return false;
                Field<DevExpress.XtraEditors.TextEdit>(f, "textEditSubject").Text = "새벽기도회";
                Call(f, "btn_OK_Click");
                f.Close();
                return true;
            });
            Assert.Empty(boxes);
            // Exactly one stored appointment with this subject for this user.
            Assert.Equal(1L, db.Scalar("select count(*) from tbscheduledoc where subject = '새벽기도회' and userid = 'tester'"));
            OnUi(() =>
            {
                // A fresh calendar window reads the saved appointment from the storage's
                // appointment table.
                SchedulingContainer window = new SchedulingContainer();
                window.Show();
                DevExpress.XtraScheduler.SchedulerStorage storage = Field<DevExpress.XtraScheduler.SchedulerStorage>(Field<Scheduling>(window, "scheduling"), "schedulerStorage1");
                Assert.Contains(((DataTable)storage.Appointments.DataSource).Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "새벽기도회");
                window.Close();
            });
        }

        [Fact]
        public void M4_VisitEnteredInTheMemberRecordsVisitTabIsTodaysWork()
        {
            MemberDoc m = NewMember("문심방", "1960-01-01");
            OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                form.Show();
                // The visit tab is selected before adding, so the visit control is active when its
                // add button is run.
                Field<DevExpress.XtraTab.XtraTabControl>(form, "mainTabControl").SelectedTab = Field<DevExpress.XtraTab.XtraTabPage>(form, "visitTabPage");
                Visit tab = Field<Visit>(form, "visit");
                Call(tab, "addButton_Click");
                DataTable listed = (DataTable)Field<DevExpress.XtraGrid.GridControl>(tab, "gridVisit").DataSource;
                // The new member had no visits, so the list holds exactly the one just entered.
                Assert.Equal("병문안", listed.Rows.Cast<DataRow>().Single()["Subject"]);

                // The visit just entered must also appear among today's visits in a separate
                // TodayWork view.
                TodayWork work = new TodayWork();
                DataTable visits = (DataTable)Field<DevExpress.XtraGrid.GridControl>(work, "gridVisit").DataSource;
                Assert.Contains(visits.Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "병문안");
            }, f =>
            {
                // A VisitDlg that already has a DialogResult is only acknowledged; only a fresh
                // one is filled and confirmed; other forms return false.
                if (!(f is VisitDlg) || f.DialogResult != DialogResult.None) return f is VisitDlg;
                Field<DevExpress.XtraEditors.TextEdit>(f, "subjectEdit").Text = "병문안";
                Call(f, "okButton_Click");
                return true;
            });
        }

        // A visit category made in the settings (the category list read again), and today's visit of a new member in it.
        void VisitOfNewCategory(string category, string name, string birthDate, string subject)
        {
            SettingDoc setting = new SettingDoc();
            setting.SettingName = SettingDoc.SettingName_Visit;
            setting.SettingValue = category;
            setting.Create();
            setting.FindByClientName();
            VisitDoc visit = new VisitDoc();
            visit.MemberID = NewMember(name, birthDate).MemberID;
            visit.Category = category;
            visit.Subject = subject;
            visit.Visitdt = DateTime.Today;
            visit.Create();
        }

        [Fact]
        public void M4_VisitSearchListsTheVisitsOfTheCheckedCategories()
        {
            VisitOfNewCategory("구역심방", "한방문", "1962-05-05", "봄 구역심방");
            OnUi(() =>
            {
                VisitSearch search = new VisitSearch();
                // The search runs with the categories as checked by default, which must include
                // the newly made one.
                Call(search, "searchButton_Click");
                DataTable found = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<VisitSearchCtrl>(search, "visitSearchCtrl"), "gridControl").DataSource;
                Assert.Contains(found.Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "봄 구역심방");
            });
        }

        [Fact]
        public void M4_LastVisitsListTheVisitsOfTheCheckedCategoriesOrOfAllWithNoneChecked()
        {
            VisitOfNewCategory("새신자심방", "최근방문", "1964-06-06", "첫 심방");
            OnUi(() =>
            {
                VisitSearchLast search = new VisitSearchLast();
                search.Show();
                DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(Field<VisitSearchCtrl>(search, "visitSearchCtrl"), "gridControl");
                Field<DevExpress.XtraEditors.SimpleButton>(search, "searchButton").PerformClick();
                Assert.Contains(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "첫 심방");
                // With every category unchecked, the search must list visits of all categories, so
                // the same visit is still found.
                foreach (var item in Field<DevExpress.XtraEditors.CheckedListBoxControl>(search, "categoryList").Items) item.CheckState = CheckState.Unchecked;
                Field<DevExpress.XtraEditors.SimpleButton>(search, "searchButton").PerformClick();
                Assert.Contains(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "첫 심방");
                search.Close();
            });
        }

        // M4: the visit list's grid, whose place and size its designer reads from hidden values (0), fills
        // the rest of the visit search below the bar, so the visits found can be seen
        [Fact]
        public void M4_VisitSearchGridOfHiddenSizeFillsTheList()
        {
            OnUi(() =>
            {
                VisitSearch search = new VisitSearch();
                search.Show();
                VisitSearchCtrl list = Field<VisitSearchCtrl>(search, "visitSearchCtrl");
                DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(list, "gridControl");
                // The grid spans the whole width and reaches the bottom of the list control, and
                // takes more than half its height.
                Assert.Equal(list.ClientSize.Width, grid.Width);
                Assert.Equal(list.ClientSize.Height, grid.Bottom);
                Assert.True(grid.Height > list.ClientSize.Height / 2);
                search.Close();
            });
        }

        [Fact]
        public void M4_MemberDeletedInTheRecordIsListedAndItsRecordRestoresIt()
        {
            MemberDoc m = NewMember("주이명", "1950-10-10");
            int asked = 0;
            List<string> boxes = OnUi(() =>
            {
                MemberForm form = new MemberForm();
                form.LoadData(m.MemberID);
                DevExpress.XtraBars.BarListItem delete = Field<DevExpress.XtraBars.BarListItem>(form, "deleteBarItem");
                // The handler closes the first MemberDelete dialog unconfirmed, so the deleted
                // flag stays 0.
                delete.PerformListItemClick(1);   // cancelled: nothing deleted
                Assert.Equal(0, Convert.ToInt32(db.Scalar("select deleted from b003_member where memberid = @p0", m.MemberID)));
                // The second dialog is given a comment and confirmed, so the row is flagged
                // deleted with that comment.
                delete.PerformListItemClick(1);
                Assert.Equal("이명", db.Scalar("select deletedcomment from b003_member where memberid = @p0 and deleted = 1", m.MemberID));

                DeletedMembers window = new DeletedMembers();
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Field<MemberList>(window, "_memberList"), "gridControl").DataSource;
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["MemberID"]) == m.MemberID);
                MemberForm record = new MemberForm();
                // Loading a deleted member's record opens a window offering a restore button.
                record.LoadData(m.MemberID);   // a deleted member's record offers 복구
                // The button sits two levels down in some open form, so the controls of every open
                // form and their children are searched and the last matching button taken.
                Button restore = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>()).SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Last(b => b.Text == "복구");
                restore.PerformClick();
            }, f =>
            {
                if (!(f is MemberDelete)) return false;
                // A dialog that already has a result is only acknowledged; the asked counter lets
                // the first fresh dialog be cancelled and the second confirmed.
                if (f.DialogResult != DialogResult.None) return true;
                if (asked++ == 0) { f.Close(); return true; }
                Field<DevExpress.XtraEditors.MemoEdit>(f, "commentMemo").Text = "이명";
                Call(f, "okButton_Click");
                return true;
            });
            // Restoring shows a single confirmation message and sets deleted back to 0.
            Assert.Equal(new[] { "DeadList에서 복구되었습니다." }, boxes);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select deleted from b003_member where memberid = @p0", m.MemberID)));
        }

        [Fact]
        public void M5_EvrirelListAndStatisticsShowTheCareGroupsWithTheirManager()
        {
            MemberDoc manager = NewMember("권목자", "1966-06-16");
            GroupDoc g = new GroupDoc();
            g.Name = "1목장";
            g.Type = GroupTypes.Folder;
            g.Create();
            // The manager is set by Update after Create, once the group row exists.
            g.ManagerID1 = manager.MemberID;
            g.Update();
            MemberDoc sheep = NewMember("권양", "1990-06-16");
            Member2GroupDoc m2g = new Member2GroupDoc();
            m2g.GroupID = g.ID;
            m2g.Create(new int[] { sheep.MemberID });
            VisitDoc visit = new VisitDoc();
            visit.MemberID = sheep.MemberID;
            // One visit for a member of the care group, counted below under the manager.
            visit.Create();
            OnUi(() =>
            {
                EvrirelList list = new EvrirelList();
                list.LoadData();
                DataTable groups = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridGroups").DataSource;
                // The care-group list shows each group with its manager's name.
                Assert.Contains(groups.Rows.Cast<DataRow>(), r => r["GroupName"].ToString() == "1목장" && r["ManagerName"].ToString() == "권목자");
                // the statistics count the visits of the care group's members under its manager
                EvrirelStat stat = new EvrirelStat();
                stat.LoadData();
                DataTable counts = (DataTable)Field<DevExpress.XtraGrid.GridControl>(stat, "grid").DataSource;
                // Items are the manager's name and week of the month, computed as (day - 1) / 7 +
                // 1: day 15 gives 14 / 7 + 1 = 3, day 7 gives 1, day 8 gives 2.
                Assert.Contains(counts.Rows.Cast<DataRow>(), r => r["Item"].ToString() == "권목자 " + ((DateTime.Today.Day - 1) / 7 + 1) + "주" && Convert.ToInt32(r["Count"]) == 1);
            });
        }

        [Fact]
        public void M5_MemberChartCountsMembersPerDuty()
        {
            MemberDoc m = NewMember("차집사", "1970-03-03");
            // Sets the Duty column directly for this member's ID.
            m.UpdateFieldString("Duty", "안수집사", m.MemberID.ToString());
            OnUi(() =>
            {
                MemberChart chart = new MemberChart();
                chart.LoadData();
                DataTable counts = (DataTable)Field<DevExpress.XtraGrid.GridControl>(chart, "grid").DataSource;
                // At least one, since other members of the shared database may hold the same duty.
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
                // Setting DescendantNodes to the group's ID fills the group grid, whose first row
                // is that group.
                list.DescendantNodes = g.ID.ToString();
                DataTable groups = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridGroup").DataSource;
                Assert.Equal("찬양대", groups.Rows[0]["Name"]);
                // Setting setGroupDoc fills the members grid with the chosen group's members,
                // keyed by the Id column.
                list.setGroupDoc = g;
                DataTable members = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridMembers").DataSource;
                Assert.Contains(members.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["Id"]) == m.MemberID);
            });
        }

        [Fact]
        public void M9_PermissionAddedForTheChosenUserIsListedAndRemovedAndNoneChosenSaysSo()
        {
            // Started first because the user list is read through ClientUserManagerDoc from that
            // service.
            VendorServer.Start(); // the users come through the maker's service (ClientUserManagerDoc)
            db.Execute("insert into sy_clientuser (compcd, userid, userpassword, username) values ('membertest', 'clerk9', 'pw', '서기')");
            DataTable denied = null;
            List<string> boxes = OnUi(() =>
            {
                DenyUsers users = new DenyUsers();
                users.Show();
                // Add with no user selected gives the one message expected below.
                Call(users, "btnAdd_Click");
                DataTable offered = (DataTable)Field<DevExpress.XtraGrid.GridControl>(users, "gridControl2").DataSource;
                // The clerk's row is focused and clicked so the second Add adds that user to the
                // denied list.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "gridView2").FocusedRowHandle = offered.Rows.IndexOf(offered.Select("UserID = 'clerk9'")[0]);
                Call(users, "gridView2_Click");
                Call(users, "btnAdd_Click");
                denied = (DataTable)Field<DevExpress.XtraGrid.GridControl>(users, "gridControl1").DataSource;
                users.Close();
            });
            Assert.Equal(new[] { "No selected " }, boxes);
            // The denied list shows the added user's login and full name.
            Assert.Contains(denied.Rows.Cast<DataRow>(), r => r["LoginName"].ToString() == "clerk9" && r["UserFullName"].ToString() == "서기");
            // 삭제 in the window opened again removes the listed permission
            OnUi(() =>
            {
                DenyUsers users = new DenyUsers();
                users.Show();
                DataTable listed = (DataTable)Field<DevExpress.XtraGrid.GridControl>(users, "gridControl1").DataSource;
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(users, "gridView1").FocusedRowHandle = listed.Rows.IndexOf(listed.Select("LoginName = 'clerk9'")[0]);
                // Deleting the focused row in a newly opened window removes the user from
                // denyusers.
                Call(users, "button1_Click");
                users.Close();
            });
            Assert.Equal(0L, db.Scalar("select count(*) from denyusers where denyuserid = 'clerk9'"));
        }

        [Fact]
        public void Settings_ValueAddedInTheSettingScreenIsOffered()
        {
            OnUi(() =>
            {
                Setting setting = new Setting();
                // Choosing the Post setting name makes the added value belong to that setting.
                Field<ListBox>(setting, "nameList").SelectedItem = SettingDoc.SettingName_Post;
                Field<DevExpress.XtraEditors.TextEdit>(setting, "valueEdit").Text = "구역장";
                Call(setting, "addButton_Click");
            });
            // A fresh SettingDoc reads the client's settings again, so the value is found in what
            // is stored, not in the screen's copy.
            SettingDoc doc = new SettingDoc();
            doc.FindByClientName();
            Assert.Contains(doc.SettingValues(SettingDoc.SettingName_Post), r => r["SettingValue"].ToString() == "구역장");
        }
    }
}
