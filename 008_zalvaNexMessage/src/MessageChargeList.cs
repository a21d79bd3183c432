/*
 * Shows a grid of message charges beside a memo of bank numbers, and lets the user copy that memo
 * to the clipboard or print a receipt for the focused grid row. The constructor fills the memo,
 * and the Load event calls LoadData. The print button reads the Day and Fee columns of whichever
 * row has focus at click time. Both button handlers set a wait cursor and put the default back in
 * finally, so it is restored on early returns and on exceptions.
 */
using System;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using System.Data;
using System.Windows.Forms;

namespace zalvaNex.Message
{
    public partial class MessageChargeList : DevExpress.XtraEditors.XtraForm
    {
        MessageChargeDoc cMessageChargeDocBiz = new MessageChargeDoc();
        DataSet cDataSet = null;
        public MessageChargeList()
        {
            InitializeComponent();
            // Puts each entry from BankInfo.BankNumbers() on its own memo line, so three entries
            // give three lines.
            this.memoEdit_옴니백.Text = String.Join(Environment.NewLine, BankInfo.BankNumbers());
        }
        //==========================================================================================

        #region private void MessageChargeList_Load(object sender, EventArgs e)
        private void MessageChargeList_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }
        #endregion

        //==========================================================================================

        #region private void simpleButton_OmniBack_Click(object sender, EventArgs e)
        private void simpleButton_OmniBack_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clipboard.SetText throws for an empty string, so an empty memo ends in the catch
                // below and nothing is copied.
                Clipboard.Clear();
                Clipboard.SetText(this.memoEdit_옴니백.Text);
                XtraMessageBox.Show("메모창의 내용이 클립보드에 복사되었습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);    
            }
            catch (Exception iE)
            {
                // Copy failures are only written to the console and the user sees no message box;
                // the cursor is still reset in finally.
                Console.WriteLine(iE);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        //==========================================================================================

        #region private void simpleButton_Print_Click(object sender, EventArgs e)
        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A negative handle means no data row has focus, for example in an empty grid, so
                // the handler leaves without printing.
                if (this.gridView_Message.FocusedRowHandle < 0)
                {
                    return;
                }
                
                Receipt iReceipt = new Receipt();
                
                iReceipt.ClientFirmName = ClientDBDoc.ClientFirmName;                
                // Convert.ToDateTime throws on a DBNull Day, and that exception is shown by the
                // error box below.
                iReceipt.Date = Convert.ToDateTime(this.gridView_Message.GetFocusedDataRow()["Day"]).ToShortDateString();
                // Fee is formatted with two decimals under the current culture, so 12500 becomes
                // 金12,500.00ウォン内 where commas group thousands.
                iReceipt.Amount = "金" + Convert.ToDecimal(this.gridView_Message.GetFocusedDataRow()["Fee"]).ToString("N2") + "ウォン内";
                iReceipt.Comment = "SMSメッセージ送信のため";

                iReceipt.ShowReport();
            }
            catch (Exception iex)
            {
                // Any failure while building or showing the receipt is shown in full, stack trace
                // included, in an error box.
                XtraMessageBox.Show(iex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        //==========================================================================================

        #region private void gridView_Message_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        private void gridView_Message_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                
            }
            catch (Exception iex)
            {
                XtraMessageBox.Show(iex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        //==========================================================================================

        #region private void spinEdit_Qty_EditValueChanged(object sender, EventArgs e)
        private void spinEdit_Qty_EditValueChanged(object sender, EventArgs e)
        {
            
        }
        #endregion
        //==========================================================================================
        #region private void memoEdit_Memo_EditValueChanged(object sender, EventArgs e)
        private void memoEdit_Memo_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        #endregion
 
    }
}
