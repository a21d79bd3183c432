/*
 * Drives the send dialog for text messages to a list of recipients. A send request is validated
 * against the user's cash balance, message body, recipient table, return number and reservation
 * time. It then passes to CreateMessage, which registers one message record, one cost record per
 * recipient row and one send request chosen by the channel combo text. The remaining handlers keep
 * the form's inputs consistent: reservation fields, the shown balance, the call-name token in the
 * body, fields enabled per channel and the attachment path. They share currentMessage, userDoc and
 * sendDoc as form fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    public partial class MessageMmsSend : Form
    {
        #region 이벤트
        /// <summary>
        /// Validates in a fixed order and stops at the first failure with an error box: balance,
        /// empty body, empty recipient table, blank return number, then a reservation that is not
        /// later than the server time.
        /// </summary>
        private void SendMessage(object sender, System.EventArgs e)
        {
            try
            {
                // The balance is reloaded from the user record on every click, so a charge made
                // since the form opened counts here.
                this.userDoc.ClientName = ClientDBDoc.ClientName;
                this.userDoc.UserID = ClientUserDoc.UserID;
                this.userDoc.FindByUserID();

                // Compares the whole message cost from GetSmsCost against cash; a balance exactly
                // equal to the cost is allowed.
                if (this.userDoc.Cash < GetSmsCost())
                {
                    XtraMessageBox.Show("충전금액이 문자료 보다 적습니다.\n\n충전을 먼저 진행하시기 바랍니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (this.messageBodyEdit.Text.Length == 0)
                {
                    XtraMessageBox.Show("전송할 메세지가 없습니다.\n\n메세지를 입력하신 후 전송버튼을 클릭하시기 바랍니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.messageBodyEdit.Focus();
                    return;
                }

                // A null table and a table with zero rows are treated the same.
                if ((this.memberTable == null || this.memberTable.Rows.Count == 0))
                {
                    XtraMessageBox.Show("인원수가 0명입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (mobileEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show("전화번호를 입력하시기 바랍니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (this.reserveCheck.Checked)
                {
                    // This reads currentMessage for the server time, so currentMessage must
                    // already be set; a null here ends in the outer catch instead of a validation
                    // message.
                    DateTime date = ReserveDateTime;
                    //예약문자일 경우
                    if (date.CompareTo(this.currentMessage.GetServerDate()) <= 0)
                    {
                        XtraMessageBox.Show("예약 날짜가 지난 날입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                try
                {
                    // CreateMessage shows its own errors, so this catch sees only what escapes it;
                    // the finally re-enables the buttons either way.
                    CreateMessage();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    SetButtonsEnabled(true);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Registers the message first, then a recipient record for every non-deleted grid row,
        /// then the provider send request. The rows and the send request both use the MessageID
        /// that currentMessage carries after Create.
        /// </summary>
        private void CreateMessage()
        {
            try
            {
                // The cursor is reset in this method's finally and again by SendMessage's finally.
                this.Cursor = Cursors.WaitCursor;
                //메세지 생성
                this.currentMessage = new MessageDoc();
                //메세지 정보
                this.currentMessage.ClientName = ClientDBDoc.ClientName;
                this.currentMessage.UserID = ClientUserDoc.UserID;
                this.currentMessage.ReturnPhone = this.mobileEdit.Text;
                this.currentMessage.Msg = this.messageBodyEdit.Text;
                this.currentMessage.Reserve = this.reserveCheck.Checked;
                // The reservation time is stored even when Reserve is false; ISREQ below tells the
                // send request which case applies.
                this.currentMessage.ReserveTime = ReserveDateTime;
                this.currentMessage.CrUserID = ClientUserDoc.UserID;
                this.currentMessage.UpUserID = ClientUserDoc.UserID;
                // The message holds the total cost, while each recipient below is charged
                // GetBaseCost.
                this.currentMessage.Cost = GetSmsCost();
                this.currentMessage.MessageType = this.channelComboBox.Text;
                //메세지 등록
                Int32 result = this.currentMessage.Create();
                //수신정보를 만들어서 추가한다.
                ArrayList arr = new ArrayList();
                // Walks the grid view's rows rather than memberTable directly, so the row count
                // and order follow the view.
                for (Int32 i = 0; i < this.memberGridView.RowCount; i++)
                {
                    DataRow dr1 = this.memberGridView.GetDataRow(i);

                    // Skipping deleted rows keeps Row2Doc from reading a row whose values can no
                    // longer be accessed.
                    if (dr1.RowState.Equals(DataRowState.Deleted))
                    {
                        continue;
                    }
                    //수신자문자로그
                    this.memberRecipient = new Message2UserDoc();

                    this.memberRecipient.Row2Doc(dr1);
                    this.memberRecipient.MessageID = this.currentMessage.MessageID;
                    this.memberRecipient.Cost = GetBaseCost();
                    this.memberRecipient.Create();
                }

                //발송정보
                this.sendDoc = new MessageSendDoc();
                this.sendDoc.MessageID = this.currentMessage.MessageID;
                this.sendDoc.REQ_DATE = this.ReserveDateTime;
                this.sendDoc.CALL_FROM = this.currentMessage.ReturnPhone;
                this.sendDoc.ISREQ = reserveCheck.Checked;

                // The channel is matched by exact text: SMS fills only SMS_TXT, while LMS and MMS
                // take the subject from attachmentEdit. Text other than the three names leads to
                // no send call, but the completion box below still appears.
                if (channelComboBox.Text.Equals("SMS"))
                {
                    this.sendDoc.SMS_TXT = this.currentMessage.Msg;
                    this.sendDoc.SendSms();
                }
                else if (channelComboBox.Text.Equals("LMS"))
                {
                    this.sendDoc.MMS_SUBJECT = attachmentEdit.Text;
                    this.sendDoc.MMS_BODY = this.currentMessage.Msg;
                    this.sendDoc.SendLms();
                }
                else if (channelComboBox.Text.Equals("MMS"))
                {
                    this.sendDoc.MMS_SUBJECT = attachmentEdit.Text;
                    this.sendDoc.MMS_BODY = this.currentMessage.Msg;
                    this.sendDoc.FILE_TYPE1 = "image/jpeg";
                    // An empty path means the MMS request goes out with FILE_TYPE1 set but no
                    // FILE_NAME1.
                    if (filePathEdit.Text.Equals("") == false)
                    {
                        this.sendDoc.FILE_NAME1 = this.currentMessage.FileUpload(filePathEdit.Text);
                    }
                    this.sendDoc.SendMms();
                }
                XtraMessageBox.Show("메세지 전송을 완료했습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the form when it was opened with ShowDialog, and the
                // caller then sees OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(string.Format("메세지 등록을 실패했습니다.\n\n{0}", ex.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //예약날짜와 시간을 받아서 DateTime로 변경
        private DateTime ReserveDateTime
        {
            // Adds the time edit's hour, minute and second to whatever the date edit holds. For a
            // date at midnight and a time of 14:30:05, the result is that day at 14:30:05. A date
            // edit that already carries a time part would have the time added on top of it.
            get
            {
                DateTime tempDate = this.reserveDateEdit.DateTime;
                tempDate = tempDate.AddHours(this.reserveTimeEdit.Time.Hour);
                tempDate = tempDate.AddMinutes(this.reserveTimeEdit.Time.Minute);
                tempDate = tempDate.AddSeconds(this.reserveTimeEdit.Time.Second);
                return tempDate;
            }
        }

        /// <summary>
        /// Looks the user up by client name, unlike SendMessage, which looks up by user ID.
        /// Exceptions are not caught here and pass to the caller.
        /// </summary>
        private void LoadCash()
        {
            try
            {
                //충전금액
                this.userDoc.ClientName = ClientDBDoc.ClientName;
                this.userDoc.UserID = ClientUserDoc.UserID;
                this.userDoc.FindByClientName();
                // The "#,##0" format groups thousands, so a cash value of 12345 shows as 12,345.
                this.cashLabel.Text = string.Format("충전금액 : {0}", this.userDoc.Cash.ToString("#,##0"));
            }
            finally
            {

            }
        }
        #endregion

        #region 4.이벤트함수
		
        #region 1)신규버튼,2)초기화버튼
        /// <summary>
        /// Today is midnight, so combined with Now in the time edit, ReserveDateTime becomes the
        /// current moment to the second.
        /// </summary>
        private void ResetReserveToNow(object sender, System.EventArgs e)
        {
            this.reserveDateEdit.DateTime = DateTime.Today;
            this.reserveTimeEdit.Time = DateTime.Now;
            //금액조회
            this.LoadCash();
        }
        /// <summary>
        /// Inserts the call-name token at the caret and leaves the caret just after it. With the
        /// caret at 3 and a token of length n, the text becomes the first three characters, then
        /// the token, then the rest, and the caret moves to 3 + n.
        /// </summary>
        private void InsertCallName(object sender, System.EventArgs e)
        {
            Int32 cpos;
            String ostr;
            String istr = MessageDoc.DF_CALLNAME;

            try
            {
                MemoEdit msg = this.messageBodyEdit;
                cpos = msg.SelectionStart;
                ostr = msg.Text;

                ostr = ostr.Substring(0, cpos) + istr + ostr.Substring(cpos, ostr.Length - cpos);

                msg.Text = ostr;
                msg.SelectionStart = cpos + istr.Length;
            }
            catch (Exception ex)
            {
                DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a modal form this closes the dialog with Cancel after the error is shown.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void FocusNextOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves focus to nextInputEdit when Enter is pressed.
                this.nextInputEdit.Focus();
            }
        }

        private void ForwardEnterKey(object sender, KeyEventArgs e)
        {
            // Pressing Enter here acts like clicking send, and OnSendClick receives the key's
            // sender.
            if (e.KeyCode == Keys.Enter) OnSendClick(sender, EventArgs.Empty);
        }
        #endregion

        #region 순원사용자
        //툴팁
        private void ShowGridTooltip(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the member grid gets tooltips; other controls leave e.Info untouched.
            if (e.SelectedControl != this.memberGrid)
            {
                return;
            }

            ToolTipControlInfo info = null;
            try
            {
                GridView view = memberGrid.GetViewAt(e.ControlMousePosition) as GridView;
                if (null == view) return;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                info = new ToolTipControlInfo(hitInfo.HitTest, "");
            }
            finally
            {
                // Assigned in finally, so the early return for a missing view still stores null
                // and no tooltip shows. The hit-test object paired with empty text identifies the
                // tooltip's target.
                e.Info = info;
            }
        }
        #endregion

        #region 콤보박스 종류 변경
        //문자종류에 따라 인터페이스 변경
        private void UpdateFieldsByMessageType(object sender, EventArgs e)
        {
            // SMS disables the subject and the file inputs, LMS enables only the subject, and MMS
            // enables the subject, path, attach and clear buttons. Any other text leaves the
            // current state as it is.
            if (this.channelComboBox.Text.Equals("SMS"))
            {
                hintLabel.Text = "본문";
                attachmentEdit.Enabled = false;
                filePathEdit.Enabled = false;
                filePathEdit.BackColor = System.Drawing.SystemColors.Control;
                attachButton.Enabled = false;
                cancelButton.Enabled = false;
            }
            else if (this.channelComboBox.Text.Equals("LMS"))
            {
                hintLabel.Text = "본문";
                attachmentEdit.Enabled = true;
                filePathEdit.Enabled = false;
                attachButton.Enabled = false;
                filePathEdit.BackColor = System.Drawing.SystemColors.Control;
                cancelButton.Enabled = false;
            }
            else if (this.channelComboBox.Text.Equals("MMS"))
            {
                hintLabel.Text = "본문";
                attachmentEdit.Enabled = true;
                filePathEdit.Enabled = true;
                attachButton.Enabled = true;
                filePathEdit.BackColor = System.Drawing.SystemColors.Window;
                cancelButton.Enabled = true;
            }
        }
        #endregion
		
        #region 5/1)MMS 파일 선택창
        //파일 선택
        private void BrowseFile(object sender, System.EventArgs e)
        {
            // The path changes only when the user confirms the dialog; cancelling keeps the
            // previous path.
            if (this.attachmentDialog.ShowDialog() == DialogResult.OK)
            {
                filePathEdit.Text = this.attachmentDialog.FileName;
            }
        }
        //파일 삭제
        private void ClearFilePath(object sender, System.EventArgs e)
        {
            // An empty path makes CreateMessage skip the file upload for MMS.
            filePathEdit.Text = "";
        }
        #endregion
        //충전하기 버튼
        private void ShowChargeDialog(object sender, EventArgs e)
        {
            try
            {
                MessageCharge charge = new MessageCharge();
                DialogResult result = charge.ShowDialog();
                // The balance is reloaded whatever the charge dialog returns, so the label
                // reflects any charge already made.
                LoadCash();
            }
            catch (System.Exception err)
            {
                XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
