/*
 * A dialog that composes a message and builds a recipient list in a grid bound to a DataTable. The
 * constructor loads the table and binds it. Recipients can then arrive from three places: the
 * DataSource setter, manual entry in the edit boxes, or a member search started with Enter. All
 * three go through AddRecipient, which normalizes the phone number and appends a row. Message
 * length is measured in bytes under the system default encoding. The two cost helpers choose a
 * pricing method from the channel combo's exact text.
 */
using System;
using System.Windows.Forms;
using System.Text;
using zalvaNex.Common.Biz;
using DevExpress.XtraEditors;
using System.Data;

namespace zalvaNex.Message
{
    public partial class MessageMmsSend : Form
    {
        /// <summary>
        /// Supplies the pricing methods that GetSmsCost and GetBaseCost call.
        /// </summary>
        MessageDoc currentMessage = new MessageDoc();

        /// <summary>
        /// Bound as the grid's data source, so rows appended here show up in the grid. It stays
        /// null if loading fails in the constructor.
        /// </summary>
        private DataTable memberTable;
        /// <summary>
        /// Used as the ID for manually typed recipients and incremented after each use. The first
        /// gets 20000, the next 20001. The number is consumed even when AddRecipient rejects the
        /// phone.
        /// </summary>
        private int sentCount = 20000;

        private zalvaNex.Member.Biz.MemberDoc selectedMember = new zalvaNex.Member.Biz.MemberDoc();

        /// <summary>
        /// Read once per instance when the field initializer runs. It is true whenever the resource
        /// value is nonzero.
        /// </summary>
        public bool ShowCharge = Support.ResourceAccessor.ReadInt32(12504) != 0;

        /// <summary>
        /// Used for the initial member query and reused as scratch in the DataSource setter, where
        /// each row overwrites its fields.
        /// </summary>
        Message2UserDoc memberRecipient = new Message2UserDoc();

        MessageSendDoc sendDoc = new MessageSendDoc();

        MessageUserDoc userDoc = new MessageUserDoc();

        private decimal smsUnitPrice = 0;
        private decimal mmsUnitPrice = 0;

        public bool ShowSmsMemberJoin = Support.ResourceAccessor.ReadInt32(12508) != 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraGrid.GridControl memberGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView memberGridView;
        private DevExpress.XtraEditors.MemoEdit messageBodyEdit;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem messageMemoItem;
        private System.Windows.Forms.Label memoLabel;
        private DevExpress.XtraLayout.LayoutControlGroup smsGroup;
        private DevExpress.XtraLayout.LayoutControlItem smsGroupItem;
        private DevExpress.XtraLayout.LayoutControlItem smsGroupItemTwo;
        private System.Windows.Forms.Label byteCountLabel;
        private System.Windows.Forms.Label hintLabel;
        private DevExpress.XtraLayout.LayoutControlItem byteCountItem;
        private DevExpress.XtraLayout.LayoutControlItem maxLengthItem;
        private DevExpress.XtraEditors.CheckEdit reserveCheck;
        private DevExpress.XtraEditors.TextEdit mobileEdit;
        private DevExpress.XtraLayout.LayoutControlItem mobileEditItem;
        private DevExpress.XtraLayout.LayoutControlItem scheduleTimeItem;
        private DevExpress.XtraEditors.TimeEdit reserveTimeEdit;
        private DevExpress.XtraEditors.DateEdit reserveDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem scheduleDateItem;
        private DevExpress.XtraLayout.LayoutControlItem scheduleCheckItem;
        private DevExpress.XtraEditors.SimpleButton memberButton;
        private DevExpress.XtraEditors.SimpleButton contactButton;
        private DevExpress.XtraLayout.LayoutControlItem memberButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem contactButtonItem;
        private DevExpress.XtraEditors.SimpleButton insertButton;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraLayout.LayoutControlItem insertButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem searchButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn callNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn mobileColumn;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraEditors.SimpleButton sendButton;
        private DevExpress.XtraEditors.TextEdit callNameEdit;
        private DevExpress.XtraEditors.TextEdit nextInputEdit;
        private DevExpress.XtraEditors.TextEdit searchEdit;
        private DevExpress.XtraLayout.LayoutControlItem callNameItem;
        private DevExpress.XtraLayout.LayoutControlItem recipientItem;
        private DevExpress.XtraLayout.LayoutControlItem searchItem;
        private DevExpress.XtraLayout.LayoutControlItem searchEditItem;
        private DevExpress.XtraEditors.LabelControl callNameLabel;
        private DevExpress.XtraLayout.LayoutControlItem callNameLabelItem;
        private DevExpress.XtraEditors.LabelControl recipientLabel;
        private DevExpress.XtraLayout.LayoutControlItem recipientLabelItem;
        private DevExpress.XtraEditors.LabelControl searchLabel;
        private DevExpress.XtraLayout.LayoutControlItem searchLabelItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.LabelControl cashLabel;
        private DevExpress.XtraLayout.LayoutControlItem costLabelItem;
        private DevExpress.Utils.ToolTipController hintController;
        private DevExpress.XtraEditors.ComboBoxEdit channelComboBox;
        private DevExpress.XtraLayout.LayoutControlItem channelItem;
        private DevExpress.XtraEditors.TextEdit filePathEdit;
        private DevExpress.XtraLayout.LayoutControlItem unitCostItem;
        private DevExpress.XtraEditors.SimpleButton attachButton;
        private DevExpress.XtraLayout.LayoutControlItem importButtonItem;
        private System.Windows.Forms.OpenFileDialog attachmentDialog;
        private DevExpress.XtraEditors.TextEdit attachmentEdit;
        private DevExpress.XtraLayout.LayoutControlItem attachmentItem;
        private System.Windows.Forms.Button attachmentBrowseButton;
        private DevExpress.XtraLayout.LayoutControlItem attachmentBrowseItem;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonItem;

