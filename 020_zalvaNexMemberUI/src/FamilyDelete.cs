using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>Deletes a whole household: its members (kept as deleted members with the reason) and the household row.</summary>
    public class FamilyDelete : XtraForm
    {
        private MemberDoc memberDoc;
        private FamilyInfoDoc familyInfoDoc;
        private LabelControl familyLabel = new LabelControl();
        private MemoEdit commentMemo = new MemoEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public FamilyDelete()
        {
            Text = "가족 삭제";
            ClientSize = new System.Drawing.Size(360, 220);
            StartPosition = FormStartPosition.CenterParent;
            familyLabel.SetBounds(12, 12, 336, 20);
            commentMemo.SetBounds(12, 40, 336, 120);
            okButton.SetBounds(142, 176, 100, 28);
            okButton.Text = "삭제";
            cancelButton.SetBounds(248, 176, 100, 28);
            cancelButton.Text = "취소";
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { familyLabel, commentMemo, okButton, cancelButton });
            okButton.Click += new EventHandler(okButton_Click);
        }

        public MemberDoc setMemberDoc
        {
            set
            {
                memberDoc = value;
                familyLabel.Text = value.MemberName;
            }
        }

        public FamilyInfoDoc setFamilyInfoDoc
        {
            set { familyInfoDoc = value; }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            memberDoc.DeletedComment = commentMemo.Text;
            memberDoc.UpUserID = ClientUserDoc.UserID;
            memberDoc.DeleteFamily(familyInfoDoc.FamilyInfoID);
            familyInfoDoc.Delete();
            DialogResult = DialogResult.OK;
        }
    }
}
