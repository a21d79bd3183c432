using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// The visits tab of the member record: the visits (심방) of MemberID, newest first.
    /// </summary>
    public class Visit : XtraUserControl
    {
        public int MemberID = 0;
        public string MemberName = "";
        private VisitDoc visitDoc = new VisitDoc();
        private GridControl gridVisit = new GridControl();
        private GridView viewVisit = new GridView();

        public Visit()
        {
            gridVisit.Dock = DockStyle.Fill;
            gridVisit.MainView = viewVisit;
            viewVisit.GridControl = gridVisit;
            viewVisit.OptionsBehavior.Editable = false;
            Controls.Add(gridVisit);
        }

        public void LoadData()
        {
            visitDoc.MemberID = MemberID;
            gridVisit.DataSource = visitDoc.FindByMemberID().Tables[0];
        }
    }
}
