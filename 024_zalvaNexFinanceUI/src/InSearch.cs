/*
 * Income search window built on FinanceListForm: AddInput lays out the period and the search text
 * left to right, and the base search button calls Search, which hands their current values to
 * SlipSearchDoc.InSearch and shows its first table.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 수입 검색: 기간의 헌금 전표를 헌금자, 과목, 적요로 찾는다.
    /// </summary>
    public class InSearch : FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public DateEdit dateStart = new DateEdit();
        public DateEdit dateEnd = new DateEdit();
        public TextEdit textSearch = new TextEdit();

        public InSearch()
        {
            this.Text = "수입 검색";
            // The period defaults to January 1 of this year through today.
            this.dateStart.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            this.dateEnd.DateTime = DateTime.Today;
            AddInput("기간", this.dateStart, 100);
            AddInput("~", this.dateEnd, 100);
            AddInput("검색어", this.textSearch, 140);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.InSearch(this.dateStart.DateTime, this.dateEnd.DateTime, this.textSearch.Text);
        }
    }
}
