/*
 * Shows a modal dialog for editing one record tied to an account, backed by the shared jakjungDoc
 * object. LoadData is called first to fill the controls from the account and, for an existing
 * record, from that record and its member. MemberSearch, reached by F3 in the member name box or
 * by the search button, picks a member and stores its id in jakjungDoc. btnCheck_Click then copies
 * the controls back into jakjungDoc and either updates or creates the record. All three paths
 * report exceptions in a message box instead of throwing.
 */
using System;

using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;


namespace zalvaNex.Finance.UI
{
    public partial class JakjungDlg : XtraForm
    {
        /// <summary>
        /// Public and shared by LoadData, MemberSearch and btnCheck_Click, so a caller can read the
        /// saved values after the dialog closes.
        /// </summary>
        public Biz.JakjungDoc jakjungDoc = new zalvaNex.Finance.Biz.JakjungDoc();

        public JakjungDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An id of zero or less prepares a new record that has only the account's values; a
        /// positive id also loads that record.
        /// </summary>
        public void LoadData(int jakjungAccountId, int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Finance.Biz.JakjungAccountDoc iJakjungAccountDoc = new zalvaNex.Finance.Biz.JakjungAccountDoc();
                DataRow row = iJakjungAccountDoc.FindById(jakjungAccountId);

                jakjungDoc.JakjungAccountId = iJakjungAccountDoc.JakjungAccountId;
                txtJakjungName.Text = iJakjungAccountDoc.JakjungName;
                txtAccount.Text = iJakjungAccountDoc.Account;
                dtStartdt.DateTime = iJakjungAccountDoc.Startdt;
                dtEnddt.DateTime = iJakjungAccountDoc.Enddt;

                // The account values set above are defaults; for an existing record the account
                // and dates are overwritten by the record's own values.
                if (id > 0)
                {
                    DataRow rowJakjung = jakjungDoc.FindById(id);

                    zalvaNex.Member.Biz.MemberDoc iMemberDoc = new zalvaNex.Member.Biz.MemberDoc();
                    // The member id is read from jakjungDoc after FindById, so the member lookup
                    // depends on that call having run first.
                    iMemberDoc.MemberID = jakjungDoc.MemberId;
                    DataRow rowMember = iMemberDoc.FindByID(false);
                    txtMemberName.Text = iMemberDoc.MemberName;
                    txtBirthDate.Text = iMemberDoc.BirthDate;

                    jakjungDoc.MemberId = iMemberDoc.MemberID;
                    txtAccount.Text = jakjungDoc.Account;
                    dtStartdt.DateTime = jakjungDoc.Startdt;
                    dtEnddt.DateTime = jakjungDoc.Enddt;
                    spnAmount.Value = jakjungDoc.Amount;
                    // Stored comments hold the two characters backslash and n, which are turned
                    // into real line breaks for the text box.
                    txtComment.Text = jakjungDoc.Comment.Replace("\\n", Environment.NewLine);
                    DataRow firstRow = jakjungDoc.FindById(id);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A member id of zero means no member has been chosen through MemberSearch or
                // LoadData, so saving is refused and focus moves to the member box.
                if (jakjungDoc.MemberId == 0)
                {
                    XtraMessageBox.Show("°č±¸ĽşĽ±ĹĂŔ» ÇĎż©Ľ¸¸¸ Ŕú˝ĂŔÚ żěŔÇŔÚ µî·ĎżˇĽ­ °Ë»öľČŔÇÜĘ´Ď´Ů.", this.Text
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMemberName.Focus();
                    return;
                }

                jakjungDoc.Amount = spnAmount.Value;

                jakjungDoc.Account = txtAccount.Text;
                jakjungDoc.Startdt = dtStartdt.DateTime;
                jakjungDoc.Enddt = dtEnddt.DateTime;
                jakjungDoc.Comment = txtComment.Text;

                // A positive JakjungId selects Update; otherwise a new record is created.
                if (jakjungDoc.JakjungId > 0)
                {
                    int rRow = jakjungDoc.Update();
                }
                else
                {
                    int rRow = jakjungDoc.Create();
                }

                // Setting DialogResult closes the modal dialog, and this is reached only when the
                // save did not throw.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtMemberName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                zalvaNex.Member.Biz.MemberDoc iMemberDoc = MemberSearch();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            zalvaNex.Member.Biz.MemberDoc iMemberDoc = MemberSearch();
        }

        /// <summary>
        /// Returns an empty MemberDoc when the user cancels or an error occurs, and
        /// jakjungDoc.MemberId is then left unchanged.
        /// </summary>
        private zalvaNex.Member.Biz.MemberDoc MemberSearch()
        {
            zalvaNex.Member.Biz.MemberDoc iMemberDoc = new zalvaNex.Member.Biz.MemberDoc();
            try
            {
                zalvaNex.Member.Common.MemberSearch select = new zalvaNex.Member.Common.MemberSearch();

                select.SearchField = "Name";
                select.SearchValue = txtMemberName.Text;
                // The name already typed is used to run the search before the picker opens, so it
                // starts with matching results.
                int rRow = select.Search();

                if (select.ShowDialog() == DialogResult.OK)
                {
                    iMemberDoc = select.GetMemberDoc;

                    txtMemberName.Text = iMemberDoc.MemberName;
                    txtBirthDate.Text = iMemberDoc.BirthDate;

                    jakjungDoc.MemberId = iMemberDoc.MemberID;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return iMemberDoc;
        }
    }
}
