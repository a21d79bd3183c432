/*
 * Shows the accounts of the year in spinYear, each with its budget, and saves the amount typed in
 * spinAmount on the focused account. Search sets the year on the shared AccountDoc and then calls
 * FindByBudgetYear. SaveBudget reuses that same document with the focused row's AccountID, writes
 * BudgetAmount, and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 예산: the chart of accounts of a budget year with each account's budget. The amount typed
    /// in 예산 is saved on the focused account.
    /// </summary>
    public class Budget : FinanceListForm
    {
        AccountDoc mAccountDoc = new AccountDoc();
        public SpinEdit spinYear = new SpinEdit();
        public SpinEdit spinAmount = new SpinEdit();
        SimpleButton btnSave = new SimpleButton();

        public Budget()
        {
            this.Text = "예산";
            this.spinYear.Value = DateTime.Today.Year;
            AddInput("예산 연도", this.spinYear, 70);
            AddInput("예산", this.spinAmount, 110);
            this.btnSave.Text = "예산 저장";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Location = new System.Drawing.Point(this.btnSearch.Right + 8, 8);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.panelSearch.Controls.Add(this.btnSave);
            this.Load += new EventHandler(this.Budget_Load);
        }

        protected override DataSet Search()
        {
            // The year has to be set before the query; the spin's decimal value is converted to a
            // whole number.
            mAccountDoc.BudgetYear = Convert.ToInt32(this.spinYear.Value);
            return mAccountDoc.FindByBudgetYear();
        }

        private void Budget_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>Saves the typed budget on the focused account and reloads the year.</summary>
        public void SaveBudget()
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            if (row == null)
                return;
            // Only AccountID changes here; the document keeps the BudgetYear set by the last
            // Search.
            mAccountDoc.AccountID = Convert.ToInt32(row["AccountID"]);
            // The amount is written as invariant text, so 1234.5 goes out as "1234.5" and not
            // "1234,5" under a comma-decimal culture.
            mAccountDoc.UpdateField("BudgetAmount", this.spinAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Reloading shows the saved amount in the grid.
            LoadData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveBudget();
            }
            catch (Exception ex)
            {
                // If the save throws, the full exception text is shown as a warning and LoadData
                // is skipped, so the grid keeps its old values.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
