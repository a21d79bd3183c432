/*
 * Exports, layout handling and row editing for the member list grid control, which can show one of
 * three views chosen by activeGridView. Each view has its own layout file path and layout class,
 * and the layout methods branch on the active view to pick the matching pair. Export runs from a
 * menu built out of the two-column exportMenuTable: column 0 is the menu text and dialog title,
 * column 1 the save-dialog filter. Both export paths report progress through SetProgressPosition
 * and then offer to open the written file. Reload and edit handlers copy grid rows into the
 * document objects and re-run the loader for the current window mode.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Finance.Biz;
using System.IO;
using zalvaNex.Zip;

namespace zalvaNex.Member.UI {
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Writes the active view's layout to its file, then reads that file back as text for
        /// LayoutSaveDlg. This overwrites the saved layout file as a side effect. If activeGridView
        /// matches no case, the dialog gets an empty layout and no layout class.
        /// </summary>
        private void SaveGridLayout2() {
            try {
                string l = "";
                LayoutSaveDlg msgBox = new LayoutSaveDlg();
                switch (activeGridView) {
                    case GridView.BandedGrid:
                        gridControl.MainView.SaveLayoutToXml(bandedLayoutPath);
                        l = utils.ReadFile(bandedLayoutPath);
                        msgBox.LayoutClass = bandedLayoutClass;
                        break;
                    case GridView.Grid:
                        gridControl.MainView.SaveLayoutToXml(gridLayoutPath);
                        l = utils.ReadFile(gridLayoutPath);
                        msgBox.LayoutClass = gridLayoutClass;
                        break;
                    case GridView.Layout:
                        gridControl.MainView.SaveLayoutToXml(layoutViewLayoutPath);
                        l = utils.ReadFile(layoutViewLayoutPath);
                        msgBox.LayoutClass = layoutViewLayoutClass;
                        break;
                }
                msgBox.Layout = l;
                DialogResult lresult = msgBox.ShowDialog();
            } catch (Exception e) {
                XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The dialog is first filled with the entries for the active view's layout class.
        /// </summary>
        private void ConfigureLayout() {
            try {
                LayoutDlg msgBox = new LayoutDlg();
                switch (activeGridView) {
                    case GridView.BandedGrid:
                        msgBox.LoadData(bandedLayoutClass);
                        break;
                    case GridView.Grid:
                        msgBox.LoadData(gridLayoutClass);

                        break;
                    case GridView.Layout:
                        msgBox.LoadData(layoutViewLayoutClass);

                        break;
                }
                // On OK the chosen layout is written to the view's file before
                // RestoreLayoutFromXml, because the restore reads that same file. Swapping the two
                // calls would apply the old layout.
                if (msgBox.ShowDialog() == DialogResult.OK) {
                    switch (activeGridView) {
                        case GridView.BandedGrid:
                            msgBox.SaveLayout(msgBox.layoutDoc.Layout, bandedLayoutPath);
                            gridControl.MainView.RestoreLayoutFromXml(bandedLayoutPath);
                            break;
                        case GridView.Grid:
                            msgBox.SaveLayout(msgBox.layoutDoc.Layout, gridLayoutPath);
                            gridControl.MainView.RestoreLayoutFromXml(gridLayoutPath);

                            break;
                        case GridView.Layout:
                            msgBox.SaveLayout(msgBox.layoutDoc.Layout, layoutViewLayoutPath);
                            gridControl.MainView.RestoreLayoutFromXml(layoutViewLayoutPath);
                            break;
                    }
                }
            } catch (Exception e) {
                XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Applies only the active view's saved file. A missing file leaves the grid's current
        /// layout unchanged, so a first run with no saved file is not an error.
        /// </summary>
        private void RestoreSavedLayouts() {
            try {
                if (activeGridView == GridView.BandedGrid && System.IO.File.Exists(bandedLayoutPath)) {
                    gridControl.MainView.RestoreLayoutFromXml(bandedLayoutPath);
                }
                if (activeGridView == GridView.Grid && System.IO.File.Exists(gridLayoutPath)) gridControl.MainView.RestoreLayoutFromXml(gridLayoutPath);
                if (activeGridView == GridView.Layout && System.IO.File.Exists(layoutViewLayoutPath)) gridControl.MainView.RestoreLayoutFromXml(layoutViewLayoutPath);
            } catch (Exception e) {
                XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Deletes the files of all three views, not just the active one. The grid on screen keeps
        /// its current layout, which is why the user is told to restart.
        /// </summary>
        private void ResetSavedLayouts() {
            try {
                if (System.IO.File.Exists(bandedLayoutPath)) {
                    System.IO.File.Delete(bandedLayoutPath);
                }
                if (System.IO.File.Exists(gridLayoutPath)) System.IO.File.Delete(gridLayoutPath);
                if (System.IO.File.Exists(layoutViewLayoutPath)) System.IO.File.Delete(layoutViewLayoutPath);
                XtraMessageBox.Show("重启程序，使布局生效。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } catch (Exception e) {
                XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Menu indices map directly to exportMenuTable rows, because FillExportMenu adds the rows
        /// in order. A negative index means no item was clicked.
        /// </summary>
        private void OnExportMenuItemClick(object sender, ListItemClickEventArgs e) {
            int MenuItem = e.Index;
            if (MenuItem < 0) return;
            string ResourceFile = ShowSaveFileDialog(exportMenuTable.GetValue(MenuItem, 0).ToString(), exportMenuTable.GetValue(MenuItem, 1).ToString());
            // ShowSaveFileDialog returns an empty string when the user cancels, so nothing is
            // exported.
            if (ResourceFile == string.Empty) return;
            // The XML entry is found by its filter text in column 1 and goes through a DevExpress
            // export provider. All other entries pass their column-0 text to ExportViewByFormat.
            if (exportMenuTable.GetValue(MenuItem, 1).Equals(@"XML报表文件.xml")) {
                ExportXmlProvider xmlExport = new ExportXmlProvider(ResourceFile);
                this.ExportWithProvider(xmlExport);
                OpenExportedFile(ResourceFile);
            } else {
                ExportViewByFormat(ResourceFile, exportMenuTable.GetValue(MenuItem, 0).ToString(), gridControl.MainView);
                OpenExportedFile(ResourceFile);
            }
        }
        /// <summary>
        /// Adds column 0 of each exportMenuTable row as a menu string. The insertion order is what
        /// lets OnExportMenuItemClick use the clicked index as a row number.
        /// </summary>
        private void FillExportMenu() {
            int i = 0;
            while (i < exportMenuTable.GetLength(0)) {
                int j = exportMenuItem.Strings.Add(exportMenuTable.GetValue(i, 0).ToString());
                i = i + 1;
            }
        }
        /// <summary>
        /// Shows a wait cursor and refreshes the form so it repaints before the export blocks the
        /// UI thread.
        /// </summary>
        private void ExportWithProvider(IExportProvider provider) {
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            FindForm().Refresh();
            BaseExportLink link = gridControl.MainView.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            // Progress is wired to OnExportProgress only for the duration of ExportTo and is
            // detached again afterwards.
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(OnExportProgress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(OnExportProgress);
            Cursor.Current = cursor;
        }

        /// <summary>
        /// Picks the export method by exact match of FileExt against fixed names, one per format.
        /// If none match, no file is written, and the caller still offers to open the path.
        /// </summary>
        private void ExportViewByFormat(string FilePath, string FileExt, DevExpress.XtraGrid.Views.Base.BaseView view) {
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (FileExt.Equals(@"基本信息.rtf")) view.ExportToRtf(FilePath);
            if (FileExt.Equals(@"基本信息.mht")) view.ExportToMht(FilePath);
            if (FileExt.Equals(@"基本信息.htm")) view.ExportToHtml(FilePath);
            if (FileExt.Equals(@"基本信息.txt")) view.ExportToText(FilePath);
            if (FileExt.Equals(@"基本信息.xls")) view.ExportToXls(FilePath);
            if (FileExt.Equals(@"基本信息.xlsx")) view.ExportToXlsx(FilePath);
            Cursor.Current = cursor;
        }

        /// <summary>
        /// The default file name is Application.ProductName with everything up to the last '/'
        /// removed. For example, "a/b" gives an index of 2 and the name "b". With no slash,
        /// LastIndexOf gives -1, the index becomes 0, and the name is kept whole.
        /// </summary>
        private string ShowSaveFileDialog(string Title, string Filter) {
            SaveFileDialog dlg = new SaveFileDialog();
            string fileName = Application.ProductName;
            int indexOf = fileName.LastIndexOf(@"/") + 1;
            if (indexOf > 0) fileName = fileName.Substring(indexOf, fileName.Length - indexOf);
            dlg.Title = string.Format("{0}", Title);
            dlg.FileName = fileName;
            dlg.Filter = Filter;
            if (dlg.ShowDialog() == DialogResult.OK) return dlg.FileName;
            return "";
        }
        /// <summary>
        /// Only the Link phase moves the progress bar; other phases are ignored.
        /// </summary>
        private void OnExportProgress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e) {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link) {
                SetProgressPosition(e.Position);
            }
        }

        /// <summary>
        /// For printing, the bar tracks the page number carried in "NewPageNumber" on "PageNumber"
        /// change events.
        /// </summary>
        private void OnPrintingChanged(object sender, ChangeEventArgs e) {
            if (e.EventName.Equals("PageNumber")) {
                SetProgressPosition(Convert.ToInt32(e.ValueOf("NewPageNumber")));
            }
        }
        /// <summary>
        /// Update() repaints the control immediately, because the export runs on the UI thread and
        /// would otherwise keep the bar from redrawing until it finished.
        /// </summary>
        private void SetProgressPosition(int position) {
            progressBar.Position = position;
            Update();
        }

        /// <summary>
        /// Asks before opening the exported file with its associated application, using the shell
        /// "Open" verb in a maximized window. Any failure to start is reported as an information
        /// message, since the export itself has already finished.
        /// </summary>
        private void OpenExportedFile(string ResourceFile) {
            if (XtraMessageBox.Show("是否要立即查看文件？", "快速预览", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    Process p = new Process();
                    p.StartInfo.FileName = ResourceFile;
                    p.StartInfo.Verb = @"Open";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    bool OK = p.Start();

                } catch {
                    XtraMessageBox.Show(this, "请安装可以打开此文件的应用程序。已经完成打印数据的导出。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The bar is reset whether or not the user chose to open the file.
            progressBar.Position = 0;
        }

        /// <summary>
        /// Re-runs the loader that matches windowMode, using the search, birth-date, education or
        /// group parameters stored from the previous load. Any other mode loads nothing. The cursor
        /// is restored in finally, even when a loader throws.
        /// </summary>
        private void ReloadMembers() {
            try {
                this.Cursor = Cursors.WaitCursor;
                if (windowMode == WindowMode.Education) {
                    LoadEdu(eduDoc);
                } else if (windowMode == WindowMode.Group) LoadGroup(groupDoc);
                else if (windowMode == WindowMode.Search) LoadSearch(searchName, searchPhone, searchCode, searchExactMatch, searchIncludeDeleted, searchUseWildcards, searchIncludeFamily);
                else if (windowMode == WindowMode.Delete) LoadDeletedMembers();
                else if (windowMode == WindowMode.BirthDate) LoadBirthDate(birthDateFrom, birthDateTo, searchPhone);

            } catch (Exception e) {
                XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnReloadItemClick(object sender, ItemClickEventArgs e) {
            ReloadMembers();
        }

        private void OnRowIndexChanged(int index) {

        }

        /// <summary>
        /// Copies the focused row of the active view into memberDoc and opens a non-modal
        /// MemberRelation window for that member's ID.
        /// </summary>
        private void OnMemberDetailClick(object sender, ItemClickEventArgs e) {
            int focusedRow = 0;

            try {
                switch (activeGridView) {
                    case GridView.BandedGrid:
                        focusedRow = bandedGridView.FocusedRowHandle;
                        // A negative row handle, such as when no data row is focused, ends the
                        // handler without opening anything.
                        if (focusedRow < 0) return;
                        memberDoc.Row2Doc(bandedGridView.GetFocusedDataRow());
                        break;
                    case GridView.Grid:
                        focusedRow = gridView.FocusedRowHandle;
                        if (focusedRow < 0) return;
                        memberDoc.Row2Doc(gridView.GetFocusedDataRow());
                        break;
                    case GridView.Layout:
                        focusedRow = layoutView.FocusedRowHandle;
                        if (focusedRow < 0) return;
                        memberDoc.Row2Doc(layoutView.GetFocusedDataRow());
                        break;
                }
                MemberRelation mr = new MemberRelation();
                mr.LoadData(memberDoc.MemberID);
                mr.Show();
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After a banded-grid cell edit, the focused row is loaded into both memberDoc and
        /// familyInfoDoc, and the changed field is updated on each by column name. A null e.Value
        /// makes ToString throw; the exception is caught and shown as a warning.
        /// </summary>
        private void OnBandedCellValueChanged(object sender, CellValueChangedEventArgs e) {
            try {
                int focusedRow = bandedGridView.FocusedRowHandle;
                if (focusedRow < 0) return;
                memberDoc.Row2Doc(bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle));
                memberDoc.UpdateField(e.Column.FieldName, e.Value.ToString());
                familyInfoDoc.Row2Doc(bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle));
                familyInfoDoc.UpdateField(e.Column.FieldName, e.Value.ToString());
            } catch (Exception er) {
                XtraMessageBox.Show(er.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as OnBandedCellValueChanged, but for the layout view's focused row.
        /// </summary>
        private void OnLayoutCellValueChanged(object sender, CellValueChangedEventArgs e) {
            try {
                int focusedRow = layoutView.FocusedRowHandle;
                if (focusedRow < 0) return;
                memberDoc.Row2Doc(layoutView.GetDataRow(layoutView.FocusedRowHandle));
                memberDoc.UpdateField(e.Column.FieldName, e.Value.ToString());
                familyInfoDoc.Row2Doc(layoutView.GetDataRow(layoutView.FocusedRowHandle));
                familyInfoDoc.UpdateField(e.Column.FieldName, e.Value.ToString());
            } catch (Exception er) {
                XtraMessageBox.Show(er.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
