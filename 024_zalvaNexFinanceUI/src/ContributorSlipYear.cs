/*
 * Yearly contributor window built on FinanceListForm: AddInput lays out one year spinner, and the
 * base search button calls Search, whose first table fills the grid.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 연간 헌금자별 헌금: 한 해의 헌금을 헌금자별, 월별로 합한다.
    /// </summary>
    public class ContributorSlipYear : FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public SpinEdit spinYear = new SpinEdit();

        public ContributorSlipYear()
        {
            this.Text = "연간 헌금자별 헌금";
            // The spinner starts at the current calendar year.
            this.spinYear.Value = DateTime.Today.Year;
            AddInput("연도", this.spinYear, 70);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.ContributorSlipYear(Convert.ToInt32(this.spinYear.Value));
        }
    }
}
