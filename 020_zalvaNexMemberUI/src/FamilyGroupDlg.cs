/*
 * Edits one relation between two households through familyGroupDoc. For a new relation the caller
 * sets the starting household with LoadMyFamily; for a stored one it calls LoadData. Either call
 * comes before the dialog is shown. OK copies the chosen household, relation and note into the doc
 * and saves it. The relation list comes from the settings, and each entry in the member list
 * stands for that member's household.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Records a relation between this household and another one (FamilyGroup): the other household
    /// is chosen by one of its members; OK saves the relation and its note.
    /// </summary>
    public class FamilyGroupDlg : XtraForm
    {
        public FamilyGroupDoc familyGroupDoc = new FamilyGroupDoc();
        private LookUpEdit memberLookUp = new LookUpEdit();
        private ComboBoxEdit relationCombo = new ComboBoxEdit();
        private MemoEdit commentMemo = new MemoEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public FamilyGroupDlg()
        {
            Text = "가족 관계";
            ClientSize = new System.Drawing.Size(380, 240);
            StartPosition = FormStartPosition.CenterParent;
            memberLookUp.SetBounds(12, 12, 356, 22);
            relationCombo.SetBounds(12, 42, 356, 22);
            commentMemo.SetBounds(12, 72, 356, 110);
            okButton.SetBounds(162, 198, 100, 28);
            okButton.Text = "저장";
            cancelButton.SetBounds(268, 198, 100, 28);
            cancelButton.Text = "취소";
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { memberLookUp, relationCombo, commentMemo, okButton, cancelButton });
            // The relation choices are the stored setting values under SettingName_FamilyChagnes,
            // one item per row.
            foreach (DataRow dr in new SettingDoc().SettingValues(SettingDoc.SettingName_FamilyChagnes))
                relationCombo.Properties.Items.Add(dr["SettingValue"].ToString());
            memberLookUp.Properties.DataSource = new MemberDoc().FindByAll().Tables[0];
            // The member list's value is the member's household id, not the member id, so picking
            // any member of a household picks that household.
            memberLookUp.Properties.ValueMember = "FamilyInfoID";
            memberLookUp.Properties.DisplayMember = "MemberName";
            okButton.Click += new EventHandler(okButton_Click);
        }

        /// <summary>The household the relation starts from.</summary>
        public void LoadMyFamily(int familyInfoId)
        {
            familyGroupDoc.FamilyInfoId1 = familyInfoId;
        }

        /// <summary>Opens an existing relation for editing.</summary>
        public void LoadData(int familyGroupId)
        {
            familyGroupDoc.FindByID(familyGroupId);
            memberLookUp.EditValue = familyGroupDoc.FamilyInfoId2;
            relationCombo.Text = familyGroupDoc.FamilyRelation;
            commentMemo.Text = familyGroupDoc.Comment;
        }

        /// <summary>
        /// A positive FamilyGroupId marks a relation that is already stored, which is updated;
        /// otherwise a new one is created. DialogResult is set to OK, closing the dialog, only when
        /// the save does not throw. On an exception the full error text is shown and the dialog
        /// stays open.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                familyGroupDoc.FamilyInfoId2 = Convert.ToInt32(memberLookUp.EditValue);
                familyGroupDoc.FamilyRelation = relationCombo.Text;
                familyGroupDoc.Comment = commentMemo.Text;
                if (familyGroupDoc.FamilyGroupId > 0) familyGroupDoc.Update();
                else familyGroupDoc.Create();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
