using System.Windows.Forms;
using zalvaNex.Common.Biz;

namespace zalvaNex.User.UI
{
    // The two members CreateData/UpdateData and User_Load call (not in the sources).
    public partial class User
    {
        /// <summary>The password LoadData found, which UpdateData keeps when the box is left blank.</summary>
        private string storedPassword = "";

        /// <summary>
        /// The checks of the dialog in order (blank ID, non-ASCII ID, ID taken, password); the first
        /// failure is shown and the save stops. An existing user keeps his ID and may leave the
        /// password empty (it is then not changed).
        /// </summary>
        private bool DataOk()
        {
            bool isNew = this.clientUserManagerDoc._ClientUserID == 0;
            string message = null;
            Control focus = this.textEditUserID;
            if (this.textEditUserID.Text.Trim().Equals(""))
                message = LangDoc._DataIllegal_Message;
            else if (ExistFault())
                message = LangDoc._FullShapeDataError_Message;
            else if (isNew && clientUserManagerDoc.ExistUserID(this.textEditUserID.Text))
                message = LangDoc._UserID_Same_Message;
            else if ((isNew || !this.textEditUserPassword.Text.Equals("")) &&
                (this.textEditUserPassword.Text.Trim().Equals("") || !this.textEditUserPassword.Text.Equals(this.textEditUserPassword2.Text)))
            {
                message = LangDoc._Password_Error;
                focus = this.textEditUserPassword;
            }
            if (message == null) return true;
            DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember(message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            focus.Focus();
            return false;
        }

        /// <summary>A new user: the manager box follows the signed-in user's rights.</summary>
        private void InitData()
        {
            if (this.clientUserManagerDoc._ClientUserID != 0) return;
            this.checkEditIsManager.Visible = ClientUserDoc.IsManager;
        }
    }
}
