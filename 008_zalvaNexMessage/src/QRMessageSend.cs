/*
 * A message-composing form: the user writes text into the memo, picks recipients in the grid,
 * chooses a return phone and sends, while a balance label shows the account's cash. The
 * constructor binds recipientTable to the grid, and the DataSource setter feeds extra rows into it
 * through AddRecipient. The memo's Changing/Changed events enforce and display a byte limit. On
 * Load the form checks connectivity and registered return phones, queries the balance and fills
 * the return-phone combo. btnSend_Click validates cash, text, recipients and return phone before
 * SendMessage writes the message, one record per recipient and a send request.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    public partial class QRMessageSend : Form
    {
        /// <summary>
        /// Used only by RefreshBalance, which reads its ClientName, UserID, MD5Passwd and aspx_cash
        /// to build and post the balance request.
        /// </summary>
        private MessageInterface messageInterface = new MessageInterface();
        /// <summary>
        /// Read by GetTotalCost and GetUnitCost for pricing; SendMessage replaces it with a fresh
        /// instance on every send.
        /// </summary>
        private MessageDoc messageDoc = new MessageDoc();
        /// <summary>
        /// The table the grid is bound to; AddRecipient appends to it and the Delete key removes
        /// rows from it, so the grid and SendMessage both see its current contents.
        /// </summary>
        private DataTable recipientTable;
        private MessageUserDoc messageUserDoc = new MessageUserDoc();
        public bool ShowCharge = AppConfig.SettingsStore.GetInt(2580) != 0;
        /// <summary>
        /// Shared scratch object: the DataSource setter reuses it for every row, and SendMessage
        /// swaps in a new instance per recipient.
        /// </summary>
        private Message2UserDoc message2UserDoc = new Message2UserDoc();
        private MessageSendDoc messageSendDoc = new MessageSendDoc();
        public bool ShowSmsMemberJoin = AppConfig.SettingsStore.GetInt(2584) != 0;

        public QRMessageSend()
        {
            InitializeComponent();
            try
            {
                // The recipient grid starts from the table at a configured index of the
                // FindMemberByMemberID result; AddRecipient later adds rows to this same table, so
                // its column layout decides where the value array lands.
                recipientTable = message2UserDoc.FindMemberByMemberID().Tables[AppConfig.SettingsStore.GetInt(2588)];
                gridControl1.DataSource = recipientTable;
                // Preselects the user's own mobile number; QRMessageSend_Load may later replace it
                // by setting SelectedIndex.
                comboReturnPhone.Text = ClientUserDoc.MobilePhone;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(2592), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(2596));
                DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(2600);
            }
        }

        private void memoMessage_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Counts bytes, not characters, using Encoding.Default, so one character can count
                // as more than one byte; text of three characters that each encode to two bytes
                // shows 6.
                byte[] bytes = Encoding.Default.GetBytes(memoMessage.Text);
                labelByteCount.Text = bytes.Length.ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(736), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(740));
                DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(744);
            }
        }

        private void memoMessage_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Runs before the new text is accepted, so an edit that would exceed the limit can
                // be vetoed here rather than trimmed afterwards.
                byte[] bytes = Encoding.Default.GetBytes((string)e.NewValue);
                // The limit is parsed from the text of labelMaxBytes, so that label must hold an
                // integer; a non-numeric value makes Convert throw and the catch below reports it
                // instead of checking the length.
                if (bytes.Length > Convert.ToInt32(labelMaxBytes.Text))
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1113), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(748), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(752));
                    // Whether the edit is actually rejected depends on the configured flag; when
                    // it is nonzero the memo keeps its previous text.
                    e.Cancel = AppConfig.SettingsStore.GetInt(756) != 0;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(760), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(764));
                DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(768);
            }
        }

        /// <summary>
        /// Write-only entry for callers to pass in members; each row goes through AddRecipient, so
        /// rows without a usable phone are skipped. A null value is not guarded here and throws to
        /// the caller.
        /// </summary>
        public DataTable DataSource
        {
            set
            {
                for (int i = 0; i < value.Rows.Count; i++)
                {
                    // Row2Doc loads the row's fields into the shared message2UserDoc, which
                    // AddRecipient then reads field by field.
                    message2UserDoc.Row2Doc(value.Rows[i]);
                    AddRecipient(message2UserDoc.MemberID, message2UserDoc.MemberName, message2UserDoc.CallName, message2UserDoc.MobilePhone, AppConfig.SettingsStore.GetInt(776) != 0);
                }
            }
        }

        private void AddRecipient(int memberId, string memberName, string callName, string mobilePhone, bool warnIfNoPhone)
        {
            // The phone is normalized before the blank test, so a value that GetPhoneNumber
            // reduces to whitespace or empty is treated as missing.
            mobilePhone = Utils.GetPhoneNumber(mobilePhone);
            if (mobilePhone.Trim().Equals(""))
            {
                // Callers choose whether a missing phone is reported; either way the member is not
                // added.
                if (warnIfNoPhone)
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1148), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(784), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(788));
                }
            }
            else
            {
                try
                {
                    // Array size and slot positions come from settings and must match the column
                    // order of recipientTable, because Rows.Add maps array positions to columns; a
                    // mismatch in count or type makes Rows.Add throw into the catch below.
                    object[] values = new object[AppConfig.SettingsStore.GetInt(792)];
                    values[AppConfig.SettingsStore.GetInt(796)] = memberId;
                    values[AppConfig.SettingsStore.GetInt(800)] = memberName;
                    values[AppConfig.SettingsStore.GetInt(804)] = callName;
                    values[AppConfig.SettingsStore.GetInt(808)] = mobilePhone;
                    recipientTable.Rows.Add(values);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(812), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(816));
                    DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(820);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(824), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(828));
            }
        }

        /// <summary>
        /// Splices the recipient placeholder token into the memo at the caret.
        /// </summary>
        private void btnInsertRecipient_Click(object sender, EventArgs e)
        {
            int position;
            string text;
            string token = MessageDoc.DF_RECVER;
            try
            {
                MemoEdit memo = memoMessage;
                position = memo.SelectionStart;
                text = memo.Text;
                // Example: text "Hi there", caret at 3 and a 4-character token give "Hi " + token
                // + "there". Setting memo.Text raises the Changing event, so the byte limit can
                // still reject the insertion.
                text = text.Substring(0, position) + token + text.Substring(position, text.Length - position);
                memo.Text = text;
                // Moves the caret past the inserted token (3 + 4 = 7 in the example) so repeated
                // clicks insert tokens one after another.
                memo.SelectionStart = position + token.Length;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(836), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(840));
                DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(844);
            }
        }

        /// <summary>
        /// Send and both insert buttons are toggled together; btnSend_Click's finally resets them.
        /// </summary>
        private void SetButtonsEnabled(bool enabled)
        {
            btnSend.Enabled = enabled;
            btnInsertCallName.Enabled = enabled;
            btnInsertRecipient.Enabled = enabled;
        }

        /// <summary>
        /// Counts rows currently shown by the grid view; a failure is reported and the configured
        /// fallback is returned instead.
        /// </summary>
        private int GetRecipientCount()
        {
            int count = AppConfig.SettingsStore.GetInt(868);
            try
            {
                count = gridView1.RowCount;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(872), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(876));
            }
            return count;
        }

        /// <summary>
        /// Total price for the current recipient count from CostByMMS(count); if counting or
        /// pricing throws, the error is shown and the configured default cost is returned.
        /// </summary>
        private double GetTotalCost()
        {
            double cost = AppConfig.SettingsStore.GetDouble(880);
            try
            {
                int count = GetRecipientCount();
                cost = messageDoc.CostByMMS(count);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(888), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(892));
            }
            return cost;
        }

        /// <summary>
        /// Per-recipient price from the parameterless CostByMMS, stored on each recipient record in
        /// SendMessage.
        /// </summary>
        private double GetUnitCost()
        {
            double cost = AppConfig.SettingsStore.GetDouble(896);
            try
            {
                cost = messageDoc.CostByMMS();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(904), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(908));
            }
            return cost;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows its message and returns without
        /// sending.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                messageUserDoc.ClientName = ClientDBDoc.ClientName;
                messageUserDoc.UserID = ClientUserDoc.UserID;
                // FindByClientName must run after ClientName and UserID are set, since the Cash
                // compared next is what it loads.
                messageUserDoc.FindByClientName();
                if (messageUserDoc.Cash < GetTotalCost())
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1194), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(912), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(916));
                    return;
                }
                // Empty-message check: the memo length is compared to a configured value, and on a
                // match focus returns to the memo.
                if (memoMessage.Text.Length == AppConfig.SettingsStore.GetInt(920))
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1313), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(924), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(928));
                    memoMessage.Focus();
                    return;
                }
                if (GetRecipientCount() == AppConfig.SettingsStore.GetInt(932))
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1336), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(936), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(940));
                    return;
                }
                // A blank or whitespace-only return phone blocks the send.
                if (comboReturnPhone.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1359), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(944), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(948));
                    return;
                }
                // SendMessage reports its own errors, so this catch only sees exceptions escaping
                // SendMessage's catch or finally blocks.
                try
                {
                    SendMessage();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(952), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(956));
                }
                finally
                {
                    // Runs whether or not sending succeeded, restoring the button state from
                    // settings and the normal cursor.
                    SetButtonsEnabled(AppConfig.SettingsStore.GetInt(960) != 0);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(964), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(968));
            }
        }

        private void SendMessage()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A new MessageDoc per send keeps fields such as MessageID from a previous send
                // out of this one.
                messageDoc = new MessageDoc();
                messageDoc.ClientName = ClientDBDoc.ClientName;
                messageDoc.UserID = ClientUserDoc.UserID;
                messageDoc.ReturnPhone = comboReturnPhone.Text;
                messageDoc.Msg = memoMessage.Text;
                messageDoc.Reserve = AppConfig.SettingsStore.GetInt(972) != 0;
                messageDoc.ReserveTime = DateTime.Now;
                messageDoc.CrUserID = ClientUserDoc.UserID;
                messageDoc.UpUserID = ClientUserDoc.UserID;
                // The stored cost is the total for all rows the view shows at this moment, priced
                // the same way as the balance check in btnSend_Click.
                messageDoc.Cost = GetTotalCost();
                messageDoc.MessageType = AppConfig.StringTable.Get(1384);
                // Create must come before the recipient loop, because each recipient record copies
                // messageDoc.MessageID, which is read after this call.
                messageDoc.Create();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow row = gridView1.GetDataRow(i);
                    // Rows in the configured row state are skipped. Deleting via the Delete key
                    // marks loaded rows Deleted, while rows added in this session are removed from
                    // the table outright.
                    if (row.RowState != (DataRowState)AppConfig.SettingsStore.GetInt(980))
                    {
                        // A new Message2UserDoc per row, so one recipient's fields are not carried
                        // into the next record.
                        message2UserDoc = new Message2UserDoc();
                        message2UserDoc.Row2Doc(row);
                        message2UserDoc.MessageID = messageDoc.MessageID;
                        message2UserDoc.MessageUserID = ClientDBDoc.ClientName;
                        message2UserDoc.Cost = GetUnitCost();
                        message2UserDoc.Create();
                    }
                }
                // The send request is built last, after the message and every recipient record
                // exist, and carries the same MessageID plus the subject and body.
                messageSendDoc = new MessageSendDoc();
                messageSendDoc.MessageID = messageDoc.MessageID;
                messageSendDoc.REQ_DATE = DateTime.Now;
                messageSendDoc.CALL_FROM = messageDoc.ReturnPhone;
                messageSendDoc.ISREQ = AppConfig.SettingsStore.GetInt(988) != 0;
                messageSendDoc.MMS_SUBJECT = textSubject.Text;
                messageSendDoc.MMS_BODY = messageDoc.Msg;
                messageSendDoc.SendPcQrcodeLicense();
                XtraMessageBox.Show(AppConfig.StringTable.Get(1391), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(992), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(996));
                // Setting DialogResult ends a modal form after the success message; if anything
                // above threw, the catch shows the error prefix and the form stays open.
                DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(1000);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(AppConfig.StringTable.Get(1424) + ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1004), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1008));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void RefreshBalance()
        {
            // The request body is the six parts joined in array order; the slot for each part
            // comes from settings, so those indices decide the field order of the post data.
            string[] parts = new string[AppConfig.SettingsStore.GetInt(1012)];
            parts[AppConfig.SettingsStore.GetInt(1016)] = AppConfig.StringTable.Get(1491);
            parts[AppConfig.SettingsStore.GetInt(1020)] = messageInterface.ClientName;
            parts[AppConfig.SettingsStore.GetInt(1024)] = AppConfig.StringTable.Get(1514);
            parts[AppConfig.SettingsStore.GetInt(1028)] = messageInterface.UserID;
            parts[AppConfig.SettingsStore.GetInt(1032)] = AppConfig.StringTable.Get(1531);
            parts[AppConfig.SettingsStore.GetInt(1036)] = messageInterface.MD5Passwd;
            string postData = string.Concat(parts);
            string response = messageInterface.SendRequest(messageInterface.aspx_cash, postData);
            // A response starting with the marker string is shown to the user from a configured
            // offset onward, and the balance label is left unchanged.
            if (response.StartsWith(AppConfig.StringTable.Get(1548)))
            {
                MessageBox.Show(response.Substring(AppConfig.SettingsStore.GetInt(1040)), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1044), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1048));
                return;
            }
            // Any response longer than the configured length is treated as unusable and a fixed
            // message is shown instead of parsing it.
            if (response.Length > AppConfig.SettingsStore.GetInt(1052))
            {
                MessageBox.Show(AppConfig.StringTable.Get(1551), AppConfig.StringTable.Get(1612), (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1056), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1060));
                return;
            }
            string prefix = AppConfig.StringTable.Get(1621);
            // Only short responses reach here; Convert.ToDecimal parses with the current culture
            // and throws on non-numeric text.
            decimal balance = Convert.ToDecimal(response);
            labelBalance.Text = prefix + balance.ToString(AppConfig.StringTable.Get(1630)) + AppConfig.StringTable.Get(1645);
        }

        /// <summary>
        /// Runs when the form loads; it may close the form before the balance and return phones are
        /// loaded.
        /// </summary>
        private void QRMessageSend_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The connectivity result is turned into 0 or 1 and compared with a configured
                // value; on a match the user is told and the form closes.
                if ((Utils.IsInternetConnected() ? 1 : 0) == AppConfig.SettingsStore.GetInt(1064))
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1648), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1068), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1072));
                    Close();
                    return;
                }
                ReturnPhoneDoc returnPhoneDoc = new ReturnPhoneDoc();
                DataSet userPhones = returnPhoneDoc.FindByUserID(ClientDBDoc.ClientName);
                // For the client equal to ClientDBDoc.Bless a configured value decides the branch;
                // for any other client it is taken when the user's return-phone table has the
                // configured row count. The branch opens QrReturnPhone modally and then closes
                // this form.
                if ((ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless) ? AppConfig.SettingsStore.GetInt(1084) : (userPhones.Tables[AppConfig.SettingsStore.GetInt(1076)].Rows.Count == AppConfig.SettingsStore.GetInt(1080) ? 1 : 0)) != 0)
                {
                    XtraMessageBox.Show(AppConfig.StringTable.Get(1687) + Environment.NewLine + AppConfig.StringTable.Get(1728), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1088), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1092));
                    QrReturnPhone returnPhoneForm = new QrReturnPhone();
                    returnPhoneForm.ShowDialog();
                    Close();
                    return;
                }
                // An exception from RefreshBalance is reported by the catch below, and the
                // finally restores the cursor.
                RefreshBalance();
                // The combo is rebuilt from scratch: master phones first, then the user's own
                // phones that are not already listed.
                comboReturnPhone.Properties.Items.Clear();
                ReturnPhoneDoc masterPhoneDoc = new ReturnPhoneDoc();
                DataSet masterPhones = masterPhoneDoc.FindByIsMaster(ClientDBDoc.ClientName);
                foreach (DataRow row in masterPhones.Tables[AppConfig.SettingsStore.GetInt(1096)].Rows)
                {
                    returnPhoneDoc.Row2Doc(row);
                    comboReturnPhone.Properties.Items.Add(returnPhoneDoc.ReturnPhone);
                }
                // With userPhones null a configured value decides; otherwise the block runs only
                // when the result has more tables than the configured count.
                if ((userPhones == null ? AppConfig.SettingsStore.GetInt(1104) : (userPhones.Tables.Count > AppConfig.SettingsStore.GetInt(1100) ? 1 : 0)) != 0)
                {
                    int selectedIndex = AppConfig.SettingsStore.GetInt(1108);
                    for (int i = 0; i < userPhones.Tables[AppConfig.SettingsStore.GetInt(1132)].Rows.Count; i++)
                    {
                        returnPhoneDoc.Row2Doc(userPhones.Tables[AppConfig.SettingsStore.GetInt(1116)].Rows[i]);
                        // Skipping phones already in the list keeps each number once in the combo.
                        if (!comboReturnPhone.Properties.Items.Contains(returnPhoneDoc.ReturnPhone))
                        {
                            comboReturnPhone.Properties.Items.Add(returnPhoneDoc.ReturnPhone);
                            // The user's mobile number (with the same table string used as the
                            // response marker in RefreshBalance removed) picks the selection only
                            // when the master table has the configured row count.
                            if (masterPhones.Tables[AppConfig.SettingsStore.GetInt(1120)].Rows.Count == AppConfig.SettingsStore.GetInt(1124))
                            {
                                // selectedIndex records i, a position in the user-phone table,
                                // which equals the combo position only when no entries came before
                                // it in the combo, for example no master phones and no skipped
                                // duplicates.
                                if (ClientUserDoc.MobilePhone.Replace(AppConfig.StringTable.Get(1548), "").Equals(returnPhoneDoc.ReturnPhoneNumber)) selectedIndex = i;
                            }
                        }
                    }
                    // Applied once after the loop; if no phone matched, the configured starting
                    // index is used.
                    comboReturnPhone.SelectedIndex = selectedIndex;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same splice as btnInsertRecipient_Click but with the call-name token: the text is split
        /// at the caret, the token inserted, and the caret placed after it.
        /// </summary>
        private void btnInsertCallName_Click(object sender, EventArgs e)
        {
            int position;
            string text;
            string token = MessageDoc.DF_CALLNAME;
            try
            {
                MemoEdit memo = memoMessage;
                position = memo.SelectionStart;
                text = memo.Text;
                text = text.Substring(0, position) + token + text.Substring(position, text.Length - position);
                memo.Text = text;
                memo.SelectionStart = position + token.Length;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1140), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1144));
                DialogResult = (DialogResult)AppConfig.SettingsStore.GetInt(1148);
            }
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Whether the control under the mouse is the grid becomes 0 or 1 and is compared with
            // a configured value; on a match the handler returns without setting e.Info.
            if ((e.SelectedControl == gridControl1 ? 1 : 0) == AppConfig.SettingsStore.GetInt(1152))
            {
                return;
            }
            DevExpress.Utils.ToolTipControlInfo info = null;
            try
            {
                // A mouse position not over any view gives null, and the finally then assigns
                // null, so no tooltip is shown.
                GridView view = gridControl1.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) return;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                // The hit-test kind is the tooltip's object key, so the tooltip is treated as a
                // new one each time the mouse moves to a different kind of grid area; the text is
                // fixed.
                info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, AppConfig.StringTable.Get(1769));
            }
            finally
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Opens the charge dialog modally and, once it closes, shows a notice and queries the
        /// balance again so the label reflects any top-up.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            try
            {
                MessageCharge chargeForm = new MessageCharge();
                chargeForm.ShowDialog();
                XtraMessageBox.Show(AppConfig.StringTable.Get(1897), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1168), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1172));
                RefreshBalance();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1176), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1180));
            }
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the configured key code acts; other keys pass through.
                if ((int)e.KeyCode == AppConfig.SettingsStore.GetInt(1184))
                {
                    // Deletes the focused row's DataRow in recipientTable; with no focused data
                    // row GetDataRow returns null and the resulting exception is shown by the
                    // catch.
                    gridView1.GetDataRow(gridView1.FocusedRowHandle).Delete();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, (MessageBoxButtons)AppConfig.SettingsStore.GetInt(1188), (MessageBoxIcon)AppConfig.SettingsStore.GetInt(1192));
            }
        }
    }
}
