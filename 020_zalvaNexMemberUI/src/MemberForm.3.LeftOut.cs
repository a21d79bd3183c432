/*
 * Handlers of the member window: deleting the shown member from an alert button, moving a searched
 * member into the shown member's family when Enter is pressed in the keyword box, and deleting the
 * saved layout file. Each catches any exception and shows its full text in a message box. After a
 * success, the first two reload the window from memberDoc.MemberID.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;

namespace zalvaNex.Member.UI {
    /// <summary>
    /// 会员界面
    /// </summary>
    public partial class MemberForm : Form {
        private void OnDeleteAlertButtonClick(object sender, AlertButtonClickEventArgs e) {
            // 如果是删除
            if (e.ButtonName.Equals(ic_delete)) {
                try {
                    memberDoc.Deleted = true;
                    memberDoc.Delete();
                    DialogResult dr = XtraMessageBox.Show(ic_info_delete_success, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // refresh display.
                    LoadData(memberDoc.MemberID);
                }
                catch (Exception ex) {
                    var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void OnSearchKeyDown2(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                try {
                    MemberSearch ms = new MemberSearch();
                    ms.SearchField = "姓名";
                    ms.SearchValue = keywordTextEdit.Text;
                    var i = ms.Search();
                    // Search is called before ShowDialog, and only an OK result moves a member.
                    if (ms.ShowDialog() == DialogResult.OK) {
                        FamilyInfoDoc fid = new FamilyInfoDoc();
                        fid.FamilyInfoID = memberDoc.FamilyInfoID;
                        DataRow dr = fid.FindByID();
                        // The chosen member's old family ID and relation, and the current family
                        // holder's name, are read before the family ID is overwritten. The history
                        // record needs the values from before the move.
                        int movedmemberFamilyInfoID = ms.GetMemberDoc.FamilyInfoID;
                        string movedmemberFamilyRelation = ms.GetMemberDoc.FamilyRelation;
                        string originalmemberFamilyname = fid.FamilyHolderName;
                        ms.GetMemberDoc.FamilyInfoID = memberDoc.FamilyInfoID;
                        // FamilyInfoID is set on the doc and, when the doc has that field, also
                        // written back as text through UpdateField.
                        if (ms.GetMemberDoc.ContainsField("FamilyInfoID")) ms.GetMemberDoc.UpdateField("FamilyInfoID", 
                            memberDoc.FamilyInfoID.ToString());
                        historyDoc.CreateByFamilyInfo(movedmemberFamilyInfoID, movedmemberFamilyRelation,
                            originalmemberFamilyname, ms.GetMemberDoc.MemberID,
                            historyDoc.History_fromFamilyToOther);
                        this.LoadData(this.memberDoc.MemberID);
                        this.keywordTextEdit.Text = "";
                        this.keywordTextEdit.Focus();
                    }
                }
                catch (Exception ex) {
                    var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ResetLayout() {
            try {
                // The layout file is keyed by the form's full type name. The success message
                // appears whether or not a file existed.
                if (File.Exists(layoutDoc.GetLayouPath(this.GetType().ToString()))) {
                    File.Delete(layoutDoc.GetLayouPath(this.GetType().ToString()));
                }
               var dr = XtraMessageBox.Show(ic_info_delete_success, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
