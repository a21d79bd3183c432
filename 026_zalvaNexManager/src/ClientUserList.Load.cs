using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    // The loading the user list calls (not in the sources).
    public partial class ClientUserList
    {
        /// <summary>
        /// Lists the church's users; the columns the grid shows under other names (FullName,
        /// EmailAddress, IsStop = stopped) are added over the stored ones.
        /// </summary>
        public void LoadData()
        {
            ds = _ClientUserManagerDoc.FindByClientName(ClientDBDoc.ClientName);
            DataTable dt = ds.Tables[0];
            dt.Columns.Add("FullName", typeof(string), "UserName");
            dt.Columns.Add("EmailAddress", typeof(string), "Email");
            dt.Columns.Add("IsStop", typeof(bool), "Deleted <> 0");
            grdClientUser.DataSource = dt;
        }
    }

    /// <summary>
    /// The user dialog of the user list: the program's user dialog (User.UI.User), opened on the
    /// user with this ClientUserID (-1: a new user).
    /// </summary>
    public class ClientUserDlg : zalvaNex.User.UI.User
    {
        public void LoadData(int clientUserId)
        {
            if (clientUserId <= 0) return;
            DataSet found = new ClientUserManagerDoc().FindById(clientUserId);
            if (found.Tables.Count > 0 && found.Tables[0].Rows.Count > 0)
                LoadData(System.Convert.ToString(found.Tables[0].Rows[0]["UserID"]));
        }
    }

    internal static class ClientUserManagerDocStop
    {
        /// <summary>
        /// Stops the user (he can no longer sign in; the list shows him greyed). The copy of
        /// ClientUserManagerDoc that is built (016) lacks the Stop of the other copy (022).
        /// </summary>
        public static void Stop(this ClientUserManagerDoc doc, string userid)
        {
            try
            {
                doc.OpenDB();
                doc.InitSqlCommand();
                doc.Command.CommandText = "UPDATE SY_ClientUser SET Deleted = 1, UpdateUser = ?, UpdateDt = ? WHERE UserID = ?";
                doc.Command.Parameters.AddWithValue("@UpdateUser", ClientUserDoc.UserID);
                doc.Command.Parameters.AddWithValue("@UpdateDt", System.DateTime.Now);
                doc.Command.Parameters.AddWithValue("@UserID", userid);
                doc.ExecuteNonQuery();
            }
            finally
            {
                doc.CloseDB();
            }
        }
    }
}
