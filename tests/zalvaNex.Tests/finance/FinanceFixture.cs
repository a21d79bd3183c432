using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Tests.Finance
{
    // The test database, a signed-in client of its own, its budget year and a chart of accounts for it
    // (수입 > 헌금 > 주일헌금 > 주일; 지출 > 운영비 > 사무비 > 비품), made as the chart-of-accounts screen makes it.
    public class FinanceFixture : TestDatabase
    {
        public const int Year = 2026;
        public int IncomeMok, ExpenseMok;

        public FinanceFixture()
        {
            ClientDBDoc.ClientName = "financetest";
            ClientUserDoc.UserID = "tester";
            BudgetDoc budget = new BudgetDoc();
            budget.BudgetYear = Year;
            budget.StartDate = new DateTime(Year, 1, 1);
            budget.EndDate = new DateTime(Year, 12, 31);
            budget.Create();
            IncomeMok = Chart(4, "헌금", "주일헌금", "주일");
            ExpenseMok = Chart(5, "운영비", "사무비", "비품");
        }

        // Under the year's income or expense node, which the new budget year brings.
        int Chart(int transType, params string[] names)
        {
            AccountDoc year = new AccountDoc();
            year.BudgetYear = Year;
            int parent = Convert.ToInt32(year.FindByTransType(transType).Tables[0].Select("ParentID = 0")[0]["ID"]);
            for (int i = 0; i < names.Length; i++)
            {
                AccountDoc doc = new AccountDoc();
                doc.BudgetYear = Year;
                doc.TransType = transType;
                doc.ParentID = parent;
                doc.Name = names[i];
                doc.ImageIndex = i + 3;
                doc.TypeName = (i + 3).ToString();
                parent = doc.Create();
            }
            return parent;
        }

        // An income slip of a contributor, as the slip input screen saves it.
        public ContributorDoc Income(DateTime date, decimal amount, int memberId, string memberName)
        {
            ContributorDoc doc = new ContributorDoc();
            doc.SlipDate = date;
            doc.BudgetYear = Year;
            doc.TransType = 4;
            doc.AccountID = IncomeMok;
            doc.Amount = amount;
            doc.MemberID = memberId;
            doc.MemberName = memberName;
            doc.SlipMethod = "현금";
            doc.Create();
            return doc;
        }

        public static decimal Sum(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[column]));
        }
    }
}
