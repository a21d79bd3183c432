/*
 * Event handlers for the main ribbon form: picking and clearing a group's leader, opening child
 * windows, and checking access to finance screens. Most window handlers use one pattern: show the
 * wait cursor, create a form with a unique name, make it an MDI child of this form, and restore
 * the cursor in a finally block. Leader picks are written into the shared groupDoc object along
 * with the matching text box, and the font handlers read groupDoc's ID to bold a set name. Finance
 * handlers check a command permission first, and two message handlers do nothing for the user
 * matching ClientDBDoc.Bless.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Member.Report;
using zalvaNex.Member.UI;


namespace zalvaNex
{
    public partial class RibbonForm1 : RibbonForm
    {
        #region 사역자
        /// <summary>
        /// Search runs before ShowDialog, so the dialog opens with matches for the typed name
        /// already loaded. Only an OK result copies the picked member's ID and name into groupDoc
        /// and the text box; cancelling keeps the previous selection.
        /// </summary>
        private void SearchMemberOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    MemberSearch search = new MemberSearch();
                    search.SearchField = "MemberName";
                    search.SearchValue = this.jangroText.Text;
                    int count = search.Search();
                    if (search.ShowDialog() == DialogResult.OK)
                    {
                        groupDoc.JangroID1 = search.GetMemberDoc.MemberID;
                        groupDoc.JangroName1 = search.GetMemberDoc.MemberName;
                        this.jangroText.Text = search.GetMemberDoc.MemberName;
                    }
                }
                catch (Exception f)
                {
                    // Any exception from the search or the dialog is shown as its full text
                    // instead of escaping the key handler.
                    DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void OpenEvrirelList(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The form gets a new Guid as its Name, so repeated clicks open separate instances
                // with distinct names; Tag takes the caption the form has after construction.
                EvrirelList f = new EvrirelList();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();

            }
            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor goes back to default whether Show succeeded or threw.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Bold means groupDoc holds a chosen leader (ID above 0); an ID of 0, as set by
        /// ClearMemberSelection, gives regular. The new Font is built from the current one, so
        /// family and size are kept.
        /// </summary>
        private void UpdateMemberNameFont(object sender, EventArgs e)
        {
            if (groupDoc.JangroID1 > 0)
                this.jangroText.Font = new Font(this.jangroText.Font, FontStyle.Bold);
            else
                this.jangroText.Font = new Font(this.jangroText.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Same rule as UpdateMemberNameFont, applied to groupDoc's manager ID and the manager edit
        /// box.
        /// </summary>
        private void UpdateManagerNameFont(object sender, EventArgs e)
        {
            if (groupDoc.ManagerID1 > 0)
                this.managerNameEdit.Font = new Font(this.managerNameEdit.Font, FontStyle.Bold);
            else
                this.managerNameEdit.Font = new Font(this.managerNameEdit.Font, FontStyle.Regular);
        }

        private void ClearMemberSelection(object sender, EventArgs e)
        {
            // Zero and an empty name are the no-selection state that UpdateMemberNameFont checks,
            // and the text box is blanked so it matches groupDoc.
            groupDoc.JangroID1 = 0;
            groupDoc.JangroName1 = "";
            this.jangroText.Text = "";

        }

        private void ClearManagerSelection(object sender, EventArgs e)
        {
            // Manager counterpart of ClearMemberSelection, resetting groupDoc and the edit box
            // together.
            groupDoc.ManagerID1 = 0;
            groupDoc.ManagerName1 = "";
            this.managerNameEdit.Text = "";
        }


        #endregion

        #region GroupView
        







        #endregion



        #region mold
        /// <summary>
        /// Opens the export form as an MDI child using the same unique-name and wait-cursor pattern
        /// as the other window handlers.
        /// </summary>
        private void OpenExport(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ImportExport.Export f = new ImportExport.Export();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();

            }
            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ExecuteManagerCommand(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A manager gets a localized information message and no window. Any other user
                // goes on to OpenUsers.
                if (Common.Biz.ClientUserDoc.IsManager)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Common.Biz.LangDoc.GetLabelMember(Locale.LocaleDoc.GetLocaleResource("barMemberHome")),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                    OpenUsers();

            }
            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is reset here even though this handler never sets the wait cursor
                // itself.
                this.Cursor = Cursors.Default;
            }
        }

        private void OpenHome2(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Unlike the other handlers, the caption is not reassigned; Tag simply copies
                // whatever caption Home sets up.
                Home f = new Home();
                f.Name = Guid.NewGuid().ToString();
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();

            }
            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Each of these four handlers passes the ribbon click straight to one helper, with no
        /// cursor change or error handling here.
        /// </summary>
        private void DispatchToFirstCommand(object sender, ItemClickEventArgs e)
        {
            OpenMessageSend();
        }
        private void DispatchToSecondCommand(object sender, ItemClickEventArgs e)
        {
            OpenMessagePhone();
        }
        private void DispatchToThirdCommand(object sender, ItemClickEventArgs e)
        {
            ShowClientPaymentMessageSelect();
        }
        private void DispatchToFourthCommand(object sender, ItemClickEventArgs e)
        {
            ShowMessageChargeList();
        }
        private void RunForNonBlessUser(object sender, ItemClickEventArgs e)
        {
            // For the user whose UserID equals ClientDBDoc.Bless the click does nothing and shows
            // no message. Every other user gets the message results window.
            if (!zalvaNex.Common.Biz.ClientUserDoc.UserID.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless))
                OpenMessageResult();
        }

        private void RunOtherForNonBlessUser(object sender, ItemClickEventArgs e)
        {
            // Same Bless check as RunForNonBlessUser, here guarding the per-user message results.
            if (!zalvaNex.Common.Biz.ClientUserDoc.UserID.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless))
                OpenMessageUserResult();
        }
        #endregion


        #region Finance

        // 총무업무 : finanace
        private void ConfirmFinanceIn(object sender, ItemClickEventArgs e)
        {
            // Any result other than true blocks the action. The warning fills WarningAuthAPF with
            // the clicked item's caption, the finance caption and the localized authority label,
            // and the handler then returns without opening the slip input.
            if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(Common.Biz.AuthorityCommandDoc.CommandKey.Finance_In) != true)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(Locale.LocaleDoc.GetLocaleResource("WarningAuthAPF"), e.Item.Caption, Locale.LocaleDoc.GetLocaleResource("CaptionFinance"), Common.Biz.LangDoc.GetLabelMember(Locale.LocaleDoc.GetLocaleResource("LabelAuth"))), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            OpenSlipInput();
        }

        private void ConfirmFinanceOut(object sender, ItemClickEventArgs e)
        {
            // Outgoing slips are guarded by the Finance_Out command key, with the same warning
            // text as incoming slips.
            if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(Common.Biz.AuthorityCommandDoc.CommandKey.Finance_Out) != true)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(Locale.LocaleDoc.GetLocaleResource("WarningAuthAPF"), e.Item.Caption, Locale.LocaleDoc.GetLocaleResource("CaptionFinance"), Common.Biz.LangDoc.GetLabelMember(Locale.LocaleDoc.GetLocaleResource("LabelAuth"))), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            OpenSlipOutput();
        }

        private void OpenExpenseTemplate(object sender, ItemClickEventArgs e)
        {
            // The expense template screen is checked against Finance_Out, the same key as outgoing
            // slips, so one permission controls both.
            if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(Common.Biz.AuthorityCommandDoc.CommandKey.Finance_Out) != true)
            {

                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(Locale.LocaleDoc.GetLocaleResource("WarningAuthAPF"), e.Item.Caption, Locale.LocaleDoc.GetLocaleResource("CaptionFinance"), Common.Biz.LangDoc.GetLabelMember(Locale.LocaleDoc.GetLocaleResource("LabelAuth"))), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // The try block starts after the permission check, so a denied click never changes the
            // cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Finance.UI.ExpenseTemplate f = new Finance.UI.ExpenseTemplate();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion



        #region json


        private void OpenManual2(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Manual is shown without an MdiParent, so it opens as a separate top-level window
                // outside the main frame.
                Manual f = new Manual();
                f.Show();

            }
            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OpenManualDuplicate(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Same body as OpenManual2; each click creates and shows a new Manual window.
                Manual f = new Manual();
                f.Show();

            }

            catch (Exception f)
            {
                DialogResult qw = DevExpress.XtraEditors.XtraMessageBox.Show(f.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
