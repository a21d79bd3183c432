using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;
using zalvaNex.Finance.UI;
using zalvaNex.Member.Biz;
using zalvaNex.Tax.Biz;
using zalvaNex.Tax.UI;
using static zalvaNex.Tests.Members.MemberScreenHelpers;

namespace zalvaNex.Tests.Finance
{
    // The finance jobs F1-F5, each opened as its ribbon item opens it (the main window's handler and the
    // MDI child it shows), worked through the screen's own controls, with a mistake the code refuses.
    // Each test uses its own dates, so the sums are its own.
    public class FinanceTests : IClassFixture<FinanceFixture>
    {
        readonly FinanceFixture db;

        public FinanceTests(FinanceFixture db)
        {
            this.db = db;
            ClientDBDoc.ClientName = "financetest";
            ClientUserDoc.UserID = "tester";
            ClientUserDoc.IsManager = true;
        }

        // The screen a ribbon handler opens. The main window stays hidden (no sign-in), and the MDI child
        // of a hidden window gets no Load of its own: it is raised as showing the window would raise it.
        static T Open<T>(RibbonForm1 main, string handler, object args = null) where T : Form
        {
            typeof(RibbonForm1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, args });
            T form = main.MdiChildren.OfType<T>().Last();
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            return form;
        }

        static DevExpress.XtraBars.ListItemClickEventArgs Item(int index)
        {
            return new DevExpress.XtraBars.ListItemClickEventArgs(null, index);
        }

