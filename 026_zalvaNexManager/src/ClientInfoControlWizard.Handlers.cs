/*
 * Validates the client wizard's input and keeps shared objects in step with it. Text-changed
 * handlers copy editor text into UserManager and clientDBManagerDoc members, so those objects hold
 * whatever is currently typed. The client-name and login-name checks run local tests first and
 * then ask WebInterface how many records already use the name. Address lookup takes one of two
 * routes depending on ClientComboBox.Text: a ZipFinder dialog search by dong, or a direct
 * UsAddrDoc lookup of a numeric zip code. Certificate edits are locked by the selected certificate
 * type, and a client code is picked through ClientCodeDlg.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Manager;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControlWizard : XtraUserControl
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, focusing NameEdit after
        /// each one: non-ASCII name, empty name, no connection, then a name already used on the
        /// server. The success message appears only when all of them pass. Nothing is saved here;
        /// the name reaches clientDBManagerDoc through OnClientNameChanged2.
        /// </summary>
        private void OnSaveClientClick(object sender, EventArgs e)
        {
            if (HasNonAsciiClientName())
            {
                XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_1, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                NameEdit.Focus();
                return;
            }

            // Trim makes a name made only of spaces count as empty.
            if (NameEdit.Text.Trim().Equals(""))
            {
                XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_2, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                NameEdit.Focus();
                return;
            }

            try
            {
                if ( Utils.IsInternetConnected() == false)
                {
                    XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_3, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NameEdit.Focus();
                    return;
                }

                WebInterface iface = new WebInterface();
                // The count comes back as a string and is parsed below. For example, "0" passes
                // and "2" is rejected. Convert.ToInt32 turns null into 0, and unparsable text
                // throws into the catch.
                string count = iface.CountByClientName(NameEdit.Text);

                if (Convert.ToInt32(count) > 0)
                {
                    XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_4, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    NameEdit.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace. Returning here skips
                // the success message.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_5, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// This handler and the four after it mirror an editor into a UserManager member as the
        /// user types. The pairing is exactly as written, for example ClientNoEdit into _UserName.
        /// </summary>
        private void OnUserIdChanged2(object sender, EventArgs e)
        {
            UserManager._UserID = LoginNameEdit.Text;
        }

        private void OnPaintArea(object sender, PaintEventArgs e)
        {

        }

        private void OnUserPasswordChanged(object sender, EventArgs e)
        {
            UserManager._UserPassword = PasswordEdit.Text;

        }

        private void OnUserPasswordEntered(object sender, EventArgs e)
        {

        }

        private void OnUserNameChanged2(object sender, EventArgs e)
        {
            UserManager._UserName = ClientNoEdit.Text;
        }

        private void OnMobilePhoneChanged2(object sender, EventArgs e)
        {
            UserManager._MobilePhone = ContactNameEdit.Text;
        }

        private void OnEmailChanged(object sender, EventArgs e)
        {
            UserManager._Email = OrgNameEdit.Text;
        }

        /// <summary>
        /// Takes plain EventArgs, so it cannot cancel focus movement; a failed check only shows a
        /// message and puts focus back. The order is: empty, non-ASCII, already known to
        /// UserManager.ExistUserID, no connection, then taken on the server.
        /// </summary>
        private void OnUserIdValidating(object sender, EventArgs e)
        {
            if (LoginNameEdit.Text.Trim().Equals(""))
            {
                XtraMessageBox.Show(Resource._031_USER_INFO1, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoginNameEdit.Focus();
                return;
            }
            
            if (HasNonAsciiUserId())
            {

                XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_2, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoginNameEdit.Focus();
                return;
            }
         
            if (UserManager.ExistUserID(LoginNameEdit.Text))
            {
                XtraMessageBox.Show(Resource._033_USER_INFO3, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoginNameEdit.Focus();
                return;
            }

            try
            {
                if ( Utils.IsInternetConnected() == false)
                {
                    XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_3, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NameEdit.Focus();
                    return;
                }

                WebInterface webIface = new WebInterface();
                // Same string-count pattern as the client-name check: any parsed value above zero
                // means the login name is already registered remotely.
                string count = webIface.CountByClientUser(LoginNameEdit.Text);

                if (Convert.ToInt32(count) > 0)
                {
                    XtraMessageBox.Show(Resource._032_USER_INFO2, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LoginNameEdit.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On success, focus moves on to PasswordEdit so entry can continue.
            XtraMessageBox.Show(Resource._030_USER_INFO, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasswordEdit.Focus();
        }

        /// <summary>
        /// These handlers copy the address, name and related editors into clientDBManagerDoc
        /// members as written, for example AddressEdit into _ClientAddrZip.
        /// </summary>
        private void OnZipCodeChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrZip = AddressEdit.Text;
        }

        private void OnDongChanged2(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrDong = EmailEdit.Text;
        }

        private void OnBunjiChanged2(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrBunji = PhoneEdit.Text;
        }

        private void OnClientNameChanged2(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientName = NameEdit.Text;
        }

        private void OnFirmNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientFirmName = ZipEdit.Text;
        }

        private void OnAddressKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup for the two listed values. Other keys and other
            // combo values do nothing.
            if (e.KeyCode != Keys.Enter)
                return;

            // The first value opens the ZipFinder dialog search. The second value runs the direct
            // numeric lookup without a dialog.
            if (ClientComboBox.Text.Equals("한인교회"))
            {
                SearchZipCodeDialog();
                return;
            }
            
            if (ClientComboBox.Text.Equals("미주교회"))
            {
                LookupZipCode();
                return;
            }
        }

        private void OnAssociationChanged2(object sender, EventArgs e)
        {
            clientDBManagerDoc._Association = RegionEdit.Text;
        }

        private void OnMasterNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._MasterName = CityEdit.Text;
        }

        /// <summary>
        /// Besides storing the value, this shows ClearButtonItem only for the first combo value.
        /// The second value and every other value hide it.
        /// </summary>
        private void OnDenominationChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._Denomination = ClientComboBox.Text;

            if (ClientComboBox.Text.Equals("한인교회"))
            {
                ClearButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                return;
            }
            
            if (ClientComboBox.Text.Equals("미주교회"))
            {
                ClearButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            ClearButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void OnDenominationEntered(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the wait cursor, and the finally block restores it on every exit, including the
        /// early returns. A search needs a connection and non-blank AddressEdit text used as the
        /// dong. FindByDong must report a nonzero result, or the text is cleared and the user is
        /// warned.
        /// </summary>
        private void SearchZipCodeDialog()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (Utils.IsInternetConnected() == false)
                {
                    XtraMessageBox.Show(Resource._015_CLIENT_INFO_CHECKNAME_3, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NameEdit.Focus();
                    return;
                }

                if (AddressEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show(Resource._029_USER_INFO_WORNNING, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    AddressEdit.Text = "";
                    AddressEdit.Focus();
                    return;
                }

                ZipFinder.Dong = AddressEdit.Text;
                if (ZipFinder.FindByDong() == 0)
                {
                    XtraMessageBox.Show(Resource._029_USER_INFO_WORNNING, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AddressEdit.Text = "";
                    AddressEdit.Focus();
                    return;
                }

                // On OK, AddressEdit is replaced by the zip code and EmailEdit gets City, Gu and
                // Dong joined by single spaces (City "A", Gu "B", Dong "C" gives "A B C"). Bunji
                // goes to PhoneEdit and is selected so typing overwrites it. Cancelling clears
                // AddressEdit.
                if (ZipFinder.ShowDialog() == DialogResult.OK)
                {
                    AddressEdit.Text = ZipFinder.zipDoc.ZipCode;
                    EmailEdit.Text = ZipFinder.zipDoc.City + " " + ZipFinder.zipDoc.Gu + " " + ZipFinder.zipDoc.Dong;
                    PhoneEdit.Text = ZipFinder.zipDoc.Bunji; 

                    PhoneEdit.SelectAll();
                    PhoneEdit.Focus();
                }
                else
                {
                    AddressEdit.Text = "";
                }                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike the dialog path, this sets no wait cursor, does no connection check and leaves
        /// AddressEdit holding the zip code the user typed.
        /// </summary>
        private void LookupZipCode()
        {
            try
            {
                // Rejects blank text and any text that Utils.IsDigit does not accept, before any
                // lookup runs.
                bool isInvalid = (AddressEdit.Text.Trim().Equals("") || (Utils.IsDigit(AddressEdit.Text) == false)) ? true : false;
                if (isInvalid)
                {
                    XtraMessageBox.Show(Resource._034_INPUT_VALID_ZIPCODE, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    AddressEdit.Focus();
                    return;
                }

                UsAddrDoc usDoc = new UsAddrDoc();
                usDoc.FindByZipCode(AddressEdit.Text);
                // An empty ZipCode on the document after FindByZipCode is taken as "not found".
                if (String.IsNullOrEmpty(usDoc.ZipCode))
                {
                    XtraMessageBox.Show(Resource._035_INPUT_VALID_ZIPCODE, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Fills the same two editors as the dialog path, using the same space-joined City
                // Gu Dong format, then focuses EmailEdit.
                PhoneEdit.Text = usDoc.Bunji;
                EmailEdit.Text = usDoc.City + " " + usDoc.Gu + " " + usDoc.Dong;
                EmailEdit.Focus();
            }
            catch (Exception ex)
            {
                // Prefixes the exception text with the invalid-zip message and a blank line.
                XtraMessageBox.Show(Resource._035_INPUT_VALID_ZIPCODE + Environment.NewLine + Environment.NewLine + ex.ToString(),
                                                          Text,
                                                          MessageBoxButtons.OK,
                                                          MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the second combo value uses the direct lookup. Every other value, including an
        /// empty combo, falls through to the dialog search. This differs from the Enter-key
        /// handler, which ignores other values.
        /// </summary>
        private void OnZipSearchClick(object sender, EventArgs e)
        {
            if (ClientComboBox.Text.Equals("미주교회"))
            {
                LookupZipCode();
                return;
            }
            SearchZipCodeDialog();            
        }

        private void OnAddressKeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// All four certificate parts become read-only when the certificate type's EditValue, as a
        /// string, equals Resource.ENG, and editable for any other value. The same comparison is
        /// repeated for each edit.
        /// </summary>
        private void UpdateReadOnlyState(object sender, EventArgs e)
        {
            CertPartEdit1.ReadOnly = (CertTypeGroup.EditValue.ToString().Equals(Resource.ENG)) ? true : false;
            CertPartEdit3.ReadOnly = (CertTypeGroup.EditValue.ToString().Equals(Resource.ENG)) ? true : false;
            CertPartEdit2.ReadOnly = (CertTypeGroup.EditValue.ToString().Equals(Resource.ENG)) ? true : false;
            CertPartEdit4.ReadOnly = (CertTypeGroup.EditValue.ToString().Equals(Resource.ENG)) ? true : false;
        }

        private void OnFormLoaded(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On OK, CodeManager is replaced by a fresh ClientCodeDoc loaded with FindByCertCode for
        /// the chosen code. CertCodeEdit shows the code of that loaded document, not the dialog's
        /// value directly.
        /// </summary>
        private void OnClientCodeSearchClick(object sender, EventArgs e)
        {
            try
            {
                ClientCodeDlg dlg = new ClientCodeDlg();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    CodeManager = new ClientCodeDoc();
                    CodeManager.FindByCertCode(dlg.clientCodeDoc.Code);

                    CertCodeEdit.Text = CodeManager.Code;
                }
                else
                {
                    // Cancelling also resets CodeManager and clears the edit, so a previous
                    // selection does not survive a cancelled search.
                    CodeManager = new ClientCodeDoc();
                    CertCodeEdit.Text = "";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
