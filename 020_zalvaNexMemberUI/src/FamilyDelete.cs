using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>Deletes a whole household: its members (kept as deleted members with the reason) and the household row.</summary>
    public class FamilyDelete : MemberDelete
    {
        private FamilyInfoDoc familyInfoDoc;

        public FamilyDelete()
        {
            Text = "가족 삭제";
        }

        public FamilyInfoDoc setFamilyInfoDoc
        {
            set { familyInfoDoc = value; }
        }

        protected override void Delete(MemberDoc member, string comment)
        {
            member.DeletedComment = comment;
            member.UpUserID = ClientUserDoc.UserID;
            member.DeleteFamily(familyInfoDoc.FamilyInfoID);
            familyInfoDoc.Delete();
        }
    }
}
