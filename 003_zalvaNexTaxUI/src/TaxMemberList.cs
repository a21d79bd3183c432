/*
 * Lists the salaried members and opens their dialogs, built on FinanceListForm: Search returns
 * every member from TaxMemberDoc, and Load fills the grid through LoadData. The constructor puts a
 * year spin and three buttons into the search panel. Every action reads the TaxMemberId of the
 * focused grid row and does nothing when no row is focused. The member dialog reloads the list
 * only when it closes with OK, the pay-entry dialog gets the member and year, and the receipt is
 * filled from that member's rows for the chosen year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Tax.Biz;

namespace zalvaNex.Tax.UI
{
    /// <summary>
    /// 원천징수 대상자 목록: the salaried members. New and double-click open TaxMemberDlg, 급여 입력
    /// opens TaxDlg for the focused member, 영수증 previews the member's TaxReport of the year.
    /// </summary>
    public class TaxMemberList : zalvaNex.Finance.UI.FinanceListForm
    {
        TaxMemberDoc mTaxMemberDoc = new TaxMemberDoc();
        TaxDoc mTaxDoc = new TaxDoc();
        public SpinEdit spinYear = new SpinEdit();
        SimpleButton btnNew = new SimpleButton();
        SimpleButton btnTax = new SimpleButton();
        SimpleButton btnReport = new SimpleButton();

        public TaxMemberList()
        {
            this.Text = "원천징수";
            this.spinYear.Value = DateTime.Today.Year;
            AddInput("연도", this.spinYear, 70);
            AddButton(this.btnNew, "새 대상자", new EventHandler(this.btnNew_Click));
            AddButton(this.btnTax, "급여 입력", new EventHandler(this.btnTax_Click));
            AddButton(this.btnReport, "영수증", new EventHandler(this.btnReport_Click));
            this.gridViewList.DoubleClick += new EventHandler(this.gridViewList_DoubleClick);
            this.Load += new EventHandler(this.TaxMemberList_Load);
        }

        private void AddButton(SimpleButton button, string text, EventHandler click)
        {
            // Each new button goes 8 pixels right of the rightmost SimpleButton already in the
            // panel, so the call order sets the order on screen; for example, btnSearch ending at
            // 100 puts btnNew at 108, and btnNew ending at 183 puts btnTax at 191.
            int left = this.btnSearch.Right + 8;
            foreach (Control c in this.panelSearch.Controls)
                if (c is SimpleButton && c.Right + 8 > left) left = c.Right + 8;
            button.Text = text;
            button.Size = new Size(75, 23);
            button.Location = new Point(left, 8);
            button.Click += click;
            this.panelSearch.Controls.Add(button);
        }

        protected override DataSet Search()
        {
            return mTaxMemberDoc.FindByAll();
        }

        private void TaxMemberList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private int FocusedTaxMemberId()
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            // Returns 0 when no row is focused, and every caller treats an id of 0 or less as
            // nothing to do.
            return row == null ? 0 : Convert.ToInt32(row["TaxMemberId"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            TaxMemberDlg dlg = new TaxMemberDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadData();
        }

        private void gridViewList_DoubleClick(object sender, EventArgs e)
        {
            int id = FocusedTaxMemberId();
            if (id <= 0)
                return;
            TaxMemberDlg dlg = new TaxMemberDlg();
            dlg.LoadData(id);
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadData();
        }

        private void btnTax_Click(object sender, EventArgs e)
        {
            int id = FocusedTaxMemberId();
            if (id <= 0)
                return;
            TaxDlg dlg = new TaxDlg();
            dlg.TaxMemberId = id;
            // The year is read when the button is clicked, so a change to the spin applies to the
            // next dialog without reloading the list.
            dlg.Year = Convert.ToInt32(this.spinYear.Value);
            dlg.ShowDialog();
        }

        /// <summary>The focused member's withholding receipt of the chosen year.</summary>
        public TaxReport CreateReport()
        {
            DataRow row = this.gridViewList.GetFocusedDataRow();
            if (row == null)
                return null;
            TaxReport report = new TaxReport();
            // The "0" format writes the year without decimals, for example 2024.
            report.LabelSalaryYear = this.spinYear.Value.ToString("0");
            report.LabelMemberName = row["MemberName"].ToString();
            report.LabelMobilePhone = row["MobilePhone"].ToString();
            // A null or DBNull part joins as empty text, and Trim removes the space left when
            // either address line is blank.
            report.LabelAddress = (row["Address1"] + " " + row["Address2"]).Trim();
            // The report takes only the first table of the member's rows for the selected year.
            report.DataSource = mTaxDoc.FindByTaxMemberYear(Convert.ToInt32(row["TaxMemberId"]), Convert.ToInt32(this.spinYear.Value)).Tables[0];
            report.CreateDataBindings();
            return report;
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                TaxReport report = CreateReport();
                if (report != null)
                    report.Preview();
            }
            catch (Exception ex)
            {
                // Any failure while building or previewing shows its full exception text instead
                // of ending the program.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
