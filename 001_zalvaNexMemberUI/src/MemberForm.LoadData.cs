using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm
    {
        /// <summary>Opens a new member record (the main window's "new member" item).</summary>
        public void LoadData(MemberState state)
        {
            NewMember();
        }

        /// <summary>
        /// Shows the member's record: the member and household rows, the household's members, the
        /// photo, the member's groups and courses, and the tab in view. An ID of 0 or less (the root,
        /// Constants.ID_ROOT_DEPT_GUID, which 교인 정보 opens) shows the first member of the church
        /// (none when the church has none). A deleted member's record offers to restore it.
        /// </summary>
        public void LoadData(int memberID)
        {
            if (memberID <= 0)
            {
                DataTable all = new MemberDoc().FindByAll().Tables[0];
                if (all.Rows.Count == 0) return;
                memberID = Convert.ToInt32(all.Rows[0]["MemberID"]);
            }
            memberDoc = new MemberDoc();
            memberDoc.MemberID = memberID;
            memberDoc.FindByID(true);
            familyInfoDoc = new FamilyInfoDoc();
            familyInfoDoc.FamilyInfoID = memberDoc.FamilyInfoID;
            familyInfoDoc.FindByID();
            familyDataSet = memberDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
            Text = memberDoc.MemberName;
            ShowMemberDetails();
            member2GroupDoc.MemberID = memberDoc.MemberID;
            groupDataSet = member2GroupDoc.FindByMemberID();
            groupsGridControl.DataSource = groupDataSet.Tables[0];
            member2EduDoc.MemberID = memberDoc.MemberID;
            eduDataSet = member2EduDoc.FindByMemberID();
            edusGridControl.DataSource = eduDataSet.Tables[0];
            ShowSelectedTabPage();
            if (memberDoc.Deleted)
                alertControl1.Show(this, memberDoc.MemberName, "삭제된 교인입니다: " + memberDoc.DeletedComment);
        }

        /// <summary>수정: writes the member and the household as the record's boxes show them.</summary>
        private void OnEditItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                memberDoc.Update();
                familyInfoDoc.Update();
                LoadData(memberDoc.MemberID);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The household's members (the family tab).</summary>
        private void LoadFamilyInfoTab()
        {
            familyDataSet = memberDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
            familyGridControl.DataSource = familyDataSet.Tables[0];
        }

        /// <summary>The household's place on the map (the address tab).</summary>
        private void LoadAddressTab()
        {
            refreshGMapView();
        }
    }
}
