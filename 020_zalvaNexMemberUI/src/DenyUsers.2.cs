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
            this.gridControl1.DataSource = this.dsMain.Tables[0];
        }

        /// <summary>Fills the user picker with the church's users.</summary>
        private void LoadUsers()
        {
            this.dsView = this.cmDoc.FindByClientName(ClientDBDoc.ClientName);
            this.gridControl2.DataSource = this.dsView.Tables[0];
        }
    }
}
