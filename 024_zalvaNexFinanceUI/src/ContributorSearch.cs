using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 헌금자 검색: 이름으로 헌금자를 찾고 전표 수, 합계, 마지막 헌금일을 보인다.
    /// </summary>
    public class ContributorSearch : FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public TextEdit textSearch = new TextEdit();

        public ContributorSearch()
        {
            this.Text = "헌금자 검색";
            AddInput("이름", this.textSearch, 140);
        }

        protected override DataSet Search()
        {
            return mSlipSearchDoc.ContributorSearch(this.textSearch.Text);
        }
    }
}
