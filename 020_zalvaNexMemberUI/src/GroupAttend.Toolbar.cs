/*
 * Toolbar, load and export handlers for the attendance grid. The bulk-check button writes every
 * grid row back through attendDoc one row at a time. Layout commands save, restore or delete an
 * XML file named after this control's type. For export, the chosen list index selects a row of
 * headerTexts: column 0 is the title and column 1 is the filter and export type. SelSaveToFile
 * asks for a path, then ExportToFrx or DevExportTo writes the file, and ExportToFileComplete
 * offers to open it. Progress from export and printing reaches progressBar through PercentChanged.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;
using zalvaNex.Message;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// 团契考勤
    /// </summary>
    public partial class GroupAttend : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each row's CHK is set to showOldDatesCheck, and the row is copied into attendDoc with
        /// Chk, Category and ChkDate overridden before Update saves it. A failure stops the loop,
        /// keeps rows already saved, and reloads the grid to show stored state.
        /// </summary>
        private void LinkUserAttend_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs j)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Without a check date nothing is saved; the finally block still restores the
                // cursor.
                if (chkDateItem.EditValue == null)
                {
                    return;
                }

                // RowCount counts the view's rows, so rows hidden by a filter are not updated.
                for (int i = 0; i < attendGridView.RowCount; i = i + 1)
                {
                    attendGridView.GetDataRow(i)["CHK"] = showOldDatesCheck.Checked;
                    attendDoc.Row2Doc(attendGridView.GetDataRow(i));
                    attendDoc.Chk = showOldDatesCheck.Checked;
                    // If categoryItem has no value, ToString throws here and the catch shows the
                    // failure message.
                    attendDoc.Category = categoryItem.EditValue.ToString();
                    attendDoc.ChkDate = Convert.ToDateTime(chkDateItem.EditValue);
                    attendDoc.Update();
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
                XtraMessageBox.Show("数据更新失败！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.LoadData();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void LinkUserReflush_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs j)
        {
            // Reloads the grid and discards any unsaved edits in it.
            LoadData();
        }

        private void LinkPrint_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs j)
        {
            attendGrid.ShowPrintPreview();
        }

        private void LinkSendSms_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs j)
        {
            // Nothing opens when no row is selected.
            if (attendGridView.GetSelectedRows() == null || attendGridView.GetSelectedRows().Length == 0)
            {
                return;
            }
            MessageSend fSend = new MessageSend();
            // Clone copies only the schema. Each selected row's ItemArray is added by position, so
            // grid rows must share the column order of this table.
            DataTable dt = rosterDataSet.Tables[0].Clone();
            int[] selRow = attendGridView.GetSelectedRows();
            for (int i = 0; i < selRow.Length; i++)
            {
                DataRow dr = dt.Rows.Add(attendGridView.GetDataRow(selRow[i]).ItemArray);
            }
            fSend.DataSource = dt;
            fSend.Show();
        }

        private void LinkLinkUserMenu_Click(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Index 0 opens the column chooser and 1 saves the layout. Any other index deletes the
            // saved layout.
            if (e.Index == 0)
                attendGridView.ColumnsCustomization();
            else if (e.Index == 1)
                SaveLayout();
            else
                ClearLayout();
        }

        /// <summary>
        ///保存界面布局
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                // The path is keyed by the full type name, so each control type keeps its own
                // layout file.
                attendGridView.SaveLayoutToXml(windowLayoutDoc.GetLayouPath(this.GetType().ToString()));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        ///恢复界面布局
        /// </summary>
        private void ResetLayout()
        {
            try
            {
                // Without a saved file the designer's default layout stays in place.
                if (File.Exists(windowLayoutDoc.GetLayouPath(this.GetType().ToString())))
                {
                    attendGridView.RestoreLayoutFromXml(windowLayoutDoc.GetLayouPath(this.GetType().ToString()));
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        ///清除界面布局
        /// </summary>
        private void ClearLayout()
        {
            try
            {
                if (File.Exists(windowLayoutDoc.GetLayouPath(this.GetType().ToString())))
                {
                    File.Delete(windowLayoutDoc.GetLayouPath(this.GetType().ToString()));
                }
                // This message is shown even when there was no file to delete.
                XtraMessageBox.Show("清除界面布局成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LinkExport_Click(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            int index = e.Index;
            // A negative index means no list item was chosen.
            if (index < 0) return;
            string fileName = this.SelSaveToFile(headerTexts.GetValue(index, 0).ToString(), headerTexts.GetValue(index, 1).ToString());
            // An empty name means the dialog was cancelled.
            if (fileName.Equals(string.Empty)) return;

            // "frx" goes through an XML export provider. Every other type goes to the grid view's
            // built-in exporters.
            if (headerTexts.GetValue(index, 1).Equals("frx"))
            {
                this.ExportToFrx(new DevExpress.XtraExport.ExportXmlProvider(fileName));
                this.ExportToFileComplete(fileName);
            }
            else
            {
                this.DevExportTo(fileName, headerTexts.GetValue(index, 1).ToString(), attendGridView);
                this.ExportToFileComplete(fileName);
            }
        }

        private void InitExportButton()
        {
            for (int i = 0; i < headerTexts.GetLength(0); i++)
            {
                this.dateListItem.Strings.Add(headerTexts.GetValue(i, 0).ToString());
            }
        }

        private void ExportToFrx(DevExpress.XtraExport.IExportProvider provider)
        {
            // The current cursor is saved here and restored at the end. DoEvents lets the wait
            // cursor paint before the export blocks the UI thread.
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            DevExpress.XtraGrid.Export.BaseExportLink link = attendGridView.CreateExportLink(provider);
            ((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = false;
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
            link.ExportTo(true);
            ((IDisposable)provider).Dispose();
            // A new delegate for the same method and target unhooks the handler added above.
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
            Cursor.Current = currentCursor;
        }

        private void DevExportTo(string FileName, string ExpType, DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // An ExpType matching none of these writes nothing, but the caller still offers to
            // open the file.
            if (ExpType.Equals("doc")) view.ExportToRtf(FileName);
            if (ExpType.Equals("mht")) view.ExportToMht(FileName);
            if (ExpType.Equals("htm")) view.ExportToHtml(FileName);
            if (ExpType.Equals("txt")) view.ExportToText(FileName);
            if (ExpType.Equals("xls")) view.ExportToXls(FileName);
            if (ExpType.Equals("xlsx")) view.ExportToXlsx(FileName);
            Cursor.Current = currentCursor;
        }

        private string SelSaveToFile(string title, string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The default name is the product name after its last underscore; "ab_Report" gives
            // "Report". With no underscore, LastIndexOf gives -1, idx becomes 0, and the whole
            // name is kept.
            string fileName = Application.ProductName;
            int idx = fileName.LastIndexOf("_") + 1;
            if (idx > 0) fileName = fileName.Substring(idx, fileName.Length - idx);
            saveFileDialog.Title = "导出" + title;
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = filter;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                return saveFileDialog.FileName;
            // An empty string signals cancellation to LinkExport_Click.
            return "";
        }

        private void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the Link phase moves the progress bar.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                PercentChanged(e.Position);
            }
        }

        private void ExportToFileComplete(string fileName)
        {
            // The file is opened through the shell "Open" verb, which uses whatever program is
            // associated with its extension.
            if (XtraMessageBox.Show("文件已导出，要立即打开该文件吗？", "文件导出", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process PS = new System.Diagnostics.Process();
                    PS.StartInfo.FileName = fileName;
                    PS.StartInfo.Verb = "Open";
                    PS.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                    bool OpenResult = PS.Start();
                }
                catch
                {
                    // Any failure to start is reported as a missing default program.
                    XtraMessageBox.Show(this, "没有找到默认的打开方式！", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            // The bar is reset whether or not the file was opened.
            progressBar.Position = 0;
        }

        private void printingSystem_AfterChange(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            if (e.EventName.Equals("Start"))
            {
                // At the "Start" event the bar position is set to the TotalRows value.
                PercentChanged((int)e.ValueOf("TotalRows"));
            }
        }

        private void PercentChanged(int e)
        {
            progressBar.Position = e;
            // Update forces a repaint so the bar moves during synchronous work.
            this.Update();
        }

        private void ReportGoupAttendance_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag stays true while categories, the date and the data are filled. If a
                // step throws, the catch leaves it true.
                suppressDateChange = true;
                categoryComboBox.Items.Clear();
                // Category choices come from the attendance settings, one item per setting row.
                DataRow[] drs = settingDoc.SettingValues(zalvaNex.Member.Biz.SettingDoc.SettingName_Attend);
                for (int i = 0; i < drs.Length; i++)
                {
                    categoryComboBox.Items.Add(settingDoc.Row2Doc(drs[i]).SettingValue);
                }

                ResetChkDate();
                // btnDate_Click resets the check date again and loads the data under a wait
                // cursor.
                btnDate_Click(sender, e);
                // The saved layout is applied only after data loads.
                ResetLayout();
                InitExportButton();
                suppressDateChange = false;
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are built only for the attendance grid.
            if (((DevExpress.Utils.ToolTipControllerEventArgsBase)(e)).SelectedControl != attendGrid)
            {
                return;
            }
            DevExpress.Utils.ToolTipControlInfo toolTipControlInfo = null;
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = attendGrid.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if ((view == null)) return;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                // The tooltip is keyed on the hit-test area and has empty text.
                toolTipControlInfo = new DevExpress.Utils.ToolTipControlInfo(hi.HitTest, "");
            }
            finally
            {
                // The finally block always assigns Info; it is null when the view under the mouse
                // is not a GridView.
                e.Info = toolTipControlInfo;
            }
        }

        /// <summary>
        /// Resets the check date and reloads the grid. Errors are shown instead of thrown, and the
        /// cursor is restored in every case.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ResetChkDate();
                LoadData();
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
