/*
 * Sends a text message from this form and records it. SendMessage saves the message and one record
 * per chosen recipient, then makes two requests through interfaceApi. The first request returns a
 * batch id, and the second request carries that batch id with the recipient list. The form's
 * DialogResult becomes OK only when both requests succeed. Any other result shows an error box and
 * leaves the form open.
 */
namespace zalvaNex.Message
{
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Spreadsheet;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using strtemp=System.String;
    using arrtemp=System.Array;
    using zalvaNex.Common.Biz;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using System.Windows.Forms.VisualStyles;

    public partial class MessageSend : System.Windows.Forms.Form    {
        // 发送手机短信
        private void SendMessage()
        {
            // The cursor set here goes back to Default in the finally block, on every exit path.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // currentMessage is saved before any recipient is handled, because each recipient
                // record below copies its MessageID.
                currentMessage = new MessageDoc();//短信息Doc

                currentMessage.UserID = ClientUserDoc.UserID;

                currentMessage.ReturnPhone = receiverCombo.Text;
                currentMessage.Msg = memoMessage.Text;
                currentMessage.Reserve = reserveCheck.Checked;
                currentMessage.ReserveTime = ReserveDateTime;

                currentMessage.CrUserID = ClientUserDoc.UserID;
                currentMessage.UpUserID = ClientUserDoc.UserID;

                currentMessage.Cost = CalculateCost2();

                currentMessage.MessageType = this.channelCombo.Text;
                currentMessage.Create();

                // m_CallNames gathers one "name,phone,callname,id;" entry per recipient and
                // becomes the msg value of the second request. m_Cost starts at 1 and goes up by
                // one per recipient, so three recipients give 4. That count is sent as
                // my_serialnum.
                string m_CallNames = "";
                int m_Cost = 1;

                // Tab index 1 takes recipients from allRecipientsGrid, and any other tab takes
                // them from checkedRecipientsGrid. The two loops differ only in how a row is
                // picked.
                if (recipientTabs.SelectedTabPageIndex == 1)
                {
                   
                    for (int i = 0; i < allRecipientsGrid.RowCount; i++)
                    {
                        DataRow m_DataRow = allRecipientsGrid.GetDataRow(i);
                        // Rows whose state is Unchanged are skipped, so only rows in other states
                        // become recipients.
                        if (m_DataRow.RowState.Equals(DataRowState.Unchanged))
                            continue;

                        recipientDoc = new Message2UserDoc();
                        recipientDoc.Row2Doc(m_DataRow);

                        recipientDoc.MessageID = currentMessage.MessageID;
                        // Each recipient record carries the id of the message saved above and its
                        // own cost.
                        recipientDoc.Cost = CalculateCost();
                        recipientDoc.Create();

                        m_CallNames += recipientDoc.MemberName + ",";
                        m_CallNames += recipientDoc.MobilePhone + ",";
                        m_CallNames += recipientDoc.CallName + ",";
                        m_CallNames += recipientDoc.MemberID + ";";

                        m_Cost += 1;
                    }
                }

                else
                {
                    for (int i = 0; i < checkedRecipientsGrid.RowCount; i++)
                    {
                        // A row counts only when its "Work" column converts to true.
                        if (!Convert.ToBoolean(checkedRecipientsGrid.GetDataRow(i)[ "Work" ]) )
                            continue;


                        // Both loops call Create for each recipient before any request is sent.
                        // The early returns further down therefore come after these calls.
                        DataRow m_DataRow = checkedRecipientsGrid.GetDataRow(i);

                        recipientDoc = new Message2UserDoc();
                        recipientDoc.Row2Doc(m_DataRow);

                        recipientDoc.MessageID = currentMessage.MessageID;

                        recipientDoc.Cost = CalculateCost();

                        recipientDoc.Create();

                        m_CallNames += recipientDoc.MemberName + ",";
                        m_CallNames += recipientDoc.MobilePhone + ",";
                        m_CallNames += recipientDoc.CallName + ",";
                        m_CallNames += recipientDoc.MemberID + ";";

                        m_Cost += 1;
                    }


                }
                // m_url and m_parameter are used twice. They first hold the batch-id request and
                // are then overwritten with the send request.
                string m_url="";

                String m_parameter = "";

               
                // This channel text selects the lms endpoints, and any other text selects the sms
                // endpoints. The first request's parameters are the same in both branches.
                if (channelCombo.Text.Equals("沃邦合法通讯"))
                {
                    m_url = interfaceApi.aspx_sendlmskey;   
                    // Message text and receiver are passed through Uri.EscapeDataString so they
                    // stay intact inside the query string. The reserve fields come from the date
                    // and time editors even when reserveCheck is unchecked.
                    m_parameter = string.Format("siteid=admin&clientname={0}&userid={1}&pswmd5={2}&msg={3}&my_serialnum={4}&phonenumber={5}&sendto={6}&time={7}&reserve={8}&pubyear={9}&pubmonth={10}&pubday={11}&pubhour={12}&pubminute={13}"
                        , interfaceApi.ClientName, interfaceApi.UserID, interfaceApi.MD5Passwd
                        , Uri.EscapeDataString(memoMessage.Text), m_Cost, Uri.EscapeDataString(receiverCombo.Text), ClientUserDoc.UserID, 1223
                        , reserveCheck.Checked.ToString(), reserveDateEdit.DateTime.Year, reserveDateEdit.DateTime.Month, reserveDateEdit.DateTime.Day
                        , reserveTimeEdit.Time.Hour, reserveTimeEdit.Time.Minute

                        );
                }
                else
                {
                     m_url = interfaceApi.aspx_sendsmskey;
                     m_parameter = string.Format("siteid=admin&clientname={0}&userid={1}&pswmd5={2}&msg={3}&my_serialnum={4}&phonenumber={5}&sendto={6}&time={7}&reserve={8}&pubyear={9}&pubmonth={10}&pubday={11}&pubhour={12}&pubminute={13}"
                        , interfaceApi.ClientName, interfaceApi.UserID, interfaceApi.MD5Passwd
                        , Uri.EscapeDataString(memoMessage.Text), m_Cost, Uri.EscapeDataString(receiverCombo.Text), ClientUserDoc.UserID, 1223
                        , reserveCheck.Checked.ToString(), reserveDateEdit.DateTime.Year, reserveDateEdit.DateTime.Month, reserveDateEdit.DateTime.Day
                        , reserveTimeEdit.Time.Hour, reserveTimeEdit.Time.Minute
                        );

                } 

               
                // The text of this reply is used as the batch id in the second request.
                string msg = interfaceApi.SendRequest(m_url, m_parameter);

                // A reply that starts with the four-character error prefix is shown without that
                // prefix, via Substring(4). An empty reply counts as a failed call.
                if (msg.StartsWith("系统错误"))
                {
                    DialogResult dr = MessageBox.Show(msg.Substring(4), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (msg.Length == 0)
                {
                    DialogResult dr = MessageBox.Show("调用短信接口错误！", "提交到短信平台失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }




                // Only the lms branch adds a customer parameter, which holds the escaped
                // attachment path.
                if (channelCombo.Text.Equals("沃邦合法通讯"))
                {
                     m_url = interfaceApi.aspx_sendlms;
                     m_parameter = string.Format("siteid=admin&clientname={0}&userid={1}&pswmd5={2}&batchid={3}&customer={4}&msg={5}"
                         , interfaceApi.ClientName, interfaceApi.UserID, interfaceApi.MD5Passwd
                         , msg
                         , Uri.EscapeDataString(attachmentPathTextBox.Text), Uri.EscapeDataString(m_CallNames)
                         );
                }
                else
                {
                     m_url = interfaceApi.aspx_sendsms;
                     m_parameter = string.Format("siteid=admin&clientname={0}&userid={1}&pswmd5={2}&batchid={3}&msg={4}"
                         , interfaceApi.ClientName, interfaceApi.UserID, interfaceApi.MD5Passwd
                         , msg
                         , Uri.EscapeDataString(m_CallNames)
                         );
                }

               
                string m_sendResult = interfaceApi.SendRequest(m_url, m_parameter);

                // The reply is checked in two steps. The same error prefix is handled first, and
                // after that any reply other than exactly "succ-01" counts as a failure and shows
                // the URL with the reply.
                if (m_sendResult.StartsWith("系统错误"))
                {
                    DialogResult dr = MessageBox.Show(m_sendResult.Substring(4), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (m_sendResult.Equals("succ-01") == false)
                {
                    DialogResult dr = MessageBox.Show(string.Format("{0} 系统返回:{1}", m_url, m_sendResult), "提交到短信平台失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DialogResult d = XtraMessageBox.Show("短信已经发送成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                //  更新当前短信登记数据的剩余余 
                this.SetBallanceRemind();
                // Setting DialogResult here closes the form when it was opened modally. It is
                // reached only after both requests succeed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception shows its full text as a warning. DialogResult stays unset, so the
                // form remains open.
                DialogResult d = XtraMessageBox.Show(string.Format("操作失败。原因:{0}", ex), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }



        }
    }
}
