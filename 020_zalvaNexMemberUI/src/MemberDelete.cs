/*
 * Dialog that marks one member deleted with the typed reason and saves it. setMemberDoc must be
 * called before the delete button is pressed, because Delete reads the member from that field.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>Deletes one member (kept as a deleted member with the reason given).</summary>
    public class MemberDelete : XtraForm
    {
        private MemberDoc memberDoc;
        private LabelControl memberLabel = new LabelControl();
        private MemoEdit commentMemo = new MemoEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public MemberDelete()
        {
            Text = "교인 삭제";
            ClientSize = new System.Drawing.Size(360, 220);
            StartPosition = FormStartPosition.CenterParent;
            memberLabel.SetBounds(12, 12, 336, 20);
            commentMemo.SetBounds(12, 40, 336, 120);
            okButton.SetBounds(142, 176, 100, 28);
            okButton.Text = "삭제";
            cancelButton.SetBounds(248, 176, 100, 28);
            cancelButton.Text = "취소";
            // Cancel closes the modal dialog through its DialogResult alone. The delete button
            // sets DialogResult only after Delete returns, so if Delete throws, DialogResult stays
            // unset.
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { memberLabel, commentMemo, okButton, cancelButton });
            okButton.Click += new EventHandler(okButton_Click);
        }

        public MemberDoc setMemberDoc
        {
            set
            {
                memberDoc = value;
                memberLabel.Text = value.MemberName;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Delete(memberDoc, commentMemo.Text);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Because this is virtual, a subclass can override how the deletion is stored. The flag
        /// and the reason are set on the doc before Delete() saves it.
        /// </summary>
        protected virtual void Delete(MemberDoc member, string comment)
        {
            member.Deleted = true;
            member.DeletedComment = comment;
            member.Delete();
        }
    }
}
