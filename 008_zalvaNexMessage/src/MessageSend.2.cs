/*
 * Works out the message cost for the channel picked in channelCombo and handles the Send button of
 * this DevExpress form. Both cost methods map the channel label to the matching CostBySMS,
 * CostByLMS or CostByMMS call on currentMessage. The send handler first posts a check request to a
 * server page chosen by channel and stops on an "NG2" reply. Only then does it check the form
 * fields and call SendMessage. Each path catches its own exceptions and shows them in a warning
 * box, so none of them propagate to the caller.
 */
namespace zalvaNex.Message
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;
    using DevExpress.XtraLayout.Utils;
    using zalvaNex.Common.Biz;
    using zalvaNex.Member.Biz;
    using zalvaNex.Message;
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public partial class MessageSend : Form
    {
        #region CalculationPhoneCost

        private double CalculateCost2()
        {
            // Stays 0 when the combo text matches none of the three labels or when the cost call
            // throws, so callers get 0 rather than an exception.
            double Cost = 0;
            try
            {
                // The value from CountSelectedRows is passed to the cost methods as EditionID;
                // this argument is the only difference from CalculateCost.
                int EditionID = this.CountSelectedRows();
                // The exact combo label picks the pricing path, so changing a label in the combo's
                // item list without changing it here silently yields a cost of 0.
                if (this.channelCombo.Text.Equals("儉簡短簡訊(SMS)"))
                {
                    Cost = this.currentMessage.CostBySMS(EditionID);
                }
                else if (this.channelCombo.Text.Equals("多媒體簡訊(LMS)"))
                {
                    Cost = this.currentMessage.CostByLMS(EditionID);
                }
                else if (this.channelCombo.Text.Equals("圖文訊息(MMS)"))
                {
                    Cost = this.currentMessage.CostByMMS(EditionID);
                }
                return Cost;
            }
            catch (Exception exception)
            {
                DialogResult ret = XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return Cost;
        }

        /// <summary>
        /// Same channel dispatch as CalculateCost2, but it calls the cost methods with no argument.
        /// </summary>
        private double CalculateCost()
        {
            double Cost = 0;
            try
            {
                if (this.channelCombo.Text.Equals("儉簡短簡訊(SMS)"))
                {
                    Cost = this.currentMessage.CostBySMS();
                }
                else if (this.channelCombo.Text.Equals("多媒體簡訊(LMS)"))
                {
                    Cost = this.currentMessage.CostByLMS();
                }
                else if (this.channelCombo.Text.Equals("圖文訊息(MMS)"))
                {
                    Cost = this.currentMessage.CostByMMS();
                }
                return Cost;
            }
            catch (Exception exception)
            {
                // The full exception text is shown, and the method then falls through to return 0.
                DialogResult ret = XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return Cost;
        }

       #endregion

        private void OnSendClick(object sender, EventArgs e)
        {
            try
            {
                ArrayList PhoneNumList = new ArrayList();
                // The same CountSelectedRows result is sent to the server as editionid, and the
                // call is repeated on the next line for the zero check.
                int EditionID = this.CountSelectedRows();
                // A zero count stops before any request is sent, and the prompt shown covers both
                // missing recipients and insufficient points.
                if (this.CountSelectedRows() == 0)
                {
                    DialogResult ret = XtraMessageBox.Show(@"請確認點數是否足夠，或是否選取收件者後，再行傳送。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strPostValue = "";
                string strPostPageURL = "";
                string strPostURLMessage;
                // The LMS channel posts to aspx_sendlmscheck, and every other channel, SMS and MMS
                // included, posts to aspx_sendsmscheck. The two query strings built here are
                // identical.
                if (this.channelCombo.Text.Equals("多媒體簡訊(LMS)"))
                {
                    strPostPageURL = this.interfaceApi.aspx_sendlmscheck;
                    // Text fields are escaped with Uri.EscapeDataString. The reserve date and time
                    // parts are sent even when reserveCheck is unchecked, and planflag carries the
                    // checkbox state as "True" or "False".
                    strPostValue = "action=sms&client=" + this.interfaceApi.ClientName + "&sid=" + this.interfaceApi.UserID + "&passwd=" + this.interfaceApi.MD5Passwd + "&recipients=" + Uri.EscapeDataString(this.memoMessage.Text) + "&editionid=" + EditionID + "&content=" + Uri.EscapeDataString(this.receiverCombo.Text) + "&creator=" + zalvaNex.Common.Biz.ClientUserDoc.UserID + "&planflag=" + this.reserveCheck.Checked.ToString() + "&year=" + this.reserveDateEdit.DateTime.Year + "&month=" + this.reserveDateEdit.DateTime.Month + "&day=" + this.reserveDateEdit.DateTime.Day + "&hour=" + this.reserveTimeEdit.Time.Hour + "&minute=" + this.reserveTimeEdit.Time.Minute;
                }
                else
                {
                    strPostPageURL = this.interfaceApi.aspx_sendsmscheck;
                    strPostValue = "action=sms&client=" + this.interfaceApi.ClientName + "&sid=" + this.interfaceApi.UserID + "&passwd=" + this.interfaceApi.MD5Passwd + "&recipients=" + Uri.EscapeDataString(this.memoMessage.Text) + "&editionid=" + EditionID + "&content=" + Uri.EscapeDataString(this.receiverCombo.Text) + "&creator=" + zalvaNex.Common.Biz.ClientUserDoc.UserID + "&planflag=" + this.reserveCheck.Checked.ToString() + "&year=" + this.reserveDateEdit.DateTime.Year + "&month=" + this.reserveDateEdit.DateTime.Month + "&day=" + this.reserveDateEdit.DateTime.Day + "&hour=" + this.reserveTimeEdit.Time.Hour + "&minute=" + this.reserveTimeEdit.Time.Minute;
                }
                strPostURLMessage = this.interfaceApi.SendRequest(strPostPageURL, strPostValue);
                // "NG2\n" is four characters, so Substring(4) shows only the server's text. For
                // example, a reply "NG2\nabc" displays "abc" and aborts the send.
                if (strPostURLMessage.StartsWith("NG2\n"))
                {
                    DialogResult ret = System.Windows.Forms.MessageBox.Show(strPostURLMessage.Substring(4), this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // These local checks run only after the server check has been requested and
                // passed.
                if (this.memoMessage.Text.Length == 0)
                {
                    DialogResult ret = XtraMessageBox.Show("簡訊內容不可空白!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bool Result = this.memoMessage.Focus();
                    return;
                }
                if (this.receiverCombo.Text.Trim().Equals(""))
                {
                    DialogResult ret = XtraMessageBox.Show("發送人未設定，請重新設定發送人!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (this.reserveCheck.Checked)
                {
                    DateTime PlanDate = this.ReservedDateTime;
                    // CompareTo returns a value of 0 or less when the planned time is equal to or
                    // earlier than the server's date, so a schedule set exactly at server time is
                    // also rejected.
                    if (PlanDate.CompareTo(this.currentMessage.GetServerDate()) <= 0)
                    {
                        DialogResult ret = XtraMessageBox.Show(@"預劃傳送時間不可小於系統時間，請重新設定預劃傳送時間!!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                try
                {
                    this.SendMessage();
                }
                catch (Exception exception1)
                {
                   DialogResult ret = XtraMessageBox.Show(exception1.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // This runs after SendMessage whether it succeeds or throws, restoring the
                    // buttons and the cursor. Early returns above never reach it.
                    this.SetButtonsEnabled(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception exception)
            {
                DialogResult ret = XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
