/*
 * Event handlers for a client-details user control: choosing or resetting a stamp picture, copying
 * edited text into clientDBManagerDoc, and filling address fields from a zip lookup. The
 * denomination combo picks the lookup path. "Residential" looks up a UsAddrDoc by a numeric zip
 * and fills the fields directly. Otherwise the zipFinder dialog searches by the typed text and the
 * user picks a row. Both paths read addrZipEdit and write addrDongEdit and addrBunjiEdit.
 */
namespace zalvaNex.Manager
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Security.Cryptography;
    using DevExpress.XtraEditors;
    using zalvaNex.Zip;
    using zalvaNex.Common.Biz;

    public partial class ClientInfoControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Any failure opening or decoding the chosen file is shown in an error box, and the
        /// current picture stays unchanged.
        /// </summary>
        private void BrowsePicture(object sender, System.EventArgs e)
        {
            try
            { 
                if (imageDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    masterStampPicture.Image = System.Drawing.Image.FromFile(imageDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                DialogResult result1 = XtraMessageBox.Show(ex.ToString(), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        /// <summary>
        /// Resets the stamp picture to the shared image held by App.Utilities.ImageHolder.
        /// </summary>
        private void ShowDefaultPicture(object sender, System.EventArgs e)
        {
            masterStampPicture.Image =
                App.Utilities.ImageHolder.Image;
        }

        private void HandleKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Only Enter starts a lookup, and only for the exact, case-sensitive texts "Commercial" or
        /// "Residential"; any other combo text does nothing here.
        /// </summary>
        private void OnDenominationKeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }

                if (denominationCombo.Text.Equals("Commercial"))
                {
                SearchByZipCodeDialog();
            }
                else if (denominationCombo.Text.Equals("Residential"))
                {
                LookupAddressByZip();
            }
        }

        /// <summary>
        /// Each keystroke copies the whole edit text into the matching document field, so the
        /// document always holds the latest text.
        /// </summary>
        private void OnClientFirmNameChanged(object sender, System.EventArgs e)
        {
            this.clientDBManagerDoc._ClientFirmName2 = clientFirmNameEdit.Text;
        }

        private void OnClientNumberChanged(object sender, System.EventArgs e)
        {
            this.clientDBManagerDoc._ClientNumber2 = clientNumber2Edit.Text;
        }

        private void OnClientAddressChanged(object sender, System.EventArgs e)
        {
            this.clientDBManagerDoc._ClientAddress2 = address2Edit.Text;
        }

        private void HandleNoOp(object sender, System.EventArgs e)
        { 
        }

        private void SearchByZipCodeDialog()
        { 
            try
            {
                // The wait cursor is set before any check so that the finally block restores it on
                // every exit, including the early returns.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (addrZipEdit.Text.Trim().Equals(""))
                {
                    DialogResult result1 = XtraMessageBox.Show("Please, type zip code or address.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    addrZipEdit.Text = "";
                    addrZipEdit.Focus();
                    return;
                }

                zipFinder.Dong = addrZipEdit.Text;
                // A zero result from FindByDong is treated as no match: the zip edit is cleared
                // and refocused, as for blank input.
                if (zipFinder.FindByDong() == 0)
                {
                    DialogResult result1 = XtraMessageBox.Show("Please, type zip code or address.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    addrZipEdit.Text = "";
                    addrZipEdit.Focus();
                    return;
                }

                if (zipFinder.ShowDialog() == DialogResult.OK)
                {
                    addrZipEdit.Text = zipFinder.zipDoc.ZipCode;
                    // Builds "City /Gu /Dong", with a space before each slash; for example "A",
                    // "B" and "C" give "A /B /C".
                    addrDongEdit.Text = zipFinder.zipDoc.City + " " + "/" + zipFinder.zipDoc.Gu + " " + "/" + zipFinder.zipDoc.Dong;
                    addrBunjiEdit.Text = zipFinder.zipDoc.Bunji;

                    // Selecting and focusing the bunji edit lets the user overwrite the returned
                    // value at once; a cancelled dialog clears the zip instead.
                    addrBunjiEdit.SelectAll();
                    addrBunjiEdit.Focus();
                }
                else
                {
                    addrZipEdit.Text = "";
                } 
            }
            catch (Exception ex)
            {
                DialogResult result1 = XtraMessageBox.Show(ex.ToString(), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void LookupAddressByZip()
        {
            try
            {
                // A blank or non-digit zip is rejected; unlike the dialog path, the typed text is
                // kept for correction.
                if (addrZipEdit.Text.Trim().Equals("") || !zalvaNex.Common.Biz.Utils.IsDigit(addrZipEdit.Text))
                {
                    DialogResult result1 = XtraMessageBox.Show("Please, type zip code number.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    addrZipEdit.Focus();
                    return;
                }

                UsAddrDoc zipDoc = new UsAddrDoc();
                zipDoc.FindByZipCode(addrZipEdit.Text);
                // An empty ZipCode after FindByZipCode means no address matched, and the fields
                // are left unchanged.
                if (string.IsNullOrEmpty(zipDoc.ZipCode))
                {
                    DialogResult result1 = XtraMessageBox.Show("Not found.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                addrBunjiEdit.Text = zipDoc.Bunji;
                // Uses the same "City /Gu /Dong" format as the dialog path; the zip edit itself is
                // not rewritten.
                addrDongEdit.Text = zipDoc.City + " " + "/" + zipDoc.Gu + " " + "/" + zipDoc.Dong;

                addrDongEdit.Focus();
            }
            catch (Exception ex)
            {
                // Lookup exceptions are shown as a warning that starts with "Not found." and is
                // followed by the exception text.
                DialogResult result1 = XtraMessageBox.Show("Not found." + 
                    System.Environment.NewLine + System.Environment.NewLine + 
                    ex.ToString(), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OnDenominationSelected(object sender, System.EventArgs e)
        {
            // Unlike the Enter handler, any text other than "Residential", including empty text,
            // opens the zip dialog.
            if(denominationCombo.Text.Equals("Residential"))
            {
                LookupAddressByZip();
            }
            else
            {
                SearchByZipCodeDialog();
            }
        }

        private void OnDenominationChanged(object sender, System.EventArgs e)
        {
            // Stores the raw combo text, so the document holds exactly the strings compared
            // against above.
            clientDBManagerDoc._Denomination = denominationCombo.Text;
        }
    }
}
