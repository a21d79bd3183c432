/*
 * Handlers for a grid of members enrolled in one course (EduDoc), recording per-date attendance
 * and completion, printing certificates and sending messages. Attendance writes go through
 * attendDoc and always need a check date in chkDateItem; completion writes go through memberEduDoc
 * and need no date. Certificate printing and messaging both copy the grid's selected rows into a
 * schema clone of dataSet.Tables[0], so the grid's own data is never handed over. Grid layout is
 * saved to and restored from one XML file keyed by this control's full type name. Most handlers
 * set a wait cursor and report exceptions in a message box, restoring the cursor in finally.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using zalvaNex.Sms;
using zalvaNex.Message;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Report;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    public partial class EduAttend : XtraUserControl
    {
        #region 提示訊息切換
        /// <summary>
        /// Writes a single cell edit straight through to the database, choosing attendance or
        /// completion by the edited column's field name; edits in any other column are ignored
        /// here.
        /// </summary>
        private void GridCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // These early returns sit inside the try, so the finally block still resets the
                // wait cursor set just above.
                if ((gridView.GetFocusedDataRow()) == null) return;
                if ((chkDateItem.EditValue) == null) return;
                // An edit in the column bound as birthDateColumn is stored as an attendance check:
                // the focused row goes through Row2Doc, then EduID, Chk (from the new value) and
                // ChkDate (the selected check date) are set before Update.
                if (e.Column.FieldName.Equals(birthDateColumn.FieldName))
                {
                    attendDoc.Row2Doc(gridView.GetFocusedDataRow());
                    attendDoc.EduID = EduDoc.ID;
                    attendDoc.Chk = Convert.ToBoolean(e.Value);
                    attendDoc.ChkDate = Convert.ToDateTime((chkDateItem.EditValue));
                    attendDoc.Update();
                }
                else if (e.Column.FieldName.Equals(finishedColumn.FieldName))
                {
                    Member2EduDoc member2edu = this.memberEduDoc.Row2Doc(
                        gridView.GetFocusedDataRow());
                    if (e.Column.FieldName.Equals(finishedColumn.FieldName)) this.memberEduDoc.IsFinished = Convert.ToBoolean(e.Value);
                    // DoFinish runs after IsFinished is set from the new cell value.
                    this.memberEduDoc.DoFinish();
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

        #endregion

        #region 簽到
        private void MoveNextRecord(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView.MoveNext();
            LoadData();
        }

        /// <summary>
        /// After a Yes confirmation, deletes the attendance records for the current course on the
        /// selected check date, then refreshes.
        /// </summary>
        private void DeleteCheckDate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((chkDateItem.EditValue) == null)
                return;
            DialogResult Result = XtraMessageBox.Show("確實要刪除該資訊嗎?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Result == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    attendDoc.EduID = EduDoc.ID;
                    attendDoc.ChkDate = Convert.ToDateTime((chkDateItem.EditValue)); ;
                    // EduID and ChkDate must be set on attendDoc before Delete, since Delete is
                    // given only the course ID.
                    attendDoc.Delete(EduDoc.ID);
                    // The date list is reloaded first so the deleted date no longer appears; the
                    // selection is then reset and the grid data reloaded.
                    LoadOldChkDates();
                    ResetEditValue();
                    LoadData();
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
        }

        /// <summary>
        /// Moves a typed date from chkDateInputItem into chkDateItem, the date every attendance
        /// write uses.
        /// </summary>
        private void ChkDateTextChanged(object sender, EventArgs e)
        {
            if (chkDateInputItem.EditValue == null || chkDateInputItem.EditValue.ToString().Equals("")) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Text that Convert.ToDateTime cannot parse throws a FormatException, which is
                // shown in the message box below, and the input is left as it was.
                chkDateItem.EditValue = Convert.ToDateTime(chkDateInputItem.EditValue);
                // Clearing the input to an empty string makes the guard at the top return early if
                // this handler fires again for that change.
                chkDateInputItem.EditValue = "";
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

        private void RefreshData(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Check dates are reloaded before the grid data so both reflect the current
                // database state.
                LoadOldChkDates();
                LoadData();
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
        #endregion

        #region 工具
        private void OpenSelectedMember(object sender, EventArgs e)
        {
            memberDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            this.OpenMemberForm(memberDoc.MemberID);
        }
        private void OpenMemberForm(int iMemberID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MemberForm frm = new MemberForm();
                // A fresh GUID name gives each opened member form a distinct Name, so several can
                // be open at once.
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                frm.LoadData(iMemberID);
                // The MDI parent is the form that hosts this control's own parent form; if either
                // ParentForm is null the exception is caught and shown below.
                frm.MdiParent = this.ParentForm.ParentForm;
                frm.Show();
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

        /// <summary>
        /// Sets every visible row's Chk to the "check all" state and writes each one as an
        /// attendance record for the selected date.
        /// </summary>
        private void SaveAllAttendance(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Without a check date nothing is written; the finally block still resets the
                // cursor.
                if ((chkDateItem.EditValue) == null) return;
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    gridView.GetDataRow(i)["Chk"] = checkAllAttendItem.Checked;
                    attendDoc.Row2Doc(gridView.GetDataRow(i));
                    attendDoc.EduID = EduDoc.ID;
                    attendDoc.ChkDate = Convert.ToDateTime((chkDateItem.EditValue));
                    attendDoc.Update();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                XtraMessageBox.Show("資料有異動，請重新搜尋資料!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LoadData();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets IsFinished on every visible row from the "finish all" checkbox and runs DoFinish
        /// for each; unlike attendance, no check date is required.
        /// </summary>
        private void SaveAllFinish(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    gridView.GetDataRow(i)["IsFinished"] = checkAllFinishItem.Checked;
                    Member2EduDoc member2edu = this.memberEduDoc.Row2Doc(
                        gridView.GetDataRow(i));
                    this.memberEduDoc.DoFinish();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                XtraMessageBox.Show("資料有異動，請重新搜尋資料!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LoadData();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ShowReportingManager(object sender, EventArgs e)
        {
            EduReportingManager frm = new EduReportingManager();
            DialogResult Result = frm.ShowDialog();
            // Certificates are reloaded after the dialog closes, whatever result it returns.
            ReloadCertificates();
        }

        /// <summary>
        /// Builds a certificate report for the selected grid rows using the chosen certificate
        /// layout and the values typed in the certificate fields.
        /// </summary>
        private void PrintCertificate()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (eduLookUp.EditValue == null)
                {
                    XtraMessageBox.Show("請選擇證書!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    eduLookUp.Focus();
                    return;
                }
                // Both checks come before any report work, so a missing certificate or empty
                // selection only warns and returns.
                if (gridView == null || gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0)
                {
                    XtraMessageBox.Show("請選擇成員!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                certInfo.FindByInfoID(CertID());
                certificateReport = new zalvaNex.Report.EduOpenCertificate();
                certificateReport.LoadLayout(certInfo.GetCertFilePath(certInfo.Certfile));
                // Month and day are not zero-padded, so March gives LabelMonth "3"; LabelDate
                // joins the parts with the 年, 月 and 日 characters.
                certificateReport.LabelYear = certDateEdit.DateTime.Year.ToString();
                certificateReport.LabelMonth = certDateEdit.DateTime.Month.ToString();
                certificateReport.LabelDay = certDateEdit.DateTime.Day.ToString();
                certificateReport.LabelDate = certDateEdit.DateTime.Year + "年" + certDateEdit.DateTime.Month + "月" + certDateEdit.DateTime.Day + "日";
                certificateReport.LabelNumber1 = number1TextEdit.Text;
                certificateReport.LabelNumber2 = codeEdit.Text;
                // Convert.ToInt32 rounds the spin edit's decimal to the nearest integer, with
                // halves going to the even value.
                certificateReport.LabelNumber3 = Convert.ToInt32(numberSpinEdit.Value);
                // Joins the first number field and the code with a hyphen, so "A" and "12" give
                // "A-12".
                certificateReport.LabelNumber = number1TextEdit.Text + "-" + codeEdit.Text;
                certificateReport.LabelGisu = gisuTextEdit.Text;
                certificateReport.LabelCourse = courseTextEdit.Text;
                certificateReport.LabelChurchName = ClientDBDoc.ClientFirmName;
                certificateReport.LabelDenomination = ClientDBDoc.Denomination;
                certificateReport.LabelAssociation = ClientDBDoc.Association;
                certificateReport.LabelMasterName = ClientDBDoc.MasterName;
                certificateReport.LabelClientStamp = ClientDBDoc.ClientStamp;
                certificateReport.LabelMasterStamp = ClientDBDoc.MasterStamp;
                // Data bindings are created after every label has been set.
                certificateReport.CreateDataBindings();

                // Clone copies only the schema; each selected row's values are added as a new row
                // in selection order, leaving the grid's data untouched.
                DataTable dt = dataSet.Tables[0].Clone();
                for (int i = 0; i < gridView.GetSelectedRows().Length; i++)
                {
                    dt.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
                }
                certificateReport.Table = dt;

                certificateReport.ShowReportPreviewDialog();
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
        #endregion

        #region 成員全選取
        private void SelectAllAndPrint(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView.SelectAll();
            PrintCertificate();
        }

        private void PrintSelectedCertificates(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintCertificate();
        }

        /// <summary>
        /// Replaces the selection with the rows whose member record is finished, then prints
        /// certificates for them.
        /// </summary>
        private void SelectFinishedRows(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    // Every row is unselected first, so earlier selections cannot carry into the
                    // print.
                    gridView.UnselectRow(i);
                    Member2EduDoc member2edu = this.memberEduDoc.Row2Doc(gridView.GetDataRow(i));
                    if (member2edu.IsFinished)
                    {
                        gridView.SelectRow(i);
                        // Focus ends on the last finished row; if no row is finished nothing is
                        // selected and PrintCertificate warns and returns.
                        this.gridView.FocusedRowHandle = i;
                    }
                }
                PrintCertificate();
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
        #endregion

        #region 列印、郵件、簡訊

        private void RestoreLayoutAndLoad(object sender, EventArgs e)
        {
            // The saved layout is applied before the export list is filled.
            RestoreLayout();
            PopulateExportList();
        }

        #region 側寫 gridView.PrintPreview

        private void ShowGridPrintPreview(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridControl.ShowPrintPreview();
        }

        #endregion

        #region 簡訊
        /// <summary>
        /// Opens the message-sending form with a copy of the selected rows as its data source; an
        /// empty selection returns before any form is created.
        /// </summary>
        private void SendMessage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((gridView.GetSelectedRows()) != null)
                if ((gridView.GetSelectedRows().Length) == 0) return;
            zalvaNex.Message.MessageSend v = new zalvaNex.Message.MessageSend();
            DataTable table = dataSet.Tables[0].Clone();
            int[] RowIndexs = gridView.GetSelectedRows();
            for (int i = 0; i < RowIndexs.Length; i += 1)
            {
                DataRow rows = table.Rows.Add(gridView.GetDataRow(RowIndexs[i]).ItemArray);
            }
            v.DataSource = table;
            v.Show();
        }
        #endregion
        private void DispatchPopupMenuClick(object sender,
            DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Index 0 opens column customization, 1 saves the layout, and any other index resets
            // it.
            if (e.Index == 0) gridView.ColumnsCustomization();
            else if (e.Index == 1) SaveLayout();
            else ResetLayout();
        }
        private void SaveLayout()
        {
            try
            {
                // The file path is derived from this control's full type name, the same key
                // RestoreLayout reads.
                gridView.SaveLayoutToXml(layoutDoc.GetLayouPath(this.GetType().ToString()));

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        private void RestoreLayout()
        {
            try
            {
                // When no saved file exists, the grid keeps its current layout and nothing is
                // shown.
                if (System.IO.File.Exists(layoutDoc.GetLayouPath(this.GetType().ToString())))
                    gridView.RestoreLayoutFromXml(layoutDoc.GetLayouPath(this.GetType().ToString()));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
