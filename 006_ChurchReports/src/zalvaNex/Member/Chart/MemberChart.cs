/*
 * Counts all members per Duty. The chosen date is never used, so every date gives the same chart.
 */
using System;
using System.Data;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    /// <summary>Member statistics: registered members per duty (직분).</summary>
    public class MemberChart : StatChart
    {
        public MemberChart() : base("교인 통계") { }

        protected override DataTable Count(DateTime date)
        {
            return CountBy(new MemberDoc().FindByAll().Tables[0], "Duty", null);
        }
    }
}
