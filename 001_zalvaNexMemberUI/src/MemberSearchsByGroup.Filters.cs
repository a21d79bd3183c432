/*
 * Handlers for the filter area of a member search form. LoadComboItems fills the seven filter
 * combo boxes from setting rows. filterCheck switches both group pickers on or off, and
 * ConfirmGroupSelection stores the focused tree node in selectedGroupNode before closing the
 * popup. A change handler ties the anniversary checkbox to whether the group popup is empty. The
 * Delete key runs RunSearch unless memberList is in edit mode.
 */
namespace zalvaNex.Member.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList.Nodes;
    using zalvaNex.Member.Biz;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class MemberSearchsByGroup : Form
    {
        private ComboBoxEdit genderComboBox;
        private ComboBoxEdit marriageComboBox;
        private ComboBoxEdit educationComboBox;
        private ComboBoxEdit entryKindComboBox;
        private PopupContainerEdit groupPopup;
        private DevExpress.XtraTreeList.TreeList groupTreeList;
        private SimpleButton groupButton;
        private CheckEdit filterCheck;
        private ComboBoxEdit folderDutyComboBox;
        private ComboBoxEdit pageSizeComboBox;
        private ComboBoxEdit dutyComboBox;
        private PopupContainerEdit secondGroupPopup;
        private SimpleButton secondGroupButton;
        private CheckEdit anniversaryCheck;
        private MemberList memberList;
        /// <summary>
        /// Holds the tree node that was focused when the group choice was confirmed; it stays null
        /// until ConfirmGroupSelection first runs.
        /// </summary>
        private TreeListNode selectedGroupNode;

        /// <summary>
        /// Both group popups and both group buttons are enabled exactly when filterCheck is ticked;
        /// unticking only disables them and leaves their values in place.
        /// </summary>
        private void ToggleFilterControls(object sender, EventArgs e)
        {
            this.groupPopup.Enabled = this.filterCheck.Checked == true;
            this.groupButton.Enabled = this.filterCheck.Checked == true;
            this.secondGroupPopup.Enabled = this.filterCheck.Checked == true;
            this.secondGroupButton.Enabled = this.filterCheck.Checked == true;
        }

        private void OnGroupSearchEmptyHandler(object sender, EventArgs e)
        {
        }

        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            // While the member list is being edited, keys are ignored here, so Delete acts on the
            // edit rather than starting a search.
            if (this.memberList.IsEditMode)
            {
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Outside edit mode, Delete reruns the search with empty event arguments.
                this.RunSearch(sender, EventArgs.Empty);
            }
        }

        private void LoadComboItems(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set inside the try, so the finally block restores the default
                // cursor even when loading fails.
                this.Cursor = Cursors.WaitCursor;
                SettingDoc settingDoc = new SettingDoc();
                // Each block asks SettingDoc for the rows of one setting name, converts each row
                // with Row2Doc and appends its SettingValue in row order. An empty array adds
                // nothing. Items are appended rather than replaced, so running this handler twice
                // lists every entry twice.
                DataRow[] rows = settingDoc.SettingValues(SettingDoc.SettingName_Duty);
                int index0 = 0;
                while (index0 < rows.Length)
                {
                    this.dutyComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index0]).SettingValue);
                    ++index0;
                }
                rows = settingDoc.SettingValues(SettingDoc.SettingName_EntryKind);
                int index1 = 0;
                while (index1 < rows.Length)
                {
                    this.entryKindComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index1]).SettingValue);
                    ++index1;
                }
                rows = settingDoc.SettingValues(SettingDoc.SettingName_Gender);
                int index2 = 0;
                while (index2 < rows.Length)
                {
                    this.genderComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index2]).SettingValue);
                    ++index2;
                }
                rows = settingDoc.SettingValues(SettingDoc.SettingName_Merrage);
                int index3 = 0;
                while (index3 < rows.Length)
                {
                    this.marriageComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index3]).SettingValue);
                    ++index3;
                }
                rows = settingDoc.SettingValues(SettingDoc.SettingName_MemberKind);
                int index4 = 0;
                while (index4 < rows.Length)
                {
                    this.educationComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index4]).SettingValue);
                    ++index4;
                }
                rows = settingDoc.SettingValues(SettingDoc.SettingName_Shin);
                int index5 = 0;
                while (index5 < rows.Length)
                {
                    this.pageSizeComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index5]).SettingValue);
                    ++index5;
                }
                rows = settingDoc.SettingValues(SettingDoc.SettingName_FolderDuty);
                int index6 = 0;
                while (index6 < rows.Length)
                {
                    this.folderDutyComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[index6]).SettingValue);
                    ++index6;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text under the form's caption, and combo
                // boxes filled before the failure keep their items.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnFormResizeEmpty(object sender, EventArgs e)
        {
        }

        private void ConfirmGroupSelection(object sender, EventArgs e)
        {
            // The focused node is read before the popup closes so the choice is kept; if no node
            // is focused, null is stored.
            this.selectedGroupNode = this.groupTreeList.FocusedNode;
            this.groupPopup.ClosePopup();
        }

        private void UpdateSubGroupCheckState(object sender, EventArgs e)
        {
            // The checkbox is enabled only when the popup's value text is empty. Empty text
            // enables it and clears it; any group text disables it and leaves its checked state as
            // it was.
            this.anniversaryCheck.Enabled = this.groupPopup.EditValue.ToString().Equals("");
            if (this.anniversaryCheck.Enabled == true)
                this.anniversaryCheck.Checked = false;
        }
    }
}
