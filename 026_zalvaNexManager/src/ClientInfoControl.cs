/*
 * Edits one client record held in a ClientDBManagerDoc. LoadData looks the record up by name and
 * copies its fields into the editors, and the change handlers copy edited text back into the same
 * document. UpdateData validates the required fields and, when a registry setting matches, sends
 * the record to a web service before saving it locally with Update. Client-name checks run on
 * validation of that editor, and the stamp buttons swap the client stamp image. All methods share
 * the single clientDBManagerDoc instance, so LoadData is expected to run before edits are saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using zalvaNex.Common.Biz;
using zalvaNex.Zip;

using App.Utilities;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Editor, button and layout-item fields for the form; each text editor mirrors one field
        /// of clientDBManagerDoc, which LoadData copies in.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton browseStampButton;
        private DevExpress.XtraEditors.SimpleButton clearStampButton;
        private DevExpress.XtraEditors.TextEdit addrBunjiEdit;
        private DevExpress.XtraEditors.TextEdit addrDongEdit;
        private DevExpress.XtraEditors.TextEdit addrZipEdit;
        private DevExpress.XtraEditors.TextEdit masterNameEdit;
        private DevExpress.XtraEditors.TextEdit firmNameEdit;
        private DevExpress.XtraEditors.TextEdit associationEdit;
        private DevExpress.XtraEditors.TextEdit clientNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem clientNameItem;
        private DevExpress.XtraLayout.LayoutControlItem masterNameItem;
        private DevExpress.XtraLayout.LayoutControlItem firmNameItem;
        private DevExpress.XtraLayout.LayoutControlItem associationItem;
        private DevExpress.XtraLayout.LayoutControlItem clientNumberItem;
        private DevExpress.XtraLayout.LayoutControlItem addrZipItem;
        private DevExpress.XtraLayout.LayoutControlItem addrDongItem;
        private DevExpress.XtraLayout.LayoutControlItem addrBunjiItem;
        private DevExpress.XtraLayout.LayoutControlItem denominationItem;
        private DevExpress.XtraLayout.LayoutControlItem hideConversionItem;
        private DevExpress.XtraLayout.LayoutControlItem stampButtonsItem;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemOne;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemTwo;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemThree;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemFour;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemFive;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemSix;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemSeven;
        /// <summary>
        /// OnBrowseStampClick reads its FileName only after ShowDialog returns OK.
        /// </summary>
        private OpenFileDialog imageDialog;
        /// <summary>
        /// Both stamp pictures are filled from the document through EditValue, but the browse and
        /// clear buttons change only clientStampPicture.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit masterStampPicture;
        private DevExpress.XtraEditors.PictureEdit clientStampPicture;
        private DevExpress.XtraLayout.LayoutControlItem masterStampItem;
        private DevExpress.XtraLayout.LayoutControlItem clientStampItem;
        private DevExpress.XtraEditors.TextEdit clientNumberEdit;
        private DevExpress.XtraLayout.LayoutControlItem clientNumberTwoItem;
        private DevExpress.XtraLayout.LayoutControlGroup firmGroup;
        private DevExpress.XtraEditors.TextEdit address2Edit;
        private DevExpress.XtraEditors.TextEdit clientNumber2Edit;
        private DevExpress.XtraEditors.TextEdit clientFirmNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup stampGroup;
        private DevExpress.XtraLayout.LayoutControlItem firmNameTwoItem;
        private DevExpress.XtraLayout.LayoutControlItem address2Item;
        private DevExpress.XtraLayout.LayoutControlItem clientNumberTwoRowItem;
        /// <summary>
        /// Its value is copied into the document inside UpdateData rather than by a change handler.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit hideConversionCheck;
        private DevExpress.XtraLayout.LayoutControlItem hideConversionCheckItem;
        private DevExpress.XtraEditors.ComboBoxEdit denominationCombo;
        private DevExpress.XtraLayout.LayoutControlItem denominationComboItem;
        private DevExpress.XtraEditors.SimpleButton ImageDel;
        private DevExpress.XtraLayout.LayoutControlItem clearStampItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItemEight;

        /// <summary>
        /// Record shared by every method here: LoadData fills it, the change handlers write edited
        /// text into it, and UpdateData sends and saves it. It is public, so callers can read the
        /// loaded values.
        /// </summary>
        public ClientDBManagerDoc clientDBManagerDoc = new ClientDBManagerDoc();
        /// <summary>
        /// Built from the application's startup folder and a resource string; ReadConfigFile reads
        /// this path.
        /// </summary>
        private string configPath = PathHelper.Combine(Application.StartupPath, StringResources.GetString(30075));
        /// <summary>
        /// Holds the last line ReadConfigFile read; it stays empty when the file is missing or has
        /// no lines.
        /// </summary>
        private string lastLine = "";
        private FindZip zipFinder = new FindZip();
        private IContainer components = ContainerHolder.Container;

        public ClientInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the client name on the document, lets FindByClientName fill the other fields, then
        /// copies each field into its editor. The wait cursor is shown throughout, and finally
        /// restores it even when the lookup throws; in that case the exception text is shown and
        /// the editors keep whatever was assigned before the failure.
        /// </summary>
        public void LoadData(string clientName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                clientDBManagerDoc._ClientName = clientName;
                clientDBManagerDoc.FindByClientName();

                // Client-name editing is allowed only when this integer constant is non-zero.
                clientNameEdit.Enabled = IntConstants.GetValue(15264) != 0;

                addrBunjiEdit.Text = clientDBManagerDoc._ClientAddrBunji;
                addrDongEdit.Text = clientDBManagerDoc._ClientAddrDong;
                addrZipEdit.Text = clientDBManagerDoc._ClientAddrZip;
                clientNumberEdit.Text = clientDBManagerDoc._ClientNumber;
                masterNameEdit.Text = clientDBManagerDoc._MasterName;
                firmNameEdit.Text = clientDBManagerDoc._ClientFirmName;
                associationEdit.Text = clientDBManagerDoc._Association;
                denominationCombo.Text = clientDBManagerDoc._Denomination;
                clientNameEdit.Text = clientDBManagerDoc._ClientName;
                // Stamps go through EditValue, so each PictureEdit takes whatever value the
                // document holds.
                masterStampPicture.EditValue = clientDBManagerDoc._MasterStamp;
                clientStampPicture.EditValue = clientDBManagerDoc._ClientStamp;

                // A second firm name, number and address come from document fields separate from
                // the first set above.
                clientFirmNameEdit.Text = clientDBManagerDoc._ClientFirmName2;
                clientNumber2Edit.Text = clientDBManagerDoc._ClientNumber2;
                address2Edit.Text = clientDBManagerDoc._ClientAddress2;
                hideConversionCheck.Checked = clientDBManagerDoc._HideConversion;
            }
            catch (Exception ex)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        #region UpdateData
        /// <summary>
        /// Asks the document whether the name in the editor already exists; on a match it shows a
        /// message, selects and focuses the name, and returns true. It returns false both when
        /// there is no match and when the check throws, after showing the exception.
        /// </summary>
        private bool IsClientNameDuplicate()
        {
            try
            {
                if (clientDBManagerDoc.ExistClientName(clientNameEdit.Text))
                {
                    DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(
                                                    StringResources.GetString(29079),
                                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clientNameEdit.SelectAll();
                    clientNameEdit.Focus();
                    return true;
                }
            }
            catch (Exception ex)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Resets the cursor although this method never sets it, so it returns to default
                // even after a caller's wait cursor.
                this.Cursor = Cursors.Default;
            }
            return false;
        }

        /// <summary>
        /// Scans the client name one character at a time and returns true at the first character
        /// whose code is above 128; empty text returns false. For example "Kim01" gives false,
        /// while any Hangul character, such as U+AC00, gives true.
        /// </summary>
        private bool ContainsNonAscii()
        {
            try
            {
                for (int i = 0; i < clientNameEdit.Text.Length; i++)
                {
                    if (clientNameEdit.Text[i] > 128)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return false;
        }

        /// <summary>
        /// Checks, in order, client name, firm name, master name, zip, dong and bunji. The first
        /// blank or whitespace-only field gets a message and focus, and the method returns false,
        /// so the user sees one message at a time. It returns true only when every checked field
        /// has text.
        /// </summary>
        private bool ValidateRequiredFields()
        {
            if (clientNameEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(1),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                clientNameEdit.Focus();
                return false;
            }

            if (firmNameEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(73),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                firmNameEdit.Focus();
                return false;
            }


            if (masterNameEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(96),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                masterNameEdit.Focus();
                return false;
            }

            if (masterNameEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(96),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                masterNameEdit.Focus();
                return false;
            }

            if (addrZipEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(125),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                addrZipEdit.Focus();
                return false;
            }

            if (addrDongEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(150),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                addrDongEdit.Focus();
                return false;
            }

            if (addrBunjiEdit.Text.Trim().Equals(""))
            {
                // Dong and bunji show the same message resource.
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(150),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                addrBunjiEdit.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns at once if the file is absent, leaving lastLine unchanged. Otherwise it reads
        /// with the system's default ANSI encoding and overwrites lastLine on each line, so it ends
        /// holding the final line. Errors are only written to the console.
        /// </summary>
        private void ReadConfigFile()
        {
            try
            {
                if (File.Exists(configPath) == false) return;

                System.IO.FileStream fs = new System.IO.FileStream(configPath,
                    System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader w = new System.IO.StreamReader(fs, System.Text.Encoding.Default);

                long result = w.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);//화일의 처음으로 가며 

                // Peek returns -1 once the stream is exhausted, which ends the loop.
                while (w.Peek() > 0)
                {
                    lastLine = w.ReadLine();
                }
                w.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }



        /// <summary>
        /// Returns true only when the local Update completes. It returns false on failed
        /// validation, no internet connection, an error from the web call, or any other exception.
        /// The web call runs before the local save, so a failure there skips the save entirely.
        /// </summary>
        public bool UpdateData()
        {
            bool bResult = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Copied before validation, so the document holds the flag even when validation
                // fails.
                clientDBManagerDoc._HideConversion = hideConversionCheck.Checked;

                if (! ValidateRequiredFields()) return false;

                RegistryDoc registryDoc = new RegistryDoc();
                // The web step runs only when this registry value equals the resource string;
                // otherwise only the local Update follows.
                if (registryDoc.GetValue(StringResources.GetString(14596)).Equals(
                    StringResources.GetString(14557)) == true)
                {

                    try
                    {
                        // With no connection, it shows an error and returns false before any web
                        // call or local save.
                        if (Utils.IsInternetConnected() == false)
                        {
                            DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(StringResources.GetString(681),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clientNameEdit.Focus();
                            return false;
                        }

                        WebInterface _WebInterface = new WebInterface();
                        // Only an exception from ClientDbUpdate reaches the catch below and stops
                        // the save; the returned string is not consulted here.
                        string result = _WebInterface.ClientDbUpdate(clientDBManagerDoc);

                    }
                    catch (Exception ex)
                    {
                        DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning inside the try still runs the outer finally, so the cursor is
                        // reset.
                        return false;
                    }
                }

                // Reached only after validation and, when enabled, the web step have both
                // succeeded.
                clientDBManagerDoc.Update();
                bResult = true;
            }
            catch (Exception ex)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return bResult;
        }
        #endregion

        #region event 

        private void HandleUnusedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each change handler copies the editor's current text into the matching document field,
        /// so the document tracks edits as they are typed; UpdateData reads only the check box
        /// itself.
        /// </summary>
        private void OnFirmNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientFirmName = firmNameEdit.Text;
        }

        private void OnAssociationChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._Association = associationEdit.Text;
        }

        private void OnMasterNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._MasterName = masterNameEdit.Text;
        }

        /// <summary>
        /// Writes back to _ClientNumber, the same field LoadData filled clientNumberEdit from.
        /// </summary>
        private void OnClientNumberChanged2(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientNumber = clientNumberEdit.Text;
        }

        private void OnAddrZipChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrZip = addrZipEdit.Text;
        }

        private void OnAddrDongChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrDong = addrDongEdit.Text;
        }

        private void OnAddrBunjiChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrBunji = addrBunjiEdit.Text;
        }

        /// <summary>
        /// Runs three checks in order (blank, non-ASCII, duplicate) and stops at the first failure
        /// with a message and focus.
        /// </summary>
        private void OnClientNameValidated(object sender, EventArgs e)
        {
            if (clientNameEdit.Text.Trim().Equals(""))
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(
                    StringResources.GetString(602),
                                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                clientNameEdit.Focus();
                return;
            }

            if (ContainsNonAscii() == true)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(
                        StringResources.GetString(29102),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                clientNameEdit.Focus();
                return;
            }

            // IsClientNameDuplicate has already shown its own message and focused the name, so a
            // duplicate produces a second message and moves focus to associationEdit.
            if (IsClientNameDuplicate() == true)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(
                        StringResources.GetString(654),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                associationEdit.Focus();
                return;
            }

        }

        /// <summary>
        /// Loads the chosen file into the client stamp picture; cancelling the dialog leaves the
        /// picture unchanged. Image.FromFile throws for a missing or non-image file, and that
        /// exception is caught and shown.
        /// </summary>
        void OnBrowseStampClick(object sender, EventArgs e)
        {
            try
            {
                if (imageDialog.ShowDialog() == DialogResult.OK)
                {
                    clientStampPicture.Image = Image.FromFile(imageDialog.FileName);
                }

            }
            catch (Exception ex)
            {
                DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Replaces the client stamp with the image held by ImageHolder rather than null; the
        /// master stamp is left untouched.
        /// </summary>
        void OnClearStampClick(object sender, EventArgs e)
        {
            clientStampPicture.Image = ImageHolder.Image;
        }
        #endregion
    }
}
