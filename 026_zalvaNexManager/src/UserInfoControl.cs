/*
 * Edits one client user through a single ClientUserManagerDoc held by the control. LoadData looks
 * the user up by ID, fills the boxes and shows or hides parts of the form by access level. From
 * then on, every change in the ID, password, name, phone and email boxes is copied straight into
 * that document, so CreateData and UpdateData write whatever the document holds at that moment.
 * When the registry value under k_Isdn equals KindOfProgram.PRICE, both write methods first need
 * an internet connection and a zero result from a web call before the local record is written.
 * LoadData should run before UpdateData, since it fills storedPassword.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    public partial class UserInfoControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Field

        /// <summary>
        /// The one document shared by LoadData, the EditValueChanged handlers, CreateData,
        /// UpdateData and buttonCheck_Click; getClientUserManagerDoc hands out this same instance.
        /// </summary>
        private ClientUserManagerDoc theClientUserManagerDoc = new ClientUserManagerDoc();
        /// <summary>
        /// Used only by CreateData, after the local record has been created.
        /// </summary>
        private CreateProgramDoc theCreateProgramDoc = new CreateProgramDoc();

        #endregion

        #region Constuctor

        public UserInfoControl()
        {
            InitializeComponent();            
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Write-only and shown in a read-only box; CreateData passes this box's text to Create.
        /// </summary>
        public String ClientName
        {
            set { this.textClientName.Text = value; }
        }

        public String ClientFirmName
        {
            set { this.textClientFirmName.Text = value; }
        }

        /// <summary>
        /// Returns the live field itself, so a caller sees every value the handlers and write
        /// methods have put into it.
        /// </summary>
        public ClientUserManagerDoc getClientUserManagerDoc
        {
            get
            {
                return this.theClientUserManagerDoc;
            }
        }

        #endregion

        #region Public Method

        public void LoadData(String userID)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The login ID can be edited only at the MANAGER access level; for any other level
                // the box is read-only.
                this.textUserID.Properties.ReadOnly = ((App.AccessLevelID == App.AccessLevel.MANAGER ? false : true));

                this.itemPassword.Text = String.Concat(Messages.Label_Label_38, ":");
                this.itemCheck.Visibility = ((App.AccessLevelID == App.AccessLevel.MANAGER ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never));

                this.theClientUserManagerDoc.FindByUserID(userID);
                // Saved before the boxes are set, because clearing textPassword can fire its
                // handler and write the empty text into _UserPassword; UpdateData falls back to
                // this value.
                this.storedPassword = this.theClientUserManagerDoc._UserPassword;

                // Setting these boxes fires their EditValueChanged handlers, which write the same
                // values back into the document.
                this.textUserID.Text = this.theClientUserManagerDoc._UserID;
                this.textPassword.Text = "";
                this.textConfirmPassword.Text = "";
                this.textUserName.Text = this.theClientUserManagerDoc._UserName;
                this.textMobilePhone.Text = this.theClientUserManagerDoc._MobilePhone;
                this.textEmail.Text = this.theClientUserManagerDoc._Email;

                this.checkIsManager.Checked = theClientUserManagerDoc._IsManager;

                // An empty userID means a new user. Only a manager then sees the Is Manager check
                // and Use Program combo. For an existing user both are hidden at either level. A
                // null userID ends in the catch block's message box.
                if (userID.Equals(""))
                {
                    if (App.AccessLevelID == App.AccessLevel.MANAGER)
                    {
                        this.itemIsManager.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.itemUseProgram.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.checkIsManager.Visible = true;
                        this.comboUseProgram.Visible = true;
                    }
                    else if (App.AccessLevelID == App.AccessLevel.ADMIN)
                    {
                        this.itemIsManager.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.itemUseProgram.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.checkIsManager.Visible = false;
                        this.comboUseProgram.Visible = false;
                    }                    
                }
                else
                {
                    if (App.AccessLevelID == App.AccessLevel.MANAGER)
                    {
                        this.itemIsManager.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.itemUseProgram.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.checkIsManager.Visible = false;
                        this.comboUseProgram.Visible = false;
                    }
                    else if (App.AccessLevelID == App.AccessLevel.ADMIN)
                    {
                        this.itemIsManager.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.itemUseProgram.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.checkIsManager.Visible = false;
                        this.comboUseProgram.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text, and the form keeps whatever was
                // filled in before it.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Returns true only when validation passes and every step finishes. A failed check, a
        /// remote refusal or an exception returns false.
        /// </summary>
        public Boolean CreateData()
        {
            Boolean bRet = false;

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                RegistryDoc theRegistryDoc = new RegistryDoc();

                if (ChkValidate())
                {
                    theClientUserManagerDoc._IsManager = this.checkIsManager.Checked;
                    // The combo's text is taken as shown, "Not Selected" by default, even while
                    // the combo is disabled.
                    theClientUserManagerDoc._UseProgram = this.comboUseProgram.Text;

                    // The remote steps run only for the PRICE kind of program; any other registry
                    // value goes straight to the local create.
                    if (theRegistryDoc.GetValue(GlobalVariables.k_Isdn).Equals(GlobalVariables.KindOfProgram.PRICE))
                    {
                        WebInterface webInterface = new WebInterface();

                        if (!Utils.IsInternetConnected())
                        {
                            DialogResult drsss = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Error_13, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.textUserName.Focus();

                            // Returning inside try still runs the finally block, so the wait
                            // cursor is reset on every early exit.
                            return false;
                        }

                        String result = webInterface.CountByClientUser(this.textUserID.Text);
                        // The reply is parsed with Convert.ToInt32. Any non-zero count stops
                        // creation, and a non-numeric reply throws, is caught below and gives
                        // false.
                        if (Convert.ToInt32(result) != 0)
                        {
                            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_6, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.textUserID.Focus();

                            return false;
                        }

                        // Sends the document as the handlers left it, plus the manager flag and
                        // program chosen above; this also needs a zero reply to go on.
                        result = webInterface.ClientUserCreate(this.theClientUserManagerDoc);
                        if (Convert.ToInt32(result) != 0)
                        {
                            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_6, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.textUserID.Focus();

                            return false;
                        }
                    }

                    // The local record is written only after the remote steps succeed, or when
                    // they are skipped.
                    this.theClientUserManagerDoc.Create(this.textClientName.Text);

                    // Runs after Create and passes on the document's _ClientUserID, _UserID and
                    // _UserName.
                    Boolean creatUser = this.theCreateProgramDoc.CreateUser(theClientUserManagerDoc._ClientUserID, theClientUserManagerDoc._UserID, theClientUserManagerDoc._UserName);

                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            return bRet;
        }
        /// <summary>
        /// Same flow as CreateData, but without the remote ID count and without a CreateProgramDoc
        /// step.
        /// </summary>
        public Boolean UpdateData()
        {
            Boolean bRet = false;

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                RegistryDoc theRegistryDoc = new RegistryDoc();

                if (ChkValidate())
                {
                    // Only a non-blank entry is copied here. The EditValueChanged handler also
                    // mirrors every edit of the box into the document, so a box typed in and
                    // cleared again puts the stored password back.
                    if (!this.textPassword.Text.Trim().Equals(""))
                    {
                        theClientUserManagerDoc._UserPassword = this.textPassword.Text;
                    }
                    else
                    {
                        theClientUserManagerDoc._UserPassword = this.storedPassword;
                    }

                    // _UseProgram is not set here, so the document keeps the value it already
                    // holds.
                    theClientUserManagerDoc._IsManager = this.checkIsManager.Checked;

                    if (theRegistryDoc.GetValue(GlobalVariables.k_Isdn).Equals(GlobalVariables.KindOfProgram.PRICE))
                    {
                        if (!Utils.IsInternetConnected())
                        {
                            DialogResult drsss = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Error_13, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.textUserName.Focus();

                            return false;
                        }

                        WebInterface webInterface = new WebInterface();
                        // As in CreateData, a non-zero result counts as a failed update and stops
                        // before the local record is written.
                        String result = webInterface.ClientUserUpdate(this.theClientUserManagerDoc);
                        if (Convert.ToInt32(result) != 0)
                        {
                            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_6, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.textUserName.Focus();

                            return false;
                        }
                    }

                    // Reached only when the program is not PRICE or the remote update replied 0.
                    this.theClientUserManagerDoc.Update();

                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            return bRet;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Each of these handlers copies the box's text into the document on every change,
        /// including changes made in code by LoadData.
        /// </summary>
        private void textUserID_EditValueChanged(object sender, EventArgs e)
        {
            this.theClientUserManagerDoc._UserID = this.textUserID.Text;
        }
        private void textPassword_EditValueChanged(object sender, EventArgs e)
        {
            this.theClientUserManagerDoc._UserPassword = this.textPassword.Text;
        }
        private void textUserName_EditValueChanged(object sender, EventArgs e)
        {
            this.theClientUserManagerDoc._UserName = this.textUserName.Text;
        }
        private void textMobilePhone_EditValueChanged(object sender, EventArgs e)
        {
            this.theClientUserManagerDoc._MobilePhone = this.textMobilePhone.Text;
        }
        private void textEmail_EditValueChanged(object sender, EventArgs e)
        {
            this.theClientUserManagerDoc._Email = this.textEmail.Text;
        }

        /// <summary>
        /// Returns false at the first character of the login ID whose code is above 127, so any
        /// Thai letter fails; "abc" and the empty string return true. It also resets the cursor.
        /// </summary>
        private Boolean IsEnglishString()
        {
            try
            {
                for (int i = 0; i < this.textUserID.Text.Length; i++)
                {
                    if (this.textUserID.Text[i] > 127)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            return true;
        }
        
        /// <summary>
        /// The checks run in order: blank, then non-ASCII, then existing ID, and the first one that
        /// fails stops the rest. Only the blank test trims; the other two use the text as typed.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            if (this.textUserID.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_7, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textUserID.Focus();

                return;
            }

            if (IsEnglishString() == false)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_13, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textUserID.Focus();

                return;
            }

            // The lookup goes through the document, so only the local store is checked, with no
            // web call.
            if (this.theClientUserManagerDoc.ExistUserID(this.textUserID.Text))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_14, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textUserID.SelectAll();
                this.textUserID.Focus();

                return;
            }
            else
            {
                // A free ID also gets an Error-icon box, and focus moves on to the password.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Messages.Confirm_9, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textPassword.Focus();
            }
        }

        #endregion

        private void textUserID_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void checkIsManager_CheckedChanged(object sender, EventArgs e)
        {
            // The combo can be changed only while the check is ticked.
            this.comboUseProgram.Enabled = ((this.checkIsManager.Checked == true) ? true : false);
        }
    }
}
