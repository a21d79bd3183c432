/*
 * Event handlers for the client-information control: picking or resetting the two stamp images,
 * looking up a postal code from the dong field, and copying editor values into clientDBManagerDoc.
 * The dong search hands the typed text to findZip, which counts matches, then shows a picker; the
 * selected entry fills the dong, address and bunji editors. Every change handler writes its
 * editor's current value straight into clientDBManagerDoc when the change event fires, so the
 * document tracks the screen with no separate gather step. Any exception raised in a handler that
 * catches is shown to the user as its full text in an error box.
 */
using AppInfo;
using zalvaNex.Common.Biz;
using zalvaNex.Zip;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace zalvaNex.Manager
{
    public partial class ClientInfoControl : XtraUserControl
    {
        /// <summary>
        /// Shows the shared imageOpenDialog and, on OK, loads the chosen file into the client stamp
        /// editor; if loading throws, the exception text is shown and the current image stays as it
        /// was.
        /// </summary>
        private void BrowsePicture1Click(object a, EventArgs b)
        {
            try
            {
                if (imageOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    this.clientStampPictureEdit.Image = Image.FromFile(imageOpenDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Puts ImageHolder.Picture back into the client stamp editor, discarding any image loaded
        /// by browsing.
        /// </summary>
        private void ResetPicture1Image(object a, EventArgs b)
        {
            this.clientStampPictureEdit.Image = ImageHolder.Picture;
        }
        /// <summary>
        /// Same flow as BrowsePicture1Click, using the same dialog instance but loading into the
        /// master stamp editor.
        /// </summary>
        private void BrowsePicture2Click(object a, EventArgs b)
        {
            try
            {
                if (imageOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    this.masterStampPictureEdit.Image = Image.FromFile(imageOpenDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ResetPicture2Image(object a, EventArgs b)
        {
            this.masterStampPictureEdit.Image = ImageHolder.Picture;
        }
        private void DongKeyUp(object a, KeyEventArgs b)
        {
        }
        /// <summary>
        /// Runs the postal lookup when Enter is pressed; other keys do nothing except briefly
        /// switch the cursor, because the wait cursor is set before the key check.
        /// </summary>
        private void DongKeyDownSearch(object a, KeyEventArgs b)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (b.KeyCode == Keys.Enter)
                    {
                        // Text made only of spaces counts as empty: the user is warned, the field
                        // is cleared and focus goes back to it, and findZip is not called.
                        if (this.dongTextEdit.Text.Trim().Equals(""))
                        {
                            XtraMessageBox.Show(LangDoc.GetLabelMember(ZipDoc._zip_code_동칸_입력), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.dongTextEdit.Text = "";
                            bool flag = this.dongTextEdit.Focus();
                        }
                        else
                        {
                            this.findZip.Dong = this.dongTextEdit.Text;
                            // A result of zero from FindByDong means the dong matched nothing, so
                            // the field is cleared for a new try instead of opening an empty
                            // picker.
                            if (this.findZip.FindByDong() == 0)
                            {
                                XtraMessageBox.Show(LangDoc.GetLabelMember(ZipDoc._zip_code_동입력오류), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.dongTextEdit.Text = "";
                                bool flag = this.dongTextEdit.Focus();
                            }
                            else
                            {
                                // On OK the dong editor is overwritten with the picked ZipCode,
                                // and the address becomes City, separator, Gu, separator, Dong;
                                // for City "A", Gu "B" and Dong "C" that is "A", the separator,
                                // "B", the separator, then "C".
                                if (this.findZip.ShowDialog() == DialogResult.OK)
                                {
                                    this.dongTextEdit.Text = this.findZip.zipDoc.ZipCode;
                                    this.addressTextEdit.Text = string.Concat(
                                        new string[]
                                        {
                                            this.findZip.zipDoc.City, 
                                            ZipDoc._zip_code_와_경기도혼합_공백, 
                                            this.findZip.zipDoc.Gu, 
                                            ZipDoc._zip_code_와_경기도혼합_공백, 
                                            this.findZip.zipDoc.Dong
                                        });
                                    this.bunjiTextEdit.Text = this.findZip.zipDoc.Bunji;
                                    // Selecting the bunji text lets the user type over it at once.
                                    this.bunjiTextEdit.SelectAll();
                                    bool flag = this.bunjiTextEdit.Focus();
                                }
                                else
                                {
                                    // Cancelling the picker clears the dong field and leaves
                                    // address and bunji unchanged.
                                    this.dongTextEdit.Text = "";
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            finally
            {
                // Restores the normal cursor whether the handler finished, returned early or
                // showed an error.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Copies the whole editor text on every change, so the document field always holds the
        /// latest edit.
        /// </summary>
        private void IntroduceClientNameChanged(object a, EventArgs b)
        {
            this.clientDBManagerDoc._IntroduceClientName = this.introduceClientNameEdit.Text;
        }
        private void ClientFirmName2Changed(object a, EventArgs b)
        {
            this.clientDBManagerDoc._ClientFirmName2 = this.clientFirmName2Edit.Text;
        }
        private void ClientNumber2Changed(object a, EventArgs b)
        {
            this.clientDBManagerDoc._ClientNumber2 = this.clientNumber2Edit.Text;
        }
        private void ClientAddress2Changed(object a, EventArgs b)
        {
            this.clientDBManagerDoc._ClientAddress2 = this.clientAddress2Edit.Text;
        }
        /// <summary>
        /// Check-box handlers store the Checked state as a bool in clientDBManagerDoc each time it
        /// toggles.
        /// </summary>
        private void IsEvrirelChanged(object a, EventArgs b)
        {
            this.clientDBManagerDoc._IsEvrirel = this.isEvrirelCheckEdit.Checked;
        }
        private void CertPrint1Changed(object a, EventArgs b)
        {
            this.clientDBManagerDoc._CertPrint1 = this.certPrint1CheckEdit.Checked;
        }
        private void CertPrint2Changed(object a, EventArgs b)
        {
            this.clientDBManagerDoc._CertPrint2 = this.certPrint2CheckEdit.Checked;
        }
        /// <summary>
        /// Opens a new payment message dialog modally; the handler returns only after it closes,
        /// and nothing from it is written to clientDBManagerDoc here.
        /// </summary>
        private void OpenPaymentMessageSelect(object a, EventArgs b)
        {
            ClientPaymentMessageSelect dialog = new ClientPaymentMessageSelect();
            DialogResult dialogResult = dialog.ShowDialog();
        }
        private void FinReturnPhoneChanged(object a, EventArgs b)
        {
            this.clientDBManagerDoc._FinReturnPhone = this.finReturnPhoneEdit.Text;
        }
        private void FinAmountPointChanged(object a, EventArgs b)
        {
            this.clientDBManagerDoc._FinAmountPoint = this.finAmountPointCheckEdit.Checked;
        }
    }
}
