/*
 * Shows, in a read-only grid, the rows that ContributorDoc.FindByMemberID returns for MemberID
 * between January 1 of the current year and today. The host must set MemberID before calling
 * LoadData, because the constructor only builds the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>The contributions tab of the member record: the member's offering slips of this year.</summary>
    public class MemberContribute : XtraUserControl
    {
        public int MemberID = 0;
        public string MemberName = "";
        private GridControl gridContribute = new GridControl();
        private GridView viewContribute = new GridView();

        public MemberContribute()
        {
            gridContribute.Dock = DockStyle.Fill;
            gridContribute.MainView = viewContribute;
            viewContribute.GridControl = gridContribute;
            viewContribute.OptionsBehavior.Editable = false;
            Controls.Add(gridContribute);
        }

        public void LoadData()
        {
            // A new ContributorDoc is made and the year start is recomputed on each call, so a
            // reload after New Year covers only the new year.
            gridContribute.DataSource = new ContributorDoc().FindByMemberID(new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today, MemberID).Tables[0];
        }
    }
}
