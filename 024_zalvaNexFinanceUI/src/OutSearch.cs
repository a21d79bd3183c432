/*
 * Expense search window built on FinanceListForm, laid out like the income search: AddInput places
 * the two dates and the search text in order, and Search passes them unchanged to
 * SlipSearchDoc.OutSearch, whose first table fills the list.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 지출 검색: 기간의 지출 전표를 과목, 거래처, 은행, 적요로 찾는다.
    /// </summary>
    public class OutSearch : FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public DateEdit dateStart = new DateEdit();
        public DateEdit dateEnd = new DateEdit();
        public TextEdit textSearch = new TextEdit();

        public OutSearch()
        {
            this.Text = "지출 검색";
            this.dateStart.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            this.dateEnd.DateTime = DateTime.Today;
            // Each AddInput moves the search button past the latest editor, so it ends up after
            // the text box.
            AddInput("기간", this.dateStart, 100);
            AddInput("~", this.dateEnd, 100);
            AddInput("검색어", this.textSearch, 140);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.OutSearch(this.dateStart.DateTime, this.dateEnd.DateTime, this.textSearch.Text);
        }
    }
}
