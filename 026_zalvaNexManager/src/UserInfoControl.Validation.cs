using System;
using System.Windows.Forms;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    // The check CreateData/UpdateData call (not in the sources).
    public partial class UserInfoControl
    {
        /// <summary>The password LoadData found, which UpdateData keeps when the box is left blank.</summary>
        private String storedPassword = "";

        /// <summary>
        /// The entries in order: a login name, in plain letters, not taken (a new user), and a
        /// password typed twice the same (a new user, or an existing one changing it). The first
        /// failure is shown and the save stops.
        /// </summary>
        private Boolean ChkValidate()
        {
            bool isNew = this.theClientUserManagerDoc._ClientUserID == 0;
            string message = null;
            Control focus = this.textUserID;
            if (this.textUserID.Text.Trim().Equals(""))
                message = Messages.Confirm_7;
            else if (IsEnglishString() == false)
                message = Messages.Confirm_13;
            else if (isNew && this.theClientUserManagerDoc.ExistUserID(this.textUserID.Text))
                message = Messages.Confirm_14;
            else if ((isNew || !this.textPassword.Text.Equals("")) &&
                (this.textPassword.Text.Trim().Equals("") || !this.textPassword.Text.Equals(this.textConfirmPassword.Text)))
            {
                message = Messages.Error_Password;
                focus = this.textPassword;
            }
            if (message == null) return true;
            DevExpress.XtraEditors.XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            focus.Focus();
            return false;
        }
    }

    /// <summary>The signed-in user's access level, as the user screens read it.</summary>
    internal static class App
    {
        internal enum AccessLevel { ADMIN, MANAGER }

        /// <summary>A church manager (ClientUserDoc.IsManager) is MANAGER; any other user ADMIN.</summary>
        internal static AccessLevel AccessLevelID
        {
            get { return ClientUserDoc.IsManager ? AccessLevel.MANAGER : AccessLevel.ADMIN; }
        }
    }

    /// <summary>Registry names the user screens read (RegistryDoc).</summary>
    internal static class GlobalVariables
    {
        /// <summary>The value naming the kind of program installed.</summary>
        internal static string k_Isdn = "Isdn";

        internal static class KindOfProgram
        {
            /// <summary>The paid (online) edition: its users are registered with the maker too.</summary>
            internal static string PRICE = "PRICE";
        }
    }
}
