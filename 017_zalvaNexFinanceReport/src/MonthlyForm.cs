using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// 월별 보고: the slips of a budget year, income and expense, summed by account and month.
    /// </summary>
    public class MonthlyForm : zalvaNex.Finance.UI.FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public SpinEdit spinYear = new SpinEdit();

        public MonthlyForm()
        {
            this.Text = "월별 보고";
            this.spinYear.Value = DateTime.Today.Year;
            AddInput("예산 연도", this.spinYear, 70);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.Monthly(Convert.ToInt32(this.spinYear.Value));
        }
    }
}
