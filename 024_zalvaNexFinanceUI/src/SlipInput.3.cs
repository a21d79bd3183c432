/*
 * Handles events on the slip entry form: giver lookup, moving the entry date, opening a signature
 * file and showing a daily giver report. The lookup runs from mask, which a key handler calls on
 * Enter or Escape, and again whenever the guest box is unchecked. It fills phone, spouse and birth
 * date either from a member record or from a non-member search on the typed name. The shared
 * memberDoc and contributorDoc fields carry the found giver between these handlers. Several
 * handlers catch any exception and show its full text in a warning box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;


namespace zalvaNex.Finance.UI
{
    public partial class SlipInput : DevExpress.XtraEditors.XtraForm
    {
        #region Method 
        
        /// <summary>
        /// Asks for a yes/no confirmation, then hands the file to the shell with the "open" verb,
        /// so the program registered for its type shows it. Any failure to start the process lands
        /// in the catch and shows the no-viewer warning. The progress bar returns to zero whether
        /// the answer was yes or no.
        /// </summary>
        private void goSignFile(string arg_filename)
        {
            if (DialogResult.Yes == XtraMessageBox.Show("서명 하시겠습니까?", "서명",
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question))
            {
                try
                {
                    System.Diagnostics.Process p;
                    p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = arg_filename;
                    p.StartInfo.Verb = "open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    bool b = p.Start();
                }
                catch
                {
                    DialogResult r = XtraMessageBox.Show(this, "이미지 뷰어가 없습니다.", Application.ProductName,
                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            progressBarControl1.Position = 0;
        }
        #endregion
        #region Event
        private void barListItem1_ListItemClick(object sender, ListItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Clears barEditItem2 by setting its value to an empty string.
        /// </summary>
        private void barStaticItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            barEditItem2.EditValue = "";
        }

        /// <summary>
        /// Passes 0 to goSign; if it throws, the exception is shown with err.ToString(), so the
        /// message box includes the stack trace.
        /// </summary>
        private void barStaticItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                goSign(0);
            }
            catch (Exception err)
            {
                DialogResult r = XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Puts the caret in textEdit1 on load, so the first keystrokes go to the giver name box.
        /// </summary>
        private void SlipInput_Load(object sender, EventArgs e)
        {
            textEdit1.Focus();
        }

        private void textEdit1_KeyPress(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up the giver (the member search of GetMemberDoc, else the name typed in textEdit1
        /// as a non-member) and fills in phone, spouse and birth date. Guests get no lookup at all.
        /// </summary>
        private void mask()
        {
            try
            {
                if (checkBoxContributorGuest.Checked)
                    return;
                // memberDoc starts as a new MemberDoc and is then replaced by the search result.
                // The branch below treats MemberID 0 as no member found.
                memberDoc = new Member.Biz.MemberDoc();
                if (checkBoxContributorGuest.Checked == false)
                    memberDoc = GetMemberDoc();

                if (memberDoc.MemberID == 0)
                {
                    checkBoxContributorGuest.Checked = false;
                    ceMemberPhoto.Enabled = false;

                    // In the non-member case, the contributor record is searched by the raw text
                    // in textEdit1 and its phone, spouse and birth date are copied to the form.
                    // The name box keeps what was typed.
                    contributorDoc.FindByNoMember(textEdit1.Text);
                    texCtMobilePhone.Text = contributorDoc.MobilePhone;
                    textCtSpouseName.Text = contributorDoc.SpouseName;
                    textCtBirthDate.Text = contributorDoc.BirthDate;

                }
                else
                {
                    checkBoxContributorGuest.Checked = false;
                    ceMemberPhoto.Enabled = false;

                    // In the member case, ID, number, name and spouse come from memberDoc into
                    // contributorDoc. textEdit1 is then overwritten with the member's stored name,
                    // and textCtName is cleared in this case only.
                    contributorDoc.MemberID = memberDoc.MemberID;
                    contributorDoc.MemberNo = memberDoc.MemberNo;
                    contributorDoc.MemberName = memberDoc.MemberName;
                    contributorDoc.SpouseMemberID = memberDoc.SpouseMemberID;
                    contributorDoc.SpouseName = memberDoc.SpouseMemberName;
                    textCtSpouseName.Text = memberDoc.SpouseMemberName;
                    textCtBirthDate.Text = memberDoc.BirthDate;
                    texCtMobilePhone.Text = memberDoc.MobilePhone;
                    textEdit1.Text = memberDoc.MemberName;
                    textCtName.Text = "";
                }

            }
            catch (Exception err)
            {
                DialogResult r = XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void SlipInput_Activated(object sender, EventArgs e)
        {
        }

        private void SlipInput_FormClosed(object sender, EventArgs e)
        {
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void memoEdit1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void repositoryItemMemoEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textEdit2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Enter runs the lookup first, so the giver fields are filled before focus moves
                // to the amount. When checkEdit1 is ticked, moveToNextInput runs after that focus
                // change.
                if (e.KeyCode == Keys.Return)
                {
                    mask();
                    spinEditAmount.Focus();
                    if (checkEdit1.Checked == true)
                    {
                        moveToNextInput();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape runs the same lookup but leaves focus where it is.
                    mask();
                }
            }
            catch (Exception err)
            {
                DialogResult r = XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void textEdit7_PropertiesChanged(object sender, EventArgs e)
        {
           
        }

        private void barStaticItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Steps the entry date back one day. An empty value converts to DateTime.MinValue, and
            // stepping back from it throws, so it is left as it is.
            DateTime curDate = Convert.ToDateTime(barEditItem1.EditValue);
            if (curDate.Date > DateTime.MinValue)
                barEditItem1.EditValue = curDate.AddDays(-1);
        }

        private void barStaticItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Steps the entry date forward one day and writes the result back as a DateTime.
            barEditItem1.EditValue = Convert.ToDateTime(barEditItem1.EditValue).AddDays(1); 
        }

        private void barStaticItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Both ends of the range are set to the entry date and read straight back without
                // the dialog being shown. So the report covers that single day: an entry date of
                // the 5th gives a range from the 5th to the 5th.
                SelectDates f = new SelectDates();
                f.dateStart.DateTime = Convert.ToDateTime(barEditItem1.EditValue);
                f.dateEnd.DateTime = Convert.ToDateTime(barEditItem1.EditValue);

                InoutReport f1 = new InoutReport();
                f1.setClientFirmName = Common.Biz.ClientDBDoc.ClientFirmName;
                // The report header shows the entry value as text, and CreateDataBindings runs
                // before DataSource is assigned.
                f1.setDate = barEditItem1.EditValue.ToString();
                f1.setTitle = "일자별 헌금자 리스트";
                f1.CreateDataBindings();
                // The rows are the first table of the DataSet that slipDoc.InoutReport returns for
                // the range.
                f1.DataSource = slipDoc.InoutReport(f.dateStart.DateTime, f.dateEnd.DateTime, 0).Tables[0];

                ReportDlg f2 = new ReportDlg();
                f2.documentViewer1.DocumentSource = f1;
                // Show opens the viewer without blocking, so the entry form stays usable while the
                // report is open.
                f2.Show();
            }
            catch (Exception err)
            {
                DialogResult r = XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }




        /// <summary>
        /// Runs the same steps as mask whenever the guest box changes. Checking it returns at once
        /// and leaves the filled fields as they are; unchecking it runs the member search, or the
        /// non-member search on the text in textEdit1.
        /// </summary>
        private void checkBoxContributorGuest_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxContributorGuest.Checked)
                    return;

                memberDoc = new Member.Biz.MemberDoc();

                if (checkBoxContributorGuest.Checked == false)
                    memberDoc = GetMemberDoc();

                // As in mask, MemberID 0 from GetMemberDoc selects the non-member search on the
                // text in textEdit1.
                if (memberDoc.MemberID == 0)
                {
                    checkBoxContributorGuest.Checked = false;
                    ceMemberPhoto.Enabled = false;

                    contributorDoc.FindByNoMember(textEdit1.Text);
                    texCtMobilePhone.Text = contributorDoc.MobilePhone;
                    textCtSpouseName.Text = contributorDoc.SpouseName;
                    textCtBirthDate.Text = contributorDoc.BirthDate;

                }
                else
                {
                    checkBoxContributorGuest.Checked = false;
                    ceMemberPhoto.Enabled = false;

                    contributorDoc.MemberID = memberDoc.MemberID;
                    contributorDoc.MemberNo = memberDoc.MemberNo;
                    contributorDoc.MemberName = memberDoc.MemberName;
                    contributorDoc.SpouseMemberID = memberDoc.SpouseMemberID;
                    contributorDoc.SpouseName = memberDoc.SpouseMemberName;
                    textCtSpouseName.Text = memberDoc.SpouseMemberName;
                    textCtBirthDate.Text = memberDoc.BirthDate;
                    texCtMobilePhone.Text = memberDoc.MobilePhone;
                    textEdit1.Text = memberDoc.MemberName;
                    textCtName.Text = "";

                }
            }
            catch (Exception err)
            {
                DialogResult r = XtraMessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
