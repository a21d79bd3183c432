/*
 * Wizard step that collects client account and address data. Text-change and leave handlers copy
 * editor text into userManagerDoc or clientDBManagerDoc, so those documents follow the form as the
 * user types. Validating handlers check the user ID and the client name in two stages: first local
 * rules (blank, character range, userManagerDoc.ExistUserID), then a WebInterface count query that
 * needs an internet connection; each outcome is shown in an XtraMessageBox and focus is moved.
 * Enter in the zip code editor runs a zipFinder lookup by dong and fills the address editors, and
 * the denomination combo sets whether the association layout item is visible.
 */
using System;
using System.Windows.Forms;
using System.Text;
using zalvaNex.Common.Biz;
using App.Utilities;

using zalvaNex.Zip;

namespace zalvaNex.Manager
{
    public partial class QrClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Scans clientNameEdit text one char at a time and returns true at the first char whose
        /// code is above 255, so "ABC" gives false and empty text also gives false. An exception is
        /// shown in a message box and the method returns false.
        /// </summary>
        private bool HasDoubleByteChars()
        {
            try
            {
                for (int i = 0; i < clientNameEdit.Text.Length; i += 1)
                {
                    if (clientNameEdit.Text[i] > (char)255)
                    {
                        return true;
                    }
                }

            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block also runs on the early return true, so every call leaves the
                // cursor at Default.
                this.Cursor = Cursors.Default;
            }
            return false;
        }

        private void OnDongKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The wait cursor is set before the key test, and the finally block restores Default on
        /// every exit, including the return for keys other than Enter.
        /// </summary>
        private void OnZipCodeKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;


                // Key code 13 is Enter; only Enter starts the lookup.
                if ((int)e.KeyCode != 13) return;// not enter key;


                // Whitespace-only input counts as empty; the editor is cleared and refocused so
                // the user can retype.
                if (zipCodeEdit.Text.Trim().Equals(""))  //if empty
                {
                    DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.emptyAddr, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                    zipCodeEdit.Text = "";
                    zipCodeEdit.Focus();
                    return;
                }

                //find addrzip
                zipFinder.Dong = zipCodeEdit.Text;
                // A count of 0 from FindByDong gets the same reaction as empty input, and the
                // dialog is never opened.
                if (zipFinder.FindByDong() == 0)
                {
                    DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.emptyAddr, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                    zipCodeEdit.Text = "";
                    zipCodeEdit.Focus();
                    return;
                }

