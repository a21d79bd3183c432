/*
 * Holds the print, photo, messaging, grid-layout and export actions of the member list form, all
 * working on one DevExpress grid control whose MainView is shown as a banded grid, a plain grid or
 * a layout view. The field currentView selects which of the three views, layout files and layout
 * classes an action uses; the layout and export actions act on gridControl.MainView, so they rely
 * on it being the view that currentView names. Layout menu items save, edit, restore or delete
 * per-view XML files. The export menu is driven by the two-column exportMenuTable, with a caption
 * in column 0 and a format in column 1, and PopulateExportMenu must fill the list before clicks so
 * that list indexes match table rows.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.IO;

using zalvaNex.Member.Biz;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace zalvaNex.Member.UI {
    public partial class QrMemberList : XtraForm {

        #region 출력물
        /// <summary>
        /// Page headers and footers are assigned before CreateDocument, because the preview shows
        /// the document as generated at that moment.
        /// </summary>
        void ShowPrintPreview() {
            printingSystem.ShowMarginsWarning = false;

            // The three strings fill the header's left, center and right slots in that order.
            string[] headerTextParts = { headerLeft, headerCenter, headerRight };
            printLink.PageHeaderFooter = new PageHeaderFooter(
                new PageHeaderArea(headerTextParts,
                    new Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0),
                    BrickAlignment.Center),
                new PageFooterArea(
                    new string[] { "", "", PageFooterText.PageInfo },
                    new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0),
                    BrickAlignment.Center));

            printLink.CreateDocument();
            printLink.ShowPreview();
        }
        #endregion

        #region 사진보기
        /// <summary>
        /// Nothing is printed unless the subject dialog returns OK; the entered subject becomes the
        /// report caption.
        /// </summary>
        void PrintPhotos() {
            zalvaNex.Common.Biz.PrintSubject frm = new zalvaNex.Common.Biz.PrintSubject();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                PhotoPrint rpt = new PhotoPrint();

                rpt.Caption = frm.Subject;
                rpt.CreateDataBindings();
                // The report is bound to the whole dataSet, not to the rows selected in the grid.
                rpt.DataSource = dataSet;
                rpt.ShowReport();
            }
        }

        /// <summary>
        /// Writes one member's photo to dir\memberName.jpg; for example, dir "C:\p" and name "Kim"
        /// give "C:\p\Kim.jpg". The folder is created if missing, and any existing file is removed
        /// before the null check, so a member without a photo ends up with no file rather than an
        /// old one. A non-empty value must be a byte array, or the cast throws
        /// InvalidCastException. Errors are passed on to the caller.
        /// </summary>
        public void MakePhoto(string dir, string memberName, Object photo) {
            string path = Path.Combine(dir, memberName + ".jpg");

            try {
                if (!Directory.Exists(dir)) {
                    DirectoryInfo info = Directory.CreateDirectory(dir);
                }

                if (File.Exists(path)) {
                    File.Delete(path);
                }

                // A null value returns here, and so does DBNull, whose ToString is empty, so the
                // check below only sees real data.
                if (photo == null || photo.ToString().Length <= 0) return;

                if (photo != null && photo != DBNull.Value && photo.ToString().Length > 0) {
                    SaveImageFile(path, (byte[])photo);
                }
            }
            catch (Exception err) { throw err; }
        }

        /// <summary>
        /// FileMode.Create makes a new file or truncates an existing one; closing the BinaryWriter
        /// also closes the FileStream under it.
        /// </summary>
        void SaveImageFile(string path, byte[] photo) {
            try {
                FileStream fs = new FileStream(path, FileMode.Create);
                BinaryWriter br = new BinaryWriter(fs);
                for (int i = 0; i < photo.Length; i++) {
                    br.Write(photo[i]);
                }
                br.Close();
            }
            catch (Exception err) { throw err;  }
        }
        #endregion

        #region 문자발송
        /// <summary>
        /// Copies the rows selected in the current view into a new table with the same columns and
        /// opens the message form on it. An empty selection returns before any form is opened.
        /// </summary>
        void SendSelectedMembers() {
            // Clone copies only the schema of the first table, so the table starts empty and
            // accepts the selected rows' ItemArray values.
            DataTable table = dataSet.Tables[0].Clone();
            zalvaNex.Message.MessageSend frm;

            try {
                switch (currentView) {
                    case GridView.BandedGrid:
                        if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Length == 0) return;

                        for (int i = 0; i < bandedGridView.GetSelectedRows().Length; i++) {
                            // GetSelectedRows returns view row handles; GetDataRow maps each
                            // handle to its DataRow so its values can be copied.
                            table.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;

                    case GridView.Grid:
                        if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0) return;

                        for (int i = 0; i < gridView.GetSelectedRows().Length; i++) {
                            table.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray );
                        }
                        break;

                    case GridView.Layout:
                        if (layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Length == 0) return;

                        for (int i = 0; i < layoutView.GetSelectedRows().Length; i++) {
                            table.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray );
                        }
                        break;
                }
            }
            catch (Exception err) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally {
                // Runs on every exit from the try block, including the early returns for an empty
                // selection.
                Cursor = Cursors.Default;
            }

            // Reached after the switch whether or not the catch block showed a message; only the
            // empty-selection returns skip it.
            frm = new zalvaNex.Message.MessageSend();
            frm.DataSource = table;
            frm.Show();
        }
        #endregion

        #region 레이어
        #region 정보저장

        /// <summary>
        /// Overwrites the layout file of the current view with MainView's present layout; any error
        /// is shown in a message box instead of being thrown.
        /// </summary>
        private void SaveLayout() {
            try
            {
                switch (currentView)
                {
                    case GridView.BandedGrid:
                        gridControl.MainView.SaveLayoutToXml(bandedLayoutPath);
                        break;
                    case GridView.Grid:
                        gridControl.MainView.SaveLayoutToXml(gridLayoutPath);
                        break;
                    case GridView.Layout:
                        gridControl.MainView.SaveLayoutToXml(layoutViewLayoutPath);
                        break;
                }
            }
            catch (Exception err) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves the current layout to the view's own file first, then reads that file back as text
        /// so the save dialog gets the XML along with the view's layout class. The view's default
        /// layout file is overwritten as a side effect. If currentView matches no case, the dialog
        /// gets an empty layout and no class.
        /// </summary>
        private void SaveLayoutAs(){
            try {
                string xmlDoc = "";

                zalvaNex.Common.Biz.LayoutSaveDlg frm = new zalvaNex.Common.Biz.LayoutSaveDlg();
                switch (currentView) {
                    case GridView.BandedGrid:
                        gridControl.MainView.SaveLayoutToXml(bandedLayoutPath);
                        xmlDoc = fileUtils.ReadFile(bandedLayoutPath);
                        frm.LayoutClass = bandedLayoutClass;
                        break;
                    case GridView.Grid:
                        gridControl.MainView.SaveLayoutToXml(gridLayoutPath);
                        xmlDoc = fileUtils.ReadFile(gridLayoutPath);
                        frm.LayoutClass = gridLayoutClass;
                        break;
                    case GridView.Layout:
                        gridControl.MainView.SaveLayoutToXml(layoutViewLayoutPath);
                        xmlDoc = fileUtils.ReadFile(layoutViewLayoutPath);
                        frm.LayoutClass = layoutViewLayoutClass;
                        break;
                }                
                frm.Layout = xmlDoc;
                DialogResult result = frm.ShowDialog();
            }
            catch (Exception err){
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }            
        }

        /// <summary>
        /// Fills the layout dialog with the stored layouts of the current view's class. On OK, the
        /// chosen layout's XML is written to the view's file and then MainView is restored from
        /// that file, so the chosen layout becomes both the shown and the saved one.
        /// </summary>
        private void EditLayout(){
            try {
                zalvaNex.Common.Biz.LayoutDlg frm = new zalvaNex.Common.Biz.LayoutDlg();
                switch (currentView) {
                    case GridView.BandedGrid:
                        frm.LoadData(bandedLayoutClass);
                        break;
                    case GridView.Grid:
                        frm.LoadData(gridLayoutClass);
                        break;
                    case GridView.Layout:
                        frm.LoadData(layoutViewLayoutClass);
                        break;
                }

                if (frm.ShowDialog() == DialogResult.OK) {
                    switch (currentView) {
                        case GridView.BandedGrid:
                            // The file must be written before RestoreLayoutFromXml, because the
                            // restore reads from this path.
                            frm.SaveLayout(frm.layoutDoc.Layout, bandedLayoutPath);
                            gridControl.MainView.RestoreLayoutFromXml(bandedLayoutPath);
                            break;
                        case GridView.Grid:
                            frm.SaveLayout(frm.layoutDoc.Layout, gridLayoutPath);
                            gridControl.MainView.RestoreLayoutFromXml(gridLayoutPath);
                            break;
                        case GridView.Layout:
                            frm.SaveLayout(frm.layoutDoc.Layout, layoutViewLayoutPath);
                            gridControl.MainView.RestoreLayoutFromXml(layoutViewLayoutPath);
                            break;
                    }
                }
            }
            catch (Exception err) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Applies a saved layout only when its file exists; without one the view keeps the layout
        /// it already has.
        /// </summary>
        private void RestoreLayouts() {
            try {
                if (currentView == GridView.BandedGrid && System.IO.File.Exists(bandedLayoutPath)) {
                    gridControl.MainView.RestoreLayoutFromXml(bandedLayoutPath);
                }

                if (currentView == GridView.Grid && System.IO.File.Exists(gridLayoutPath)) {
                    gridControl.MainView.RestoreLayoutFromXml(gridLayoutPath);
                }

                // Every restore targets MainView, so only the file of the current view type is
                // applied.
                if (currentView == GridView.Layout && System.IO.File.Exists(layoutViewLayoutPath)) {
                    gridControl.MainView.RestoreLayoutFromXml(layoutViewLayoutPath);
                }
            }
            catch (Exception err) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes the saved layout files of all three views regardless of currentView; the grid on
        /// screen keeps its present layout. The success message comes only after all three checks,
        /// so if a delete throws, the remaining files stay and the error text is shown instead.
        /// </summary>
        private void ResetLayouts() {
            try {
                if (System.IO.File.Exists(bandedLayoutPath)) {
                    System.IO.File.Delete(bandedLayoutPath);
                }

                if (System.IO.File.Exists(gridLayoutPath)) {
                    System.IO.File.Delete(gridLayoutPath);
                }

                if (System.IO.File.Exists(layoutViewLayoutPath)) {
                    System.IO.File.Delete(layoutViewLayoutPath);
                }
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(zalvaNex.Common.Biz.MessageHelper.GetMessage("delete_finish"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion        

        /// <summary>
        /// Menu positions map to actions: 0 opens column or layout customization, 1 saves, 2 saves
        /// as, 3 edits, and every other index resets.
        /// </summary>
        private void HandleLayoutMenuClick(object sender, ListItemClickEventArgs e) {
            if (e.Index == 0) {
                #region 편집/고급편집
                switch (currentView) {
                    case GridView.BandedGrid:
                        bandedGridView.ColumnsCustomization();
                        break;
                    case GridView.Grid:
                        gridView.ColumnsCustomization();
                        break;
                    case GridView.Layout:
                        layoutView.ShowCustomizationForm();
                        break;
                }
                #endregion
            }
            else if (e.Index == 1) {
                SaveLayout();
            }
            else if (e.Index == 2) {
                SaveLayoutAs();
            }
            else if (e.Index == 3) {
                EditLayout();
            }
            else {
                ResetLayouts();
            }
        }
        #endregion

        #region 내보내기
        /// <summary>
        /// Row indexes of exportMenuTable match list indexes, because PopulateExportMenu adds the
        /// captions in row order.
        /// </summary>
        private void HandleExportMenuClick(object sender, ListItemClickEventArgs e) {
            int index = e.Index;
            // Rows 0 to 2 of the menu start no export.
            if (index < 3) return;

            string fileName = GetSaveFileName(exportMenuTable.GetValue(index, 0).ToString(), exportMenuTable.GetValue(index, 1).ToString());
            // An empty name from GetSaveFileName means no file was chosen, so nothing is exported.
            if (fileName == string.Empty) return;
            // The format value "Dataset" is exported through the XML export provider; every other
            // value goes to ExportByFormat.
            if (exportMenuTable.GetValue(index, 1).Equals("Dataset")) {
                ExportWithProvider(new ExportXmlProvider(fileName));
                ShowExportResult(fileName);
            }
            else {
                ExportByFormat(fileName, exportMenuTable.GetValue(index, 1).ToString(), gridControl.MainView);
                ShowExportResult(fileName);
            }
        }

        /// <summary>
        /// Adds each row's caption from column 0 in order, so item i of the list is row i of the
        /// table.
        /// </summary>
        private void PopulateExportMenu() {
            int i = 0;
            while (i < exportMenuTable.GetLength(0)) {
                int id = exportListItem.Strings.Add(exportMenuTable.GetValue(i, 0).ToString());
                i += 1;
            }
        }

        /// <summary>
        /// Exports MainView through the given provider, showing a wait cursor during the export.
        /// </summary>
        private void ExportWithProvider(IExportProvider provider) {
            Cursor currCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Repaints the form before the export blocks the UI thread, so the wait cursor and the
            // closed menu appear.
            FindForm().Refresh();

            BaseExportLink link = gridControl.MainView.CreateExportLink(provider);
            ((ViewExportLink)link).ExpandAll = 1 == 1;

            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
            // The progress handler is attached only for the length of this call and detached right
            // after.
            link.ExportTo(true);
            // The provider is disposed after ExportTo returns.
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);

            Cursor.Current = currCursor;
        }

        /// <summary>
        /// Picks the export method by an exact, case-sensitive match on the extension string;
        /// ".xls" and ".xlsx" cannot both match. A type that matches none of these writes no file,
        /// and the caller still goes on to ShowExportResult.
        /// </summary>
        private void ExportByFormat(string fileName, string sFileType, BaseView gridView){
            Cursor currCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (sFileType.Equals(".rtf")) gridView.ExportToRtf(fileName);
            if (sFileType.Equals(".mht")) gridView.ExportToMht(fileName);
            if (sFileType.Equals(".html")) gridView.ExportToHtml(fileName);
            if (sFileType.Equals(".txt")) gridView.ExportToText(fileName);
            if (sFileType.Equals(".xls")) gridView.ExportToXls(fileName);
            if (sFileType.Equals(".xlsx")) gridView.ExportToXlsx(fileName);

            Cursor.Current = currCursor;
        }
        #endregion
    }
}
