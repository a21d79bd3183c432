/*
 * Counts course records per course name for members whose EntryDate year is not after the chosen
 * year. It gathers every such member's course rows into one table and hands that to CountBy.
 */
using System;
using System.Data;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    /// <summary>Course statistics: course records per course, of the members registered in the chosen year or before.</summary>
    public class EduChart : StatChart
    {
        public EduChart() : base("교육 통계") { }

        protected override DataTable Count(DateTime date)
        {
            DataTable result = NewCounts();
            Member2EduDoc member2EduDoc = new Member2EduDoc();
            DataTable counts = null;
            foreach (DataRow m in new MemberDoc().FindByAll().Tables[0].Rows)
            {
                // With 2023 chosen, a member registered in 2021 counts and one registered in 2024
                // is skipped.
                if (Convert.ToDateTime(m["EntryDate"]).Year > date.Year) continue;
                member2EduDoc.MemberID = Convert.ToInt32(m["MemberID"]);
                DataTable courses = member2EduDoc.FindByMemberID().Tables[0];
                // Clone copies only the schema of the first member's course table, so ImportRow
                // gets matching columns.
                if (counts == null) counts = courses.Clone();
                foreach (DataRow c in courses.Rows) counts.ImportRow(c);
            }
            // With no qualifying member, the empty Item/Count table is returned instead of null.
            return counts == null ? result : CountBy(counts, "Name", null);
        }
    }
}
