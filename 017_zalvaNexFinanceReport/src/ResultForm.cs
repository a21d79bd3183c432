using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// 결산: each account of a budget year with its budget, the sum of its slips and what is left.
    /// </summary>
    public class ResultForm : zalvaNex.Finance.UI.FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public SpinEdit spinYear = new SpinEdit();

        public ResultForm()
        {
            this.Text = "결산";
            this.spinYear.Value = DateTime.Today.Year;
            AddInput("예산 연도", this.spinYear, 70);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.Result(Convert.ToInt32(this.spinYear.Value));
        }
    }
}
