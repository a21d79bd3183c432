using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using zalvaNex.Member.Common;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : Form
    {

        private void OnAlertDeleteClicked(object sender, AlertButtonClickEventArgs e)
        {
            // Only the UnDelete alert button acts; any other button is ignored.
            if (e.ButtonName.Equals("UnDelete"))
            {
                try
                {
                    memberDoc.Deleted = false;
                    memberDoc.Delete();

                    System.Windows.Forms.DialogResult msg = XtraMessageBox.Show("DeadList에서 복구되었습니다.", this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);

                    // Reloaded so the screen reflects the restored member.
                    LoadData(memberDoc.MemberID);
                }
                
                catch (Exception x)
                {
                    System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                }
                
            }
        }

        private void OnFamilySearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    zalvaNex.Member.Common.MemberSearch memberSearch =
                        new zalvaNex.Member.Common.MemberSearch();
                    memberSearch.SearchField = "M.MemberName";
                    memberSearch.SearchValue = addFamilySearch.Text;

                    int rowCount = memberSearch.Search();

                    if (memberSearch.ShowDialog() == DialogResult.OK)
                    {
                        FamilyInfoDoc family = new FamilyInfoDoc();
                        family.FamilyInfoID = memberSearch.GetMemberDoc.FamilyInfoID;
                        DataRow fod =  family.FindByID();

                        MemberDoc member = new MemberDoc();
                        member.MemberID = memberSearch.GetMemberDoc.MemberID;
                        
                        // Read before the move, so the relation and name recorded below describe
                        // the member as they were in the old family.
                        DataRow memberOld = member.FindByID(true); // need to family relation id for

                        // From here on the found member belongs to the current family. The old
                        // family ID survives only in family.FamilyInfoID.
                        memberSearch.GetMemberDoc.FamilyInfoID = memberDoc.FamilyInfoID;

                        memberSearch.GetMemberDoc.AddMemberFamily(memberDoc.FamilyInfoID, 
                            memberSearch.GetMemberDoc.MemberID.ToString());
                      

                        try
                        {
                            FamilyInfoDoc family1 = new FamilyInfoDoc();
                            
                            DataRow row = family1.UpdateFamilyMembers(memberDoc.FamilyInfoID, memberSearch.GetMemberDoc.MemberID);

                        }
                        catch (Exception fe)
                        {
                            throw fe;
                        }

                        FamilyHistoryInDoc fami = new FamilyHistoryInDoc();
                        // The history entry runs from the current family (first argument) back to
                        // the old family (second), for the moved member.
                        fami.Create(this.memberDoc.FamilyInfoID, family.FamilyInfoID, member.MemberID,
                            "새가족", member.FamilyRelation, family.FamilyHolderName,
                                    string.Concat(new string[] { family.AddrCity, ",", family.AddrGu, ",", 
                                family.AddrDong,",", family.AddrDong}));

                        // Add to FamilyChanges
                        // 본인을 위한 것
                        FamilyChangesDoc emp = new FamilyChangesDoc();
                        // The first change record is filed under the old family and the moved
                        // member. The second is filed under the current family and its focused
                        // member. The one FamilyChangesDoc is reused, and every field is set again
                        // before each Create.
                        emp.FamilyInfoID = family.FamilyInfoID;
                        emp.MemberID = member.MemberID;
                        emp.Category = "R";
                        // The date is stored as text in the current culture's short date format.
                        emp.ChangeDate = System.DateTime.Today.ToShortDateString();
                        emp.Comment = string.Concat(new string []{"전가족: ", family.FamilyHolderName, 
                                "에서 전입 ", member.MemberName, "님"});
                        emp.Create();

                        emp.FamilyInfoID = memberDoc.FamilyInfoID;
                        emp.MemberID = memberDoc.MemberID;
                        emp.Category = "새가족";
                        emp.ChangeDate = System.DateTime.Today.ToShortDateString();
                        emp.Comment = string.Concat(new string[] { "전가족: ", family.FamilyHolderName, 
                                "에서 전입 ", member.MemberName, "님 새가족"});
                        emp.Create();

                        // Reloaded after all writes so the family grid shows the added member.
                        LoadData(memberDoc.MemberID);

                        // Cleared and refocused so the next name can be typed straight away.
                        addFamilySearch.Text = "";
                        addFamilySearch.Focus();

                    }
                }
                catch (Exception x)
                {
                    System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            
        }
    }
}
