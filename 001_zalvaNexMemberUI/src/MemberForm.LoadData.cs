using System;
using System.Data;
using System.IO;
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
        /// photo and the tabs (visits, history, family changes). An ID of 0 or less (the root,
        /// Constants.ID_ROOT_DEPT_GUID) loads no member: the callers that want a new one call NewMember.
        /// </summary>
        public void LoadData(int memberID)
        {
            if (memberID <= 0) return;
            memberDoc = new MemberDoc();
            memberDoc.MemberID = memberID;
            memberDoc.FindByID(true);
            familyInfoDoc = new FamilyInfoDoc();
            familyInfoDoc.FamilyInfoID = memberDoc.FamilyInfoID;
            familyInfoDoc.FindByID();
            familyDataSet = memberDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
            Text = memberDoc.MemberName;
            ShowMemberDetails();
            visit.MemberID = memberDoc.MemberID;
            visit.MemberName = memberDoc.MemberName;
            visit.LoadData();
            visitLoaded = true;
        }

        /// <summary>Restores the window layout the user saved for this window, if any.</summary>
        private void RestoreLayout()
        {
            string path = windowLayoutDoc.GetLayouPath(this.GetType().ToString());
            if (File.Exists(path))
                baseLayout.RestoreLayoutFromXml(path);
        }
    }
}
