/*
 * Holds three small dialogs of the member screens. LayoutSaveDlg exposes the layout document of
 * its base dialog as two properties. FamilyPhotoSubject is a modal form whose two public text
 * boxes the caller reads after OK. MemberUpdateAll writes one value into a chosen field for a
 * comma-separated list of members through MemberDoc.UpdateFieldString, recording the current user
 * as the updater.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>The layout save dialog of the member list: the common layout dialog (LayoutDlg) holding the view's layout.</summary>
    public class LayoutSaveDlg : LayoutDlg
    {
        public string Layout
        {
            // Both properties read and write layoutDoc directly, the document inherited from
            // LayoutDlg.
            get { return layoutDoc.Layout; }
            set { layoutDoc.Layout = value; }
        }

        public string LayoutClass
        {
            get { return layoutDoc.LayoutClass; }
            set { layoutDoc.LayoutClass = value; }
        }
    }

    /// <summary>Asks for the title and subtitle of the family photo printouts.</summary>
    public class FamilyPhotoSubject : XtraForm
    {
        /// <summary>
        /// These boxes are public so the caller can read the texts once ShowDialog returns.
        /// </summary>
        public TextEdit textTitle = new TextEdit();
        public TextEdit textSubTitle = new TextEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public FamilyPhotoSubject()
        {
            Text = "제목";
            ClientSize = new System.Drawing.Size(360, 120);
            StartPosition = FormStartPosition.CenterParent;
            textTitle.SetBounds(12, 12, 336, 22);
            textSubTitle.SetBounds(12, 42, 336, 22);
            okButton.SetBounds(142, 80, 100, 28);
            okButton.Text = "확인";
            // When the form is shown modally, a button with a DialogResult closes it and returns
            // that value. AcceptButton and CancelButton map Enter and Esc to these buttons.
            okButton.DialogResult = DialogResult.OK;
            cancelButton.SetBounds(248, 80, 100, 28);
            cancelButton.Text = "취소";
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { textTitle, textSubTitle, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }
    }

}

namespace zalvaNex.Member.Common
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using zalvaNex.Common.Biz;
    using zalvaNex.Member.Biz;

    /// <summary>Changes one field (setting list value) of all the given members at once.</summary>
    public class MemberUpdateAll : XtraForm
    {
        /// <summary>
        /// Set by the caller before OK, as comma-separated IDs such as the text
        /// GetSelectedMemberIds builds.
        /// </summary>
        public string Memberids = "";
        private MemberDoc memberDoc = new MemberDoc();
        private ComboBoxEdit fieldCombo = new ComboBoxEdit();
        private TextEdit valueEdit = new TextEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public MemberUpdateAll()
        {
            Text = "일괄 변경";
            ClientSize = new System.Drawing.Size(360, 120);
            StartPosition = FormStartPosition.CenterParent;
            fieldCombo.SetBounds(12, 12, 336, 22);
            // The chosen item's text is passed as the field name to UpdateFieldString. Index 0 is
            // preselected so a field is always chosen.
            fieldCombo.Properties.Items.AddRange(new object[] { "Duty", "Shin", "MemberKind", "EntryKind", "Marriage", "Gender", "Manager", "Job" });
            fieldCombo.SelectedIndex = 0;
            valueEdit.SetBounds(12, 42, 336, 22);
            okButton.SetBounds(142, 80, 100, 28);
            okButton.Text = "변경";
            cancelButton.SetBounds(248, 80, 100, 28);
            cancelButton.Text = "취소";
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { fieldCombo, valueEdit, okButton, cancelButton });
            CancelButton = cancelButton;
            // okButton has no DialogResult of its own; the handler sets one only after the update
            // returns, so an update that throws does not close the dialog with OK.
            okButton.Click += new EventHandler(okButton_Click);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Worker member 0 and the current user are recorded as the updater of every changed
            // member.
            memberDoc.UpWorkerMemberID = 0;
            memberDoc.UpUserID = ClientUserDoc.UserID;
            memberDoc.UpdateFieldString(fieldCombo.Text, valueEdit.Text, Memberids);
            DialogResult = DialogResult.OK;
        }
    }
}