                //show form for 우편번호 by dong
                if (zipFinder.ShowDialog() == DialogResult.OK)
                {
                    //change addr
                    zipCodeEdit.Text = zipFinder.zipDoc.ZipCode;
                    // The address line joins City, Gu and Dong with single spaces, so parts "A",
                    // "B", "C" become "A B C".
                    addressEdit2.Text = zipFinder.zipDoc.City + " "
                        + zipFinder.zipDoc.Gu + " "
                        + zipFinder.zipDoc.Dong;
                    bunjiEdit.Text = zipFinder.zipDoc.Bunji;
                    //change Focus
                    bunjiEdit.SelectAll();
                    // Selecting all before focusing means the first keystroke replaces the
                    // suggested bunji.
                    bunjiEdit.Focus();
                }
                else
                {
                    // Cancelling the dialog clears the zip code, so a partly typed dong does not
                    // stay in the editor.
                    zipCodeEdit.Text = "";
                }

            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks run in this order: blank, HasNonAsciiUserId, then userManagerDoc.ExistUserID. The
        /// first failure shows its message and refocuses userIdEdit. If all pass, the enableID
        /// message is shown and focus moves to passwordEdit. The handler takes plain EventArgs and
        /// so cannot cancel validation; moving focus is its only way to keep the user on the field.
        /// </summary>
        private void OnUserIdValidating(object sender, System.EventArgs e)
        {
            // check the field is blank
            if (userIdEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.emptyID, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Question);
                userIdEdit.Focus();

            }
            else if (HasNonAsciiUserId() == true)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.isNotEnglish, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                userIdEdit.Focus();
            }
            else if (userManagerDoc.ExistUserID(userIdEdit.Text)) // check the exist userID!
            {
                DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.isExistID, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                userIdEdit.SelectAll();
                userIdEdit.Focus();
            }
            else
            {
                DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.enableID, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                passwordEdit.Focus();
            }
        }

        /// <summary>
        /// The OnChange and OnLeave handlers write the same value, so after either one runs,
        /// userManagerDoc._UserID equals the editor text.
        /// </summary>
        private void SyncUserIdOnChange(object sender, EventArgs e)
        {
            this.userManagerDoc._UserID = userIdEdit.Text;
        }


        //client password changed
        private void SyncUserPasswordOnChange(object sender, EventArgs e)
        {
            this.userManagerDoc._UserPassword = passwordEdit.Text;
        }

        private void OnUserPasswordEntered(object sender, EventArgs e)
        {
        }

        //client name changed
        private void SyncUserNameOnChange(object sender, EventArgs e)
        {
            // _UserName is taken from phoneEdit, both here and in SyncUserNameOnLeave.
            this.userManagerDoc._UserName = phoneEdit.Text;
        }
        //client mobilephone changed
        private void SyncMobilePhoneOnChange(object sender, EventArgs e)
        {
            // _MobilePhone is taken from emailEdit, the same editor SyncMobilePhoneOnLeave reads.
            this.userManagerDoc._MobilePhone = emailEdit.Text;
        }

        private void SyncEmailOnChange(object sender, EventArgs e)
        {
            // _Email is taken from addressEdit, matching SyncEmailOnLeave.
            this.userManagerDoc._Email = addressEdit.Text;
        }

        private void OnEmailEntered(object sender, EventArgs e)
        {
        }

        private void OnMobilePhoneEntered(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Local checks (char range, then blank) run before any network work. Each failure
        /// refocuses clientNameEdit and returns, so the final message at the end appears only when
        /// every check passes.
        /// </summary>
        private void OnClientNameValidating(object sender, EventArgs e)
        {
            // A name with any char above 255 is rejected here with Message.isNumber, before the
            // blank test runs.
            if (HasDoubleByteChars() == true)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.isNumber, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                clientNameEdit.Focus();

                return;
            }

            if (clientNameEdit.Text.Trim().Equals("")) // check the empty field
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.emptyfirmName, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                clientNameEdit.Focus();
                return;
            }

            try
            {
                // With no connection the method stops before WebInterface is created, so no server
                // call is attempted.
                if (Utils.IsInternetConnected() == false) // if internet not connected
                {
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.noInternet, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clientNameEdit.Focus();
                    return;
                }


                WebInterface webInterface = new WebInterface();
                String count = webInterface.CountByClientName(clientNameEdit.Text);
                // The server count arrives as a string. A null reply converts to 0 and passes.
                // Non-numeric text makes Convert.ToInt32 throw, and the catch below shows the
                // exception and returns.
                if (Convert.ToInt32(count) > 0) // if exist clientName
                {
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(
                        Common.Biz.Message.isExistUser, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clientNameEdit.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after the local, connection and server checks have all passed; the text
            // is string resource 720.
            DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(720), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void SyncUserIdOnLeave(object sender, EventArgs e)
        {
            this.userManagerDoc._UserID = userIdEdit.Text;
        }

        private void SyncUserPasswordOnLeave(object sender, EventArgs e)
        {
            this.userManagerDoc._UserPassword = passwordEdit.Text;
        }

        private void OnUserNameEntered(object sender, EventArgs e)
        {
        }

        private void SyncUserNameOnLeave(object sender, EventArgs e)
        {
            this.userManagerDoc._UserName = phoneEdit.Text;
        }

        private void SyncMobilePhoneOnLeave(object sender, EventArgs e)
        {
            this.userManagerDoc._MobilePhone = emailEdit.Text;
        }

        private void SyncEmailOnLeave(object sender, EventArgs e)
        {
            this.userManagerDoc._Email = addressEdit.Text;
        }

        /// <summary>
        /// Runs the same three local checks as OnUserIdValidating, then adds a server check through
        /// CountByClientUser. The enableID message and the move to passwordEdit come only after
        /// that server check.
        /// </summary>
        private void OnUserIdLeaveValidating(object sender, EventArgs e)
        {
            // check the field is blank
            if (userIdEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.emptyID, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Question);
                userIdEdit.Focus();

            }
            else if (HasNonAsciiUserId() == true)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.isNotEnglish, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                userIdEdit.Focus();
            }
            else if (userManagerDoc.ExistUserID(userIdEdit.Text)) // check the exist userID!
            {
                DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.isExistID, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                userIdEdit.Focus();
            }
            else
            {
                try
                {
                    // When there is no connection, focus goes to clientNameEdit, not userIdEdit.
                    if (Utils.IsInternetConnected() == false) // if internet not connected
                    {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.noInternet, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clientNameEdit.Focus();
                        return;
                    }


                    WebInterface webInterface = new WebInterface();
                    String count = webInterface.CountByClientUser(userIdEdit.Text);
                    // A count above zero means the server already has this user ID. The string is
                    // converted under the same rules as in OnClientNameValidating.
                    if (Convert.ToInt32(count) > 0) // if exist userID
                    {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(
                            Common.Biz.Message.isExist,
                            this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        userIdEdit.Focus();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                DialogResult drcm = DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.Message.enableID, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                passwordEdit.Focus();
            }
        }

        /// <summary>
        /// These handlers each copy one address or client editor into the matching
        /// clientDBManagerDoc property, with no checks.
        /// </summary>
        private void SyncZipCodeToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrZip = zipCodeEdit.Text;
        }
        private void SyncAddressDongToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrDong = addressEdit2.Text;
        }
        private void SyncAddressBunjiToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrBunji = bunjiEdit.Text;
        }
        private void SyncClientNameToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientName = clientNameEdit.Text;
        }
        private void SyncFirmNameToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientFirmName = clientFirmNameEdit.Text;
        }


        /// <summary>
        /// Enter returns at once. Any other key dispatches on the current combo text: "연합회" runs
        /// LookUpByDong, "본부교회" runs LookUpByZipCode, and any other text does nothing.
        /// </summary>
        private void OnDenominationKeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == 13)
                return;

            if (denominationCombo.Text.Equals("연합회"))
            {
                LookUpByDong();
            }
            else if (denominationCombo.Text.Equals("본부교회"))
            {
                LookUpByZipCode();
            }
        }
        private void SyncAssociationToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._Association = associationEdit.Text;
        }

        private void SyncMasterNameToDoc(object sender, EventArgs e)
        {
            clientDBManagerDoc._MasterName = masterNameEdit.Text;
        }

        /// <summary>
        /// The denomination is stored before the visibility is set. The association item is set to
        /// Always for "연합회", Never for "본부교회", and OnlyInRuntime for any other text, including
        /// empty.
        /// </summary>
        private void OnDenominationChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._Denomination = denominationCombo.Text;

            if (denominationCombo.Text.Equals("연합회"))
            {
                associationLayoutItem.Visibility =
                        DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (denominationCombo.Text.Equals("본부교회"))
            {
                associationLayoutItem.Visibility =
                        DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
                associationLayoutItem.Visibility =
                        DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;

        }

        private void OnAssociationEntered(object sender, EventArgs e)
        {
        }
    }
}
