/*
 * Shows a dialog for creating or editing one client user account. LoadData fills the editors from
 * a record found by user ID. Each EditValueChanged handler copies its box's text into the shared
 * clientUserManagerDoc, so the doc tracks what is on screen. On OK, buttonOk_Click creates the
 * account when the doc's _ClientUserID is 0 and updates it otherwise, and closes the dialog only
 * when that call returns true. Load, create and update show any exception as an error box with its
 * full text, keeping the wait cursor only for the duration of the call.
 */
using System;
using System.Windows.Forms;

namespace zalvaNex.User.UI
{
    public partial class User : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditUserID;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.TextEdit textEditUserPassword;
        private DevExpress.XtraEditors.TextEdit textEditUserPassword2;
        private DevExpress.XtraEditors.TextEdit textEditUserName;
        private DevExpress.XtraEditors.TextEdit textEditMobilePhone;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit textEditFirmName;
        private DevExpress.XtraEditors.TextEdit textEditDeptName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirmName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeptName;
        private DevExpress.XtraEditors.CheckEdit checkEditIsManager;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsManager;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.TextEdit textEditCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategory;
        /// <summary>
        /// The single record object shared by LoadData, the edit handlers, CreateData and
        /// UpdateData; the handlers write into it, and Create or Update reads from it.
        /// </summary>
        private zalvaNex.Common.Biz.ClientUserManagerDoc clientUserManagerDoc = new zalvaNex.Common.Biz.ClientUserManagerDoc();
        private zalvaNex.Common.Biz.CreateProgramDoc createProgramDoc = new zalvaNex.Common.Biz.CreateProgramDoc();
        /// <summary>
        /// InitializeComponent must run first, since every control field stays null until it does
        /// and LoadData writes to them.
        /// </summary>
        public User()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// Fetches the user by ID into clientUserManagerDoc and shows its fields, with both
        /// password boxes blank.
        /// </summary>
        public void LoadData(string userID)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Locked because an edit here would, through textEditUserID_EditValueChanged,
                // overwrite the doc's _UserID before Update.
                this.textEditUserID.Properties.ReadOnly = true;
                //
                this.layoutControlItemPassword.Text = zalvaNex.Common.Biz.LangDoc._UserName;
                // Hides the layout item holding buttonCancel, whose click runs the ID and password
                // checks in buttonCancel_Click.
                this.layoutControlItemCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.clientUserManagerDoc.FindByUserID(userID);
                // Taken before the password boxes are cleared: setting their Text fires
                // textEditUserPassword_EditValueChanged, which writes "" into _UserPassword.
                this.storedPassword = this.clientUserManagerDoc._UserPassword;
                //
                //
                this.textEditUserID.Text = this.clientUserManagerDoc._UserID;
                // Setting Text here and below fires the matching handlers, which copy the same
                // values back into the doc.
                this.textEditUserPassword.Text = "";
                this.textEditUserPassword2.Text = "";
                this.textEditUserName.Text = this.clientUserManagerDoc._UserName;
                this.textEditCategory.Text = this.clientUserManagerDoc._Category;
                this.textEditMobilePhone.Text = this.clientUserManagerDoc._MobilePhone;
                this.textEditEmail.Text = this.clientUserManagerDoc._Email;
                // CheckedChanged does nothing, so this does not touch the doc; _IsManager is
                // copied from the box only on save.
                this.checkEditIsManager.Checked = this.clientUserManagerDoc._IsManager;

