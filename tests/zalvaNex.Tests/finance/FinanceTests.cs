using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;
using zalvaNex.Finance.UI;
using zalvaNex.Tax.Biz;
using zalvaNex.Tax.UI;

namespace zalvaNex.Tests.Finance
{
    // The finance jobs F1-F5 through the program's own Doc classes and the screens the ribbon opens,
    // behind the payment check. Each test uses its own dates, so the sums are its own.
    public class FinanceTests : IClassFixture<FinanceFixture>
    {
        readonly FinanceFixture db;

        public FinanceTests(FinanceFixture db)
        {
            this.db = db;
            ClientDBDoc.ClientName = "financetest";
            ClientUserDoc.UserID = "tester";
        }

        // F1 and F4: two slips on one date are listed for that date, in the daily report (DailyExistsForm),
        // in the general ledger of their account and in the period summary (event1), each with their sum.
        [Fact]
        public void TwoSlipsOnOneDate_AppearInDailyListLedgerAndSummaryWithTheirSum()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 3, 1);
            db.Income(day, 100m, 7, "홍길동");
            db.Income(day, 250m, 8, "김철수");

            DataTable daily = new ContributorDoc().FindBySlipDate(day, 0).Tables[0];
            Assert.Equal(2, daily.Rows.Count);
            Assert.Equal(350m, FinanceFixture.Sum(daily, "Amount"));

            DataTable ledger = new SlipDoc().TotalLedger_FindByAccount(FinanceFixture.Year, day, day, 0, db.IncomeMok).Tables[0];
            Assert.Equal(350m, FinanceFixture.Sum(ledger, "Amt"));

