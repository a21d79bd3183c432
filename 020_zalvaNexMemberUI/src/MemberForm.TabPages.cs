/*
 * Partial form code that connects the member screen's editors, family grid, tabs and toolbar to
 * the member and family documents. Text editors copy their values into memberDoc or familyInfoDoc
 * fields as the user types. Choosing a member by search, reload or the family grid sets memberDoc
 * and calls LoadData. Each tab fills itself from memberDoc's IDs only when it is selected. Grid
 * row moves and cell edits write straight back through MemberDoc, and the saved layout is stored
 * in a file named after the form's type.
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

        private void OnAddressBunjiChanged(object sender, EventArgs e) {
           
           // Only the in-memory document changes here, and the same goes for the other
           // text-changed handlers; nothing is written until the document itself is saved
           // elsewhere.
           familyInfoDoc.AddrBunji = bunjiEdit.Text;
        }

        private void OnFamilyCommentChanged(object sender, EventArgs e) {
            familyInfoDoc.FamilyComment = familyCommentMemo.Text;
        }

        private void OnFamilyRelationChanged(object sender, EventArgs e) {
            memberDoc.FamilyRelation = familyRelationBox.Text;
        }

        private void OnReloadItemClick(object sender, ItemClickEventArgs e) {
            // Reloads the member already held in memberDoc, so any unsaved edits in the editors
            // are replaced by stored data.
            LoadData(memberDoc.MemberID);
        }

        private void OnGridFocusedRowLoad(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                // Negative row handles aren't data rows, so they are skipped and memberDoc stays
                // unchanged.
                if (familyGridView.FocusedRowHandle >= 0 ) {
                    // The focused family row overwrites memberDoc before LoadData, so the form
                    // switches to that family member.
                    this.memberDoc.Row2Doc(familyGridView.GetDataRow(familyGridView.FocusedRowHandle));
                    LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void OnSearchMemberClick(object sender, ItemClickEventArgs e) {
            try {
                MemberSearch ms = new MemberSearch();
                // If the dialog is cancelled, memberDoc and the shown member stay as they were.
                if (ms.ShowDialog() == DialogResult.OK) {
                    // gets new member doc.
                    memberDoc = ms.GetMemberDoc;
                    LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnNoOpClick(object sender, EventArgs e) {
            
        }

        private void OnMoveRowUp(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                var rowHandle = familyGridView.FocusedRowHandle;
                var rowA = familyGridView.GetDataRow(rowHandle);
                // At the top row the handle above is -1; if either handle gives no data row, the
                // method returns before anything changes.
                var rowB = familyGridView.GetDataRow(rowHandle-1);
                if (rowA==null || rowB==null ) return;
                // RowIndex is set to the visible row handle, so the two rows swap positions. For
                // example, moving row 3 up gives it 2 and gives the row above it 3.
                rowA["RowIndex"] = rowHandle-1;
                rowB["RowIndex"] = rowHandle;
                // Focus follows the moved row so that pressing the button again keeps moving the
                // same record.
                familyGridView.FocusedRowHandle = rowHandle-1;
                // The shared currentMemberDoc is loaded from one row and saved, then reused for
                // the other row, so each Row2Doc must come right before its Update.
                currentMemberDoc.Row2Doc(rowA);
                currentMemberDoc.Update();
                currentMemberDoc.Row2Doc(rowB);
                currentMemberDoc.Update();
            }
            catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void OnMoveRowDown(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                int rowHandle = familyGridView.FocusedRowHandle;
                // The last row has nothing below it, so nothing is swapped.
                if (rowHandle==familyGridView.RowCount-1) return;
                var rowA = familyGridView.GetDataRow(rowHandle);
                var rowB = familyGridView.GetDataRow(rowHandle+1);
                if (rowA==null || rowB==null  ) return;
                // This mirrors the move up: moving row 2 down gives it 3 and gives the row below
                // it 2.
                rowA["RowIndex"] = rowHandle+1;
                rowB["RowIndex"] = rowHandle;
                familyGridView.FocusedRowHandle = rowHandle+1;
                currentMemberDoc.Row2Doc(rowA);
                currentMemberDoc.Update();
                currentMemberDoc.Row2Doc(rowB);
                currentMemberDoc.Update();
            }
            catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void OnGridMouseUp(object sender, MouseEventArgs e) {
        }

        private void ShowSelectedTabPage() {
            // Tabs are matched by their Name, and only the selected tab loads its data. A page
            // that matches none of these names loads nothing.
            string pageName = tabGroup.SelectedTabPage.Name;
            if (pageName.Equals(addressLayoutGroup.Name)) {
                LoadAddressTab();
            }
            else if (pageName.Equals(familyInfoGroup.Name)) {
                LoadFamilyInfoTab();
            }
            else if (pageName.Equals(memoLayoutGroup.Name)) {
                LoadVisitTab();
            }
            else if (pageName.Equals(attendGroup.Name)) {
                LoadAttendTab();
            }
            else if (pageName.Equals(cardLayoutGroup.Name)) {
                LoadContributeTab();
            }
            else if (pageName.Equals(footerLayoutGroup.Name)) {
                LoadHistoryTab();
            }
            else if (pageName.Equals(checkLayoutGroup.Name)) {
                LoadFamilyChangesTab();
            }
            else if (pageName.Equals(extraGroup.Name)) {
                ShowMap();
            }
            else if (pageName.Equals(familyGroupTab.Name)) {
                LoadFamilyGroupTab();
            }
        }

        private void LoadFamilyGroupTab() {
            // shows the family group member.
            familyGroup.FamilyInfoId = memberDoc.FamilyInfoID;
            // The familyGroup control is given the family ID first, so it must be set before
            // LoadDataFamily runs.
            familyGroup.LoadDataFamily(1);
        }

        private void OnTabPageChanged(object sender, LayoutTabPageChangedEventArgs e) {
            ShowSelectedTabPage();
        }

        private void LoadHistoryTab() {
            // Each tab loader copies IDs from the current memberDoc before LoadData, so memberDoc
            // must already hold the intended member.
            history.FamilyInfoID = memberDoc.FamilyInfoID;
            history.MemberID = memberDoc.MemberID;
            history.MemberName = memberDoc.MemberName;
            history.LoadData();
        }

        private void LoadFamilyChangesTab() {
            familyChanges.FamilyInfoID = memberDoc.FamilyInfoID;
            familyChanges.LoadData();
        }

        private void LoadVisitTab() {
            visit.MemberID = memberDoc.MemberID;
            visit.MemberName = memberDoc.MemberName;
            visit.LoadData();
        }

        private void LoadAttendTab() {
            attendPage.MemberID = memberDoc.MemberID;
            attendPage.LoadData();
        }

        private void LoadContributeTab() {
            contributePage.MemberID = memberDoc.MemberID;
            contributePage.MemberName = memberDoc.MemberName;
            // Load data.
            contributePage.LoadData();
        }

        private void OnRowIndicatorDraw(object sender, RowIndicatorCustomDrawEventArgs e) {
        }

        private void OnDutyChanged(object sender, EventArgs e) {
            memberDoc.Duty = dutyBox.Text;
        }

        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e) {
            // 更新操作
            try {
                Cursor = Cursors.WaitCursor;
                if (familyGridView.FocusedRowHandle >= 0) {
                    // A fresh MemberDoc is built from the focused row, so only the edited column
                    // is written and memberDoc is untouched.
                    MemberDoc doc = new MemberDoc();
                    doc.Row2Doc(familyGridView.GetFocusedDataRow());
                    // Columns the document has no field for are shown in the grid but never
                    // stored. Any exception, including one from converting the value to text, goes
                    // to the message box.
                    if (doc.ContainsField(e.Column.FieldName)) doc.UpdateField(e.Column.FieldName, e.Value.ToString());
                }
            }
            catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        #region 工具条

        private void OnLayoutMenuItemClick(object sender, ListItemClickEventArgs e) {
            // Item 0 opens the layout designer, item 1 saves the layout, and any other index
            // resets it.
            if (e.Index == 0) BaseLayout.ShowCustomizationForm();
            else if (e.Index == 1) SaveLayout();
            else ResetLayout();
        }

        private void SaveLayout() {
            try {
                // The file path is keyed by the form's full type name, so SaveLayout and
                // RestoreLayout use the same file.
                layoutControl.SaveLayoutToXml(layoutDoc.GetLayouPath(this.GetType().ToString()));
            } catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RestoreLayout() {
            try {
                // Before any layout has been saved there is no file, so the designer's default
                // layout is kept.
                if (File.Exists(layoutDoc.GetLayouPath(this.GetType().ToString()))) {
                    layoutControl.RestoreLayoutFromXml(layoutDoc.GetLayouPath(this.GetType().ToString()));
                }
            } catch (Exception ex) {
                var dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 地图模块

        private void OnFormLoad(object sender, EventArgs e) {
            browser.AllowWebBrowserDrop = false;
            browser.IsWebBrowserContextMenuEnabled = false;
            browser.WebBrowserShortcutsEnabled = false;
            // Setting ObjectForScripting to the form lets script in the embedded page call this
            // form's public members.
            browser.ObjectForScripting = this;
            // The saved layout is restored only after the browser settings are applied, during
            // form load.
            RestoreLayout();
        }

        #endregion

    }
}