        // The screens are MDI children of a main window that is not shown, so a button is clicked as its
        // own click does it (PerformClick needs a visible window).
        static void Click(object form, string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(form, button), new object[] { EventArgs.Empty });
        }

        static void Focus(GridView view, Func<DataRow, bool> row)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (row(view.GetDataRow(i)))
                    view.FocusedRowHandle = i;
        }

        static TreeListNode Node(TreeListNodes nodes, string name)
        {
            foreach (TreeListNode n in nodes)
            {
                if (n.GetValue("Name").ToString() == name) return n;
                TreeListNode c = Node(n.Nodes, name);
                if (c != null) return c;
            }
            return null;
        }

        // F1 계정과목: a new budget year brings its income and expense nodes, under which the screen adds
        // a Gwan, a Hang and a Mok; a second Mok of the same name is refused.
        [Fact]
        public void ChartOfAccounts_NewYearTakesAccountsUnderItsIncomeNode()
        {
            const int year = 2031;
            List<string> roots = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                Account form = Open<Account>(main, "OpenAccountForm");
                Call(form, "barBudgetYear_ItemClick", null, null);
                TreeList tree = Field<TreeList>(form, "tlAccount");
                roots = tree.Nodes.Cast<TreeListNode>().Select(n => n.GetValue("Name").ToString()).ToList();
                tree.FocusedNode = Node(tree.Nodes, "수입");
                Field<TextEdit>(form, "txtName").Text = "감사헌금";
                Click(form, "btnAddName");
                tree.FocusedNode = Node(tree.Nodes, "감사헌금");
                Field<TextEdit>(form, "txtGwan").Text = "절기";
                Click(form, "btnAddGwan");
                tree.FocusedNode = Node(tree.Nodes, "절기");
                foreach (int i in new[] { 1, 2 })
                {
                    Field<TextEdit>(form, "txtHang").Text = "추수감사";
                    Click(form, "btnAddHang");
                }
                main.Dispose();
            }, f =>
            {
                if (!(f is BudgetYear)) return false;
                Field<SpinEdit>(f, "spinYear").Value = year;
                Click(f, "btnOK");
                return true;
            });
            Assert.Equal(new[] { "수입", "지출" }, roots);
            Assert.Equal(new[] { "저장하지 못했습니다. 같은 이름이 있습니다." }, boxes.Distinct());
            Assert.Equal("수입>감사헌금>절기>추수감사:5:4", db.Scalar(
                "select g.name || '>' || p.name || '>' || h.name || '>' || m.name || ':' || m.typename || ':' || m.transtype from modu_account_tb m"
                + " join modu_account_tb h on h.id = m.parentid join modu_account_tb p on p.id = h.parentid join modu_account_tb g on g.id = p.parentid"
                + " where m.clientname = 'financetest' and m.budgetyear = @p0", year));
        }

        // F1 계정과목: an account renamed to the name of another account under the same parent is refused.
        [Fact]
        public void ChartOfAccounts_RenameToASiblingsNameIsRefused()
        {
            AccountDoc first = new AccountDoc(), second = new AccountDoc();
            foreach (AccountDoc doc in new[] { first, second })
            {
                doc.BudgetYear = 2033;
                doc.TransType = 5;
                doc.ParentID = db.ExpenseMok;
                doc.Name = doc == first ? "도서" : "잡비";
            }
            first.Create();
            second.ID = second.Create();
            second.Name = "도서";
            Assert.Equal(1, second.Update());
            Assert.Equal("잡비", db.Scalar("select name from modu_account_tb where id = @p0", second.ID));
        }

        // F1 수입 전표: a member registered as 교인 등록 registers them is found by name (one match fills the
        // name), the slip is saved on the chosen account for them and listed for the date and its period;
        // no amount is refused.
        [Fact]
        public void IncomeSlip_IsSavedForTheMemberFoundByName()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 8, 15);
            NewMember("정입력", "1970-01-01");
            string name = null;
            DataTable period = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                SlipInput form = Open<SlipInput>(main, "ConfirmFinanceIn");
                form.LoadData(day.ToString("yyyy-MM-dd"));
                Focus(Field<GridView>(form, "gridView1"), r => Convert.ToInt32(r["AccountID"]) == db.IncomeMok);
                Click(form, "simpleButton1");
                Field<TextEdit>(form, "txtSearchVal").Text = "정입력";
                Click(form, "simpleButton2");
                name = Field<TextEdit>(form, "textEdit1").Text;
                Field<SpinEdit>(form, "edtCashAmt").Value = 30m;
                Click(form, "simpleButton1");
                period = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "grdSlipExam").DataSource;
                main.Dispose();
            });
            Assert.Equal(new[] { "금액을 입력하세요." }, boxes.Distinct());
            Assert.Equal("정입력", name);
            Assert.Equal(30m, FinanceFixture.Sum(period, "Amount"));
            Assert.Equal(db.Scalar("select memberid from member where membername = '정입력'"),
                db.Scalar("select memberid from contributorslip where slipdate = @p0 and accountid = @p1", day, db.IncomeMok));
        }

        // F1 지출 전표: the account list holds the Mok accounts; the account is found by name (F2 in the
        // account box), the office's payee is saved with the slip, a second amount saved is a slip of its
        // own, and the list follows the slip date; no amount is refused.
        [Fact]
        public void ExpenseSlip_IsSavedOnTheAccountFoundByName()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 9, 1);
            string firstAccount = null;
            int before = -1, listed = -1;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                SlipOutput form = Open<SlipOutput>(main, "ConfirmFinanceOut");
                form.LoadData(day.ToString("yyyy-MM-dd"));
                firstAccount = Field<GridView>(form, "listGridView").GetDataRow(0)["Mok"].ToString();
                Call(form, "OnSaveClick", null, null);
                TextEdit account = Field<TextEdit>(form, "valueEdit");
                account.Text = "비품";
                Call(form, "OnAccountKeyDown", account, new PreviewKeyDownEventArgs(Keys.F2));
                Field<TextEdit>(form, "remarkEdit").Text = "문구점";
                Field<SpinEdit>(form, "amountSpin").Value = 55m;
                Call(form, "OnSaveClick", null, null);
                Field<SpinEdit>(form, "amountSpin").Value = 7m;
                Call(form, "OnSaveClick", null, null);
                DevExpress.XtraBars.BarEditItem date = Field<DevExpress.XtraBars.BarEditItem>(form, "slipDateItem");
                date.EditValue = day.AddDays(-1);
                before = Field<GridView>(form, "slipGridView").RowCount;
                date.EditValue = day;
                listed = Field<GridView>(form, "slipGridView").RowCount;
                main.Dispose();
            });
            Assert.Equal(new[] { "금액을 입력하세요." }, boxes.Distinct());
            Assert.NotEqual("", firstAccount);
            Assert.Equal(new[] { 0, 2 }, new[] { before, listed });
            Assert.Equal("55.00:문구점,7.00:문구점", db.Scalar("select string_agg(s.amount || ':' || e.office, ',' order by s.slip_id) from budget_expense_slip s"
                + " join budget_expense e on e.slip_id = s.slip_id where s.slipdate = @p0 and s.account_id = @p1", day, db.ExpenseMok));
        }

        // F1 지출 전표: the office saved with a slip's payee fills that payee in a new slip.
        [Fact]
        public void ExpenseSlip_OfficeFillsItsPayeeInANewSlip()
        {
            string[] boxes = { "remarkEdit", "accountEdit", "filterEdit", "searchEdit", "codeEdit", "nameEdit" };
            string[] typed = { "f4Water", "김담당", "02-123-4567", "국민", "김예금", "123-45-678" }, filled = null;
            Assert.Empty(OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                SlipOutput form = Open<SlipOutput>(main, "ConfirmFinanceOut");
                form.LoadData(new DateTime(FinanceFixture.Year, 9, 2).ToString("yyyy-MM-dd"));
                TextEdit account = Field<TextEdit>(form, "valueEdit");
                account.Text = "비품";
                Call(form, "OnAccountKeyDown", account, new PreviewKeyDownEventArgs(Keys.F2));
                for (int i = 0; i < boxes.Length; i++)
                    Field<TextEdit>(form, boxes[i]).Text = typed[i];
                Field<SpinEdit>(form, "amountSpin").Value = 12m;
                Call(form, "OnSaveClick", null, null);
                Call(form, "OnNewClick", null, null);
                Field<TextEdit>(form, "remarkEdit").Text = "f4Water";
                Call(form, "OnOfficeKeyDown", Field<TextEdit>(form, "remarkEdit"), new PreviewKeyDownEventArgs(Keys.Tab));
                filled = boxes.Select(b => Field<TextEdit>(form, b).Text).ToArray();
                main.Dispose();
            }));
            Assert.Equal(typed, filled);
        }

        // F1 지출 전표: the previous-day step moves the slip date a day back, the next-day step a day on.
        [Fact]
        public void ExpenseSlip_DayStepsGoBackAndOn()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 9, 10);
            object back = null, on = null;
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                SlipOutput form = Open<SlipOutput>(main, "ConfirmFinanceOut");
                DevExpress.XtraBars.BarEditItem date = Field<DevExpress.XtraBars.BarEditItem>(form, "slipDateItem");
                date.EditValue = day;
                Call(form, "OnPreviousDayClick", null, null);
                back = date.EditValue;
                date.EditValue = day;
                Call(form, "OnNextDayClick", null, null);
                on = date.EditValue;
                main.Dispose();
            });
            Assert.Equal(new object[] { day.AddDays(-1), day.AddDays(1) }, new[] { back, on });
        }

        // F1 지출 전표: its print square, on a machine with no printer, says why in a box and the program goes on
        [Fact]
        public void ExpenseSlip_PrintWithNoPrinterIsShownInABox()
        {
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                SlipOutput form = Open<SlipOutput>(main, "ConfirmFinanceOut");
                form.LoadData(new DateTime(FinanceFixture.Year, 9, 1).ToString("yyyy-MM-dd"));
                Call(form, "OnPrintClick", null, null);
                main.Dispose();
            });
            Assert.All(boxes, b => Assert.Contains("InvalidPrinterException", b));
        }

        // F1 지출 양식: a template saved on an expense account is listed again for its budget year; one
        // saved with no account chosen is refused.
        [Fact]
        public void ExpenseTemplate_IsSavedAndReadBack()
        {
            DataTable templates = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                ExpenseTemplate form = Open<ExpenseTemplate>(main, "OpenExpenseTemplate");
                Click(form, "simpleButton1");
                Field<SpinEdit>(form, "txtSlipYear").Value = FinanceFixture.Year;
                Focus(Field<GridView>(form, "gridView2"), r => Convert.ToInt32(r["AccountID"]) == db.ExpenseMok);
                Field<ComboBoxEdit>(form, "cboPost").Text = "관리부";
                Field<TextEdit>(form, "txtOffice").Text = "양식문구";
                Field<SpinEdit>(form, "txtAmount").Value = 80m;
                Click(form, "simpleButton1");
                templates = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
                main.Dispose();
            });
            Assert.Equal(new[] { "계정과목을 선택하세요." }, boxes.Distinct());
            DataRow row = templates.Rows.Cast<DataRow>().Single(r => r["Office"].ToString() == "양식문구");
            Assert.Equal(80m, Convert.ToDecimal(row["Amount"]));
            Assert.Equal("비품", row["Mok"].ToString());
        }

        // F2 예산/결산: a budget typed on an account shows in the settlement with the slips against it.
        [Fact]
        public void Budget_ShowsInSettlementWithWhatIsLeft()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 4, 5);
            DataTable result = null;
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                Budget budget = Open<Budget>(main, "OnFinanceMenuClick", Item(0));
                budget.spinYear.Value = FinanceFixture.Year;
                budget.LoadData();
                Focus(budget.gridViewList, r => Convert.ToInt32(r["AccountID"]) == db.ExpenseMok);
                budget.spinAmount.Value = 1000m;
                Click(budget, "btnSave");
                ExpenseDoc doc = new ExpenseDoc();
                doc.SlipDate = day;
                doc.BudgetYear = FinanceFixture.Year;
                doc.TransType = 5;
                doc.AccountID = db.ExpenseMok;
                doc.Amount = 300m;
                doc.Create();
                ResultForm form = Open<ResultForm>(main, "OnFinanceMenuClick", Item(1));
                form.spinYear.Value = FinanceFixture.Year;
                form.LoadData();
                result = form.ListTable;
                main.Dispose();
            });
            DataRow row = result.Rows.Cast<DataRow>().Single(r => r["Mok"].ToString() == "비품");
            Assert.Equal(1000m, Convert.ToDecimal(row["BudgetAmount"]));
            Assert.Equal(1000m - Convert.ToDecimal(row["Amount"]), Convert.ToDecimal(row["Balance"]));
        }

        // F2 작정 계정: 취소 keeps nothing, 확인 saves the account; a member's pledge in it is refused
        // until a member is chosen, then listed under the account.
        [Fact]
        public void PledgeAccount_AndAMembersPledgeInIt()
        {
            NewMember("작정인", "1965-05-05");
            int dialogs = 0;
            DataTable pledges = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                JakjungAccountList list = Open<JakjungAccountList>(main, "OpenJakjungAccountList");
                Click(list, "btnNew");
                Click(list, "btnNew");
                Focus(list.gridViewList, r => r["JakjungName"].ToString() == "건축헌금");
                Click(list, "btnJakjung");
                pledges = list.DetailTable;
                main.Dispose();
            }, f =>
            {
                if (f is JakjungAccountDlg)
                {
                    Field<TextEdit>(f, "teName").Text = dialogs++ == 0 ? "취소한 작정" : "건축헌금";
                    Click(f, dialogs == 1 ? "btnCancel" : "btnOK");
                    return true;
                }
                if (f is JakjungDlg)
                {
                    JakjungDlg dlg = (JakjungDlg)f;
                    if (dlg.jakjungDoc.MemberId == 0 && dialogs++ == 2)
                    {
                        // after this answer, as the user clicks: the refusal's box and the search dialog are modal
                        f.BeginInvoke((Action)(() => Click(f, "btnCheck")));
                        Field<TextEdit>(f, "txtMemberName").Text = "작정인";
                        f.BeginInvoke((Action)(() => Click(f, "btnSearch")));
                    }
                    else if (dlg.jakjungDoc.MemberId > 0)
                    {
                        Field<SpinEdit>(f, "spnAmount").Value = 700m;
                        Click(f, "btnCheck");
                    }
                    return true;
                }
                if (f is zalvaNex.Member.Common.MemberSearch)
                {
                    Click(f, "btnOK");
                    return true;
                }
                return false;
            });
            Assert.Single(boxes.Distinct());
            Assert.Equal(0L, db.Scalar("select count(*) from jakjungaccount where jakjungname = '취소한 작정'"));
            Assert.Equal("financetest", db.Scalar("select the_clientname from jakjungaccount where jakjungname = '건축헌금'"));
            Assert.Equal(700m, Convert.ToDecimal(pledges.Rows.Cast<DataRow>().Single()["Amount"]));
        }

        // F2 작정: a saved pledge opens with its own memo, not the memo of its account.
        [Fact]
        public void Pledge_OpensWithItsOwnComment()
        {
            JakjungAccountDoc account = new JakjungAccountDoc { JakjungName = "선교헌금", Comment = "계정 메모" };
            account.Create();
            JakjungDoc pledge = new JakjungDoc { JakjungAccountId = account.JakjungAccountId, Amount = 300m, Comment = "작정 메모" };
            pledge.Create();
            string shown = null;
            OnUi(() =>
            {
                JakjungDlg dlg = new JakjungDlg();
                dlg.LoadData(account.JakjungAccountId, pledge.JakjungId);
                shown = Field<MemoEdit>(dlg, "txtComment").Text;
                dlg.Dispose();
            });
            Assert.Equal("작정 메모", shown);
        }

        // F2 통장: a bank book, and a deposit and a withdrawal on it, each stored as chosen and listed
        // under the book.
        [Fact]
        public void BankBook_KeepsItsDepositsAndWithdrawals()
        {
            int transfers = 0;
            DataTable listed = null;
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                BankBookList list = Open<BankBookList>(main, "OpenBankBookList");
                Click(list, "btnNew");
                Focus(list.gridViewList, r => r["BankBookName"].ToString() == "주거래 통장");
                Click(list, "btnTrans");
                Click(list, "btnTrans");
                listed = list.DetailTable;
                main.Dispose();
            }, f =>
            {
                if (f is BankBookDlg)
                {
                    Field<TextEdit>(f, "bankBookNameTxt").Text = "주거래 통장";
                    Click(f, "okBtn");
                    return true;
                }
                if (f is BankTransDlg)
                {
                    Field<RadioGroup>(f, "radioGroupInOut").SelectedIndex = transfers;
                    Field<SpinEdit>(f, "spinEditAmount").Value = transfers++ == 0 ? 500m : 200m;
                    Click(f, "simpleButtonOK");
                    return true;
                }
                return false;
            });
            Assert.Equal(new[] { "500.00:0.00", "0.00:200.00" },
                listed.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["InAmount"]).ToString("0.00") + ":" + Convert.ToDecimal(r["OutAmount"]).ToString("0.00")));
        }

        // A deposit whose save fails (the date box emptied) shows the error and leaves the dialog open,
        // not answered OK, so the list does not take it as saved.
        [Fact]
        public void BankTrans_FailedSaveIsNotAnsweredOK()
        {
            BankBookDoc book = new BankBookDoc { BankBookName = "실패 통장" };
            book.Create();
            DialogResult result = DialogResult.None;
            List<string> boxes = OnUi(() =>
            {
                BankTransDlg dlg = new BankTransDlg();
                dlg.LoadData(book.BankBookId, 0);
                Field<SpinEdit>(dlg, "spinEditAmount").Value = 100m;
                Field<DateEdit>(dlg, "dateEditTransDt").EditValue = null;
                Click(dlg, "simpleButtonOK");
                result = dlg.DialogResult;
                dlg.Dispose();
            });
            Assert.NotEmpty(boxes);
            Assert.NotEqual(DialogResult.OK, result);
        }

        // F3 재정 검색: each search of the list finds a contributor's slips and sums them by month,
        // account and contributor.
        [Fact]
        public void Searches_FindAndSumAContributorsSlips()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 5, 3);
            db.Income(day, 40m, 90021, "박검색");
            db.Income(day.AddDays(7), 60m, 90021, "박검색");
            DataTable found = null, contributors = null, year = null, account = null, sums = null;
            OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                InSearch inSearch = Open<InSearch>(main, "OnSearchMenuClick", Item(0));
                inSearch.dateStart.DateTime = day;
                inSearch.dateEnd.DateTime = day.AddDays(7);
                inSearch.textSearch.Text = "박검색";
                inSearch.LoadData();
                found = inSearch.ListTable;
                ContributorSearch search = Open<ContributorSearch>(main, "OnSearchMenuClick", Item(2));
                search.textSearch.Text = "박검";
                search.LoadData();
                contributors = search.ListTable;
                ContributorSlipYear slipYear = Open<ContributorSlipYear>(main, "OnSearchMenuClick", Item(3));
                slipYear.spinYear.Value = FinanceFixture.Year;
                slipYear.LoadData();
                year = slipYear.ListTable;
                MemberAccount memberAccount = Open<MemberAccount>(main, "OnSearchMenuClick", Item(4));
                memberAccount.spinYear.Value = FinanceFixture.Year;
                memberAccount.textMemberName.Text = "박검색";
                memberAccount.LoadData();
                account = memberAccount.ListTable;
                ContributorAccountSum accountSum = Open<ContributorAccountSum>(main, "OnSearchMenuClick", Item(5));
                accountSum.dateStart.DateTime = day;
                accountSum.dateEnd.DateTime = day.AddDays(7);
                accountSum.LoadData();
                sums = accountSum.ListTable;
                main.Dispose();
            });
            Assert.Equal(2, found.Rows.Count);
            Assert.Equal(100m, Convert.ToDecimal(contributors.Rows.Cast<DataRow>().Single()["Amount"]));
            DataRow yearRow = year.Rows.Cast<DataRow>().Single(r => r["MemberName"].ToString() == "박검색");
            Assert.Equal(100m, Convert.ToDecimal(yearRow["M05"]));
            Assert.Equal(100m, Convert.ToDecimal(yearRow["Total"]));
            Assert.Equal("주일", account.Rows.Cast<DataRow>().Single()["Mok"].ToString());
            Assert.Equal(100m, Convert.ToDecimal(sums.Rows.Cast<DataRow>().Single(r => r["MemberName"].ToString() == "박검색")["Amount"]));
        }

        // An income slip changed right after it is saved changes the slip's amount, not only its contributor row.
        [Fact]
        public void IncomeSlip_ChangedAfterSavingKeepsTheNewAmount()
        {
            ContributorDoc doc = db.Income(new DateTime(FinanceFixture.Year, 11, 20), 10m, 90041, "최수정");
            doc.Amount = 15m;
            doc.Update();
            Assert.Equal(15m, Convert.ToDecimal(db.Scalar(
                "select s.amount from contributorslip s join contributor c on c.slipid = s.slipid where c.contributorid = @p0", doc.ContributorID)));
        }

        // F3 지출 검색 and F4 재정 보고서: an income and an expense slip of one date are found by the expense
        // search and are in the daily report (일계표), cash in/out, the general ledger of the expense
        // account, the monthly report and the period summary (행사 보고서), with their sums.
        [Fact]
        public void IncomeAndExpenseOfADate_AreInTheFinanceReports()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 10, 5);
            db.Income(day, 100m, 90061, "한일계");
            ExpenseDoc expense = new ExpenseDoc();
            expense.SlipDate = day;
            expense.BudgetYear = FinanceFixture.Year;
            expense.TransType = 5;
            expense.AccountID = db.ExpenseMok;
            expense.Amount = 30m;
            expense.Office = "한일상회";
            expense.Create();
            DataTable outFound = null, daily = null, ledger = null, cash = null, monthly = null, summary = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                OutSearch outSearch = Open<OutSearch>(main, "OnSearchMenuClick", Item(1));
                outSearch.dateStart.DateTime = day;
                outSearch.dateEnd.DateTime = day;
                outSearch.LoadData();
                outFound = outSearch.ListTable;
                CashInoutForm cashForm = Open<CashInoutForm>(main, "OpenReportForms", Item(0));
                Field<DateEdit>(cashForm, "deDateS").DateTime = day;
                Field<DateEdit>(cashForm, "deDateE").DateTime = day;
                Click(cashForm, "simpleButton1");
                cash = cashForm.CashInoutData.Tables[0];
                TotalLedgerForm ledgerForm = Open<TotalLedgerForm>(main, "OpenReportForms", Item(1));
                Field<DateEdit>(ledgerForm, "txtDate").DateTime = day;
                Field<DateEdit>(ledgerForm, "txtDate02").DateTime = day;
                Focus(Field<GridView>(ledgerForm, "gridView01"), r => r["futKey"].ToString() == db.ExpenseMok.ToString());
                Click(ledgerForm, "btnSearch");
                ledger = ledgerForm.LedgerData.Tables[0];
                MonthlyForm monthlyForm = Open<MonthlyForm>(main, "OpenReportForms", Item(2));
                monthlyForm.spinYear.Value = FinanceFixture.Year;
                monthlyForm.LoadData();
                monthly = monthlyForm.ListTable;
                DailyExistsForm dailyForm = Open<DailyExistsForm>(main, "OpenReportForms", Item(3));
                Field<DateEdit>(dailyForm, "cDate_toDate").DateTime = day;
                Field<DateEdit>(dailyForm, "cDate_fromDate").DateTime = day;
                Click(dailyForm, "btnView");
                daily = dailyForm.DailyTable;
                Call(main, "OnFinanceReportClick", null, null);
                main.Dispose();
            }, f =>
            {
                if (!(f is event1)) return false;
                event1 report = (event1)f;
                report.dateStart.DateTime = day;
                report.dateEnd.DateTime = day;
                report.LoadData();
                summary = report.ListTable;
                f.Close();
                return true;
            });
            Assert.Empty(boxes);
            Assert.Equal("한일상회", outFound.Rows.Cast<DataRow>().Single()["Office"].ToString());
            Assert.Equal(100m, FinanceFixture.Sum(daily, "Receipt"));
            Assert.Equal(30m, FinanceFixture.Sum(daily, "Expense"));
            Assert.Equal(70m, FinanceFixture.Sum(daily, "Diff"));
            Assert.Equal(100m, FinanceFixture.Sum(cash, "CA_income"));
            Assert.Equal(30m, FinanceFixture.Sum(cash, "CI_outgo"));
            Assert.Equal(30m, FinanceFixture.Sum(ledger, "Amt"));
            Assert.Equal(100m, Convert.ToDecimal(monthly.Rows.Cast<DataRow>().Single(r => r["Mok"].ToString() == "주일")["M10"]));
            Assert.Equal(100m, FinanceFixture.Sum(summary, "Amount"));
        }

        // F4 현금 출납 made narrower: the links of its main menu that don't fit are in the bar's chevron's menu.
        [Fact]
        public void CashInOutMadeNarrower_HasItsMenusLinksThatDontFitInTheChevronsMenu()
        {
            List<ToolStripItemPlacement> places = null;
            bool chevron = false;
            OnUi(() =>
            {
                CashInoutForm form = new CashInoutForm();
                form.Show();
                form.Width = 200;
                DevExpress.XtraBars.Bar bar = Field<DevExpress.XtraBars.Bar>(form, "bar1");
                places = bar.ItemLinks.Select(l => l.ToolStripItem.Placement).ToList();
                chevron = bar.ItemLinks.First().ToolStripItem.Owner.OverflowButton.Visible;
                form.Close();
            });
            Assert.Contains(ToolStripItemPlacement.Overflow, places);
            Assert.True(chevron);
        }

        // F4 and F5 헌금자 보고서: a member's and their household's donations of the period are on the
        // donation receipt made for them, which is listed for the year; a search with no name is refused.
        [Fact]
        public void ContributorReport_MakesTheHouseholdsDonationReceipt()
        {
            FamilyInfoDoc family = new FamilyInfoDoc();
            family.AddrCity = "Seoul";
            family.Create();
            MemberDoc parent = new MemberDoc(), child = new MemberDoc();
            parent.FamilyInfoID = child.FamilyInfoID = family.FamilyInfoID;
            parent.MemberName = "이영수";
            child.MemberName = "이작은";
            parent.Create();
            child.Create();
            DateTime day = new DateTime(FinanceFixture.Year, 6, 7);
            db.Income(day, 120m, parent.MemberID, "이영수");
            db.Income(day.AddDays(1), 80m, child.MemberID, "이작은");
            decimal own = 0, household = 0;
            DataTable receipts = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                ContributorReport form = Open<ContributorReport>(main, "OpenContributorReport");
                Click(form, "btnFind");
                Field<SpinEdit>(form, "m_udPublishYear").Value = FinanceFixture.Year;
                Field<DateEdit>(form, "m_edPublishStarrDt").DateTime = new DateTime(FinanceFixture.Year, 1, 1);
                Field<DateEdit>(form, "m_edPublishEndDt").DateTime = new DateTime(FinanceFixture.Year, 12, 31);
                form.m_txtMemberName.Text = "이영수";
                Click(form, "btnFind");
                own = Field<SpinEdit>(form, "m_edAmount").Value;
                household = Field<SpinEdit>(form, "m_edAmount2").Value;
                Click(form, "btnSave");
                receipts = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gcContributors").DataSource;
                main.Dispose();
            });
            Assert.Equal(new[] { "이름을 입력하세요." }, boxes.Distinct());
            Assert.Equal(120m, own);
            Assert.Equal(200m, household);
            DataRow receipt = receipts.Rows.Cast<DataRow>().Single(r => r["MemberName"].ToString() == "이영수");
            Assert.Equal(200m, Convert.ToDecimal(receipt["Amount2"]));
            Assert.Equal(1, Convert.ToInt32(receipt["PublishNo"]));
        }

        // F5 원천징수: a tax member's pay months are on their withholding receipt; a tax member saved with no
        // member chosen is refused; a reopened tax member keeps its start date when saved again.
        [Fact]
        public void TaxMembersPay_IsOnTheirWithholdingReceipt()
        {
            TaxMemberDoc member = new TaxMemberDoc();
            member.MemberId = 51;
            member.Comment = "";
            member.InDate = FinanceFixture.Year + "0305";
            int taxMemberId = member.Create();
            TaxDoc pay = new TaxDoc();
            pay.TaxMemberId = taxMemberId;
            pay.SalaryMon = FinanceFixture.Year + "/01";
            pay.SalaryDate = FinanceFixture.Year + "/01/25";
            pay.AmtSalary = 2000m;
            pay.AmtFood = 100m;
            pay.Create();
            Assert.Equal(FinanceFixture.Year + "/01", new TaxDoc().FindByMaxYearMon(taxMemberId));

            DataTable receipt = null;
            var boxes = OnUi(() =>
            {
                RibbonForm1 main = new RibbonForm1();
                TaxMemberList list = Open<TaxMemberList>(main, "OpenTaxMemberList");
                list.spinYear.Value = FinanceFixture.Year;
                list.LoadData();
                Focus(list.gridViewList, r => Convert.ToInt32(r["TaxMemberId"]) == taxMemberId);
                receipt = (DataTable)list.CreateReport().DataSource;
                TaxMemberDlg dlg = new TaxMemberDlg();
                dlg.Show();
                Click(dlg, "btnOK");
                dlg.Close();
                dlg = new TaxMemberDlg();
                dlg.LoadData(taxMemberId);
                dlg.Show();
                // The member's name shows: its box is not covered by the search button's caption.
                Assert.False(Field<ButtonEdit>(dlg, "btnMember").GetChildAtPoint(new System.Drawing.Point(10, 10)) is Button);
                Click(dlg, "btnOK");
                dlg.Close();
                main.Dispose();
            });
            Assert.Equal(new[] { "성도명을 선택해주세요." }, boxes.Distinct());
            Assert.Equal(2100m, Convert.ToDecimal(receipt.Rows.Cast<DataRow>().Single()["money06"]));
            member = new TaxMemberDoc();
            member.TaxMemberId = taxMemberId;
            member.FindByID();
            Assert.Equal(FinanceFixture.Year + "0305", member.InDate);
        }

        // F5: a pay month opened again in its dialog keeps its month when saved, not the next month's default.
        [Fact]
        public void TaxPayMonth_ReopenedAndSaved_KeepsItsMonth()
        {
            TaxMemberDoc member = new TaxMemberDoc();
            member.MemberId = 52;
            member.Comment = "";
            member.InDate = FinanceFixture.Year + "0101";
            int taxMemberId = member.Create();
            TaxDoc pay = new TaxDoc();
            pay.TaxMemberId = taxMemberId;
            pay.SalaryMon = FinanceFixture.Year + "/03";
            pay.SalaryDate = FinanceFixture.Year + "/03/25";
            pay.AmtSalary = 1500m;
            pay.Create();

            var boxes = OnUi(() =>
            {
                TaxDlg dlg = new TaxDlg();
                dlg.TaxMemberId = taxMemberId;
                dlg.LoadData(pay.TaxId);
                dlg.Show();
                Click(dlg, "btn_OK");
                dlg.Close();
            });
            Assert.Empty(boxes);
            Assert.Equal(FinanceFixture.Year + "/03", db.Scalar("select salarymon from tax where taxid = @p0", pay.TaxId));
        }
    }
}
