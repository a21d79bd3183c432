/*
 * Member-by-account window built on FinanceListForm: a year spinner and a name box sit in the
 * search panel, and Search sends both to SlipSearchDoc.MemberAccount.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 교인별 과목 헌금: 한 예산 연도에 한 교인의 헌금을 과목별로 합한다.
    /// </summary>
    public class MemberAccount : FinanceListForm
    {
        SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
        public SpinEdit spinYear = new SpinEdit();
        public TextEdit textMemberName = new TextEdit();

        public MemberAccount()
        {
            this.Text = "교인별 과목 헌금";
            this.spinYear.Value = DateTime.Today.Year;
            AddInput("연도", this.spinYear, 70);
            AddInput("이름", this.textMemberName, 120);
        }

        protected override DataSet Search()
        {
            // The name goes as typed, empty included; what it matches is left to MemberAccount.
            return mSlipSearchDoc.MemberAccount(Convert.ToInt32(this.spinYear.Value), this.textMemberName.Text);
        }
    }
}
