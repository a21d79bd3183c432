namespace zalvaNex.Common.Biz
{
    public partial class Stamp
    {
        /// <summary>Shows the saved stamp lines of this report for the client.</summary>
        private void LoadData()
        {
            stampDoc.FindByClientName();
            txtStamp1.Text = stampDoc.Stamp1;
            txtStamp2.Text = stampDoc.Stamp2;
            txtStamp3.Text = stampDoc.Stamp3;
            txtStamp4.Text = stampDoc.Stamp4;
            txtStamp5.Text = stampDoc.Stamp5;
        }
    }
}
