/*
 * Event handlers for a client-information wizard control. They load or reset a stamp picture, look
 * up a postal address when Enter is pressed in the zip field, and check a connection ID before
 * use. Each typed user or introducer value is copied straight into a field of clientUserManagerDoc
 * or clientDBManagerDoc. The zip lookup goes through the shared findZip dialog, which has its Dong
 * set and FindByDong called before it is shown. Exceptions in the dialog-driven handlers are
 * caught and shown in a message box rather than rethrown.
 */
using System;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;
using zalvaNex.Common.Biz;
using zalvaNex.Zip;

namespace zalvaNex.Manager {
	public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl {

        private void OnBrowsePictureClick(object sender, System.EventArgs e) {
            try {

                // Only an OK result replaces the picture. If Image.FromFile throws, for a bad path
                // or a non-image file, the catch shows the error and the previous image stays in
                // place.
                if (stampFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    masterStampPicture.Image = System.Drawing.Image.FromFile(stampFileDialog.FileName);
                }

            } catch (System.Exception f) {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(f.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void OnResetPictureClick(object sender, System.EventArgs e) {
            // Restores the picture held by AppInfo.ImageHolder, discarding any image loaded by
            // browsing.
            masterStampPicture.Image = AppInfo.ImageHolder.Picture;
        }

        private void OnZipCodeKeyDownEmpty(object sender, System.Windows.Forms.KeyEventArgs k) {
            return;
        }

        private void OnZipCodeKeyDown(object sender, System.Windows.Forms.KeyEventArgs k) {
            try {
                // The wait cursor is set before the key check, so every key press sets it briefly.
                // The finally block restores the default cursor on every path, including the early
                // returns.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (k.KeyCode != System.Windows.Forms.Keys.Enter) return;
                // A blank or whitespace-only entry shows a message, clears the box and returns
                // focus without searching.
                if (addressZipEdit.Text.Trim().Equals("")) {
                    System.Windows.Forms.DialogResult res = XtraMessageBox.Show(LangDoc.GetLabelMember("검색 우편번호 입니다."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    addressZipEdit.Text = "";
                    addressZipEdit.Focus();
                    return;
                }

                // The typed text is the search term. A FindByDong result of zero ends the handler
                // with a message and a cleared box, and the dialog is never shown.
                findZip.Dong = addressZipEdit.Text;
                if (findZip.FindByDong() == 0) {
                    System.Windows.Forms.DialogResult res = XtraMessageBox.Show(LangDoc.GetLabelMember("검색이 검색이 실패하였습니다."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    addressZipEdit.Text = "";
                    addressZipEdit.Focus();
                    return;
                }

                if (findZip.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.addressZipEdit.Text = findZip.zipDoc.ZipCode;
                    // Joins the parts with single spaces. For City "A", Gu "B" and Dong "C", the
                    // edit shows "A B C".
                    this.addressDongEdit.Text = string.Format("{0}{1}{2}{3}{4}"
                        , findZip.zipDoc.City, " "
                        , findZip.zipDoc.Gu, " "
                        , findZip.zipDoc.Dong);
                   this.addressBunjiEdit.Text = findZip.zipDoc.Bunji;
                    // Focus moves to the bunji field with its text selected, so the user can
                    // overwrite it at once.
                    this.addressBunjiEdit.SelectAll();
                    this.addressBunjiEdit.Focus();
                } else {
                    // Cancelling the dialog clears the zip box instead of keeping the partial
                    // term.
                    addressZipEdit.Text = "";
                }
            
            } catch (System.Exception e) {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(e.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }finally{
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: a blank ID, then
        /// UserIdHasNonAscii returning true, then ExistUserID finding the ID. Only when all pass is
        /// an information message shown and focus moved to contactEdit1.
        /// </summary>
        private void ValidateUserId(object sender, System.EventArgs e) {
            if (introduceNameEdit.Text.Trim().Equals("")) {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(LangDoc.GetLabelMember("접속 ID 입니다."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                introduceNameEdit.Focus();
                return;
            }

            if (UserIdHasNonAscii()) {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(LangDoc.GetLabelMember("이미 존재한 이메일과 인증번호입니다."+System.Environment.NewLine + "이메일 또는 단체 위임코드를 입력해 주세요."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                introduceNameEdit.Focus();
                return;
            }
            if (clientUserManagerDoc.ExistUserID(introduceNameEdit.Text)) {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(LangDoc.GetLabelMember("이미 존재한 접속ID입니다."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                introduceNameEdit.SelectAll();
                introduceNameEdit.Focus();
                return;
            }
            System.Windows.Forms.DialogResult r = XtraMessageBox.Show(LangDoc.GetLabelMember("사용 가능한 접속ID입니다."), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            contactEdit1.Focus();
        }

        /// <summary>
        /// This and the following change handlers copy the edit's text on every change, so the
        /// document always holds the current text without a separate save step.
        /// </summary>
        private void OnUserIdChanged(object sender, System.EventArgs e) {
            clientUserManagerDoc._UserID = introduceNameEdit.Text;
        }

        private void OnPasswordChanged(object sender, System.EventArgs e) {
            clientUserManagerDoc._UserPassword = contactEdit1.Text;
        }

        private void OnEmptyEditEnter(object sender, System.EventArgs e) {
            return;
        }

        private void OnUserNameChanged(object sender, System.EventArgs e) {
            clientUserManagerDoc._UserName = contactEdit3.Text;
        }

        private void OnMobilePhoneChanged(object sender, System.EventArgs e) {
            clientUserManagerDoc._MobilePhone = contactEdit4.Text;
        }

        private void OnEmailChanged(object sender, System.EventArgs e) {
            clientUserManagerDoc._Email = contactEdit5.Text;
        }

        private void OnIntroducerNameChanged(object sender, System.EventArgs e) {
            // The introducer name goes to clientDBManagerDoc rather than clientUserManagerDoc.
            clientDBManagerDoc._IntroduceClientName = introduceClientNameEdit.Text;
        }

        private void OnClientCodeButtonClick(object sender, System.EventArgs e) {
            try {

                ClientCodeDlg dlg = new ClientCodeDlg();
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                   
                    // A fresh ClientCodeDoc is filled by FindByCertCode with the code chosen in
                    // the dialog. introduceEdit then shows whatever Code the document holds
                    // afterward.
                    clientCodeDoc = new ClientCodeDoc();
                    this.clientCodeDoc.FindByCertCode(dlg.clientCodeDoc.Code);      // 인증번호검색


                   
                    this.introduceEdit.Text = clientCodeDoc.Code;
                } else {
                    // On cancel the document is replaced by an empty one and the edit is cleared,
                    // so no earlier selection is kept.
                    this.clientCodeDoc = new ClientCodeDoc();
                    
                    this.introduceEdit.Text = "";
                }

            } catch (System.Exception f) {
                System.Windows.Forms.DialogResult res = XtraMessageBox.Show(f.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            } finally {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

    }
}
