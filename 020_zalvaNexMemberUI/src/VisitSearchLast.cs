using System;
using System.Data;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Last visits: the visits of the chosen categories made in the date range (VisitDoc.FindByLast);
    /// with none chosen, those of all categories, as the visit search lists them.
    /// </summary>
    public class VisitSearchLast : VisitSearch
    {
        public VisitSearchLast()
        {
            Text = "최근 심방";
        }

        protected override DataSet Find()
        {
            string nodes = CheckedCategories();
            return nodes.Length == 0 ? base.Find() : visitDoc.FindByLast(nodes, startDateEdit.DateTime.Date, endDateEdit.DateTime.Date.AddDays(1).AddSeconds(-1));
        }
    }
}
