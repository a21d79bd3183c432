/*
 * Sums each contributor's donations by account over the period from dateStart to dateEnd. The
 * period starts out as 1 January of this year through today. Search passes both dates straight to
 * SlipSearchDoc.ContributorAccountSum.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 헌금자별 과목 합계: 기간의 헌금을 헌금자와 과목별로 합한다.
    /// </summary>
    public class ContributorAccountSum : FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public DateEdit dateStart = new DateEdit();
        public DateEdit dateEnd = new DateEdit();

        public ContributorAccountSum()
        {
            this.Text = "헌금자별 과목 합계";
            this.dateStart.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            this.dateEnd.DateTime = DateTime.Today;
            AddInput("기간", this.dateStart, 100);
            AddInput("~", this.dateEnd, 100);
        }

        protected override DataSet Search()
        {
            // Neither date is checked, so an end date before the start date goes to the query
            // unchanged.
            return mSlipSearchDoc.ContributorAccountSum(this.dateStart.DateTime, this.dateEnd.DateTime);
        }
    }
}
