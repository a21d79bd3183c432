/*
 * Event handlers for the main ribbon window. The grid layout is restored from a saved XML file.
 * Ribbon clicks open either non-modal MDI child windows or modal dialogs, and list clicks open web
 * pages in the browser. Two sort-order handlers write the visible row order of the group and edu
 * grids back through the member docs and then reload the grid. Most handlers share one pattern:
 * set the wait cursor, show any exception text in a message box, and put the default cursor back
 * in a finally block so it is reset even when opening a window fails.
 */
using System;

using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars;

using DevExpress.Skins;

namespace zalvaNex
{
    public partial class RibbonForm1 : RibbonForm
    {
        #region Layout

        /// <summary>
        /// Restores the saved column and row layout of groupGridView. Any error is only reported in
        /// a message box and is not rethrown, so form loading can go on with the layout as
        /// designed.
        /// </summary>
        private void LoadGridLayout()
        {
            try
            {
                // The layout key joins three parts: this form's runtime type name, a string-table
                // entry, and the grid view's type. layoutDoc2.GetLayouPath turns that key into a
                // file path, so each form and grid pair has its own file.
                String winLayoutPath = layoutDoc2.GetLayouPath(this.GetType().ToString()
                                                                + Bootstrap.EmbeddedStringTable.GetString(9202)
                                                                + groupGridView.GetType());
                // When no layout has been saved yet the file is missing. In that case nothing is
                // restored and the grid keeps its designer layout without raising an error.
                if (System.IO.File.Exists(winLayoutPath))
                {
                    groupGridView.RestoreLayoutFromXml(winLayoutPath);
                }
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards the request to SaveSecondGridLayout and passes no arguments.
        /// </summary>
        private void OnLayoutRequested(object sender, EventArgs e)
        {
            SaveSecondGridLayout();
        }

        #endregion
        #region JakjungExpenseTemplate
        #endregion

        private void OnReservedItemClick1(object sender, ItemClickEventArgs e)
        {
        }

        private void OnReservedItemClick2(object sender, ItemClickEventArgs e)
        {
        }

        private void OnReservedItemClick3(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Passes the original sender on to ShowReportMenu but swaps the incoming arguments for
        /// EventArgs.Empty.
        /// </summary>
        private void OnReportMenuShown(object sender, EventArgs e)
        {
            ShowReportMenu(sender, EventArgs.Empty);
        }

        #region Alimi
        /// <summary>
        /// Maps the clicked list index to a fixed web address. Indexes 0 to 10 have a case; any
        /// other index matches no case, so the handler returns without doing anything.
        /// </summary>
        private void OpenHelpDocument(object sender, ListItemClickEventArgs e)
        {
            try
            {
                switch (e.Index)
                {
                    case 0:
                        // The address is handed to the desktop's browser. If none can open it,
                        // Process.Start throws and the catch shows the exception text.
                        System.Diagnostics.Process.Start("http://site01.portal.example");
                        break;
                    case 1:
                        System.Diagnostics.Process.Start("http://site02.portal.example");
                        break;
                    case 2:
                        System.Diagnostics.Process.Start("http://site03.portal.example");
                        break;
                    case 3:
                        System.Diagnostics.Process.Start("http://site04.portal.example");
                        break;
                    case 4:
                        System.Diagnostics.Process.Start("http://site05.portal.example");
                        break;
                    case 5:
                        System.Diagnostics.Process.Start("http://site06.portal.example");
                        break;
                    case 6:
                        System.Diagnostics.Process.Start("http://site07.portal.example");
                        break;
                    case 7:
                        System.Diagnostics.Process.Start("http://site08.portal.example");
                        break;
                    case 8:
                        System.Diagnostics.Process.Start("http://site09.portal.example");
                        break;
                    case 9:
                        System.Diagnostics.Process.Start("http://site10.portal.example");
                        break;
                    case 10:
                        System.Diagnostics.Process.Start("http://site11.portal.example");
                        break;
                }
            }
            catch (Exception ex)
            {
                // This handler and OpenGuideDocument show errors through the plain WinForms
                // MessageBox with the caption "Error". The other handlers use XtraMessageBox with
                // the form's title.
                DialogResult ret = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works the same way as OpenHelpDocument, but for a second list with six entries. Indexes
        /// 0 to 5 open an address and every other index does nothing.
        /// </summary>
        private void OpenGuideDocument(object sender, ListItemClickEventArgs e)
        {
            try
            {
                switch (e.Index)
                {
                    case 0:
                        System.Diagnostics.Process.Start("http://site12.portal.example");
                        break;
                    case 1:
                        System.Diagnostics.Process.Start("http://site13.portal.example");
                        break;
                    case 2:
                        System.Diagnostics.Process.Start("http://site14.portal.example");
                        break;
                    case 3:
                        System.Diagnostics.Process.Start("http://site15.portal.example");
                        break;
                    case 4:
                        System.Diagnostics.Process.Start("http://site16.portal.example");
                        break;
                    case 5:
                        System.Diagnostics.Process.Start("http://site17.portal.example");
                        break;
                }
            }
            catch (Exception ex)
            {
                DialogResult ret = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion
        #region Export


        /// <summary>
        /// Opens a new Export window as an MDI child of this form. The wait cursor is set first and
        /// is reset in finally, whether or not the window could be created.
        /// </summary>
        private void OpenExportForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.ImportExport.Export frm = new zalvaNex.ImportExport.Export();
                // A new GUID is used as the name on every click, so no two children share a name.
                // Repeated clicks open separate Export windows.
                frm.Name = System.Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                // Tag holds a copy of the window's caption.
                frm.Tag = frm.Text;  

                // MdiParent must be set before Show so that the window opens inside this form and
                // not as a separate top-level window.
                frm.MdiParent = this;
                frm.Show();
              
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Main

        /// <summary>
        /// Opens a new Home window as an MDI child. It gets a fresh GUID name, so each click adds
        /// another instance.
        /// </summary>
        private void OpenHomeForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Home frm = new Home();
                frm.Name = System.Guid.NewGuid().ToString(); ;
                frm.Tag = frm.Text; 
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Message

        /// <summary>
        /// Opens a new MessagePhone window as an MDI child, following the same GUID-name, Tag and
        /// cursor pattern as the other MDI openers.
        /// </summary>
        private void OpenMessagePhoneForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Message.MessagePhone frm = new zalvaNex.Message.MessagePhone();
                frm.Name = System.Guid.NewGuid().ToString();
                frm.Tag = frm.Text; 

                frm.MdiParent = this;
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region SMS

        /// <summary>
        /// Shows the payment message selection dialog modally, which blocks this form until the
        /// dialog closes. The result is not used, and this method catches no exceptions itself.
        /// </summary>
        private void ShowPaymentMessageSelect(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Manager.ClientPaymentMessageSelect frm = new zalvaNex.Manager.ClientPaymentMessageSelect();

            DialogResult ret = frm.ShowDialog();
        } 
        #endregion

        #region SMS Charge History

        /// <summary>
        /// Shows the message charge list as a modal dialog. The dialog result is not used.
        /// </summary>
        private void ShowMessageChargeList(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Message.MessageChargeList frm = new Message.MessageChargeList();

            DialogResult ret = frm.ShowDialog();
        } 
        #endregion

        /// <summary>
        /// Opens the user info dialog for the current user.
        /// </summary>
        private void ShowUserInfo(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Manager.UserInfo frm = new zalvaNex.Manager.UserInfo();

            // The data for ClientUserDoc.UserID is loaded before ShowDialog, so the dialog already
            // holds that user's data when it first appears.
            frm.LoadData(zalvaNex.Common.Biz.ClientUserDoc.UserID);

            DialogResult ret = frm.ShowDialog();
        } 
        #region JakjungAccountList

        /// <summary>
        /// Opens a new JakjungAccountList window as an MDI child under a fresh GUID name, so each
        /// click adds another instance.
        /// </summary>
        private void OpenJakjungAccountList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Finance.UI.JakjungAccountList frm = new zalvaNex.Finance.UI.JakjungAccountList();
                frm.Name =System.Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                frm.MdiParent = this;
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region BankBookList
        /// <summary>
        /// Opens a new BankBookList window as an MDI child, following the same pattern as the
        /// account list.
        /// </summary>
        private void OpenBankBookList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Finance.UI.BankBookList frm = new zalvaNex.Finance.UI.BankBookList();
                frm.Name = System.Guid.NewGuid().ToString(); ;
                frm.Text = frm.Text;
                frm.Tag = frm.Text; 
                frm.MdiParent = this;
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        } 
        #endregion

        private void OnReservedItemClick4(object sender, ItemClickEventArgs e)
        {

        }

        #region Manual
        /// <summary>
        /// Creates a Manual window and shows it with no MdiParent, so it opens as its own top-level
        /// window. Show does not block, so the default cursor comes back as soon as the window is
        /// created.
        /// </summary>
        private void OpenManualForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Manual frm = new Manual();
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        } 

        /// <summary>
        /// Does the same as OpenManualForm, so it can be wired to a second ribbon item.
        /// </summary>
        private void OpenManualFormSecondary(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Manual frm = new Manual();
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        } 
        #endregion

        private void OnBlankShown(object sender, EventArgs e)
        {

        }

        private void OnBlankMouseDown(object sender, MouseEventArgs e)
        {

        }

        private void OnBlankMouseUp(object sender, MouseEventArgs e)
        {

        }

        private void OnReservedItemClick5(object sender, ItemClickEventArgs e)
        {

        }

        private void OnReservedItemClick6(object sender, ItemClickEventArgs e)
        {

        }

        private void ToggleWaitCursorTwice(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnReservedItemClick7(object sender, ItemClickEventArgs e)
        {

        }

        #region Sort Order
        /// <summary>
        /// Saves the current row order of groupGridView as each member's sort value within the
        /// selected group. Indexes i from 0 to RowCount-1 follow the view's present order. For
        /// example, rows shown as B, A, C are stored as 0, 1 and 2 in that order.
        /// </summary>
        private void SaveGroupSortOrder(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Member.Biz.Member2GroupDoc doc = new zalvaNex.Member.Biz.Member2GroupDoc();
                for (int i = 0; i < groupGridView.RowCount; i++)
                {
                    // A new doc is built for each row, so no field read from the previous row is
                    // carried into this row's update.
                    doc = new zalvaNex.Member.Biz.Member2GroupDoc();
                    doc.Row2Doc(groupGridView.GetDataRow(i));
                    doc.RowIndex = i;
                    // Every row is updated against the same memberGroupLink.GroupID, with i as its
                    // new position. Each update is a separate call. If one call throws, the rows
                    // before it are already written, the rows after it are not, and the reload
                    // below is skipped.
                    doc.UpdateBySort(doc.MemberID, memberGroupLink.GroupID, i);
                }

                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(Bootstrap.EmbeddedStringTable.GetString(10994), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The group's members are reloaded so the grid shows the order that was just
                // stored.
                OpenGroupMemberData(memberGroupLink.GroupID);
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does the same as SaveGroupSortOrder for eduGridView. It writes each visible row's index
        /// as its sort value within member2EduDoc.EduID, then reloads that edu's members.
        /// </summary>
        private void SaveEduSortOrder(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Member.Biz.Member2EduDoc doc = new zalvaNex.Member.Biz.Member2EduDoc();
                for (int i = 0; i < eduGridView.RowCount; i++)
                {
                    doc = new zalvaNex.Member.Biz.Member2EduDoc();
                    doc.Row2Doc(eduGridView.GetDataRow(i));
                    doc.RowIndex = i;
                    // All rows share the EduID held by member2EduDoc, so the grid must be showing
                    // that edu's members when this runs.
                    doc.UpdateBySort(doc.MemberID, member2EduDoc.EduID, i);
                }

                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(Bootstrap.EmbeddedStringTable.GetString(10994), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                OpenEduMemberData(member2EduDoc.EduID);
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Alimi Message
        /// <summary>
        /// Opens the Alimi message window only when denyUsersDoc allows the current user for
        /// "Member1". Otherwise a security-authority warning is shown and no window opens.
        /// </summary>
        private void OpenAlimiMessageIfAllowed(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, "Member1") == false)//일반 사용자 일때
                {
                    DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(Localization.DataConsistency.Instance.DataConsistency.MS001SecurityAuthority, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // The window is created only when ActivateChildByName("AlimiMsg") returns
                    // false. Unlike the GUID-named windows above, this keeps to one instance under
                    // a fixed name.
                    if (ActivateChildByName("AlimiMsg") == false)
                    {

                        zalvaNex.Alimi.UI.AlimiMsg frm = new zalvaNex.Alimi.UI.AlimiMsg();
                        // The name must match the string passed to ActivateChildByName above, so
                        // that a later click finds this window rather than building a second one.
                        frm.Name = "AlimiMsg";
                        // The caption and Tag come from the ribbon button's caption.
                        frm.Text = alimiMsgButton.Caption;
                        frm.Tag = alimiMsgButton.Caption;

                        frm.MdiParent = this;
                        frm.Show();
                    }


                }
            }
            catch (Exception ex)
            {
                DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This also runs on the denied path, where the cursor was never changed, and it
                // leaves the default cursor in place.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }
        #endregion
    }
}
