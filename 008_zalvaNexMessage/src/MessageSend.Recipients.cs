/*
 * Builds the recipient list and message text for a Windows Forms message-sending dialog. The
 * constructor loads a member table through messageToUser and binds it to mainGrid. The DataSource
 * setter, the manual-entry handler and the Enter-key member search all pass through
 * AddRecipientRow, which normalizes the phone number and appends a row to that same table. Memo
 * length is measured in bytes of the default encoding, both for the live counter and for rejecting
 * edits past the limit held in maxLengthLabel. Most methods catch their own exceptions, show them
 * in a message box and set DialogResult to Abort.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Text;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;

namespace zalvaNex.Message
{
    public partial class MessageSend : System.Windows.Forms.Form
    {
        private MessageDoc currentMessage = new MessageDoc();
        /// <summary>
        /// Backing table for mainGrid, filled by the constructor; every add path appends rows to
        /// it, so its column order must match the four-value arrays built in AddRecipientRow. It
        /// stays null if the constructor's load failed.
        /// </summary>
        private DataTable memberTable;
        /// <summary>
        /// Counter for manually typed recipients; it is incremented before use, so the first manual
        /// row gets id 2.
        /// </summary>
        private int nextRecipientId = 1;
        /// <summary>
        /// Holds the member last picked in the search dialog; it is replaced on each OK result.
        /// </summary>
        private MemberDoc selectedMember = new MemberDoc();
        public bool ShowCharge = true;

        public DataTable DataSource
        {
            set
            {
                // Each incoming row is loaded into the shared messageToUser doc, and its fields
                // are then read back, so rows are handled strictly one at a time. Exceptions from
                // Row2Doc are not caught here and reach the caller. Rows are appended after any
                // existing ones, with no duplicate check.
                for (int i = 0; i < value.Rows.Count; i += 1)
                {
                    messageToUser.Row2Doc(value.Rows[i]);
                    // Passing true means a row whose phone normalizes to blank shows the warning
                    // box once per bad row.
                    AddRecipientRow(messageToUser.MemberID, messageToUser.MemberName, messageToUser.CallName, messageToUser.MobilePhone, true);
                }
            }
        }
        /// <summary>
        /// Shared document object, used both by the constructor's member query and by the
        /// DataSource setter as a per-row scratch record.
        /// </summary>
        private Message2UserDoc messageToUser = new Message2UserDoc();
        private MessageSendDoc messageSender = new MessageSendDoc();
        private MessageUserDoc messageUser = new MessageUserDoc();
        private decimal chargeAmount = 0;
        private decimal smsCharge = 0;
        public bool ShowSmsMemberJoin = true;
        private DataSet memberDataSet = null;
        private SmsAddressDoc smsAddress = new SmsAddressDoc();
        private DataSet addressDataSet = null;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl mainLayout;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView addressGrid;
        private DevExpress.XtraEditors.MemoEdit messageMemo;
        private DevExpress.XtraLayout.LayoutControlGroup memberGroup;
        private System.Windows.Forms.Label titleLabel;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem memberItem;
        private DevExpress.XtraLayout.LayoutControlItem gridItem;
        private System.Windows.Forms.Label charCountLabel;
        private System.Windows.Forms.Label maxLengthLabel;
        private DevExpress.XtraLayout.LayoutControlItem memoItem;
        private DevExpress.XtraLayout.LayoutControlItem labelItem;
        private DevExpress.XtraEditors.CheckEdit reserveCheck;
        private DevExpress.XtraLayout.LayoutControlItem checkItem;
        private DevExpress.XtraEditors.TimeEdit reserveTimeEdit;
        private DevExpress.XtraEditors.DateEdit reserveDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem dateItem;
        private DevExpress.XtraLayout.LayoutControlItem timeItem;
        private DevExpress.XtraEditors.SimpleButton contactButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraLayout.LayoutControlItem sendButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonItem;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraLayout.LayoutControlItem clearButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem resetButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn memberIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn memberNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn callNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn mobileColumn;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.TextEdit callNameEdit;
        private DevExpress.XtraEditors.TextEdit phoneEdit;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.LabelControl phoneLabel;
        private DevExpress.XtraLayout.LayoutControlItem phoneLabelItem;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraLayout.LayoutControlItem nameLabelItem;
        private DevExpress.XtraEditors.LabelControl callNameLabel;
        private DevExpress.XtraLayout.LayoutControlItem callNameLabelItem;
        private DevExpress.Utils.ImageCollection iconImages;
        private DevExpress.XtraEditors.LabelControl cashLabel;
        private DevExpress.XtraLayout.LayoutControlItem searchLabelItem;
        private DevExpress.Utils.ToolTipController tooltips;
        private DevExpress.XtraEditors.ComboBoxEdit messageTypeCombo;
        private DevExpress.XtraLayout.LayoutControlItem recipientComboItem;
        private System.Windows.Forms.OpenFileDialog importFileDialog;
        private DevExpress.XtraEditors.TextEdit filePathEdit;
        private DevExpress.XtraLayout.LayoutControlItem filePathItem;
        private System.Windows.Forms.Button browseButton;
        private DevExpress.XtraLayout.LayoutControlItem browseButtonItem;
        private DevExpress.XtraLayout.TabbedControlGroup mainTabs;
        private DevExpress.XtraLayout.LayoutControlGroup recipientsTab;
        private DevExpress.XtraLayout.LayoutControlGroup importTab;
        private DevExpress.XtraLayout.LayoutControlItem recipientsTabItem;
        private DevExpress.XtraLayout.LayoutControlItem phoneEditItem;
        private DevExpress.XtraLayout.LayoutControlItem nameEditItem;
        private DevExpress.XtraLayout.LayoutControlItem callNameEditItem;
        private DevExpress.XtraLayout.LayoutControlItem filePathRowItem;
        private DevExpress.XtraEditors.TextEdit dutyEdit;
        private DevExpress.XtraEditors.TextEdit importPhoneEdit;
        private DevExpress.XtraEditors.TextEdit importAddressEdit;
        private DevExpress.XtraEditors.TextEdit categoryEdit;
        private DevExpress.XtraEditors.CheckEdit importCheck;
        private DevExpress.XtraLayout.LayoutControlGroup importGroup;
        private DevExpress.XtraLayout.LayoutControlItem importNameItem;
        private DevExpress.XtraLayout.LayoutControlItem importPhoneItem;
        private DevExpress.XtraLayout.LayoutControlItem importAddressItem;
        private DevExpress.XtraLayout.LayoutControlItem importEmailItem;
        private DevExpress.XtraLayout.LayoutControlItem importCheckItem;
        private DevExpress.XtraEditors.SimpleButton importButton;
        private DevExpress.XtraLayout.LayoutControlItem importButtonItem;
        private DevExpress.XtraEditors.SimpleButton exitButton;
        private DevExpress.XtraEditors.ComboBoxEdit categoryComboBox;
        private DevExpress.XtraLayout.LayoutControlGroup sendOptionsGroup;
        private DevExpress.XtraLayout.LayoutControlItem sendTypeItem;
        private DevExpress.XtraLayout.LayoutControlItem sendOptionsItem;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraLayout.LayoutControlItem saveButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem closeButtonItem;
        private DevExpress.XtraGrid.GridControl recipientGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView recipientGridView;
        private DevExpress.XtraLayout.LayoutControlItem recipientGridItem;
        private DevExpress.XtraGrid.Columns.GridColumn recipientIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn recipientNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn recipientCallNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn recipientMobileColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectRepositoryCheck;
        private DevExpress.XtraEditors.CheckEdit selectAllCheck;
        private DevExpress.XtraLayout.LayoutControlItem selectAllItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.XtraEditors.ComboBoxEdit mobilePhoneCombo;
        private DevExpress.XtraLayout.LayoutControlItem mobilePhoneItem;


        public MessageSend()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            try
            {
                // The member query result is read from the DF_TABLE table of the returned DataSet,
                // and that same table object is bound to the grid. Rows added later therefore
                // appear in the grid without rebinding.
                memberTable = messageToUser.FindMemberByMemberID().Tables[Message2UserDoc.DF_TABLE];
                mainGrid.DataSource = memberTable;
                mobilePhoneCombo.Text = ClientUserDoc.MobilePhone;
            }
            catch (Exception err)
            {
                // A failed load leaves memberTable null. Later calls to AddRecipientRow then fail
                // inside its try block and show an error rather than adding a row.
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Abort;
            }
        }

        private void ToggleTimeEditors(object sender, System.EventArgs e)
        {
            // Both reservation editors follow the check box, so they are editable only while
            // reserveCheck is checked.
            reserveDateEdit.Enabled = reserveCheck.Checked;
            reserveTimeEdit.Enabled = reserveCheck.Checked;
        }

        private void UpdateCharCount(object sender, System.EventArgs e)
        {
            try
            {
                // The count is of bytes, not characters, in the system's default encoding. For
                // example, "Hi" gives 2, while a character outside ASCII can take more than one
                // byte, so the label can exceed the character count.
                byte[] myByte = System.Text.Encoding.Default.GetBytes(messageMemo.Text);
                charCountLabel.Text = myByte.Length.ToString();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Abort;
            }
        }

        private void ValidateMemoLength(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // The proposed value is measured before it is accepted, so the limit also applies
                // to pasted text. A null value converts to an empty string, which measures 0
                // bytes.
                byte[] myByte = System.Text.Encoding.Default.GetBytes(Convert.ToString(e.NewValue));
                // The limit is parsed from the label text on every change. If that text is not a
                // number, Convert.ToInt32 throws, and the catch below shows the error and aborts.
                if (myByte.Length > Convert.ToInt32(maxLengthLabel.Text))
                {
                    XtraMessageBox.Show(File.ReadAllText(Application.StartupPath + "\\Data\\ExceedLength.txt"), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Cancelling the Changing event rejects the edit, so the memo keeps its
                    // previous text. For example, with a limit of 80, a change producing 81 bytes
                    // is refused.
                    e.Cancel = true;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Abort;
            }
        }

        private void AddRecipientFromInput(object sender, System.EventArgs e)
        {
            // This checks the raw typed text. AddRecipientRow checks again after normalization,
            // because a non-blank entry may still normalize to blank.
            if (phoneEdit.Text.Trim().Equals(""))
            {
                XtraMessageBox.Show(File.ReadAllText(Application.StartupPath + "\\Data\\MobileNumberNull.txt"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                phoneEdit.Focus();
                return;
            }

            try
            {
                // The id advances on every attempt that reaches this point, including ones
                // AddRecipientRow then rejects, so ids in the table can skip values.
                this.nextRecipientId++;
                AddRecipientRow(nextRecipientId, nameEdit.Text, callNameEdit.Text, phoneEdit.Text, true);
                // The input boxes are cleared and focus moves to the name box after the call,
                // whether or not a row was actually added.
                nameEdit.Text = "";
                callNameEdit.Text = "";
                phoneEdit.Text = "";
                nameEdit.Focus();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Abort;
            }
        }

        private void AddRecipientRow(int recver, string memberName, string callName, string dest, bool show)
        {
            // The number is normalized before the blank test, so the blank test applies to the
            // normalized number, not to what was typed.
            dest = Utils.GetPhoneNumber(dest);
            if (dest.Trim().Equals(""))
            {
                // The show flag only controls the warning box and the refocus; a blank number is
                // skipped either way.
                if (show)
                {
                    XtraMessageBox.Show(File.ReadAllText(Application.StartupPath + "\\Data\\MobileNumberNull.txt"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    phoneEdit.Focus();
                }
                return;
            }
            try
            {
                // The values are positional: id, name, call name, phone. There is no duplicate
                // check here, so the same number can be added more than once.
                memberTable.Rows.Add(new object[] { recver, memberName, callName, dest });
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseForm(object sender, EventArgs e)
        {
            try
            {
                // Errors raised while closing are shown, but unlike the other handlers this one
                // does not set DialogResult.
                Close();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InsertRecipientPlaceholder(object sender, System.EventArgs e)
        {
            // The placeholder inserted is the MessageDoc.DF_RECVER constant.
            string add = MessageDoc.DF_RECVER;
            try
            {
                DevExpress.XtraEditors.MemoEdit edit1 = messageMemo;
                // Only SelectionStart is used, so any selected text is kept, and the placeholder
                // goes in front of it.
                int p = edit1.SelectionStart;
                string s = edit1.Text;
                // For example, with text "Dear ," and the caret at 5, the placeholder is spliced
                // in between "Dear " and ",".
                s = s.Substring(0, p) + add + s.Substring(p);
                edit1.Text = s;
                // Assigning Text resets the caret, so it is moved to just after the inserted
                // placeholder (p plus its length) so typing can continue from there.
                edit1.SelectionStart = p + add.Length;
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Abort;
            }
        }

        private void SearchMemberOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup; every other key passes through untouched.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    MemberSearch dialog = new MemberSearch();
                    // The dialog is preset to search the mobile-phone field, using the current
                    // contents of the phone box as the search value.
                    dialog.SearchField = MemberDoc.DF_MOBILE_PHONE;
                    dialog.SearchValue = phoneEdit.Text;
                    // The search runs before the dialog is shown modally. A recipient is added
                    // only when the dialog returns OK.
                    int catRows = dialog.Search();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        selectedMember = dialog.GetMemberDoc;
                        // The member's own MemberID is used as the row id, not nextRecipientId, so
                        // member ids and manual ids share the same column. MemberNameReal fills
                        // the call-name column.
                        AddRecipientRow(selectedMember.MemberID, selectedMember.MemberName, selectedMember.MemberNameReal, selectedMember.MobilePhone, true);
                    }
                }
                catch (Exception err)
                {
                    // Errors are shown, but DialogResult is left unchanged here.
                    XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void SetButtonsEnabled(bool enabled)
        {
            // These four buttons are always switched together, so they cannot end up in different
            // enabled states through this method.
            resetButton.Enabled = enabled;
            addButton.Enabled = enabled;
            contactButton.Enabled = enabled;
            cancelButton.Enabled = enabled;
        }

        private int CountSelectedRows()
        {
            // The count starts at 0, so an exception raised before any row is examined returns 0.
            int rt = 0;
            try
            {
                // Tab index 0 holds the recipient grid, where every row counts as a recipient. On any
                // other tab, only address-book rows whose "AA" column is true are counted.
                if (mainTabs.SelectedTabPageIndex == 0)
                {
                    // Every row counts here; with no rows the result is 0.
                    rt = addressGrid.RowCount;
                }
                else
                {
                    for (int i = 0; i < recipientGridView.RowCount; i++)
                    {
                        // A DBNull in "AA" makes Convert.ToBoolean throw, and the catch
                        // below returns the partial count reached so far.
                        if (Convert.ToBoolean(recipientGridView.GetDataRow(i)["AA"]))
                            rt++;
                    }
                }            
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // After an exception, the value returned is the count reached up to the failing row.
            return rt;
        }

    }
}
