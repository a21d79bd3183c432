/*
 * Runs the ledger queries and prints the ledger. SearchAccounts fills in a default period when it
 * is empty, reads the accounts of the start date's budget year, keeps only Mok-level rows in a new
 * table and binds gridControl01. btnSearchs takes the focused account, maps its type to a 1/0 flag
 * and fetches its slips for the period. It then fills display columns with a monthly share of the
 * budget and a running total, binds gridControl02 and sets the title. FindByAccount re-runs the
 * search only when a row is focused. TotalLedgerInReport prints the rows once CreateDataBindings
 * is called after DataSource is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// The parts of 總分類帳 (general ledger) its code calls and no piece declares: the accounts
    /// of the year (gridControl01: futKey, ch_nm, SourceType) and the slips of the focused account
    /// in the period (gridControl02) with its budget by month, by year and the running total.
    /// </summary>
    public partial class TotalLedgerForm
    {
        /// <summary>The Mok-level accounts of the budget year of txtDate, income and expense.</summary>
        private void SearchAccounts()
        {
            // On the first call the period becomes 1 January of this year through today. txtDate02
            // is changed only in that case.
            if (txtDate.EditValue == null)
            {
                txtDate.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
                txtDate02.DateTime = DateTime.Today;
            }
            // The budget year comes from the start date, so a period that crosses a year end uses
            // the start's year.
            _Account.BudgetYear = txtDate.DateTime.Year;
            DataTable accounts = _Account.FindByBudgetYear().Tables[0];
            DataTable list = new DataTable();
            list.Columns.Add("futKey", typeof(string));
            list.Columns.Add("ch_nm", typeof(string));
            list.Columns.Add("SourceType", typeof(string));
            list.Columns.Add("TransType", typeof(int));
            list.Columns.Add("BudgetAmount", typeof(decimal));
            foreach (DataRow row in accounts.Rows)
            {
                // Rows at any level other than Mok are skipped.
                if (Convert.ToInt32(row["ImageIndex"]) != (int)AccountDoc.EnumImageIndex.Mok)
                    continue;
                int transType = Convert.ToInt32(row["TransType"]);
                // The ID is stored as text in futKey. SourceType is 지출 for Expense and 수입 for
                // every other type.
                list.Rows.Add(row["ID"].ToString(), row["Name"].ToString(),
                    transType == (int)AccountDoc.EnumTransType.Expense ? "지출" : "수입", transType, Convert.ToDecimal(row["BudgetAmount"]));
            }
            // Each search replaces _DSource with the new list.
            _DSource = new DataSet();
            _DSource.Tables.Add(list);
            gridControl01.DataSource = list;
        }

        /// <summary>The ledger of the focused account in the period, with its budget columns.</summary>
        private void btnSearchs()
        {
            try
            {
                DataRow account = gridView01.GetFocusedDataRow();
                // Null when the grid is empty or no row is focused.
                if (account == null)
                {
                    XtraMessageBox.Show("請輸入科目代號", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // futKey holds the ID as text, so it is parsed back to an int for the query.
                int accountID = Convert.ToInt32(account["futKey"]);
                // The flag is 1 for Expense and 0 for any other type.
                int transType = Convert.ToInt32(account["TransType"]) == (int)AccountDoc.EnumTransType.Expense ? 1 : 0;
                // The year is passed separately from the start and end dates.
                _dsTotalLedger = _SlipDB.TotalLedger_FindByAccount(txtDate.DateTime.Year, txtDate.DateTime, txtDate02.DateTime, transType, accountID);
                DataTable ledger = _dsTotalLedger.Tables[0];
                ledger.Columns.Add("SlipNo", typeof(int));
                ledger.Columns.Add("Amount", typeof(decimal));
                ledger.Columns.Add("Remark", typeof(string));
                ledger.Columns.Add("MonthBudget", typeof(decimal));
                ledger.Columns.Add("YearBudget", typeof(decimal));
                ledger.Columns.Add("TotalBudget", typeof(decimal));
                // The account's budget is the same for every ledger row.
                decimal budget = Convert.ToDecimal(account["BudgetAmount"]);
                decimal total = 0;
                foreach (DataRow row in ledger.Rows)
                {
                    // Sums Amt in the row order the query returned. For example, 100, 250 and 50
                    // give TotalBudget values of 100, 350 and 400.
                    total += Convert.ToDecimal(row["Amt"]);
                    // LineNo starts at 0 here, so LineNo 0 is shown as slip 1.
                    row["SlipNo"] = Convert.ToInt32(row["LineNo"]) + 1;
                    row["Amount"] = row["Amt"];
                    row["Remark"] = row["Rem"];
                    // Uses decimal division, so a budget of 1,000,000 gives 83,333.33… in every
                    // row.
                    row["MonthBudget"] = budget / 12;
                    row["YearBudget"] = budget;
                    // Despite its name, TotalBudget holds the running sum of the amounts, not a
                    // budget.
                    row["TotalBudget"] = total;
                }
                gridControl02.DataSource = ledger;
                // Gives "name (start ~ end)", with the dates in the current culture's short
                // format.
                lblTitle.Text = string.Concat(account["ch_nm"], " (", txtDate.DateTime.ToShortDateString(), " ~ ", txtDate02.DateTime.ToShortDateString(), ")");
            }
            catch (Exception ex)
            {
                // After an error, gridControl02 keeps the rows it showed before.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The focused account's ledger again, when the budget view changes.</summary>
        private void FindByAccount()
        {
            // Skipping the search when no row is focused avoids the account-missing message.
            if (gridView01.GetFocusedDataRow() != null)
                btnSearchs();
        }

        /// <summary>The ledger rows shown now (the report's data).</summary>
        public DataSet LedgerData
        {
            // Null until btnSearchs has succeeded once.
            get { return _dsTotalLedger; }
        }
    }

    /// <summary>The printed general ledger: one line a slip with its date, account, remark and amount.</summary>
    public class TotalLedgerInReport : DevExpress.XtraReports.UI.XtraReport
    {
        DevExpress.XtraReports.UI.DetailBand detail = new DevExpress.XtraReports.UI.DetailBand();
        DevExpress.XtraReports.UI.ReportHeaderBand header = new DevExpress.XtraReports.UI.ReportHeaderBand();
        DevExpress.XtraReports.UI.XRLabel labTitle = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labDate = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labFirm = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labSlipDate = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labAccount = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labRemark = new DevExpress.XtraReports.UI.XRLabel();
        DevExpress.XtraReports.UI.XRLabel labAmount = new DevExpress.XtraReports.UI.XRLabel();

        public TotalLedgerInReport()
        {
            header.Controls.Add(labTitle);
            header.Controls.Add(labDate);
            header.Controls.Add(labFirm);
            labDate.LocationF = new DevExpress.Utils.PointFloat(0, 25);
            labFirm.LocationF = new DevExpress.Utils.PointFloat(0, 50);
            detail.Controls.Add(labSlipDate);
            detail.Controls.Add(labAccount);
            detail.Controls.Add(labRemark);
            detail.Controls.Add(labAmount);
            // The detail columns sit at x = 0, 120, 300 and 520.
            labAccount.LocationF = new DevExpress.Utils.PointFloat(120, 0);
            labRemark.LocationF = new DevExpress.Utils.PointFloat(300, 0);
            labAmount.LocationF = new DevExpress.Utils.PointFloat(520, 0);
            this.Bands.Add(header);
            this.Bands.Add(detail);
        }

        public string setClientFirmName { set { labFirm.Text = value; } }
        public string setDate { set { labDate.Text = value; } }
        public string setTitle { set { labTitle.Text = value; } }

        /// <summary>
        /// The bindings use DataSource as it is at call time, so it must be set first. Remark and
        /// Amount are the columns btnSearchs fills.
        /// </summary>
        public void CreateDataBindings()
        {
            labSlipDate.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SlipDate", "{0:d}"));
            labAccount.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "AccountName", ""));
            labRemark.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Remark", ""));
            labAmount.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Amount", "{0:n0}"));
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }
    }
}
