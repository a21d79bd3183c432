/*
 * Checks and sends a text message from this form, and keeps the form's balance, reply-number list,
 * memo text and message-type controls in step. OnSendClick checks the balance, message body,
 * recipients, reply number and reservation time before SaveMessage writes one MessageDoc, then one
 * Message2UserDoc per recipient, and hands the text to a MessageSendDoc. Costs come from
 * currentMessage and depend on whether messageTypeCombo reads "sms", "lms" or "mms". OnFormLoad
 * fills the reply-number combo and the balance label, and closes the form for the
 * ClientDBDoc.Bless client or when the client has no return phones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
	public partial class MessageSend : System.Windows.Forms.Form
	{
        /// <summary>
        /// Prices the whole send by passing the CountSelectedRows count to the currentMessage cost
        /// method for the chosen type.
        /// </summary>
        double GetTotalCost()
        {
            // 5000 stays the result when the type text is none of the three known values, or when
            // a cost call throws and the error is shown.
            double returnCost = 5000;

            try
            {
                // The count is read even when an unknown type means no cost method uses it.
                int mesgSize = CountSelectedRows();

                if (messageTypeCombo.Text.Equals("sms"))
                {
                    returnCost = currentMessage.CostBySMS(mesgSize);
                }
                else if (messageTypeCombo.Text.Equals("lms"))
                    returnCost = currentMessage.CostByLMS(mesgSize);
                else if (messageTypeCombo.Text.Equals("mms"))
                    returnCost = currentMessage.CostByMMS(mesgSize);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            return returnCost;
        }

       /// <summary>
       /// Gets the per-recipient price from the no-argument cost methods on currentMessage.
       /// SaveMessage stores this price on each Message2UserDoc.
       /// </summary>
       double GetUnitCost()
        {
 
            // Uses the same 5000 fallback as GetTotalCost for an unknown type or a thrown error.
            double returnCost = 5000;
            try
            {
                if (messageTypeCombo.Text.Equals("sms"))
                {
                    returnCost = currentMessage.CostBySMS();
                }
                else if (messageTypeCombo.Text.Equals("lms"))
                    returnCost = currentMessage.CostByLMS();
                else if (messageTypeCombo.Text.Equals("mms"))
                    returnCost = currentMessage.CostByMMS();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            return returnCost;
        }
		/// <summary>
		/// Runs the checks in order and stops at the first that fails, showing a message. Only when
		/// every check passes does it call SaveMessage.
		/// </summary>
		private void OnSendClick(object sender, System.EventArgs e)
		{
            try
            {        
                messageUser.ClientName = ClientDBDoc.ClientName;
                messageUser.UserID = ClientUserDoc.UserID;
                // The user record is reloaded on each click, so the balance check sees the current
                // Cash, not the value shown at load.
                messageUser.FindByClientName();

                // This compares against GetTotalCost on the existing currentMessage, before
                // SaveMessage replaces it with a new MessageDoc.
                if (messageUser.Cash < GetTotalCost())
                {
                    XtraMessageBox.Show("현재 잔액이 부족합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                    return;
                }

                if (messageMemo.Text.Length == 0)
                {
                    XtraMessageBox.Show("메세지 내용을 입력해 주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                    messageMemo.Focus();
                    return;
                }

                if (CountSelectedRows() == 0)
                {
                    XtraMessageBox.Show("메세지 정보를 얻을 수 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                    return;
                }

                if (mobilePhoneCombo.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show("회신 전화번호를 선택해 주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                    return;
                }

                // A reserved send is refused unless the combined date and time is strictly later
                // than the date returned by currentMessage.GetServerDate().
                if (reserveCheck.Checked == true)
                {
                    DateTime dvDate = _GetReserveDateTime();

                    if (dvDate.CompareTo(currentMessage.GetServerDate()) <= 0)
                    {
                        XtraMessageBox.Show("예약전송시간은 최소 시스템시간보다 30분은 이후여야 합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                        return;
                    }
                }

                try
                {
                    SaveMessage();
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                finally
                {
                    // The buttons are disabled after every save attempt, whether it succeeded or
                    // not, so the form cannot send twice.
                    SetButtonsEnabled(false);

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }
        /// <summary>
        /// Creates the message header first, then the recipient rows, then hands the message on for
        /// delivery. Any exception is shown in a box, and the cursor is reset.
        /// </summary>
        private void SaveMessage()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A new MessageDoc replaces the shared field, so GetTotalCost and GetUnitCost
                // below price from this new document.
                currentMessage = new MessageDoc();
                currentMessage.ClientName = ClientDBDoc.ClientName;
                currentMessage.UserID = ClientUserDoc.UserID;
                currentMessage.ReturnPhone = mobilePhoneCombo.Text;
                currentMessage.Msg = messageMemo.Text;
                currentMessage.Reserve = reserveCheck.Checked;
                currentMessage.ReserveTime = _GetReserveDateTime();
                currentMessage.CrUserID = ClientUserDoc.UserID;
                currentMessage.UpUserID = ClientUserDoc.UserID;
                currentMessage.Cost = GetTotalCost();
                currentMessage.MessageType = messageTypeCombo.Text;
                // Create() runs before the recipient loops, which copy currentMessage.MessageID
                // into each recipient.
                currentMessage.Create();

                // On the first tab every address row is a recipient. On any other tab, a recipient
                // row is taken only when its DF_ISSEND column converts to true.
                if (mainTabs.SelectedTabPageIndex == 0)
                {
                 
                    for (int i = 0; i < addressGrid.RowCount; i++)
                    {
                        DataRow row = addressGrid.GetDataRow(i);

                        // Rows marked Deleted are skipped, so removed addresses are not recorded.
                        if (row.RowState.Equals(DataRowState.Deleted))
                            continue;

                        messageToUser = new Message2UserDoc();
                        messageToUser.Row2Doc(row);
                        messageToUser.MessageID = currentMessage.MessageID;
                        messageToUser.Cost = GetUnitCost();
                        messageToUser.Create();
                    }
                }
                else
                {
                    for (int i = 0; i < recipientGridView.RowCount; i += 1)
                    {
                        // Convert.ToBoolean throws on a DBNull value, which aborts the rest of the
                        // save into the catch below.
                        if (Convert.ToBoolean(recipientGridView.GetDataRow(i)[MessageUserDoc.DF_ISSEND]))
                        {
                            DataRow row = recipientGridView.GetDataRow(i);
                            messageToUser = new Message2UserDoc();
                            messageToUser.Row2Doc(row);
                            messageToUser.MessageID = currentMessage.MessageID;
                            messageToUser.Cost = GetUnitCost();
                            messageToUser.Create();
                        }
                    }
                }

                messageSender = new MessageSendDoc(); 
                messageSender.MessageID = currentMessage.MessageID;
                // REQ_DATE is always filled from the date and time editors. ISREQ tells whether it
                // is a reservation.
                messageSender.REQ_DATE = _GetReserveDateTime();

                messageSender.CALL_FROM = currentMessage.ReturnPhone;
                messageSender.ISREQ = reserveCheck.Checked;

                // The sample client hands nothing to messageSender: its message and recipients are
                // only recorded.
                if (ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless) == false)
                {
                    // An "mms" type matches neither branch here, so nothing is handed over for it.
                    if (messageTypeCombo.Text.Equals("sms"))
                    {
                        messageSender.SMS_TXT = currentMessage.Msg;
                        messageSender.SendSms();
                    }
                    else if (messageTypeCombo.Text.Equals("lms"))
                    {
                        // For "lms", filePathEdit's text becomes the subject and the memo becomes
                        // the body.
                        messageSender.MMS_SUBJECT = filePathEdit.Text;
                        messageSender.MMS_BODY = currentMessage.Msg;
                        messageSender.SendLms();
                    }
                }

                XtraMessageBox.Show("메세지 발송은 성공하였습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                // When the form is shown with ShowDialog, setting DialogResult closes it and
                // returns OK to the caller.
                DialogResult = DialogResult.OK;
            }

            catch (Exception err)
            {
                XtraMessageBox.Show("\r\n\r\n" + err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the reservation moment by adding the time editor's hour, minute and second to the
        /// date editor's value. For example, a date at midnight plus 14:30:05 gives that day at
        /// 14:30:05. Any time already held in reserveDateEdit is added to, not replaced.
        /// </summary>
        private DateTime _GetReserveDateTime()
        {
            DateTime result = reserveDateEdit.DateTime;
            result = result.AddHours(reserveTimeEdit.Time.Hour);
            result = result.AddMinutes(reserveTimeEdit.Time.Minute);
            result = result.AddSeconds(reserveTimeEdit.Time.Second);

            return result;
        }
        /// <summary>
        /// Reloads the user by client name and user ID and shows Cash in the label. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        private void RefreshCash()
        {
            try
            {
                messageUser.ClientName = ClientDBDoc.ClientName;
                messageUser.UserID = ClientUserDoc.UserID;
                messageUser.FindByClientName();
                // The "N" format adds group separators and, in en-US, two decimals, so 12345 shows
                // as "12,345.00".
                cashLabel.Text  = "현재잔액 : " + messageUser.Cash.ToString("N");
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Load errors are rethrown rather than shown. The cursor is reset in finally.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless))
                {
                    Close();

                    return;
                }
                ReturnPhoneDoc doReturnPhone = new ReturnPhoneDoc();
                DataSet dsReturnPhone = doReturnPhone.FindByUserID(ClientDBDoc.ClientName);

                if (ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless) || (dsReturnPhone.Tables[0].Rows.Count == 0))
                {
                    MessagePhoneNotice frmMessagePhoneNotice = new MessagePhoneNotice();
                    frmMessagePhoneNotice.ShowDialog();
                    Close();
                }

                // Sets the reservation defaults to today's date and the current clock time, which
                // _GetReserveDateTime later combines.
                reserveDateEdit.DateTime = DateTime.Today;
                reserveTimeEdit.Time = DateTime.Now;

                RefreshCash();
                mobilePhoneCombo.Properties.Items.Clear();

                ReturnPhoneDoc doc = new ReturnPhoneDoc();
                DataSet dsMaster = doc.FindByIsMaster(ClientDBDoc.ClientName);

                // Master numbers are listed first. The loop below adds only the return phones not
                // already present, so no number appears twice.
                foreach (DataRow row in dsMaster.Tables[0].Rows)
                {
                    doReturnPhone.Row2Doc(row);
                    mobilePhoneCombo.Properties.Items.Add(doReturnPhone.ReturnPhone);
                }

                // masterIndex stays 0 unless there are no master rows. In that case it takes the
                // loop position of the row whose ReturnPhoneNumber equals the user's mobile number
                // with dashes removed.
                if ((dsReturnPhone != null) && (dsReturnPhone.Tables.Count > 0))
                {
                    int masterIndex = 0;

                    for (int i = 0; i < dsReturnPhone.Tables[0].Rows.Count; i++)
                    {
                        doReturnPhone.Row2Doc(dsReturnPhone.Tables[0].Rows[i]);
                        if (mobilePhoneCombo.Properties.Items.Contains(doReturnPhone.ReturnPhone))
                            continue;

                        int index = mobilePhoneCombo.Properties.Items.Add(doReturnPhone.ReturnPhone);

                        if (dsMaster.Tables[0].Rows.Count == 0)
                        {
                            if (ClientUserDoc.MobilePhone.Replace("-", "").Equals(doReturnPhone.ReturnPhoneNumber))
                                masterIndex = i;
                        }
                    }

                    mobilePhoneCombo.SelectedIndex = masterIndex;
                }
                _InitForm("");
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Inserts the MessageDoc.DF_CALLNAME token at the memo's caret and moves the caret past
        /// it. For example, with "Hi there" and the caret at 3, the token lands before "there" and
        /// the caret ends right after it.
        /// </summary>
        private void InsertCallName(object sender, System.EventArgs e)
        {
            string _MessageField = MessageDoc.DF_CALLNAME;

            try
            {
                MemoEdit   teEdit = messageMemo;
                int      start = teEdit.SelectionStart;
                string   orgText = teEdit.Text;

                // Substring(start, Length - start) keeps everything after the caret, so text after
                // the insertion point is preserved.
                orgText = orgText.Substring(0, start) + _MessageField + orgText.Substring(start, orgText.Length - start);

                teEdit.Text = orgText;
                teEdit.SelectionStart = start + _MessageField.Length;
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.None);

                // A failure here also marks the dialog as Cancel.
                DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Pressing Enter in this field moves focus to phoneEdit instead of inserting a line.
        /// </summary>
        private void OnReturnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                phoneEdit.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter adds a recipient through AddRecipientFromInput, passing null event args.
        /// </summary>
        private void OnEnterKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                AddRecipientFromInput(sender, null);
        }

        /// <summary>
        /// Handles tooltips only for mainGrid. Each hit object gets an empty-text
        /// ToolTipControlInfo.
        /// </summary>
        private void OnGridToolTipRequested(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != mainGrid)
                return;

            ToolTipControlInfo info = null;
            try
            {
                GridView  view = mainGrid.GetViewAt(e.ControlMousePosition) as GridView;

                if (view == null)
                    return;

                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                info = new ToolTipControlInfo(hitInfo.HitTest, "");
            }
            finally
            {
                // finally assigns e.Info on every path, so it is null when the mouse is not over a
                // GridView.
                e.Info = info;
            }
        }

		/// <summary>
		/// "sms" and "lms" set different label text but disable the same three controls. Any other
		/// type text leaves the label and control states as they were.
		/// </summary>
		private void OnMessageTypeChanged(object sender,System.EventArgs e)
		{
            if (messageTypeCombo.Text.Equals("sms"))
            {
                maxLengthLabel.Text = "문자메세지";
                filePathEdit.Enabled =
                contactButton.Enabled =
                cancelButton.Enabled = false;
            }

            else if (messageTypeCombo.Text.Equals("lms"))
            {
                maxLengthLabel.Text = "장 문자";
                filePathEdit.Enabled =
                contactButton.Enabled =
                cancelButton.Enabled = false;
            }
		}
    }
}
