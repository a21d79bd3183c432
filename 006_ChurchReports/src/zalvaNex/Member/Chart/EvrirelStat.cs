using System;
using System.Data;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    /// <summary>Evrirel statistics: visits in the care groups of each manager, by week of the chosen month.</summary>
    public class EvrirelStat : StatChart
    {
        public EvrirelStat() : base("에브리렐 통계") { }

        protected override DataTable Count(DateTime date)
        {
            DateTime monthEnd = new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1);
            DataTable stat = new EvrirelDoc().StatByWeek(monthEnd).Tables[0];
            DataTable result = NewCounts();
            foreach (DataRow dr in stat.Rows)
                result.Rows.Add(dr["managername"] + " " + dr["week"] + "주", Convert.ToInt32(dr["visitcount"]));
            return result;
        }
    }
}
