/*
 * Shows a member's relation rows read-only in a grid that fills the form. LoadData sets MemberID
 * on Member2RelationDoc and binds the first table of FindByMemberID.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>The relations recorded for a member (Member2RelationTB).</summary>
    public class MemberRelation : XtraForm
    {
        private Member2RelationDoc relationDoc = new Member2RelationDoc();
        private GridControl gridRelation = new GridControl();
        private GridView viewRelation = new GridView();

        public MemberRelation()
        {
            Text = "관계";
            ClientSize = new System.Drawing.Size(600, 400);
            gridRelation.Dock = DockStyle.Fill;
            gridRelation.MainView = viewRelation;
            viewRelation.GridControl = gridRelation;
            viewRelation.OptionsBehavior.Editable = false;
            Controls.Add(gridRelation);
        }

        public void LoadData(int memberID)
        {
            relationDoc.MemberID = memberID;
            // Tables[0] assumes the find returns at least one table.
            gridRelation.DataSource = relationDoc.FindByMemberID().Tables[0];
        }
    }
}
