using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    public partial class DenyUsers
    {
        /// <summary>Lists the users denied the given command (the role chosen in cmbRole, or the one the main window opens with).</summary>
        public void LoadData(string commandName)
        {
            this.wiDoc.CommandName = commandName;
            this.dsMain = this.wiDoc.FindByCommand();
            // the list's columns (LoginName, UserFullName) under the names the Doc gives them
            this.dsMain.Tables[0].Columns.Add("LoginName", typeof(string), "DenyUserID");
            this.dsMain.Tables[0].Columns.Add("UserFullName", typeof(string), "UserName");
            this.gridControl1.DataSource = this.dsMain.Tables[0];
        }

        /// <summary>Fills the user picker with the church's users.</summary>
        private void LoadUsers()
        {
            this.dsView = this.cmDoc.FindByClientName(ClientDBDoc.ClientName);
            // the picker's columns (LoginName, UserFullName, Phone) under the names the Doc gives them
            this.dsView.Tables[0].Columns.Add("LoginName", typeof(string), "UserID");
            this.dsView.Tables[0].Columns.Add("UserFullName", typeof(string), "UserName");
            this.dsView.Tables[0].Columns.Add("Phone", typeof(string), "MobilePhone");
            this.gridControl2.DataSource = this.dsView.Tables[0];
        }
    }
}
