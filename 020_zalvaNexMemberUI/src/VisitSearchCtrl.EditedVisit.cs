using System;
using System.Data;

namespace zalvaNex.Member.UI
{
    public partial class VisitSearchCtrl
    {
        /// <summary>
        /// Shows the visit just edited in VisitDlg in the listed results (the result set stays the
        /// caller's search; address and type narrow nothing further when empty).
        /// </summary>
        private void LoadSearch(string viewAddr, string viewType)
        {
            if (mDataSet == null || mDataSet.Tables.Count == 0) return;
            foreach (DataRow dr in mDataSet.Tables[0].Rows)
            {
                if (Convert.ToInt32(dr["VisitID"]) != mVisitDoc.VisitID) continue;
                dr["Visitor"] = mVisitDoc.Visitor;
                dr["Category"] = mVisitDoc.Category;
                dr["Visitdt"] = mVisitDoc.Visitdt;
                dr["Subject"] = mVisitDoc.Subject;
                dr["Comment"] = mVisitDoc.Comment;
            }
        }
    }
}
