/*
 * Opens the main ribbon form's child windows for charts, messaging, users, payments, smartphone
 * setup and finance. Each menu list handler switches on the clicked item's index and calls a
 * matching Open or Show method. Open methods give the form a fresh GUID name, copy its caption
 * into Tag, make this form its MDI parent and show it without blocking. Show methods run the form
 * modally with ShowDialog and discard the result. Most openers show a wait cursor, report any
 * exception in a message box and restore the default cursor in finally, while the finance and
 * message-phone paths first check permissions.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using zalvaNex.Common.Biz;
using zalvaNex.Manager;
using zalvaNex.Member.Biz;
using System;
using System.Windows.Forms;

namespace zalvaNex
{
    public partial class RibbonForm1 : RibbonForm
    {
        /// <summary>
        /// Opens the visit chart as an MDI child of this ribbon form.
        /// </summary>
        private void OpenVisitChart()
        {
            try
            {
                // The wait cursor is set before the child's constructor runs, so a slow load shows
                // as busy; finally resets it whether the form opens or throws.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Member.Chart.VisitChart f = new Member.Chart.VisitChart();
                // A new GUID per window makes each child's Name unique, so repeated clicks open
                // separate windows instead of colliding on one name.
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                // Tag holds the caption the form has after construction, so other code can tell
                // MDI children apart by title while Name stays a random GUID.
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                // The full exception text, including stack trace, goes to the user with this
                // form's caption as the title, and the error goes no further.
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the attendance chart the same way as OpenVisitChart.
        /// </summary>
        private void OpenAttendChart()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Member.Chart.AttendChart f = new Member.Chart.AttendChart();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the education chart the same way as OpenVisitChart.
        /// </summary>
        private void OpenEduChart()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Member.Chart.EduChart f = new Member.Chart.EduChart();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Shows the send window as a separate top-level window: it sets no MdiParent, Name or Tag
        /// and does not change the cursor.
        /// </summary>
        private void OpenMessageSend()
        {
            try
            {
                Message.MessageSend f = new Message.MessageSend();
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the message result list as an MDI child.
        /// </summary>
        private void OpenMessageResult()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Message.MessageResult f = new Message.MessageResult();
                f.Name = Guid.NewGuid().ToString();
                // Caption and Tag are both set from the shared constant cnst.문자전송 instead of the
                // form's designer caption.
                f.Text = ZalvaNex.cnst.문자전송;
                f.Tag = ZalvaNex.cnst.문자전송;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the per-user message result list, using the same cnst.문자전송 caption and tag as
        /// OpenMessageResult.
        /// </summary>
        private void OpenMessageUserResult()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Message.MessageUserResult f = new Message.MessageUserResult();
                f.Name = Guid.NewGuid().ToString();
                f.Text = ZalvaNex.cnst.문자전송;
                f.Tag = ZalvaNex.cnst.문자전송;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the client payment message selection as a modal dialog; the wait cursor stays on
        /// until the dialog closes, because finally runs only after ShowDialog returns.
        /// </summary>
        private void ShowClientPaymentMessageSelect()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Manager.ClientPaymentMessageSelect f = new Manager.ClientPaymentMessageSelect();
                DialogResult rlt = f.ShowDialog();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Runs the message charge list modally, with the same cursor handling as
        /// ShowClientPaymentMessageSelect.
        /// </summary>
        private void ShowMessageChargeList()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Message.MessageChargeList f = new Message.MessageChargeList();
                DialogResult rlt = f.ShowDialog();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Maps the message menu's list index to an action: 0 result list, 1 per-user results, 2
        /// payment message dialog, 3 charge list, 4 phone window. Any other index does nothing.
        /// </summary>
        private void OnMessageMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                    OpenMessageResult();
                    break;
                case 1:
                    OpenMessageUserResult();
                    break;
                case 2:
                    ShowClientPaymentMessageSelect();
                    break;
                case 3:
                    ShowMessageChargeList();
                    break;
                case 4:
                    OpenMessagePhone();
                    break;
            }
        }

        /// <summary>
        /// Opens the message phone window, but only for manager users.
        /// </summary>
        private void OpenMessagePhone()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Anything other than true is refused. The return inside try still passes through
                // finally, so the cursor is reset after the notice.
                if (ClientUserDoc.IsManager != true)
                {
                    // The notice text comes from LangDoc for the cnst.담당자만 key rather than from a
                    // fixed string.
                    XtraMessageBox.Show(LangDoc.GetLabelMember(ZalvaNex.cnst.담당자만), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Message.MessagePhone f = new Message.MessagePhone();
                f.Name = Guid.NewGuid().ToString();
                // Unlike the other MDI openers, Text is left as the form sets it, and Tag copies
                // it.
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the user info dialog without loading a user first, which differs from
        /// ShowCurrentUserInfo.
        /// </summary>
        private void ShowUserInfo()
        {
            try
            {
                UserInfo f = new UserInfo();
                DialogResult rlt = f.ShowDialog();
            }
            catch (Exception err)
            {
                // On failure both client documents are reloaded for currentKey before the error
                // appears, so their state is refreshed even when the dialog threw.
                clientDbDoc.FindByUserID(currentKey);
                clientUserDoc.FindByUserID(currentKey);
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows client info modally. There is no try/catch, so any exception from construction or
        /// ShowDialog propagates to the caller.
        /// </summary>
        private void ShowClientInfo()
        {
            ClientInfo f = new ClientInfo();
            DialogResult rlt = f.ShowDialog();
        }

        /// <summary>
        /// Shows the signed-in user's details by loading ClientUserDoc.UserID into the dialog
        /// before it is displayed; LoadData must come before ShowDialog for the fields to be
        /// filled.
        /// </summary>
        private void ShowCurrentUserInfo()
        {
            UserInfo f = new UserInfo();
            f.LoadData(ClientUserDoc.UserID);
            DialogResult rlt = f.ShowDialog();
        }

        /// <summary>
        /// User menu: 0 opens the user list window, 1 client info, 2 the current user's info; other
        /// indexes are ignored.
        /// </summary>
        private void OnUserMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                    OpenUsers();
                    break;
                case 1:
                    ShowClientInfo();
                    break;
                case 2:
                    ShowCurrentUserInfo();
                    break;
            }
        }

        /// <summary>
        /// Opens the user list as an MDI child with the shared wait cursor and error handling.
        /// </summary>
        private void OpenUsers()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                User.UI.Users f = new User.UI.Users();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Payment menu: index 0 opens payment selection and index 2 opens payment history. Other
        /// indexes, including 1, match no case and do nothing.
        /// </summary>
        private void OnPaymentMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                    ShowClientPaymentSelect();
                    break;
                case 2:
                    ShowClientPaymentHistory();
                    break;
            }
        }

        /// <summary>
        /// Modal payment selection with no local exception handling; any error goes to the caller.
        /// </summary>
        private void ShowClientPaymentSelect()
        {
            ClientPaymentSelect f = new ClientPaymentSelect();
            DialogResult rlt = f.ShowDialog();
        }
        /// <summary>
        /// Modal payment history, with the same lack of local error handling as
        /// ShowClientPaymentSelect.
        /// </summary>
        private void ShowClientPaymentHistory()
        {
            ClientPaymentHistory f = new ClientPaymentHistory();
            DialogResult rlt = f.ShowDialog();
        }

        /// <summary>
        /// Smartphone menu: 0 iOS dialog, 1 Android dialog, 2 smartpad window, 3 general smartphone
        /// dialog.
        /// </summary>
        private void OnSmartphoneMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                    ShowSmartphoneIos();
                    break;
                case 1:
                    ShowSmartphoneAndroid();
                    break;
                case 2:
                    OpenSmartpad();
                    break;
                case 3:
                    ShowSmartphone();
                    break;
            }
        }

        /// <summary>
        /// Each smartphone dialog is created and shown modally, and its result is discarded.
        /// </summary>
        private void ShowSmartphoneIos()
        {
            Member.Common.SmartphoneIos f = new Member.Common.SmartphoneIos();
            DialogResult rlt = f.ShowDialog();
        }

        private void ShowSmartphoneAndroid()
        {
            Member.Common.SmartphoneAndroid f = new Member.Common.SmartphoneAndroid();
            DialogResult rlt = f.ShowDialog();
        }

        private void ShowSmartphone()
        {
            Member.Common.Smartphone f = new Member.Common.Smartphone();
            DialogResult rlt = f.ShowDialog();
        }

        /// <summary>
        /// The smartpad window is shown non-modally and has no MDI parent, so it is not embedded in
        /// this form.
        /// </summary>
        private void OpenSmartpad()
        {
            Member.Common.Smartpad f = new Member.Common.Smartpad();
            f.Show();
        }

        /// <summary>
        /// Finance menu: every entry is gated by an AuthorityCommandDoc permission check before
        /// anything opens.
        /// </summary>
        private void OnFinanceMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                    // Without Finance_In rights the user is told and break leaves the switch, so
                    // OpenSlipInput is never reached.
                    if (AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Finance_In) == false)
                    {
                        // The message joins the cnst.의사항목권한 constant, the clicked item's caption
                        // and a LangDoc label for cnst.재정장표전표코드, so it names the refused menu
                        // item.
                        XtraMessageBox.Show(ZalvaNex.cnst.의사항목권한 + e.Item.Caption + LangDoc.GetLabelMember(ZalvaNex.cnst.재정장표전표코드), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    OpenSlipInput();
                    break;
                case 1:
                    // Slip output needs Finance_Out.
                    if (AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Finance_Out) == false)
                    {
                        XtraMessageBox.Show(ZalvaNex.cnst.의사항목권한 + e.Item.Caption + LangDoc.GetLabelMember(ZalvaNex.cnst.재정장표전표코드), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    OpenSlipOutput();
                    break;
                case 2:
                    // The expense template uses the same Finance_Out permission as case 1, so one
                    // right covers both entries.
                    if (AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Finance_Out) == false)
                    {
                        XtraMessageBox.Show(ZalvaNex.cnst.의사항목권한 + e.Item.Caption + LangDoc.GetLabelMember(ZalvaNex.cnst.재정장표전표코드), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    try
                    {
                        // The expense template opener is written inline here instead of in its own
                        // method, but uses the same MDI setup, error box and cursor reset as the
                        // others.
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        Finance.UI.ExpenseTemplate f = new Finance.UI.ExpenseTemplate();
                        f.Name = Guid.NewGuid().ToString();
                        f.Text = f.Text;
                        f.Tag = f.Text;
                        f.MdiParent = this;
                        f.Show();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    // This break runs after try/finally has completed, whether or not the template
                    // opened.
                    break;
            }
        }
        /// <summary>
        /// Opens the slip input window as an MDI child; OnFinanceMenuItemClick calls it only after
        /// the Finance_In check passes.
        /// </summary>
        private void OpenSlipInput()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Finance.UI.SlipInput f = new Finance.UI.SlipInput();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the slip output window as an MDI child after the Finance_Out check in the finance
        /// menu.
        /// </summary>
        private void OpenSlipOutput()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Finance.UI.SlipOutput f = new Finance.UI.SlipOutput();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Bar item click handler that opens the account window directly; unlike the finance list
        /// entries, it makes no authority check.
        /// </summary>
        private void OpenAccount(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Finance.UI.Account f = new Finance.UI.Account();
                f.Name = Guid.NewGuid().ToString();
                f.Text = f.Text;
                f.Tag = f.Text;
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Enter in the manager name box runs a member search on the typed text and lets the user
        /// pick a member for the group's first manager; other keys are ignored.
        /// </summary>
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    Member.Common.MemberSearch member = new Member.Common.MemberSearch();
                    // The search field is given as the literal column key "제직이름", and the current
                    // contents of managerNameEdit are the search value.
                    member.SearchField = "제직이름";
                    member.SearchValue = managerNameEdit.Text;
                    // The search runs before the dialog opens, so the results are loaded when it
                    // appears.
                    int count = member.Search();
                    // Only OK writes back. Cancel or close leaves groupDoc and the edit box as
                    // they were.
                    if (member.ShowDialog() == DialogResult.OK)
                    {
                        // ID and name are copied together into groupDoc's first manager slot, and
                        // the box shows the selected name so the display matches the stored ID.
                        groupDoc.ManagerID1 = member.GetMemberDoc.MemberID;
                        groupDoc.ManagerName1 = member.GetMemberDoc.MemberName;
                        managerNameEdit.Text = member.GetMemberDoc.MemberName;
                    }
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