            DataTable summary = null, dailyReport = null;
            Ui.Run(() =>
            {
                DailyExistsForm daily = new DailyExistsForm();
                daily.Show();
                Field<DevExpress.XtraEditors.DateEdit>(daily, "cDate_toDate").DateTime = day;
                Field<DevExpress.XtraEditors.DateEdit>(daily, "cDate_fromDate").DateTime = day;
                Click(daily, "btnView");
                dailyReport = daily.DailyTable;
                daily.Close();
                event1 report = new event1();
                report.dateStart.DateTime = day;
                report.dateEnd.DateTime = day;
                report.LoadData();
                summary = report.ListTable;
            });
            Assert.Equal(350m, FinanceFixture.Sum(dailyReport, "Receipt"));
            Assert.Equal(350m, FinanceFixture.Sum(summary, "Amount"));
            Assert.Equal(2, Convert.ToInt32(summary.Rows[0]["SlipCount"]));
        }

        // F2: a budget typed on an account shows in the settlement with the slips against it.
        [Fact]
        public void Budget_ShowsInSettlementWithWhatIsLeft()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 4, 5);
            DataTable result = null;
            Ui.Run(() =>
            {
                Budget budget = new Budget();
                budget.spinYear.Value = FinanceFixture.Year;
                budget.LoadData();
                DataRow mok = budget.ListTable.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["AccountID"]) == db.ExpenseMok);
                budget.gridViewList.FocusedRowHandle = budget.ListTable.Rows.IndexOf(mok);
                budget.spinAmount.Value = 1000m;
                budget.SaveBudget();
            });
            ExpenseDoc doc = new ExpenseDoc();
            doc.SlipDate = day;
            doc.BudgetYear = FinanceFixture.Year;
            doc.TransType = 5;
            doc.AccountID = db.ExpenseMok;
            doc.Amount = 300m;
            doc.Create();
            Ui.Run(() =>
            {
                ResultForm form = new ResultForm();
                form.spinYear.Value = FinanceFixture.Year;
                form.LoadData();
                result = form.ListTable;
            });
            DataRow row = result.Rows.Cast<DataRow>().Single(r => r["Mok"].ToString() == "비품");
            Assert.Equal(1000m, Convert.ToDecimal(row["BudgetAmount"]));
            Assert.Equal(1000m - Convert.ToDecimal(row["Amount"]), Convert.ToDecimal(row["Balance"]));
        }

        // F2: a pledge account and a bank book are listed by their list screens, a deposit by its book.
        [Fact]
        public void PledgeAccountAndBankBook_AreListed()
        {
            JakjungAccountDoc pledge = new JakjungAccountDoc();
            pledge.JakjungName = "건축헌금";
            pledge.Account = "건축";
            pledge.Startdt = new DateTime(FinanceFixture.Year, 1, 1);
            pledge.Enddt = new DateTime(FinanceFixture.Year, 12, 31);
            pledge.Comment = "";
            pledge.Create();
            BankBookDoc book = new BankBookDoc();
            book.BankBookName = "주거래 통장";
            book.BankName = "국민";
            book.BankNumber = "123-45";
            book.BankOwner = "교회";
            book.Comment = "";
            book.Create();
            BankTransDoc deposit = new BankTransDoc();
            deposit.BankBookId = book.BankBookId;
            deposit.InAmount = 500m;
            deposit.Transdt = FinanceFixture.Year + "-02-02";
            deposit.Comment = "입금";
            deposit.Create();
            DataRow trans = new BankTransDoc().FindByBankBookId(book.BankBookId).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(500m, Convert.ToDecimal(trans["InAmount"]));

            DataTable pledges = null, books = null;
            Ui.Run(() =>
            {
                JakjungAccountList list = new JakjungAccountList();
                list.LoadData();
                pledges = list.ListTable;
                BankBookList bankBooks = new BankBookList();
                bankBooks.LoadData();
                books = bankBooks.ListTable;
            });
            Assert.Contains(pledges.Rows.Cast<DataRow>(), r => r["JakjungName"].ToString() == "건축헌금");
            Assert.Contains(books.Rows.Cast<DataRow>(), r => r["BankBookName"].ToString() == "주거래 통장");
        }

        // F3: the searches find a contributor's slips and sum them by month, account and contributor.
        [Fact]
        public void Searches_FindAndSumAContributorsSlips()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 5, 3);
            db.Income(day, 40m, 21, "박검색");
            db.Income(day.AddDays(7), 60m, 21, "박검색");
            DataTable found = null, contributors = null, year = null, account = null, sums = null;
            Ui.Run(() =>
            {
                InSearch inSearch = new InSearch();
                inSearch.dateStart.DateTime = day;
                inSearch.dateEnd.DateTime = day.AddDays(7);
                inSearch.textSearch.Text = "박검색";
                inSearch.LoadData();
                found = inSearch.ListTable;
                ContributorSearch search = new ContributorSearch();
                search.textSearch.Text = "박검";
                search.LoadData();
                contributors = search.ListTable;
                ContributorSlipYear slipYear = new ContributorSlipYear();
                slipYear.spinYear.Value = FinanceFixture.Year;
                slipYear.LoadData();
                year = slipYear.ListTable;
                MemberAccount memberAccount = new MemberAccount();
                memberAccount.spinYear.Value = FinanceFixture.Year;
                memberAccount.textMemberName.Text = "박검색";
                memberAccount.LoadData();
                account = memberAccount.ListTable;
                ContributorAccountSum accountSum = new ContributorAccountSum();
                accountSum.dateStart.DateTime = day;
                accountSum.dateEnd.DateTime = day.AddDays(7);
                accountSum.LoadData();
                sums = accountSum.ListTable;
            });
            Assert.Equal(2, found.Rows.Count);
            Assert.Equal(100m, Convert.ToDecimal(contributors.Rows.Cast<DataRow>().Single()["Amount"]));
            DataRow yearRow = year.Rows.Cast<DataRow>().Single(r => r["MemberName"].ToString() == "박검색");
            Assert.Equal(100m, Convert.ToDecimal(yearRow["M05"]));
            Assert.Equal(100m, Convert.ToDecimal(yearRow["Total"]));
            Assert.Equal("주일", account.Rows.Cast<DataRow>().Single()["Mok"].ToString());
            Assert.Equal(100m, Convert.ToDecimal(sums.Rows.Cast<DataRow>().Single(r => r["MemberName"].ToString() == "박검색")["Amount"]));
        }

        // F4 and F5: a contributor's slips appear, summed by account, on the donation receipt made for them.
        [Fact]
        public void ContributorsSlips_AppearOnTheirDonationReceipt()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 6, 7);
            db.Income(day, 120m, 31, "이영수");
            db.Income(day.AddDays(1), 80m, 31, "이영수");

            ContributorReportDoc receipt = new ContributorReportDoc();
            receipt.PublishYear = FinanceFixture.Year;
            receipt.MemberID = 31;
            receipt.MemberName = "이영수";
            receipt.Amount = 200m;
            int id = receipt.Create();
            Assert.Equal(1, receipt.CountByMemberID());

            DataTable byAccount = receipt.ContributeByAccount(id, new DateTime(FinanceFixture.Year, 1, 1), new DateTime(FinanceFixture.Year, 12, 31), 31).Tables[0];
            Assert.Equal(200m, Convert.ToDecimal(byAccount.Rows.Cast<DataRow>().Single()["Amount"]));
            DataRow printed = receipt.Prints(id.ToString()).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("이영수", printed["MemberName"].ToString());
            Assert.Equal(1, Convert.ToInt32(printed["PublishNo"]));
        }

        // F4: the monthly report sums the year's slips of an account by month.
        [Fact]
        public void MonthlyReport_SumsTheMonthOfTheSlips()
        {
            db.Income(new DateTime(FinanceFixture.Year, 7, 1), 500m, 41, "최월별");
            DataTable monthly = null;
            Ui.Run(() =>
            {
                MonthlyForm form = new MonthlyForm();
                form.spinYear.Value = FinanceFixture.Year;
                form.LoadData();
                monthly = form.ListTable;
            });
            DataRow row = monthly.Rows.Cast<DataRow>().Single(r => r["Mok"].ToString() == "주일");
            Assert.Equal(500m, Convert.ToDecimal(row["M07"]));
        }

        // F5: a tax member's pay months are listed on the withholding receipt of the tax member list.
        [Fact]
        public void TaxMembersPay_IsOnTheirWithholdingReceipt()
        {
            TaxMemberDoc member = new TaxMemberDoc();
            member.MemberId = 51;
            member.Comment = "";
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
            Ui.Run(() =>
            {
                TaxMemberList list = new TaxMemberList();
                list.spinYear.Value = FinanceFixture.Year;
                list.LoadData();
                list.gridViewList.FocusedRowHandle = list.ListTable.Rows.IndexOf(list.ListTable.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["TaxMemberId"]) == taxMemberId));
                receipt = (DataTable)list.CreateReport().DataSource;
            });
            Assert.Equal(2100m, Convert.ToDecimal(receipt.Rows.Cast<DataRow>().Single()["money06"]));
        }
    
        static void Click(object form, string button)
        {
            ((System.Windows.Forms.Button)form.GetType().GetField(button, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).PerformClick();
        }

        // F1: an expense template saved with no account chosen is refused with the screen's own message.
        [Fact]
        public void ExpenseTemplateWithoutAccount_IsRefused()
        {
            object before = db.Scalar("select count(*) from slipsub where churchcode = @p0", "financetest");
            var boxes = Ui.Run(() =>
            {
                ExpenseTemplate form = new ExpenseTemplate();
                form.Show();
                Click(form, "simpleButton1");
                form.Close();
            });
            Assert.Contains("계정과목을 선택하세요.", boxes);
            Assert.Equal(before, db.Scalar("select count(*) from slipsub where churchcode = @p0", "financetest"));
        }

        // F5: a tax member saved with no member chosen is refused with the dialog's own message.
        [Fact]
        public void TaxMemberWithoutMember_IsRefused()
        {
            var boxes = Ui.Run(() =>
            {
                TaxMemberDlg dlg = new TaxMemberDlg();
                dlg.Show();
                Click(dlg, "btnOK");
                dlg.Close();
            });
            Assert.Contains("성도명을 선택해주세요.", boxes);
        }
    
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        // F1: the slip input screen saves two slips of one date on the chosen account and shows the day's sum.
        [Fact]
        public void SlipInputScreen_SavesTwoSlipsOfADateWithTheirSum()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 8, 15);
            string sum = null;
            Ui.Run(() =>
            {
                SlipInput form = new SlipInput();
                Field<DevExpress.XtraBars.BarEditItem>(form, "txtSlipDate").EditValue = day;
                DevExpress.XtraGrid.Views.Grid.GridView accounts = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                for (int i = 0; i < accounts.RowCount; i++)
                    if (Convert.ToInt32(accounts.GetDataRow(i)["AccountID"]) == db.IncomeMok)
                        accounts.FocusedRowHandle = i;
                foreach (decimal amount in new[] { 30m, 45m })
                {
                    Field<DevExpress.XtraEditors.TextEdit>(form, "textEdit1").Text = "정입력";
                    Field<DevExpress.XtraEditors.SpinEdit>(form, "edtCashAmt").Value = amount;
                    form.SaveSlip();
                }
                sum = Field<DevExpress.XtraEditors.LabelControl>(form, "labelControl8").Text;
            });
            Assert.Equal(75m.ToString("n0"), sum);
            Assert.Equal(75m, FinanceFixture.Sum(new ContributorDoc().FindBySlipDate(day, db.IncomeMok).Tables[0], "Amount"));
        }
    

        // F1: the expense slip screen saves a slip on the chosen expense account and lists it for its date.
        [Fact]
        public void SlipOutputScreen_SavesAnExpenseSlip()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 9, 1);
            string sum = null;
            var boxes = Ui.Run(() =>
            {
                SlipOutput form = new SlipOutput();
                form.LoadData(day.ToString("yyyy-MM-dd"));
                DevExpress.XtraGrid.Views.Grid.GridView accounts = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "listGridView");
                for (int i = 0; i < accounts.RowCount; i++)
                    if (Convert.ToInt32(accounts.GetDataRow(i)["AccountID"]) == db.ExpenseMok)
                        accounts.FocusedRowHandle = i;
                Field<DevExpress.XtraEditors.SpinEdit>(form, "amountSpin").Value = 55m;
                form.SaveSlip();
                sum = Field<DevExpress.XtraEditors.LabelControl>(form, "statusLabel").Text;
            });
            Assert.Empty(boxes);
            Assert.Equal(55m.ToString("n0"), sum);
            Assert.Equal(55m, FinanceFixture.Sum(new ExpenseDoc().FindBySlipDate(day, 0).Tables[0], "Amount"));
        }

        // F1: an expense template saved on an expense account is listed again for its budget year.
        [Fact]
        public void ExpenseTemplate_IsSavedAndReadBack()
        {
            DataTable templates = null;
            var boxes = Ui.Run(() =>
            {
                ExpenseTemplate form = new ExpenseTemplate();
                form.Show();
                Field<DevExpress.XtraEditors.SpinEdit>(form, "txtSlipYear").Value = FinanceFixture.Year;
                DevExpress.XtraGrid.Views.Grid.GridView accounts = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView2");
                for (int i = 0; i < accounts.RowCount; i++)
                    if (Convert.ToInt32(accounts.GetDataRow(i)["AccountID"]) == db.ExpenseMok)
                        accounts.FocusedRowHandle = i;
                Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboPost").Text = "관리부";
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtOffice").Text = "양식문구";
                Field<DevExpress.XtraEditors.SpinEdit>(form, "txtAmount").Value = 80m;
                Click(form, "simpleButton1");
                templates = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
                form.Close();
            });
            Assert.Empty(boxes);
            DataRow row = templates.Rows.Cast<DataRow>().Single(r => r["Office"].ToString() == "양식문구");
            Assert.Equal(80m, Convert.ToDecimal(row["Amount"]));
            Assert.Equal("비품", row["Mok"].ToString());
        }

        // F4: an income and an expense slip of one date are in the daily report (일계표) and in cash in/out
        // with their sums, and the expense in the general ledger of its account.
        [Fact]
        public void IncomeAndExpenseOfADate_AreInTheDailyReportAndTheLedger()
        {
            DateTime day = new DateTime(FinanceFixture.Year, 10, 5);
            db.Income(day, 100m, 61, "한일계");
            ExpenseDoc expense = new ExpenseDoc();
            expense.SlipDate = day;
            expense.BudgetYear = FinanceFixture.Year;
            expense.TransType = 5;
            expense.AccountID = db.ExpenseMok;
            expense.Amount = 30m;
            expense.Create();
            DataTable daily = null, ledger = null, cash = null;
            var boxes = Ui.Run(() =>
            {
                DailyExistsForm form = new DailyExistsForm();
                form.Show();
                Field<DevExpress.XtraEditors.DateEdit>(form, "cDate_toDate").DateTime = day;
                Field<DevExpress.XtraEditors.DateEdit>(form, "cDate_fromDate").DateTime = day;
                Click(form, "btnView");
                daily = form.DailyTable;
                form.Close();
                TotalLedgerForm ledgerForm = new TotalLedgerForm();
                ledgerForm.Show();
                Field<DevExpress.XtraEditors.DateEdit>(ledgerForm, "txtDate").DateTime = day;
                Field<DevExpress.XtraEditors.DateEdit>(ledgerForm, "txtDate02").DateTime = day;
                DevExpress.XtraGrid.Views.Grid.GridView accounts = Field<DevExpress.XtraGrid.Views.Grid.GridView>(ledgerForm, "gridView01");
                for (int i = 0; i < accounts.RowCount; i++)
                    if (accounts.GetDataRow(i)["futKey"].ToString() == db.ExpenseMok.ToString())
                        accounts.FocusedRowHandle = i;
                Click(ledgerForm, "btnSearch");
                ledger = ledgerForm.LedgerData.Tables[0];
                ledgerForm.Close();
                CashInoutForm cashForm = new CashInoutForm();
                cashForm.Show();
                Field<DevExpress.XtraEditors.DateEdit>(cashForm, "deDateS").DateTime = day;
                Field<DevExpress.XtraEditors.DateEdit>(cashForm, "deDateE").DateTime = day;
                Click(cashForm, "simpleButton1");
                cash = cashForm.CashInoutData.Tables[0];
                cashForm.Close();
            });
            Assert.Empty(boxes);
            Assert.Equal(100m, FinanceFixture.Sum(daily, "Receipt"));
            Assert.Equal(30m, FinanceFixture.Sum(daily, "Expense"));
            Assert.Equal(70m, FinanceFixture.Sum(daily, "Diff"));
            Assert.Equal(30m, FinanceFixture.Sum(ledger, "Amt"));
            Assert.Equal(100m, FinanceFixture.Sum(cash, "CA_income"));
            Assert.Equal(30m, FinanceFixture.Sum(cash, "CI_outgo"));
        }
    }
}
