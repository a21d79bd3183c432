/*
 * Handles the grid's right-click export menu and a few related helpers. PopulateExportList fills
 * the menu from captionTable, one entry per row, so a clicked item's index is also its row in that
 * table. OnExportItemClick asks for a target file, exports the grid either through an XML export
 * provider (with a progress callback) or through the view's own format methods, and then offers to
 * open the result. The progress bar is driven during provider exports and reset to zero once the
 * open prompt is answered. ResetLayout deletes the saved layout file, and OnGetTooltipInfo
 * supplies grid tooltips.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;

namespace zalvaNex.Member.UI
{
    public partial class EduAttend : DevExpress.XtraEditors.XtraUserControl
    {
        //创建默认布局(删除布局文件)
        private void ResetLayout()
        {
            // The path is built from this control's runtime type name, so each control type has
            // its own layout file. The confirmation box appears whether or not a file existed, and
            // any failure is shown with the full exception text.
            try
            {
                if (System.IO.File.Exists(layoutDoc.GetLayouPath(GetType().ToString())))
                {
                    System.IO.File.Delete(layoutDoc.GetLayouPath(GetType().ToString()));

                }
                System.Windows.Forms.DialogResult mr = XtraMessageBox.Show("恢复默认布局", Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult mr = XtraMessageBox.Show(ex.ToString(), Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
       #region 右键导出
        //右键导出
        private void OnExportItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            int inx = e.Index;
            // A negative index means no menu entry was chosen.
            if (inx < 0) return;
            // Column 0 of the row holds the format caption, which also serves as the dialog title
            // and later as the format key; column 1 holds the save dialog's filter string.
            string fn = ShowSaveDialog(captionTable.GetValue(inx, 0).ToString(), captionTable.GetValue(inx, 1).ToString());
            // ShowSaveDialog returns an empty string when the dialog is cancelled, so nothing is
            // exported.
            if (fn == string.Empty) return;
            // Only the row whose filter is exactly this string goes through the provider path,
            // which reports progress; every other row is matched by caption in ExportByFormat.
            if (captionTable.GetValue(inx, 1).Equals("Xml文件|*.xml"))
            {
                ExportWithProvider(new DevExpress.XtraExport.ExportXmlProvider(fn));
                OpenExportedFile(fn);
            }
            else
            {
                ExportByFormat(fn, captionTable.GetValue(inx, 0).ToString(), gridView);
                OpenExportedFile(fn);
            }
        }
        #endregion
       #region 右键
        //添加项目
        private void PopulateExportList()
        {
            int i = 0;
            while (i < captionTable.GetLength(0))
            {
                // Items are added in row order, which keeps list indices equal to captionTable
                // rows for OnExportItemClick.
                int iExportItem = exportList.Strings.Add(captionTable.GetValue(i, 0).ToString());
                i += 1;
            }
        }
		#endregion
        #region 导出
        private void ExportByFormat(string fileName, string exportType, DevExpress.XtraGrid.Views.Base.BaseView view)
        {
			   Cursor tmp = Cursor.Current;
			   Cursor.Current = Cursors.WaitCursor;

			   // The checks are independent, so a caption that matches none of these keys writes
			   // no file, but the caller still shows the success prompt.
			   if (exportType == "rtf") view.ExportToRtf(fileName);
			   if (exportType == "mht") view.ExportToMht(fileName);
			   if (exportType == "htm") view.ExportToHtml(fileName);
			   if (exportType == "txt") view.ExportToText(fileName);
			   if (exportType == "xls") view.ExportToXls(fileName);
			   if (exportType == "xlsx") view.ExportToXlsx(fileName);

			   Cursor.Current = tmp;
        }

        private string ShowSaveDialog(string dlgTitle, string fltr)
        {

			System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			// The default file name starts as the application's product name.
			string fileName = System.Windows.Forms.Application.ProductName;
			// LastIndexOf yields -1 when the marker text is absent, so the cut point is the
			// constant offset minus one; it is applied only if the sum exceeds 1.
			int LastIndex = fileName.LastIndexOf("职工管理系统") + Support.IntConstants.ReadValue(44856);
			if (LastIndex > 1) fileName = fileName.Substring(LastIndex, fileName.Length - LastIndex);
			saveFileDialog.Title = "导出到" + dlgTitle;
			saveFileDialog.FileName = fileName;
          saveFileDialog.Filter = fltr;
          if (saveFileDialog.ShowDialog() == DialogResult.OK)
                return saveFileDialog.FileName;
            else
                return "";
        }

        //导出时进度条事件
        void OnExportProgress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only updates from the export loop phase move the bar, and the position is passed
            // through unscaled.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.ExportLoop)
            {
                SetProgress(e.Position);
            }
        }

        void OnValueChanged(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            // The event name and the value key both come from the string table; only that one
            // event changes the bar.
            if (e.EventName == Support.StringTable.GetText(7144))
            {
                SetProgress(Convert.ToInt32(e.ValueOf(Support.StringTable.GetText(7191))));
            }
        }

        /// <summary>
        /// 导出文件过程进度条
        /// </summary>
        /// <param name="exportProvider"></param>
        private void ExportWithProvider(DevExpress.XtraExport.IExportProvider exportProvider)
        {
            Cursor tmp = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The form is repainted before the export blocks the UI thread.
            FindForm().Refresh();
            var link = gridView.CreateExportLink(exportProvider);
            ((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = false;
            link.Progress += OnExportProgress;
            // The progress handler is attached before ExportTo and removed right after it, so it
            // is live only for this call.
            link.ExportTo(true);
            exportProvider.Dispose();
            link.Progress -= OnExportProgress;
            Cursor.Current = tmp;

        }
        /// <summary>
        /// 进度设置
        /// </summary>
        /// <param name="val"></param>
        void SetProgress(int val)
        {
            progressBar.Position = val;
            // Forces an immediate repaint so the bar moves during a synchronous export.
            Update();
        }

        /// <summary>
        /// 是否打开文件对话框
        /// </summary>
        /// <param name="fileName"></param>
        void OpenExportedFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("文件已经导出成功"
				 ,"信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                try
                {
                    // The exported file itself is started with the Open verb, so the shell picks
                    // the application for its extension; if that fails, the catch shows a notice.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal; //启动进程新窗口的状态（例如，正常、最小化或最大化）。
                    bool f = process.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "系统找不到指定的程序", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The bar is reset whether or not the user chose to open the file.
            progressBar.Position = 0;
        }
        #endregion

        #region 右键布局信息

        private void OnGetTooltipInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are given only over the grid control.
            if (e.SelectedControl != gridControl) { return; }
            DevExpress.Utils.ToolTipControlInfo info = null;
            try
            {
                GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) { return; }
                GridHitInfo hInfo = view.CalcHitInfo(e.ControlMousePosition);
                // The hit test result is the tooltip's identity object, so the tooltip is
                // refreshed when the cursor moves to a different grid element; the text is the
                // same fixed string everywhere.
                info = new DevExpress.Utils.ToolTipControlInfo(hInfo.HitTest, Support.StringTable.GetText(47996));
            }
            finally
            {
                // Runs on every path, including the early return, where info is still null so no
                // tooltip is shown.
                e.Info = info;
            }
        }
    }


    #endregion
}
