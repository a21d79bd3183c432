/*
 * Handles the explorer form's file actions on grid rows: opening, downloading, sending, moving or
 * copying through dialogs, and moving files into the owner's trash folder. Most handlers first
 * load the focused data row into the shared currentDoc with Row2Doc. They then test whether its
 * FileType contains the folder marker: a folder row is either opened with RefreshFolder or refused
 * with the RowFolderLocked message. After a change to the listing, RefreshFolder(currentFolderId)
 * redraws the current folder. MakeUniqueFilePath builds a local save path that does not clash with
 * an existing file.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;
using zalvaNex.Files.Transfer;
using zalvaNex.Files.Transfer.FileTransferClient;
using zalvaNex.Sms;
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace zalvaNex.Files.UI
{
    public partial class Explorer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the Download dialog with an empty server path and name, unlike OpenSelectedFile,
        /// which fills both from the focused row.
        /// </summary>
        private void DownloadFile_Click(object sender, EventArgs e)
        {
            Download download = new Download();
            download.ServerFilePath = "";
            download.ServerFileName = "";
            download.ShowDialog();
        }

        #region 添加目录
        /// <summary>
        /// The bar item wired here creates a folder by calling CreateFolder.
        /// </summary>
        private void BarRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateFolder();
        }
        #endregion

        #region gc and gv行为控制
        /// <summary>
        /// This handler, ExplorerLoad, ExplorerShown and GridView_CellValueChanged have empty
        /// bodies, so those events do nothing here.
        /// </summary>
        private void GridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void ExplorerLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A folder row navigates into that folder by its ID, and a file row opens the Download
        /// dialog for its DiskPath and FileName. The wait cursor is restored in finally, even on
        /// the early return when no row is focused (handle below zero). Any exception is shown as
        /// text in a message box.
        /// </summary>
        private void OpenSelectedFile(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (gridView.FocusedRowHandle < 0)
                {
                    return;
                }

                // Row2Doc copies the row into the form-wide currentDoc, which the other handlers
                // also read and overwrite.
                currentDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
                // IndexOf >= 0 means the folder marker occurs anywhere in FileType, not only as an
                // exact match.
                if (currentDoc.FileType.IndexOf(FilesDoc.FileType_Folder) >= 0)
                {
                    RefreshFolder(currentDoc.ID);
                }
                else
                {
                    Download download = new Download();
                    download.ServerFilePath = currentDoc.DiskPath;
                    download.ServerFileName = currentDoc.FileName;
                    download.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void ExplorerShown(object sender, EventArgs e)
        {
        }

        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Moves each selected non-folder row to the user's trash folder after a Yes confirmation.
        /// Only the focused row is checked for the folder-lock message; among the other selected
        /// rows, folders are skipped silently in the loop.
        /// </summary>
        private void MoveSelectedRowsToTrash(object sender, EventArgs e)
        {
            if (gridView.GetFocusedDataRow() == null)
            {
                return;
            }
            currentDoc.Row2Doc(gridView.GetFocusedDataRow());
            if (currentDoc.FileType.IndexOf(FilesDoc.FileType_Folder) >= 0)
            {
                System.Windows.Forms.DialogResult ds = XtraMessageBox.Show(FilesString.RowFolderLocked, this.Text
                                       , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else if (XtraMessageBox.Show(FilesString.CommitSure, this.Text
                 , System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    int[] selRows;
                    selRows = gridView.GetSelectedRows();
                    if (selRows.Length == 0) return;
                    // Describes the trash root to look up by client, trash category and owner; its
                    // ID and DiskPath are read later as the move target.
                    FilesDoc delFolder = new FilesDoc();
                    delFolder.ClientName = ClientDBDoc.ClientName;
                    delFolder.FileCategory = FilesDoc.FileCategory_ThrashFolder;
                    delFolder.OwnerUserID = ClientUserDoc.UserID;
                    System.Data.DataRow sysDelFolder = delFolder.FindRootByFileCategory();  // 找到
                    // currentDoc is reused for every row, so after the loop it holds the last
                    // selected row.
                    for (int i = 0; i < selRows.Length; i++)
                    {
                        currentDoc.Row2Doc(gridView.GetDataRow(selRows[i]));
                        if (currentDoc.FileType.IndexOf(FilesDoc.FileType_Folder) >= 0)
                        {
                            continue;   // 跳过文件夹
                        }
                        else
                        {
                            FileTransferServiceClient filesc = new FileTransferServiceClient();
                            string iFileName = "";
                            try
                            {
                                // MoveFile returns the file's new path on the server, which is
                                // stored as the record's DiskPath.
                                iFileName = filesc.MoveFile(currentDoc.DiskPath, currentDoc.FileName, delFolder.DiskPath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                // A failed move leaves that row's record unchanged, and the loop
                                // goes on with the next selected row.
                                continue;
                            }

                            currentDoc.DiskPath = iFileName;
                            // Reparenting into the trash folder and stamping the delete time and
                            // user mark the record as trashed; Update then persists it.
                            currentDoc.ParentID = delFolder.ID;
                            currentDoc.Deletedt = DateTime.Now;
                            currentDoc.DeUserID = ClientUserDoc.UserID;
                            currentDoc.Update();
                        }
                    }

                    // Size status and listing are refreshed once, after all rows, even if some
                    // moves failed.
                    UpdateSizeStatus();
                    RefreshFolder(currentFolderId);
                }
                catch (Exception ex2)
                {
                    System.Windows.Forms.DialogResult ds = XtraMessageBox.Show(ex2.ToString(), this.Text
                                        , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Strips every invalid file-name character, then, while the combined path exists, appends
        /// or increments a trailing "(n)". Example: with ab.txt present, "a?b.txt" first becomes
        /// ab.txt and then ab(1).txt. If ab(1).txt also exists, the regex finds 1 and the path
        /// becomes ab(2).txt.
        /// </summary>
        private string MakeUniqueFilePath(string folderDir, string fileName)
        {
            // Characters are removed one at a time until IndexOfAny finds no more.
            int ipos = fileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars());
            while (ipos >= 0)
            {
                if (ipos >= 0)
                    fileName = fileName.Remove(ipos, 1);
                ipos = fileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars());
            }
            //得到保存文件的完整路径。目录中可能已经存在相同名称的文件，
            //所以，需要检查文件名称，并保证最终返回的路径是不存在重名文件情况的。
            string fileAbsolutePath = System.IO.Path.Combine(folderDir, fileName);
            string fileNameNoExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
            string fileExt = System.IO.Path.GetExtension(fileName);
            //如果已经存在同样的文件名
            while (System.IO.File.Exists(fileAbsolutePath))
            {
                //则采用正则表达式，考察这个文件名是否已经带有序号。
                //比如说。已经有aa(1).txt这个文件，那么新的文件就必须保存为aa(2).txt。
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"\((?<no>\d+)\)$");
                // The regex is matched against the current candidate, not the original name, so
                // each pass bumps the number the previous pass produced.
                System.Text.RegularExpressions.Match match = re.Match(System.IO.Path.GetFileNameWithoutExtension(fileAbsolutePath));
                if (match.Success)
                {
                    //如果已经带有序号。也就是说，已经存在aa(8).txt了。
                    //那么，这里就返回8给noStr
                    string noStr = match.Groups["no"].Value;
                    // LastIndexOf over the whole path cuts at the final "(n)", which keeps the
                    // folder part and any earlier parentheses; the extension is then reattached
                    // from fileExt.
                    int noInt = int.Parse(noStr) + 1;
                    //找到最后一个"(序号)"的位置。
                    int pathLength = fileAbsolutePath.LastIndexOf("(" + noStr + ")");
                    //然后把这个括号里的数字加1（例如aa(8).txt中，8加1为9），然后重新构造这个文件的路径。
                    fileAbsolutePath = string.Format("{0}({1}){2}", fileAbsolutePath.Substring(0, pathLength), noInt, fileExt);
                }
                else
                {
                    //如果还没有序号，就加上(1)。
                    fileAbsolutePath = System.IO.Path.Combine(folderDir,
                    System.IO.Path.GetFileNameWithoutExtension(fileName)
                    + "(1)"
                    + System.IO.Path.GetExtension(fileName));
                }
            }
            return fileAbsolutePath;
        }
        #endregion
        #region 发送文件
        /// <summary>
        /// Only a file row is sent: SendFile receives currentDoc and has LoadData called before it
        /// is shown modally, and the listing is not refreshed afterward.
        /// </summary>
        private void SendSelectedFile(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }
            currentDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            if (currentDoc.FileType.IndexOf(FilesDoc.FileType_Folder) >= 0)
            {
                System.Windows.Forms.DialogResult ds = XtraMessageBox.Show(FilesString.RowFolderLocked, this.Text
                                       , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                SendFile ren = new SendFile();
                ren.FilesDoc = currentDoc;
                ren.LoadData();
                ren.ShowDialog();
            }
        }
        #endregion
        /// <summary>
        /// Reloads the listing of the folder currently shown.
        /// </summary>
        private void ReloadFolderClick(object sender, EventArgs e)
        {
            RefreshFolder(currentFolderId);
        }

        /// <summary>
        /// The bar item, menu and button Move handlers all call EditFolder, and the matching Copy
        /// handlers all call DeleteFolder.
        /// </summary>
        private void MoveBarItemClick(object sender, ItemClickEventArgs e)
        {
            EditFolder();
        }

        private void CopyBarItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteFolder();
        }

        private void MoveMenuClick(object sender, EventArgs e)
        {
            EditFolder();
        }

        private void CopyMenuClick(object sender, EventArgs e)
        {
            DeleteFolder();
        }

        private void MoveButtonClick(object sender, EventArgs e)
        {
            EditFolder();
        }

        private void CopyButtonClick(object sender, EventArgs e)
        {
            DeleteFolder();
        }

        /// <summary>
        /// For a file row, shows MoveCopy with the Move action and refreshes the listing only when
        /// the dialog returns OK. Folder rows get the RowFolderLocked message instead.
        /// </summary>
        private void ShowMoveDialog(object sender, EventArgs e)
        {
            currentDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            if (currentDoc.FileType.IndexOf(FilesDoc.FileType_Folder) >= 0)
            {
                System.Windows.Forms.DialogResult ds = XtraMessageBox.Show(FilesString.RowFolderLocked, this.Text
                                       , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                MoveCopy mvc = new MoveCopy();
                mvc.Action = FilesString.Move;
                mvc.McFilesDoc = currentDoc;
                if(mvc.ShowDialog() == System.Windows.Forms.DialogResult.OK) RefreshFolder(currentFolderId);
            }
        }

        /// <summary>
        /// Same flow as ShowMoveDialog, except that the dialog's Action is FilesString.Submit.
        /// </summary>
        private void ShowCopyDialog(object sender, EventArgs e)
        {
            currentDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            if (currentDoc.FileType.IndexOf(FilesDoc.FileType_Folder) >= 0)
            {
                System.Windows.Forms.DialogResult ds = XtraMessageBox.Show(FilesString.RowFolderLocked, this.Text
                                       , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                MoveCopy mvc = new MoveCopy();
                mvc.Action = FilesString.Submit;
                mvc.McFilesDoc = currentDoc;
                if(mvc.ShowDialog() == System.Windows.Forms.DialogResult.OK) RefreshFolder(currentFolderId);
            }
        }
    }
}