                // The box is shown only when the signed-in user is a manager. When it is hidden,
                // UpdateData still writes back the value loaded here, so a non-manager cannot
                // change it.
                if (zalvaNex.Common.Biz.ClientUserDoc.IsManager)
                {
                    this.layoutControlItemIsManager.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.checkEditIsManager.Visible = true;
                }
                else
                {
                    this.layoutControlItemIsManager.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.checkEditIsManager.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // On failure the form stays open with whatever fields were filled before the
                // exception.
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Returns true when DataOk passes and Create and CreateUser both finish without throwing.
        /// A failed check returns false silently, while an exception shows its text and also
        /// returns false.
        /// </summary>
        public bool CreateData()
        {
            bool ret = false;
            try
            {

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (DataOk())
                {
                     // The checkbox has no handler feeding the doc, so its state is copied here
                     // just before saving.
                     this.clientUserManagerDoc._IsManager = this.checkEditIsManager.Checked;

                    // Create takes the church the user belongs to; the fields, the password too,
                    // reach the doc through the EditValueChanged handlers.
                    this.clientUserManagerDoc.Create(zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                    //
                    bool ok = this.createProgramDoc.CreateUser(this.clientUserManagerDoc._ClientUserID, this.clientUserManagerDoc._UserID, this.clientUserManagerDoc._UserName);
                    ret = true;
                }
                else
                {
                    ret = false;
                }

            }
            catch (Exception ex)
            {
                DialogResult ret1 = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return ret;
        }
        /// <summary>
        /// Same pattern as CreateData, but saves through Update on the record loaded by LoadData.
        /// </summary>
        public bool UpdateData()
        {
            bool ret = false;
            try
            {

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (DataOk())
                {
                    // A box typed in and cleared again (its handler copies every edit) keeps
                    // the stored password.
                    if (!this.textEditUserPassword.Text.Trim().Equals(""))
                        this.clientUserManagerDoc._UserPassword = this.textEditUserPassword.Text;
                    else
                        this.clientUserManagerDoc._UserPassword = this.storedPassword;

                    // Copied here for the same reason as in CreateData.
                    this.clientUserManagerDoc._IsManager = this.checkEditIsManager.Checked;

                    this.clientUserManagerDoc.Update();
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                DialogResult ret1 = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return ret;
        }
        /// <summary>
        /// Each handler also fires on programmatic Text changes, so loads and edits both reach the
        /// doc.
        /// </summary>
        private void textEditUserID_EditValueChanged(object sender, System.EventArgs e)
        {
            this.clientUserManagerDoc._UserID = this.textEditUserID.Text;
        }
        /// <summary>
        /// Every edit is copied, including a blank box. The confirm box textEditUserPassword2 has
        /// no handler and is only compared in buttonCancel_Click.
        /// </summary>
        private void textEditUserPassword_EditValueChanged(object sender, System.EventArgs e)
        {
            this.clientUserManagerDoc._UserPassword = this.textEditUserPassword.Text;
        }
        private void textEditUserName_EditValueChanged(object sender, System.EventArgs e)
        {
            this.clientUserManagerDoc._UserName = this.textEditUserName.Text;
        }
        private void textEditMobilePhone_EditValueChanged(object sender, System.EventArgs e)
        {
            this.clientUserManagerDoc._MobilePhone = this.textEditMobilePhone.Text;
        }
        private void textEditEmail_EditValueChanged(object sender, System.EventArgs e)
        {
            this.clientUserManagerDoc._Email = this.textEditEmail.Text;
        }
        /// <summary>
        /// Returns true at the first ID character whose code is above 128. For example, "ab中" trips
        /// on '中' (20013), while "abc" returns false. A code of exactly 128 still passes.
        /// </summary>
        private bool ExistFault()
        {
            try
            {
                for (int i = 0; i < this.textEditUserID.Text.Length; i++)
                {
                    if ((int)(this.textEditUserID.Text[i]) > 128)
                        return true;
                }
            }
            catch (Exception ex)
            {
                DialogResult ret1 = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return false;
        }
        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing its message and
        /// focusing the box to fix. When every check passes, nothing happens and the form stays
        /// open.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            if (this.textEditUserID.Text.Trim().Equals(""))
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(
                    zalvaNex.Common.Biz.LangDoc.GetLabelMember(zalvaNex.Common.Biz.LangDoc._DataIllegal_Message),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textEditUserID.Focus();
            }
            else if (ExistFault())
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(
                    zalvaNex.Common.Biz.LangDoc.GetLabelMember(zalvaNex.Common.Biz.LangDoc._FullShapeDataError_Message),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textEditUserID.Focus();
            }
            else if (clientUserManagerDoc.ExistUserID(this.textEditUserID.Text))
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(
                    zalvaNex.Common.Biz.LangDoc.GetLabelMember(zalvaNex.Common.Biz.LangDoc._UserID_Same_Message),
                      this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textEditUserID.SelectAll();
                this.textEditUserID.Focus();
            }
            else if (this.textEditUserPassword.Text.Trim().Equals("") || this.textEditUserPassword2.Text.Trim().Equals("") || !this.textEditUserPassword.Text.Equals(this.textEditUserPassword2.Text))
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(
                    zalvaNex.Common.Biz.LangDoc.GetLabelMember(zalvaNex.Common.Biz.LangDoc._Password_Error),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textEditUserPassword.Focus();
            }
        }
        private void textEditUserID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        private void checkEditIsManager_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Setting DialogResult closes a modal form. When create or update returns false, the form
        /// stays open for corrections.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            if (this.clientUserManagerDoc._ClientUserID == 0)
            {
                if (this.CreateData())
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                if (this.UpdateData())
                    this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Fills the read-only firm and church boxes from ClientDBDoc when the form loads, then
        /// calls InitData.
        /// </summary>
        private void User_Load(object sender, System.EventArgs e)
        {
            this.textEditFirmName.Text = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
            this.textEditDeptName.Text = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
            InitData();

        }
        /// <summary>
        /// Keeps _Category in step with the box, as the other edit handlers do for their fields.
        /// </summary>
        private void textEditCategory_EditValueChanged(object sender, EventArgs e)
        {
            this.clientUserManagerDoc._Category = this.textEditCategory.Text;
        }
    }
}
