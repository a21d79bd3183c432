using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// 헌금 요약 (shown modal from the ribbon): the income of a period summed by account, with
    /// the number of slips.
    /// </summary>
    public class event1 : zalvaNex.Finance.UI.FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public DateEdit dateStart = new DateEdit();
        public DateEdit dateEnd = new DateEdit();

        public event1()
        {
            this.Text = "헌금 요약";
            this.dateStart.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dateEnd.DateTime = DateTime.Today;
            AddInput("기간", this.dateStart, 100);
            AddInput("~", this.dateEnd, 100);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.Summary(this.dateStart.DateTime, this.dateEnd.DateTime);
        }
    }
}
