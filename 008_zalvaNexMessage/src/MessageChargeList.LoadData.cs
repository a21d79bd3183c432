namespace zalvaNex.Message
{
    // The member MessageChargeList.cs calls that was in no file of the checkout.
    public partial class MessageChargeList
    {
        /// <summary>
        /// Loads the client's credit requests into the grid, newest first.
        /// </summary>
        private void LoadData()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.cMessageChargeDocBiz.ClientName = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
                this.cDataSet = this.cMessageChargeDocBiz.FindByClientName();
                this.gridControl_Message.DataSource = this.cDataSet.Tables[0];
            }
            catch (System.Exception iex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(iex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
