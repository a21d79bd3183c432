/*
 * Fills the client address fields from a postal lookup that the user picks in denominationCombo.
 * One path searches by place name through the shared zipFinder and lets the user choose a match in
 * its dialog. The other reads a numeric code straight into a UsAddrDoc. Both paths write City, Gu
 * and Dong, joined by spaces, into addressEdit2 and write Bunji into bunjiEdit. Exceptions are
 * caught and shown in a message box instead of being thrown on.
 */
using System;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.Zip;
using DevExpress.XtraEditors;

namespace zalvaNex.Manager
{
    public partial class QrClientInfoControlWizard : XtraUserControl
    {
        /// <summary>
        /// Place-name path: Dong must be set on the shared zipFinder before FindByDong runs, and
        /// the dialog opens only when that search finds something.
        /// </summary>
        private void LookUpByDong()
        {
            try
            {
                // The finally block restores the cursor, so every early return also resets it.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // When the connection check fails, focus moves to clientNameEdit and the typed
                // text is kept.
                if (!Utils.IsInternetConnected())
                {
                    DialogResult result = XtraMessageBox.Show("와이파이 연결이 끊어졌습니다.\n인터넷 연결후 다시 시도해 주세요.", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    clientNameEdit.Focus();
                    return;
                }

                // Whitespace-only input counts as blank, and the field is cleared so no spaces
                // remain.
                if (this.zipCodeEdit.Text.Trim().Equals(""))
                {
                    DialogResult result = XtraMessageBox.Show("빌딩명,학교명(대학명),공공기관,회사이름,시설물이름 등으로 입력해 주세요.", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    this.zipCodeEdit.Text = "";
                    this.zipCodeEdit.Focus();
                    return;
                }

                zipFinder.Dong = this.zipCodeEdit.Text;
                // A zero count is treated as no match, so the user is prompted again without
                // seeing the dialog.
                if (zipFinder.FindByDong() == 0)
                {
                    DialogResult result = XtraMessageBox.Show("빌딩명,학교명(대학명),공공기관,회사이름,시설물이름 등으로 입력해 주세요.", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    this.zipCodeEdit.Text = "";
                    this.zipCodeEdit.Focus();
                    return;
                }

                // On OK the typed place name is replaced by the chosen code. On cancel the field
                // is cleared, so it never keeps the raw search text.
                if (zipFinder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.zipCodeEdit.Text = zipFinder.zipDoc.ZipCode;
                    this.addressEdit2.Text = string.Concat(new string[]{zipFinder.zipDoc.City, " ", zipFinder.zipDoc.Gu, " ", zipFinder.zipDoc.Dong});
                    this.bunjiEdit.Text = zipFinder.zipDoc.Bunji;
                    this.bunjiEdit.SelectAll();
                    this.bunjiEdit.Focus();
                }
                else
                {
                    this.zipCodeEdit.Text = "";
                }
            }
            catch (System.Exception ee)
            {
                // The full exception text, including the stack trace, goes into the error box.
                DialogResult result = XtraMessageBox.Show(ee.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Code path: unlike the place-name path, it has no connection check, no wait cursor and no
        /// dialog.
        /// </summary>
        private void LookUpByZipCode()
        {
            try
            {
                if (this.zipCodeEdit.Text.Trim().Equals("") || !Utils.IsDigit(this.zipCodeEdit.Text))
                {
                    DialogResult result = XtraMessageBox.Show("우편번호 5자리를 입력해 주세요", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    this.zipCodeEdit.Focus();
                    return;
                }

                UsAddrDoc addrDoc = new UsAddrDoc();

                addrDoc.FindByZipCode(this.zipCodeEdit.Text);

                // An empty ZipCode after the query means no match, and the address fields are left
                // unchanged.
                if (string.IsNullOrEmpty(addrDoc.ZipCode))
                {
                    DialogResult result = XtraMessageBox.Show("우편번호 정보가 없습니다. 다시 확인해 주세요.", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                // As in the place-name path, bunjiEdit gets Bunji and addressEdit2 the joined
                // City, Gu and Dong.
                this.bunjiEdit.Text = addrDoc.Bunji;
                this.addressEdit2.Text = string.Concat(new string[]{addrDoc.City, " ", addrDoc.Gu, " ", addrDoc.Dong});
                this.addressEdit2.Focus();
            }
            catch (System.Exception ee)
            {
                // The not-found text comes first, then a blank line, then the exception details.
                DialogResult result = XtraMessageBox.Show("우편번호 정보가 없습니다. 다시 확인해 주세요." + System.Environment.NewLine + System.Environment.NewLine + ee.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void OnSearchModeChanged(object sender, EventArgs e)
        {
            // Only an exact match of the combo text picks the code lookup. Any other text,
            // including empty, runs the place-name search.
            if (denominationCombo.Text.Equals("우편번호"))
            {
                LookUpByZipCode();
            }
            else
            {
                LookUpByDong();
            }
        }

        /// <summary>
        /// These three handlers have empty bodies, so key presses, painting and load add nothing to
        /// the control's base behaviour.
        /// </summary>
        private void OnInputKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void OnPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        private void OnWizardLoad(object sender, EventArgs e)
        {
        }
    }
}
