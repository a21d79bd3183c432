/*
 * Supports an expense template form with account lookup, office and bank details, row ordering and
 * grid layout files. An account found by budget year and typed text, or taken from the focused
 * gridView2 row, is loaded into mAccountDoc. Its ID is then copied into mExpenseTemplateDoc and
 * its fields into the text boxes. The move buttons rewrite each row's RowIndex; the lock button
 * sends the rows' IDs in grid order to UpdateRowIndex and then queries the document again. Many
 * handlers catch exceptions and show the full exception text in a message box, so the form stays
 * open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
    public partial class ExpenseTemplate : DevExpress.XtraEditors.XtraForm
    {
        #region 變數宣告
        /// <summary>
        /// Template document for the record being edited; this file never creates it, and only ever
        /// writes its AccountID or calls UpdateRowIndex on it.
        /// </summary>
        ExpenseTemplateDoc mExpenseTemplateDoc = null;
        /// <summary>
        /// Account that was last looked up or focused; QuryAccountDoc replaces it with a new
        /// instance on every call, before the search runs.
        /// </summary>
        AccountDoc mAccountDoc = null;
        /// <summary>
        /// Only its first table's schema is used here, as the column layout for the rows handed to
        /// the message form.
        /// </summary>
        private DataSet _DataSet;
        /// <summary>
        /// Supplies the file path under which the expense grid layout is saved, restored or
        /// deleted.
        /// </summary>
        zalvaNex.Common.Biz.WindowLayoutDoc _WindowLayoutDoc;

        /// <summary>
        /// Searches accounts for the budget year and the text in txtMok. It adopts the result
        /// automatically when there is exactly one match, and otherwise only if the user confirms
        /// one in the search dialog.
        /// </summary>
        private void QuryAccountDoc()
        {
            try
            {
                // A fresh instance is assigned before searching. On zero matches or a cancelled
                // dialog, the caller then sees this new object rather than the previously found
                // account.
                mAccountDoc = new AccountDoc();
                FindAccount fdAccount = new FindAccount();
                int intCount = fdAccount.FindByName(
                    Convert.ToInt32(spinEditBudgetYear.Value), 619, txtMok.Text);

                // With no match, the method shows an information message and returns, leaving the
                // template's AccountID and the text boxes untouched.
                if (intCount == 0)
                {
                    DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show("查無資料, 是否自行建立?",
                                                                            this.Text,
                                                                            MessageBoxButtons.OK,
                                                                            MessageBoxIcon.Information);
                    return;
                }


                // Short-circuit order matters: with exactly one match the search dialog is never
                // shown; with two or more, the user must pick a row and press OK.
                if (intCount == 1 || fdAccount.ShowDialog() == DialogResult.OK)
                {
                    mAccountDoc = fdAccount.GetAccountDoc;
                    mExpenseTemplateDoc.AccountID = mAccountDoc.AccountID;
                    txtHang.Text = fdAccount.GetAccountDoc.Hang;
                    txtMok.Text = fdAccount.GetAccountDoc.Mok;

                    string strTitle;
                    // Called for its effect on gridView2, which focuses and selects the row with
                    // this account ID; the overload returns an empty string.
                    strTitle = GetTitle(mAccountDoc.AccountID);

                }
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                 this.Text,
                                                                 MessageBoxButtons.OK,
                                                                 MessageBoxIcon.Information);
            }
        }

        private void ExpenseTemplate_Load(object sender, EventArgs e)
        {

        }

        private void MemberWithTitle1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter runs the account lookup; Escape does nothing.
        /// </summary>
        private void txtMok_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    QuryAccountDoc();
                    // The cursor jumps to the description field only when the lookup left an
                    // account with a positive ID, so a failed or cancelled search keeps focus on
                    // txtMok.
                    if (mAccountDoc.AccountID > 0)
                        txtDescription.Focus();        // 當查到科目名稱後，游標會移到說明欄位

                }
                else if (e.KeyCode == Keys.Escape)
                {

                }
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs for any key previewed in txtOffice, not only Enter. Each key looks up the office by
        /// the text as it stands and overwrites the five manager, phone and bank fields.
        /// </summary>
        private void txtOffice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                ExpenseDoc aa = new ExpenseDoc();
                aa.FindByOffice(txtOffice.Text);
                txtOfficeManager.Text = aa.OfficeManager;
                txtOfficePhone.Text = aa.OfficePhone;
                txtBankName.Text = aa.Bank;
                txtBankAccount.Text = aa.BankMember;
                txtBankNumber.Text = aa.BankNumber;
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Title網格設定

        private void barbtnColumChooser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Copies the rows selected in gridView1 into a new table and opens the message form on
        /// that copy, shown modeless.
        /// </summary>
        private void barbtnSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        {
            // Clone copies only the columns, so the copy starts with no rows and has the same
            // schema as the first table of _DataSet.
            DataTable tmpTable = _DataSet.Tables[0].Clone();
            try
            {
                // With nothing selected, the method returns before any form is created.
                if (gridView1.GetSelectedRows() == null || gridView1.GetSelectedRows().Length == 0)
                    return;
                int[] intRowHandles = gridView1.GetSelectedRows();

                for (int i = 0; i < intRowHandles.Length; i++)
                {
                    // ItemArray copies the values into new rows of tmpTable, so edits made in the
                    // message form do not touch the grid's own rows.
                    DataRow newRow = tmpTable.Rows.Add(gridView1.GetDataRow(intRowHandles[i]).ItemArray);
                }

                Message.MessageSend frm = new zalvaNex.Message.MessageSend();

                frm.DataSource = tmpTable;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                            this.Text,
                                                                            MessageBoxButtons.OK,
                                                                            MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads gridView2's focused row, not gridView1's. It loads that row into mAccountDoc and
        /// pushes the account ID and its fields into the template and the text boxes.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means there is no focused data row, so nothing is loaded.
            if (gridView2.FocusedRowHandle < 0)
                return;
            mAccountDoc.Row2Doc(gridView2.GetFocusedDataRow());
            mExpenseTemplateDoc.AccountID = mAccountDoc.AccountID;
            txtHang.Text = mAccountDoc.Hang;
            txtMok.Text = mAccountDoc.Mok;
        }


        private void gridView1_FocusedRowChanged_1(object sender, EventArgs e)
        {
            // Passes null for the event arguments, which works because the target handler never
            // reads them.
            gridView1_FocusedRowChanged(sender, null);
        }



        /// <summary>
        /// Linear scan of gridView2 for the first row whose "Id" equals intID, returning that row's
        /// strKeyField column as text. If nothing matches, or an error occurs after it has been
        /// shown, the result is "".
        /// </summary>
        private string GetTitle(int intID, string strKeyField)
        {
            string strValue = "";

            try
            {
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    if (Convert.ToInt32(gridView2.GetDataRow(i)["Id"]) == intID)
                    {
                        strValue = gridView2.GetDataRow(i)[strKeyField].ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = System.Windows.Forms.MessageBox.Show(ex.ToString(), "程式執行錯誤",
                                                                                 MessageBoxButtons.OK,
                                                                                 MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return strValue;

        }

        /// <summary>
        /// Focuses and selects every gridView2 row whose "Id" matches, with no early break; with
        /// several matches, the last one keeps the focus. The returned value is always the empty
        /// string set at the start.
        /// </summary>
        private string GetTitle(int intAccountID)
        {
            string strValue = "";

            try
            {
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    if (Convert.ToInt32(gridView2.GetDataRow(i)["Id"]) == intAccountID)
                    {
                        gridView2.FocusedRowHandle = i;
                        gridView2.SelectRow(i);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = System.Windows.Forms.MessageBox.Show(ex.ToString(), "程式執行錯誤",
                                                                                 MessageBoxButtons.OK,
                                                                                 MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return strValue;
        }

        #endregion

        private void mExpenseTemplateDoc_DocChanged(object sender, EventArgs e)
        {

        }

        private void txtHang_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtMok_Click(object sender, EventArgs e)
        {
            txtMok.SelectAll();
        }

        private void txtMok_MouseClick(object sender, EventArgs e)
        {
            txtMok.SelectAll();
        }

        /// <summary>
        /// A new budget year reloads the account list first and then moves to the first document
        /// for that year.
        /// </summary>
        private void spinEditBudgetYear_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                QueryAccountList();
                QueryDoc(Common.Enum.QueryDocType.First);
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Error);
            }
        }

        #region 網格的功能選單設定 ApplyLayout,ResetLayout
        /// <summary>
        /// 設定瀏覽資料網格的顯示格式
        /// </summary>
        private void ApplyExpenseLayout()
        {
            try
            {
                // The layout file is keyed by the form's type name, an underscore and gridView1's
                // type name, so Load and Clear must build the same string to hit the same file.
                grdExpense.MainView.SaveLayoutToXml(
                    _WindowLayoutDoc.GetLayouPath(string.Concat(this.GetType().ToString(), "_", gridView1.GetType())));
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 設定瀏覽資料網格的顯示格式
        /// </summary>
        private void LoadExpenseLayout()
        {
            try
            {
                // Restores only when a saved file exists; otherwise the grid keeps its designer
                // layout. Errors are written to the console instead of being shown to the user.
                if (System.IO.File.Exists(_WindowLayoutDoc.GetLayouPath(string.Concat(this.GetType().ToString(), "_", gridView1.GetType()))))
                {
                    grdExpense.MainView.RestoreLayoutFromXml(
                        _WindowLayoutDoc.GetLayouPath(string.Concat(this.GetType().ToString(), "_", gridView1.GetType())));
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes the saved layout file, if any, and tells the user to close and reopen the form,
        /// since the default layout only appears on the next load.
        /// </summary>
        private void ClearExpenseLayout()
        {
            try
            {
                if (System.IO.File.Exists(_WindowLayoutDoc.GetLayouPath(string.Concat(this.GetType().ToString(), "_", gridView1.GetType()))))
                {
                    System.IO.File.Delete(_WindowLayoutDoc.GetLayouPath(string.Concat(this.GetType().ToString(), "_", gridView1.GetType())));
                }
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show("請關閉後再進入【選舉類別】作業，顯示格式設定才會生效",
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Item 0 opens column customization and item 1 saves the layout; any other index, not just
        /// 2, deletes the saved layout.
        /// </summary>
        private void barLEExpensesetting_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            if ( e.Index == 0)
                gridView1.ColumnsCustomization();
                      
            else if (e.Index == 1)
                ApplyExpenseLayout();
            else
                ClearExpenseLayout();
        }

        private void barbtnApply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplyLayout();
        }

        private void barbtnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ResetLayout();
        }



        private void gridView1_FocusedRowChanged_3(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the focused row with the one above by rewriting their RowIndex values from the
        /// visible handles. For example, with focus on handle 3, the current row gets 2, the
        /// previous row gets 3, and focus moves to 2.
        /// </summary>
        private void btnMoveUP_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Int32 _RowHandle = gridView1.FocusedRowHandle;
                if (_RowHandle == gridView1.RowCount + 1)
                    return;

                DataRow currentRow = gridView1.GetDataRow(_RowHandle);
                DataRow prevRow = gridView1.GetDataRow(_RowHandle - 1);
                // At the top there is no previous data row, so the method returns without changing
                // anything.
                if (currentRow == null || prevRow == null)
                    return;

                // New values come from row handles, not from the rows' old RowIndex values, so
                // after a swap both rows match their new visible positions.
                currentRow["RowIndex"] = _RowHandle - 1;
                prevRow["RowIndex"] = _RowHandle;
                gridView1.FocusedRowHandle = _RowHandle - 1;


            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                                       this.Text,
                                                                                       MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Mirror of btnMoveUP_Click: from handle 1, the current row gets RowIndex 2, the next row
        /// gets 1, and focus moves to 2.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Int32 _RowHandle = gridView1.FocusedRowHandle;
                // The last visible row has nothing below it, so the method stops there.
                if (_RowHandle == gridView1.RowCount - 1)
                    return;

                DataRow currentRow = gridView1.GetDataRow(_RowHandle);
                DataRow nextRow = gridView1.GetDataRow(_RowHandle + 1);
                if (currentRow == null || nextRow == null)
                    return;

                currentRow["RowIndex"] = _RowHandle + 1;
                nextRow["RowIndex"] = _RowHandle;
                gridView1.FocusedRowHandle = _RowHandle + 1;
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                                       this.Text,
                                                                                       MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        #region 將列凍結在視窗畫面，方便後面作業
        /// <summary>
        /// Joins the 費用ID of every data row in gridView1's display order, each followed by ", ".
        /// IDs 7 and 12 give "7, 12, " with the trailing separator, and an empty grid gives "".
        /// </summary>
        public string getRowIDs()
        {
            string strRowsKey = "";
            try
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow drCurrent = gridView1.GetDataRow(i);

                    if (drCurrent == null)         // 這行是空白行，所以跳過
                        continue;

                    strRowsKey += drCurrent["費用ID"].ToString() + ", ";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strRowsKey;
        }


        #endregion

        /// <summary>
        /// Saves the current on-screen order by passing the ID list to UpdateRowIndex, then queries
        /// again with ByFormer so the grid shows the stored order.
        /// </summary>
        private void barbtnLock_ItemClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strRows = getRowIDs();
                mExpenseTemplateDoc.UpdateRowIndex(strRows);
                QueryDoc(Common.Enum.QueryDocType.ByFormer);
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the copy dialog for the current budget year; on OK, the year spin edit moves
        /// forward by one, from year N to N+1.
        /// </summary>
        private void barbtnUseBefore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                zalvaNex.Finance.UI.CopyExpenseTemplate frm =
                                      new zalvaNex.Finance.UI.CopyExpenseTemplate();
                frm.BudgetYear = Convert.ToInt32(spinEditBudgetYear.Value);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    spinEditBudgetYear.Value = spinEditBudgetYear.Value + 1;
                }
            }
            catch (Exception ex)
            {
                DialogResult resultDialog = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                                                                          this.Text,
                                                                          MessageBoxButtons.OK,
                                                                          MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