        /// <summary>
        /// The column order of the table returned here must match the four values AddRecipient
        /// adds.
        /// </summary>
        public MessageMmsSend()
        {
            InitializeComponent();

            try {
                memberTable = memberRecipient.FindMemberByMemberID().Tables[0];

                memberGrid.DataSource = memberTable;
                // Prefills the sender number from the client user.
                this.mobileEdit.Text = ClientUserDoc.MobilePhone;
            } catch (Exception ex) {
                // On failure, memberTable stays null. Any later AddRecipient call then throws
                // inside its own try and lands in its error box.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void OnScheduleCheckChanged(object sender, EventArgs e)
        {
            // Both schedule editors follow the checkbox, so date and time are only editable while
            // scheduling is checked.
            this.reserveDateEdit.Enabled = this.reserveCheck.Checked;
            this.reserveTimeEdit.Enabled = this.reserveCheck.Checked;
        }

        private void OnCountBytesClick(object sender, EventArgs e)
        {
            try {
                // The count depends on the system default encoding, so multi-byte characters count
                // for more than one. For example, "abc" gives 3.
                byte[] bytes = Encoding.Default.GetBytes(messageBodyEdit.Text);
                byteCountLabel.Text = Convert.ToString(bytes.Length);
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }

        }

        /// <summary>
        /// Runs before the memo accepts an edit. Cancelling the event keeps the previous text.
        /// </summary>
        private void OnMessageTextChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

            try {
                byte[] bytes = Encoding.Default.GetBytes(e.NewValue.ToString());
                // The limit is parsed from hintLabel's text. If that text is not an integer,
                // Convert.ToInt32 throws and the catch below handles it. With a limit of 80, a new
                // text of 81 bytes is rejected and one of exactly 80 is accepted.
                if (bytes.Length > Convert.ToInt32(this.hintLabel.Text))
                {
                    XtraMessageBox.Show("您输入的文本太长，超出了消息长度限制！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting DialogResult on a modal form closes it, so any unexpected error here
                // ends the dialog with Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Appends to the rows already in the table and never clears them. A null value throws
        /// here, with no catch in this setter.
        /// </summary>
        public DataTable DataSource
        {
            set {
                for (int i = 0; i < value.Rows.Count; i++) {
                    // Row2Doc fills memberRecipient's properties from the row before they are read
                    // on the next line.
                    memberRecipient.Row2Doc(value.Rows[i]);

                    AddRecipient(memberRecipient.MemberID, memberRecipient.MemberName, memberRecipient.CallName, memberRecipient.MobilePhone, true);
                }
            }
        }

        private void OnSendClick(object sender, EventArgs e)
        {
            // Only the phone box is required. The name and call name may be empty.
            if (nextInputEdit.Text.Trim().Equals("")) {
                XtraMessageBox.Show("请输入正确的手机号码！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.nextInputEdit.Focus();
            } else {
                try {
                    // Manually entered recipients have no real member ID, so they take the next
                    // value of sentCount.
                    AddRecipient(sentCount++, this.searchEdit.Text, callNameEdit.Text, this.nextInputEdit.Text, true);

                    // The boxes are cleared and focus returns to the name box for the next entry,
                    // even if AddRecipient rejected the phone.
                    this.searchEdit.Text = "";
                    this.callNameEdit.Text = "";
                    this.nextInputEdit.Text = "";
                    this.searchEdit.Focus();
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// isDuplicate only decides whether an empty phone produces an error message. Every caller
        /// shown passes true.
        /// </summary>
        private void AddRecipient(int iMemberID, string memberName, string calName, String mobilePhone, bool isDuplicate)
        {
            // The number is normalized first. The empty check applies to the normalized result,
            // not the raw input.
            mobilePhone = Utils.GetPhoneNumber(mobilePhone);

            // If the normalized number is empty or whitespace, no row is added.
            if (mobilePhone.Trim().Equals("")) {
                if (isDuplicate) {
                    XtraMessageBox.Show("请输入正确的手机号码！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.nextInputEdit.Focus();
                }
            } else {
                try {
                    // The values are positional: ID, name, call name, phone. They must follow the
                    // table's column order.
                    this.memberTable.Rows.Add(new Object[] { iMemberID, memberName, calName, mobilePhone });
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            try {
                // Closes the modal dialog with OK, so the caller can act on the collected
                // recipients and text.
                this.DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnInsertRecipientClick(object sender, EventArgs e)
        {
            int iLocation;
            string textTemp;
            // The placeholder token inserted into the message body at the caret.
            string sExpressionName = MessageDoc.DF_RECVER;

            try {

                iLocation = this.messageBodyEdit.SelectionStart;
                textTemp = this.messageBodyEdit.Text;
                // Splits the text at the caret and puts the token between the two halves. Any
                // selected text is kept, not replaced.
                textTemp = textTemp.Substring(0, iLocation) + sExpressionName + textTemp.Substring(iLocation, textTemp.Length - iLocation);
                this.messageBodyEdit.Text = textTemp;
                // Moves the caret past the token. With the caret at 3 and a 4-character token, it
                // ends at 7.
                this.messageBodyEdit.SelectionStart = iLocation + sExpressionName.Length;
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) {
                try {
                    // The search runs before the dialog is shown, so the dialog opens with results
                    // already filled in for the typed name.
                    Member.Common.MemberSearch search = new zalvaNex.Member.Common.MemberSearch();
                    search.SearchField = "姓名";
                    search.SearchValue = searchEdit.Text;
                    search.Search();
                    if (search.ShowDialog() == DialogResult.OK) {
                        selectedMember = search.GetMemberDoc;

                        // The member's MemberNameReal fills the call name column.
                        AddRecipient(selectedMember.MemberID, selectedMember.MemberName, selectedMember.MemberNameReal, selectedMember.MobilePhone, true);
                    }
                } catch (Exception ex) {
                    // Unlike the other handlers, this one leaves DialogResult alone, so a search
                    // error does not close the form.
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Enables or disables the four buttons together.
        /// </summary>
        private void SetButtonsEnabled(bool isEnable)
        {
            this.searchButton.Enabled = isEnable;
            this.sendButton.Enabled = isEnable;
            this.memberButton.Enabled = isEnable;
            this.contactButton.Enabled = isEnable;
        }

        /// <summary>
        /// Prices the current recipient count for the selected channel. RowCount comes from the
        /// grid view, so it counts the rows the view shows. Any channel text other than the three
        /// labels gives 0, as does an exception after its error box.
        /// </summary>
        private double GetSmsCost()
        {
            double res = 0.0;
            try {
                if (this.channelComboBox.Text.Equals("短号")) {
                    // The recipient count is passed so the total scales with it.
                    res = currentMessage.CostBySMS(memberGridView.RowCount);
                } else if (this.channelComboBox.Text.Equals("长号")) {
                    res = currentMessage.CostByLMS(memberGridView.RowCount);
                } else if (this.channelComboBox.Text.Equals("彩信")) {
                    res = currentMessage.CostByMMS(memberGridView.RowCount);
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return res;
        }

        /// <summary>
        /// Like GetSmsCost but calls the parameterless pricing methods, so no recipient count is
        /// involved.
        /// </summary>
        private double GetBaseCost()
        {
            double res = 0.0;
            try {
                if (this.channelComboBox.Text.Equals("短号")) {
                    // Both "短号" and "长号" use CostByLMS() here. Only "彩信" uses CostByMMS().
                    res = currentMessage.CostByLMS();
                } else if (this.channelComboBox.Text.Equals("长号")) {
                    res = currentMessage.CostByLMS();
                } else if (this.channelComboBox.Text.Equals("彩信")) {
                    res = currentMessage.CostByMMS();
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns 0 for unknown channel text or after a caught exception.
            return res;
        }
    }
}
