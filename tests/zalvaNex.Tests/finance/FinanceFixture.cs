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
    // The test database, a signed-in client of its own and a chart of accounts for the budget year
    // (income: 헌금 > 주일헌금 > 주일; expense: 운영비 > 사무비 > 비품), made as the chart-of-accounts screen makes it.
    public class FinanceFixture : TestDatabase
    {
        public const int Year = 2026;
        public int IncomeMok, ExpenseMok;

        public FinanceFixture()
        {
            ClientDBDoc.ClientName = "financetest";
            ClientUserDoc.UserID = "tester";
            IncomeMok = Chart(4, "수입", "헌금", "주일헌금", "주일");
            ExpenseMok = Chart(5, "지출", "운영비", "사무비", "비품");
        }

        int Chart(int transType, params string[] names)
        {
            int parent = 0;
            for (int i = 0; i < names.Length; i++)
            {
                AccountDoc doc = new AccountDoc();
                doc.BudgetYear = Year;
                doc.TransType = transType;
                doc.ParentID = parent;
                doc.Name = names[i];
                doc.ImageIndex = i == 0 ? transType - 3 : i + 2;
                doc.TypeName = (i == 0 ? 1 : i + 2).ToString();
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

    // Runs screen code on its own UI thread; a message box it opens is answered with its first button and
    // its text kept, another modal dialog is closed and its caption kept.
    public static class FinanceUi
    {
        public static List<string> Run(Action action)
        {
            List<string> boxes = new List<string>();
            Exception error = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal) continue;
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        if (text == null) { boxes.Add(f.Text); f.Close(); continue; }
                        boxes.Add((string)text.GetValue(f));
                        Button b = Controls(f).OfType<Button>().FirstOrDefault(x => x.Visible && x.Enabled);
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                try { action(); }
                catch (Exception e) { error = e; }
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception("UI: " + string.Join(" | ", boxes), error);
            return boxes;
        }

        static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Controls(x)) yield return y;
            }
        }
    }
}
