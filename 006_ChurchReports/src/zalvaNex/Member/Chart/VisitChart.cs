/*
 * Counts visits per month of the chosen year. Each visit is keyed by its "yyyy-MM" month, and only
 * months that have visits appear.
 */
using System;
using System.Data;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    /// <summary>Visit statistics: visits per month of the chosen year.</summary>
    public class VisitChart : StatChart
    {
        public VisitChart() : base("심방 통계") { }

        protected override DataTable Count(DateTime date)
        {
            DataTable visits = new VisitDoc().Visitors("", "").Tables[0];
            // A visit on 2023-03-05 gets "2023-03". The fixed width keeps months sorting in
            // calendar order.
            visits.Columns.Add("Month", typeof(string));
            foreach (DataRow dr in visits.Rows)
                dr["Month"] = Convert.ToDateTime(dr["Visitdt"]).ToString("yyyy-MM");
            // The year filter is applied through CountBy's where, so visits from other years are
            // left out of the counts.
            return CountBy(visits, "Month", dr => Convert.ToDateTime(dr["Visitdt"]).Year == date.Year);
        }
    }
}
