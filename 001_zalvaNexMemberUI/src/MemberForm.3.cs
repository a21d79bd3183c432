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
        // 전체 Navigator
        private void OnFocusedMemberLoad(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // A negative handle means no row is focused or a group row is focused, and neither
                // has a DataRow. The finally block still resets the cursor after this return.
                if (memberGridView.FocusedRowHandle < 0) return;

                // memberDoc is filled from the focused row first, because LoadData is given the
                // MemberID it holds.
                memberDoc.Row2Doc(memberGridView.GetDataRow(memberGridView.FocusedRowHandle));

                LoadData(memberDoc.MemberID);
            }
            catch (Exception x)
            {
                System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // The search runs before the dialog opens, so the dialog shows the matches for
                    // the typed name.
                    MemberSearch memberSearch = new MemberSearch();
                    memberSearch.SearchField = "M.MemberName";
                    memberSearch.SearchValue = txtSearch.Text;
                  int rowCount =  memberSearch.Search();

                  if (memberSearch.ShowDialog() == DialogResult.OK)
                    {
                        memberDoc = memberSearch.GetMemberDoc;
                        LoadData(memberDoc.MemberID);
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

        private void OnSearchItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                zalvaNex.Member.Common.MemberSearch memberSearch =
                    new zalvaNex.Member.Common.MemberSearch();
                

                // No search term is preset here, unlike the Enter-key path.
                if (memberSearch.ShowDialog() == DialogResult.OK)
                {
                    memberDoc = memberSearch.GetMemberDoc;
                    LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception x)
            {
                System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void OnIdleEvent(object sender, EventArgs e)
        {
        }
        }

                // 가족 중에서 위로 옮기기
        private void MoveRowUp(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                int currentRowHandle = memberGridView.FocusedRowHandle;
                DataRow currentRow = memberGridView.GetDataRow(currentRowHandle);
                // At handle 0 this asks for handle -1, which has no DataRow, so the null check
                // below stops the move at the top.
                DataRow previousRow = memberGridView.GetDataRow(currentRowHandle - 1);

                if (currentRow == null || previousRow == null) return;

                // Order numbers are rewritten from grid positions, not swapped from the stored
                // values. For example, with focus on handle 3, the current row gets 2, the row
                // above gets 3, and focus follows to 2. This assumes BirthNum matches the visible
                // row order.
                currentRow["BirthNum"] = currentRowHandle - 1;
                previousRow["BirthNum"] = currentRowHandle;
                memberGridView.FocusedRowHandle = currentRowHandle - 1;

                // One familyMemberDoc is reused for both rows, so each Row2Doc must come right
                // before its own Update.
                familyMemberDoc.Row2Doc(currentRow);
                familyMemberDoc.Update(false, false, true);
                familyMemberDoc.Row2Doc(previousRow);
                familyMemberDoc.Update(false, false, true);

            }
            catch (Exception x)
            {
                System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        // 가족 중에서 아래로 옮기기
        private void MoveRowDown(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                int currentRowHandle = memberGridView.FocusedRowHandle;
                // The last row has nothing below it, so the method returns before reading past the
                // end.
                if (currentRowHandle == memberGridView.RowCount - 1) return;

                

                DataRow currentRow = memberGridView.GetDataRow(currentRowHandle);
                DataRow nextRow = memberGridView.GetDataRow(currentRowHandle + 1);

                if (currentRow == null || nextRow == null) return;

                // For example, with focus on handle 2, the current row gets 3, the row below gets
                // 2, and focus follows to 3.
                currentRow["BirthNum"] = currentRowHandle + 1;
                nextRow["BirthNum"] = currentRowHandle;
                memberGridView.FocusedRowHandle = currentRowHandle + 1;

                familyMemberDoc.Row2Doc(currentRow);
                familyMemberDoc.Update(false, false, true);
                familyMemberDoc.Row2Doc(nextRow);
                familyMemberDoc.Update(false, false, true);

            }
            catch (Exception x)
            {
                System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnBlankMouseEvent(object sender, MouseEventArgs e)
        {

        }

        // 탭하면서 데이타 읽기
        private void LoadActiveTabSection()
        {
            // A MemberID of 0 means no member is loaded, so no tab is read.
            if (memberDoc.MemberID == 0) return;

            // Tabs are told apart by their group names. Renaming a group in the designer breaks
            // the match, and that tab then loads nothing.
            if (layoutControlGroup11.SelectedTabPage.Name.Equals(layoutControlGroup24.Name))
            {
                loadMember();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(layoutControlGroup25.Name))
            {
                loadFamilyRelationItem();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(addressGroup.Name))
            {
                LoadMemberTab();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(layoutControlGroup20.Name))
            {
                LoadMemberSummaryTab();
            }
            else if(layoutControlGroup11.SelectedTabPage.Name.Equals(layoutGroupMemberInfo.Name))
            {
                LoadMemberContactTab();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(layoutControlGroup22.Name))
            {
                LoadMemberInfoTab();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(layoutControlGroup19.Name))
            {
                LoadFamilyInfoTab();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(layoutControlGroup18.Name))
            {
                loadOccupation();
            }
            else if (layoutControlGroup11.SelectedTabPage.Name.Equals(detailGroup.Name))
            {
                LoadFamilyTab();
            }
        }

        private void LoadFamilyTab()
        {
            memberRelation.FamilyInfoId = memberDoc.FamilyInfoID;
            memberRelation.LoadDataFamily(0);
        }

        private void OnTabPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Each tab loads only when selected, so switching tabs always re-reads the current
            // member.
            LoadActiveTabSection();
        }

        private void LoadMemberInfoTab()
        {
            memberChurch.FamilyInfoID = memberDoc.FamilyInfoID;
            memberChurch.MemberID = memberDoc.MemberID;
            memberChurch.MemberName = memberDoc.MemberName;
            memberChurch.LoadData();
        }

        private void LoadFamilyInfoTab()
        {
            familyInfo.FamilyInfoID = memberDoc.FamilyInfoID;
            familyInfo.LoadData();
        }

        private void LoadMemberTab()
        {
            memberEducation.MemberID = memberDoc.MemberID;
            memberEducation.MemberName = memberDoc.MemberName;
            memberEducation.LoadData();
        }

        private void LoadMemberSummaryTab()
        {
            memberRegister.MemberID = memberDoc.MemberID;
            memberRegister.LoadData();
        }

        private void LoadMemberContactTab()
        {
            memberContact.MemberID = memberDoc.MemberID;
            memberContact.MemberName = memberDoc.MemberName;
            memberContact.LoadData();
        }

        private void OnRowIndicatorDraw(object sender, RowIndicatorCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Copied on every keystroke, so memberDoc always holds the box's current text.
        /// </summary>
        private void OnDutyTextChanged(object sender, EventArgs e)
        {
            memberDoc.Duty = textBox1.Text;
        }

        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {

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

        // 레이아웃 수정
        private void OnLayoutMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            // Index 0 opens the customization form, 1 saves, and any other index resets.
            if (e.Index == 0) BaseLayout.ShowCustomizationForm();
            else if(e.Index == 1)
            {
                SaveLayout();
            }
            else ResetLayout();
        }

        private void RestoreLayout()
        {
            try
            {

                // The path is keyed by this form's type name, the same key SaveLayout writes
                // under. If no file has been saved yet, the designer layout stays.
                if (File.Exists(windowLayoutDoc.GetLayouPath(this.GetType().ToString())))
                {
                    memberLayoutControl.RestoreLayoutFromXml(windowLayoutDoc.GetLayouPath(this.GetType().ToString()));

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(e.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void SaveLayout()
        {
            try
            {
                // save current layout in the XML file
                memberLayoutControl.SaveLayoutToXml(windowLayoutDoc.GetLayouPath(this.GetType().ToString()));
            }
            catch (Exception e)
            {
                System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(e.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
