using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    // The loading the user list calls (not in the sources).
    public partial class UserList
    {
        /// <summary>The church's users: those in use in the first tab, the stopped ones in the second.</summary>
        private void LoadData()
        {
            dataSet1 = clientUserManagerDoc.FindIsStopByClientName(ClientDBDoc.ClientName, false);
            dataSet2 = clientUserManagerDoc.FindIsStopByClientName(ClientDBDoc.ClientName, true);
            userGrid.DataSource = dataSet1.Tables[0];
            stoppedGrid.DataSource = dataSet2.Tables[0];
        }
    }
}
