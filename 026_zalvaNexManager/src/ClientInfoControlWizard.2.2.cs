/*
 * Collects a client's company details, address, contact login and stamp image, checks them, and
 * then either registers a new client or saves edits to an existing one. The change handlers for
 * company name, abbreviation, association, representative and address copy those edits into the
 * shared clientDBManagerDoc as the user types. CreateData and UpdateData both run ValidateInput
 * first, which stops at the first rule that fails. CreateData then reads a startup file, creates
 * the client record, makes program and user entries through createProgramDoc, and registers the
 * manager user through Command2UserDoc. Both methods report success as a bool and show any
 * exception in a message box instead of throwing.
 */
using System;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.User.Biz;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.TextEdit addressBunjiEdit;
        private DevExpress.XtraEditors.TextEdit addressDongEdit;
        private DevExpress.XtraEditors.TextEdit addressZipEdit;
        private DevExpress.XtraEditors.TextEdit masterNameEdit;
        private DevExpress.XtraEditors.TextEdit firmNameEdit;
        private DevExpress.XtraEditors.TextEdit associationEdit;
        private DevExpress.XtraEditors.TextEdit clientNameEdit;
        private System.Windows.Forms.OpenFileDialog stampFileDialog;
        private DevExpress.XtraEditors.PictureEdit clientStampPicture;
        private DevExpress.XtraEditors.TextEdit introduceNameEdit;
        private DevExpress.XtraEditors.TextEdit contactEdit1;
        private DevExpress.XtraEditors.TextEdit contactEdit2;
        private DevExpress.XtraEditors.TextEdit contactEdit3;
        private DevExpress.XtraEditors.TextEdit contactEdit4;
        private DevExpress.XtraEditors.TextEdit introduceEdit;
        /// <summary>
        /// Used for the duplicate user-ID check and, in CreateData, to create the user; its
        /// _ClientUserID, _UserID and _UserName are read right after its Create call.
        /// </summary>
        private ClientUserManagerDoc clientUserManagerDoc;
        /// <summary>
        /// Holds the client record being created or edited: the change handlers write into its
        /// fields, ValidateInput asks it about duplicate names, and CreateData and UpdateData save
        /// through it.
        /// </summary>
        public ClientDBManagerDoc clientDBManagerDoc;
        /// <summary>
        /// Path of the text file that LoadFileContent reads; if no file exists there, nothing is
        /// read.
        /// </summary>
        private string startupDataPath;
        /// <summary>
        /// Set by LoadFileContent to the last line of that file; left unchanged when the file is
        /// missing or empty.
        /// </summary>
        private string pendingClientName;
        /// <summary>
        /// One instance per control, used by CreateData to make the program and user entries.
        /// </summary>
        private CreateProgramDoc createProgramDoc = new CreateProgramDoc();

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first rule that fails: it shows that
        /// rule's message, moves focus to the offending edit (selecting its text for the two
        /// duplicate checks) and returns false. Emptiness checks trim first, so an edit holding
        /// only spaces counts as empty. The duplicate-name and duplicate-ID lookups run only when
        /// isNew is true. Returns true only when every rule passes.
        /// </summary>
        private bool ValidateInput(bool isNew)
        {
            if(clientNameEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("회사명(Korean)"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = clientNameEdit.Focus();
                return false;
            }
            else if (ClientNameHasNonAscii())
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("회사명(English)"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = clientNameEdit.Focus();
                return false;
            }
            else if (isNew && clientDBManagerDoc.ExistClientName(clientNameEdit.Text))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("회사명(으)로 등록된 회사정보가 있습니다. 다른 회사명으로 입력하세요."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                clientNameEdit.SelectAll();
                bool focus = clientNameEdit.Focus();
                return false;
            }
            else if (firmNameEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("회사약칭(Korean)"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = firmNameEdit.Focus();
                return false;
            }
            else if (masterNameEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("대표자명(Korean)"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = masterNameEdit.Focus();
                return false;
            }
            else if (masterNameEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("대표자명(Korean)"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = masterNameEdit.Focus();
                return false;
            }
            else if (addressZipEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("대표자 우편번호를 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = addressZipEdit.Focus();
                return false;
            }
            else if (addressDongEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("대표자 동리를 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = addressDongEdit.Focus();
                return false;
            }
            else if (addressBunjiEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("대표자 동리를 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = addressBunjiEdit.Focus();
                return false;
            }
            else if (introduceNameEdit.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("고객ID(로그인ID)를 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = introduceNameEdit.Focus();
                return false;
            }
            else if (!UserIdHasNonAscii())
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("담당자명을 한글로 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = introduceNameEdit.Focus();
                return false;
            }
            else if (isNew && clientUserManagerDoc.ExistUserID(introduceNameEdit.Text))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("담당자ID(으)로 등록된 담당자가 있습니다. 다른 담당자ID로 입력하세요."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                introduceNameEdit.SelectAll();
                bool focus = introduceNameEdit.Focus();
                return false;
            }
            else if (contactEdit1.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("담당자 암호를 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = contactEdit1.Focus();
                return false;
            }
            else if (!(contactEdit1.Text.Trim().Equals(contactEdit2.Text.Trim())))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("담당자 암호가 일치하지 않습니다."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = contactEdit1.Focus();
                return false;
            }
            else if (contactEdit3.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("담당자 암호 확인을 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = contactEdit3.Focus();
                return false;
            }
            else if (contactEdit4.Text.Trim().Equals(""))
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("필수 항목을 입력하십시오."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = contactEdit4.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Reads every line of the file at startupDataPath and keeps only the last one in
        /// pendingClientName, so a file holding "A" then "B" leaves "B". Any exception is written
        /// to the console and swallowed, so the caller cannot tell a failed read from a missing
        /// file.
        /// </summary>
        private void LoadFileContent()
        {
            try
            {
                if (System.IO.File.Exists(startupDataPath) == false)
                {
                    return;
                }
                else
                {
                    System.IO.FileStream fss = new System.IO.FileStream(startupDataPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                    // Encoding.Default is the platform's default encoding, so how non-ASCII bytes
                    // decode depends on the machine and runtime.
                    System.IO.StreamReader sr = new System.IO.StreamReader(fss, System.Text.Encoding.Default);

                    long newPos = sr.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);/* Move seek*/
                    // Peek returns -1 at the end of the stream, so the loop runs once per line.
                    while (sr.Peek() > -1)
                    {
                        pendingClientName = sr.ReadLine();
                    }
                    sr.Close();
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.ToString());
            }
        }

        /// <summary>
        /// Registers a new client. Validation runs with isNew set, so clashes with an existing name
        /// or ID are refused before anything is written. The steps then run in order, and the later
        /// ones read fields of the doc objects after their Create calls have run. The results b, kk
        /// and ds are not inspected.
        /// </summary>
        public bool CreateData()
        {
            bool Success = false;

            try
            {
                // The finally block restores the default cursor whichever way the method exits.
                // ClientNameHasNonAscii and UserIdHasNonAscii, when ValidateInput reaches them,
                // also set it back to Default.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (ValidateInput(true))
                {
                    LoadFileContent();

                    // The name saved here is the validated text in clientNameEdit, not
                    // pendingClientName read from startupDataPath just above.
                    clientDBManagerDoc.Create(clientNameEdit.Text, introduceEdit.Text, GetStampImageBytes());

                    // Passes _ClientName from clientDBManagerDoc, which OnClientNameChanged keeps
                    // in step with clientNameEdit.Text.
                    bool b = createProgramDoc.CreateProgram(clientDBManagerDoc._ClientName);
                
                    clientUserManagerDoc.Create(clientNameEdit.Text);

                    bool kk = createProgramDoc.CreateUser(clientUserManagerDoc._ClientUserID, clientUserManagerDoc._UserID, clientUserManagerDoc._UserName);
                    
                    // Runs last, after the client and its user have been created, and uses the
                    // same client name and user ID.
                    zalvaNex.User.Biz.Command2UserDoc m_doc = new Command2UserDoc();

                    System.Data.DataSet ds = m_doc.CreateByManager(clientDBManagerDoc._ClientName, clientUserManagerDoc._UserID);

                    // Reached only if every call above returned without throwing.
                    Success = true;
                }
                else
                {
                    Success = false;
                }
            }
            catch (Exception ee)
            {
                // An exception from any step lands here with Success still false; this method does
                // not undo the steps that already ran.
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(ee.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return Success;
        }

        /// <summary>
        /// Saves edits to the current client. Update is called with no arguments, so it works from
        /// clientDBManagerDoc's fields, which the change handlers below fill in as the user edits.
        /// Returns false when a check fails or an exception is shown.
        /// </summary>
        public bool UpdateData()
        {
            bool Success = false;

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Editing an existing client runs the same validation as creating one, except the
                // ExistClientName and ExistUserID lookups, which would find its own name and ID.
                if (ValidateInput(false))
                {
                    clientDBManagerDoc.Update();

                    Success = true;
                }
                else
                {
                    Success = false;
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(ee.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return Success;
        }

        /// <summary>
        /// Copies the company name into the doc on each change; CreateData later passes this field
        /// to CreateProgram, so it has to match clientNameEdit.
        /// </summary>
        private void OnClientNameChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._ClientName = clientNameEdit.Text;
        }

        private void OnFirmNameChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._ClientFirmName = firmNameEdit.Text;
        }

        private void OnAssociationChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._Association = associationEdit.Text;
        }

        private void OnMasterNameChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._MasterName = masterNameEdit.Text;
        }

        private void OnZipChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._ClientAddrZip = addressZipEdit.Text;
        }

        private void OnDongChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._ClientAddrDong = addressDongEdit.Text;
        }

        private void OnBunjiChanged(object sender, System.EventArgs e)
        {
            clientDBManagerDoc._ClientAddrBunji = addressBunjiEdit.Text;
        }

        /// <summary>
        /// Returns true as soon as one character of the user ID has a code above 127; an empty ID
        /// returns false. The finally block sets the cursor to Default on every call.
        /// </summary>
        private bool UserIdHasNonAscii()
        {
            try
            {
                for (int iLen = 0; iLen < this.introduceNameEdit.Text.Length; iLen = iLen + 1)
                {
                    if (this.introduceNameEdit.Text[iLen] > 127)
                    {
                        return true;
                    }
                }
            }
            catch (Exception er)
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(er.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return false;
        }

        /// <summary>
        /// Runs the same scan on the company name: "Acme" gives false, while "가Acme" gives true at
        /// index 0.
        /// </summary>
        private bool ClientNameHasNonAscii()
        {
            try
            {
                for (int iLen = 0; iLen < this.clientNameEdit.Text.Length; iLen = iLen + 1)
                {
                    if (this.clientNameEdit.Text[iLen] > 127)
                    {
                        return true;
                    }
                }
            }
            catch (Exception er)
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(er.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return false;
        }

        /// <summary>
        /// The handler takes plain EventArgs, so it cannot cancel the focus change; it can only
        /// warn and move focus. A non-ASCII name sends focus back to the name edit. A name for
        /// which ValidateClientName returns true moves focus on to associationEdit instead.
        /// </summary>
        private void OnClientNameValidating(object sender, System.EventArgs e)
        {
            if (ClientNameHasNonAscii())
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("회사명(English)"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = clientNameEdit.Focus();
            }
            else if (ValidateClientName())
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(LangDoc.GetLabelMember("회사명(으)로 등록되어 있습니다. 다른 회사명으로 입력하세요."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                bool focus = associationEdit.Focus();
            }
        }
        
        /// <summary>
        /// A cancelled dialog keeps the current image. A file that is not a readable image makes
        /// FromFile throw, and the message box shows the error instead of passing it on.
        /// Image.FromFile keeps the file open for as long as the image exists.
        /// </summary>
        private void OnBrowseImageClick(object sender, System.EventArgs e)
        {
            try
            {
                if (stampFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    clientStampPicture.Image = System.Drawing.Image.FromFile(stampFileDialog.FileName);
                }
            }
            catch (Exception er)
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show(er.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Replaces the stamp with AppInfo.ImageHolder.Picture without opening a file dialog.
        /// </summary>
        private void OnResetImageClick(object sender, System.EventArgs e)
        {
            clientStampPicture.Image = AppInfo.ImageHolder.Picture;
        }
    }
}
