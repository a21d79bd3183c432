using System.Data;

namespace zalvaNex.Message
{
    // The member MessagePhone.cs calls that was in no file of the checkout.
    public partial class MessagePhone
    {
        /// <summary>
        /// Loads the client's sender numbers into the grid.
        /// </summary>
        private void ReAssignData()
        {
            this.ds = this.retDoc.FindByUserID(zalvaNex.Common.Biz.ClientDBDoc.ClientName);
            this.gridControl1.DataSource = this.ds.Tables[0];
        }
    }
}
