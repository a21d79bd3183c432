/*
 * Event handlers for a message-sending form's address-book area. They open the charge and sample
 * dialogs, move focus between entry fields on Enter, delete grid rows on the Delete key and set a
 * check column on every recipient row. SaveSms checks the category, name and phone boxes,
 * normalizes the phone and builds a new SmsAddressDoc in the shared smsAddress field. It then
 * calls Create and refreshes the category list and the grid. The category and row delete handlers
 * call methods on whatever object smsAddress holds at that moment.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    public partial class MessageSend : Form
    {
        #region "Private Method"

        /// <summary>
        /// The charge dialog is shown modally and its result is ignored, so RefreshCash runs after
        /// it closes however it was closed.
        /// </summary>
        private void OnChargeClick(object sender, EventArgs e)
        {
            try
            {
                zalvaNex.Message.MessageCharge fc = new MessageCharge();
                DialogResult dr = fc.ShowDialog();
                RefreshCash();
            }
            catch (Exception ex)
            {
                // The full exception text is shown, stack trace included, under the form's title.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // This only marks the focused DataRow as deleted in its table and does not
                    // touch the stored records, unlike OnDeleteRowKeyDown.
                    addressGrid.GetDataRow(addressGrid.FocusedRowHandle).Delete();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void OnSampleClick(object sender, EventArgs e)
        {
            // The sample dialog is modal and its result is not used.
            SmsExcelSample fc = new SmsExcelSample();
            DialogResult dr = fc.ShowDialog();
        }

        private string ChooseFile(string fileType, string ts_filter)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = ts_filter;
            // Cancelling the dialog returns an empty string, so callers must test for "" before
            // using the path.
            if ((dlg.ShowDialog() == DialogResult.OK)) return dlg.FileName;
            return "";
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            gvAddress_RefreshData();
        }

        private void OnReloadClick(object sender, EventArgs e)
        {
            gvSms_RefreshData();
        }

        /// <summary>
        /// Together with the next two handlers, Enter moves focus to the named edit so keyboard
        /// entry can go field to field; OnSaveKeyDown then saves on Enter.
        /// </summary>
        private void OnNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                importAddressEdit.Focus();
            }
        }

        private void OnDutyKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dutyEdit.Focus();
            }
        }

        private void OnPhoneKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                importPhoneEdit.Focus();
            }
        }

        private void OnSaveKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SaveSms();
            }
        }

        /// <summary>
        /// Validates, creates one address record, refreshes the views and resets the entry boxes
        /// for the next entry; every exit, including the validation returns, passes through the
        /// finally block.
        /// </summary>
        private void SaveSms()
        {
            try
            {
                // Checks run in order: category, then name, then phone. The first blank one
                // (whitespace counts as blank because of Trim) shows a message, takes focus and
                // stops the save.
                if (categoryEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show("消息类型不允许为空", this.Text, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Information);
                    categoryEdit.Focus();
                    return;
                }
                else if (importAddressEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show("人员姓名不允许为空", this.Text, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Information);
                    importAddressEdit.Focus();
                    return;
                }
                else if (importPhoneEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show("手机号码不允许为空", this.Text, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Information);
                    importPhoneEdit.Focus();
                    return;
                }

                // The normalized number is written back to the box before it is read below, so the
                // stored value and the displayed value match.
                importPhoneEdit.Text = Utils.GetPhoneNumber(importPhoneEdit.Text);

                smsAddress = new SmsAddressDoc();
                // When importCheck is ticked the record's UserID is the literal "bk" rather than
                // the signed-in user's ID.
                if (importCheck.Checked)
                    smsAddress.UserID = "bk";
                else
                    smsAddress.UserID = ClientUserDoc.UserID;
                smsAddress.SmsCategory = categoryEdit.Text.Trim();
                smsAddress.SmsName = importAddressEdit.Text.Trim();
                smsAddress.SmsMobilePhone = importPhoneEdit.Text.Trim();
                smsAddress.SmsDuty = dutyEdit.Text.Trim();
                // The category list and grid are refreshed before the result is checked, so they
                // update whether or not Create succeeded.
                bool temp = smsAddress.Create();
                addSMS_CategoryItem(smsAddress.SmsCategory);
                gvSms_RefreshData();
                if (!temp)
                {
                    XtraMessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Information);
                    return;
                }
                // On success the name, phone and duty boxes are cleared but the category is kept,
                // so several people can be entered under one category in a row.
                importPhoneEdit.Text = "";
                dutyEdit.Text = "";
                importAddressEdit.Text = "";
                bool retval = importAddressEdit.Focus();
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK,
                                                      MessageBoxIcon.Information);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ApplySelectAll(object sender, EventArgs e)
        {
            try
            {
                // Row handles 0 to RowCount-1 are used as indexes. For example, with three rows
                // and the box ticked, column "AA" becomes true on all three.
                for (int i = 0; i < recipientGridView.RowCount; i++)
                {
                    recipientGridView.GetDataRow(i)["AA"] = selectAllCheck.Checked;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK,
                                                      MessageBoxIcon.Information);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnDeleteCategoryClick(object sender, EventArgs e)
        {
            // A SelectedIndex below zero means no category item is chosen.
            if (categoryComboBox.SelectedIndex < 0)
            {
                XtraMessageBox.Show("没选中分类名称", this.Text, MessageBoxButtons.OK,
                                                      MessageBoxIcon.Information);
                return;
            }
            else if (XtraMessageBox.Show("是否删除这条记录", this.Text, MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // This removes every address stored under the chosen category text. Calling
                    // addSMS_CategoryItem with an empty string then reloads the category list.
                    smsAddress.DeleteByCategory(categoryComboBox.Text);
                    addSMS_CategoryItem("");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Information);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveSms();
        }

        private void OnDeleteRowKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // If no data row is focused, the key press is ignored without a prompt.
                    if (recipientGridView.GetDataRow(recipientGridView.FocusedRowHandle) == null) return;
                    if (XtraMessageBox.Show("确定要删除吗", this.Text, MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question) == DialogResult.Cancel) return;

                    // Row2Doc loads the focused row into smsAddress to get its SmsAddressID. The
                    // stored record is deleted before the grid row, so if Delete throws, the row
                    // stays visible and the error is shown.
                    smsAddress.Row2Doc(recipientGridView.GetDataRow(recipientGridView.FocusedRowHandle));
                    smsAddress.Delete(smsAddress.SmsAddressID);
                    recipientGridView.GetDataRow(recipientGridView.FocusedRowHandle).Delete();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK,
                                                      MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
