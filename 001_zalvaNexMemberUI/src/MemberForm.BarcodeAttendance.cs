/*
 * Runs barcode attendance check-in and a zip code lookup on the member form. A toolbar item shows
 * a docked barcode panel, and pressing Enter in its box strips the client name from the text. The
 * remaining text is then either read as a barcode number or searched as a register number through
 * a pick-list dialog. The chosen member is loaded into the form and checked in for the date and
 * attendance type set in the form's attendance controls. The zip lookup fills the gu and dong
 * fields from an address record.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data;
using zalvaNex.Member.Biz;
using DevExpress.XtraTreeList;
using zalvaNex.Member.Common;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : System.Windows.Forms.Form
    {
        #region Contorol Navcgations

        #region Methods

        /// <summary>
        /// Accepts only non-blank text that Utils.IsDigit passes; any other input shows a message
        /// and sends focus back to the zip box.
        /// </summary>
        private void LookupZipCode()
        {

            try
            {
                if (!zipCodeEdit.Text.Trim().Equals("") && Utils.IsDigit(zipCodeEdit.Text) == true)
                {
                    UsAddrDoc oDoc = new UsAddrDoc();

                    oDoc.FindByZipCode(zipCodeEdit.Text);

                    // A found document with an empty ZipCode counts as no match, so the gu and
                    // dong fields keep their old values.
                    if (string.IsNullOrEmpty(oDoc.ZipCode))
                    {

                        XtraMessageBox.Show("주소데이터를 찾지 못했습니다. 우편 번호를 확인해주십시요", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        zipCodeEdit.Focus();
                        return;

                    }

                    guEdit.Text = oDoc.Gu;
                    dongEdit.Text = oDoc.Dong;

                    cityEdit.Focus();
                }
                else
                {
                    XtraMessageBox.Show("우편 번호를 확인해주십시요", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    zipCodeEdit.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, instead of letting it
                // escape the event handler.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion
        
        private void OnBarcodeItemClick(object sender, ItemClickEventArgs e)
        {
            ShowBarcode();
        }

        public void ShowBarcode()
        {
            barcodePanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            // Clearing the box keeps a new scan from being appended to the previous text.
            barcodeEdit.Text = "";

            barcodeEdit.Focus();
        }


        private void OnSearchKeyDown2(object sender, KeyEventArgs e)
        {
            // Only Enter starts the search, so the box can fill character by character before
            // anything runs.
            if (e.KeyCode == Keys.Enter)
            {
                SearchAndAttend();
            }
        }

        private void SearchAndAttend()
        {
            try
            {
                // The finally block restores the cursor on every path, including the early
                // returns.
                Cursor = Cursors.WaitCursor;

                //바코드 스캔일 경우 
                string _strSrarch = barcodeEdit.Text.ToUpper().Replace(ClientDBDoc.ClientName.ToUpper(), "");

                MemberDoc oDoc = new MemberDoc();

                // With client name "Abc", the scan "abc1234" uppercases to "ABC1234" and becomes
                // "1234" once the name is removed. That parses, so it takes the barcode branch.
                // "R100" does not parse, so it goes to the register-number search.
                int _MemberType = 0;
                // A scan left as a number after the church's name is the member's barcode number.
                if (int.TryParse(_strSrarch, out _MemberType) == false) //등록번호로 검색
                {
                    MemberSearch oDlg = new MemberSearch();
                    oDlg.SearchField = "RegisterNo";
                    oDlg.SearchValue = _strSrarch;
                    // Search returns the match count before the dialog opens, so zero matches ends
                    // here without showing it.
                    int cnt = oDlg.Search();

                    if (cnt == 0)
                    {
                        XtraMessageBox.Show("등록된 교우가 없습니다. 이가입 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        barcodeEdit.Focus();
                        barcodeEdit.SelectAll();
                        return;
                    }

                    // Cancelling the dialog leaves the member unset and returns to the barcode
                    // box.
                    if (oDlg.ShowDialog() == DialogResult.OK)
                    {
                        oDoc = oDlg.GetMemberDoc;
                    }
                    else
                    {

                        barcodeEdit.Focus();
                        barcodeEdit.SelectAll();
                        return;
                    }
                }
                else //바코드로 검색
                {
                    // If no member is filled in here, MemberID stays 0 and the check below stops
                    // the check-in.
                    DataRow row = oDoc.FindByBarCode(Convert.ToInt32(_strSrarch));

                }

                //회원검색
                if (oDoc.MemberID == 0)
                {
                    XtraMessageBox.Show("등록된 교우가 없습니다. 이가입 가능합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    barcodeEdit.Focus();
                    barcodeEdit.SelectAll();
                    return;
                }

                // The member is loaded into the form before the attendance record is written.
                LoadData(oDoc.MemberID);
                //출석부에 체크인한다.
                AttendDoc attendDoc = new AttendDoc();
                attendDoc.FindByBarcode(oDoc.MemberID, attendDateEdit.DateTime, attendCombo.Text);

                // The group code passed to CreateBarcode comes from the member's top group.
                int GroupCode = member2GroupDoc.FindByTopGroupId(oDoc.MemberID);
                attendDoc.CreateBarcode(oDoc.MemberID, attendDateEdit.DateTime, attendCombo.Text, "",  GroupCode);

                // Selecting all lets the next scan replace the old text.
                barcodeEdit.Focus();
                barcodeEdit.SelectAll();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void OnCloseItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
