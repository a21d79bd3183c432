/*
 * Loads the data of the cash in/out screen and prints it. FillData builds BudgetDdl, a
 * single-table DataSet with one row per budget year, and fills ceYear with the same years; when
 * there are no budgets, it uses the current calendar year. RefreshData fetches the daily slip
 * summary for the deDateS–deDateE range into DataSetSouce, adds computed columns and binds
 * gridCashInout to the table. CashInout prints such a table through six bound cells.
 * JavaConfigurationDoc reads true/false options from appSettings.
 */
using System;
using System.Data;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// The parts of 現金收支表 (cash in/out) its code calls and no piece declares: the budget years
    /// (ceYear, BudgetDdl) and the period's receipts and expenses by day and account
    /// (DataSetSouce, gridCashInout).
    /// </summary>
    public partial class CashInoutForm
    {
        private void FillData()
        {
            DataSet years = BudgetDoc.FindByAll();
            BudgetDdl = new DataSet();
            DataTable table = BudgetDdl.Tables.Add();
            // Both budget_year and BudgetYear receive the same year in every row.
            table.Columns.Add("budget_year", typeof(int));
            table.Columns.Add("BudgetYear", typeof(int));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            this.ceYear.Properties.Items.Clear();
            foreach (DataRow row in years.Tables[0].Rows)
            {
                int year = Convert.ToInt32(row["BudgetYear"]);
                table.Rows.Add(year, year, row["StartDate"], row["EndDate"]);
                this.ceYear.Properties.Items.Add(year);
            }
            // With no budget rows, year Y becomes a single entry running from 1 January to 31
            // December of Y.
            if (this.ceYear.Properties.Items.Count == 0)
            {
                int year = DateTime.Today.Year;
                table.Rows.Add(year, year, new DateTime(year, 1, 1), new DateTime(year, 12, 31));
                this.ceYear.Properties.Items.Add(year);
            }
            // Because of the fallback, the list always holds at least one year, so index 0 exists.
            // It selects the first year in the order the query returned them.
            this.ceYear.SelectedIndex = 0;
        }

        private void RefreshData()
        {
            // Each call builds a new DataSet, so the computed columns are added to a fresh table
            // instead of being duplicated.
            DataSetSouce = new SlipSearchDoc().Daily(deDateS.DateTime, deDateE.DateTime);
            // Remain is an expression column evaluated per row. For example, Carry 1,000 and Diff
            // -300 give 700.
            DataSetSouce.Tables[0].Columns.Add("Remain", typeof(decimal), "Carry + Diff");
            // the grid's columns (designer field names): account, its code, receipts, expenses, balance
            DataSetSouce.Tables[0].Columns.Add("account", typeof(string), "Gwan");
            DataSetSouce.Tables[0].Columns.Add("account_budget_no", typeof(string), "Code");
            DataSetSouce.Tables[0].Columns.Add("CA_income", typeof(decimal), "Receipt");
            DataSetSouce.Tables[0].Columns.Add("CI_outgo", typeof(decimal), "Expense");
            // This expression refers to Remain, so it has to be added after Remain exists.
            DataSetSouce.Tables[0].Columns.Add("RemainAmount", typeof(decimal), "Remain");
            this.gridCashInout.DataSource = DataSetSouce.Tables[0];
        }

        /// <summary>The rows shown now.</summary>
        public DataSet CashInoutData
        {
            // Returns null until RefreshData has run.
            get { return DataSetSouce; }
        }
    }

    /// <summary>現金收支表 printed: one line a day and account with receipts, expenses and balance.</summary>
    public class CashInout : DevExpress.XtraReports.UI.XtraReport
    {
        DevExpress.XtraReports.UI.ReportHeaderBand header = new DevExpress.XtraReports.UI.ReportHeaderBand();
        DevExpress.XtraReports.UI.DetailBand detail = new DevExpress.XtraReports.UI.DetailBand();
        DevExpress.XtraReports.UI.XRLabel labTitle = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labDate = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labFirm = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labStamp = new DevExpress.XtraReports.UI.XRLabel();
        /// <summary>
        /// cells and fields are parallel arrays of six entries: cells[i] shows fields[i].
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel[] cells = new DevExpress.XtraReports.UI.XRLabel[6];
        static readonly string[] fields = { "SlipDate", "Name", "Receipt", "Expense", "Carry", "Remain" };

        public CashInout()
        {
            header.Controls.Add(labTitle);
            header.Controls.Add(labDate);
            header.Controls.Add(labFirm);
            header.Controls.Add(labStamp);
            labDate.LocationF = new DevExpress.Utils.PointFloat(0, 25);
            labFirm.LocationF = new DevExpress.Utils.PointFloat(0, 50);
            labStamp.LocationF = new DevExpress.Utils.PointFloat(400, 0);
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = new DevExpress.XtraReports.UI.XRLabel();
                // Cells sit 110 units apart, at x = 0, 110, … 550.
                cells[i].LocationF = new DevExpress.Utils.PointFloat(i * 110, 0);
                detail.Controls.Add(cells[i]);
            }
            this.Bands.Add(header);
            this.Bands.Add(detail);
        }

        public void CreateStamp(zalvaNex.Common.Biz.StampDoc stampDoc)
        {
            // Join puts a space between the three stamps and Trim removes only the outer spaces.
            // For example, "x", "", "" gives "x  ", which becomes "x".
            labStamp.Text = string.Join(" ", new string[] { stampDoc.Stamp1, stampDoc.Stamp2, stampDoc.Stamp3 }).Trim();
        }

        public string setClientFirmName { set { labFirm.Text = value; } }
        public string setDate { set { labDate.Text = value; } }
        public string setTitle { set { labTitle.Text = value; } }

        public DataSet Ds
        {
            set
            {
                // Only the first table is used. Cell 0 shows a short date, cell 1 plain text, and
                // the rest use n0, so 1234567.5 prints as 1,234,568.
                this.DataSource = value.Tables[0];
                for (int i = 0; i < cells.Length; i++)
                    cells[i].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, fields[i], i == 0 ? "{0:d}" : (i == 1 ? "" : "{0:n0}")));
            }
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }
    }
}

namespace zalvaNex.Common.Biz
{
    /// <summary>On/off options of the report screens (CashInoutForm), read from the program's appSettings.</summary>
    public static class JavaConfigurationDoc
    {
        public static bool GetBooleanValue(string name, bool defaultValue)
        {
            bool value;
            string text = System.Configuration.ConfigurationManager.AppSettings[name];
            // A missing key yields null, and any text other than true or false (in any case) fails
            // to parse. Both cases return defaultValue, so "1" gives the default.
            return bool.TryParse(text, out value) ? value : defaultValue;
        }
    }
}
