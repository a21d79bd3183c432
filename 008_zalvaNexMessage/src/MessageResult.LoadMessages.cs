using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    // Members MessageResult.cs calls that were in no file of the checkout.
    public partial class MessageResult
    {
        /// <summary>
        /// Lists only the signed-in user's messages (MessageUserResult) instead of the whole client's.
        /// </summary>
        protected bool ByUser = false;

        /// <summary>
        /// Loads the sent messages into gridView2: those of the year and month chosen when checkDateRange
        /// is checked, else all.
        /// </summary>
        private void LoadDataMessage()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                string sendMonth = "";
                if (this.checkDateRange.Checked)
                    sendMonth = string.Format("{0:0000}{1:00}", Convert.ToInt32(this.txtJinian.Value), Convert.ToInt32(this.txtMonth.Text));
                this._MessageDoc.ClientName = ClientDBDoc.ClientName;
                this._MessageDoc.UserID = ClientUserDoc.UserID;
                if (this.ByUser)
                    this.dsMessageDoc = this._MessageDoc.FindByUserID(sendMonth);
                else
                    this.dsMessageDoc = this._MessageDoc.FindByClientName(sendMonth);
                this.gridControl2.DataSource = this.dsMessageDoc.Tables[0];
                this.LoadDataMessage2User();
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the recipients of the message focused in gridView2 into gridView1.
        /// </summary>
        private void LoadDataMessage2User()
        {
            DataRow row = this.gridView2.GetFocusedDataRow();
            if (row == null)
                return;
            this._MessageDoc.Row2Doc(row);
            this._Message2UserDoc.MessageID = this._MessageDoc.MessageID;
            this.dsUser = this._Message2UserDoc.FindByMessageID();
            this.gridControl1.DataSource = this.dsUser.Tables[0];
        }
    }
}
