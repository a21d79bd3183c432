/*
 * Shows the signed-in user's trash folder in a grid, along with how much storage the client has
 * used. InitDisplay reloads the usage bar and the list; it runs on load, on refresh and after
 * deletions. Double-clicking a row opens a viewer for reference entries and a download for all
 * other entries. Permanent deletion removes the disk file for plain files and deletes the record
 * for every selected row. Every step reuses the shared cFile document.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Files.UI
{
    public partial class ThrashFiles : XtraForm
    {
        /// <summary>
        /// Shared scratch document: InitDisplay sets its client name for the size query, and each
        /// row handler overwrites it through Row2Doc.
        /// </summary>
        private zalvaNex.Files.Biz.FilesDoc cFile = new zalvaNex.Files.Biz.FilesDoc();
        public ThrashFiles()
        {
            InitializeComponent();
        }
        private void InitDisplay()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                cFile.ClientName = Common.Biz.ClientDBDoc.ClientName;
                Int64 FilesSize = cFile.SizeByAll();
                // Integer division runs before the cast, so the megabytes are truncated, e.g.
                // 5,767,168 bytes gives 5 and shows "5MB".
                labelControl1.Text = $"已使用 {(double)(FilesSize / 1024 / 1024)}MB/"
                    + $"{zalvaNex.Files.Biz.FilesDoc.TotalSizeString}";
                progressBarControl1.Properties.Maximum = zalvaNex.Files.Biz.FilesDoc.TotalSize;
                progressBarControl1.EditValue = FilesSize;
                // The list: what the signed-in user moved into his trash folder.
                zalvaNex.Files.Biz.FilesDoc trash = new zalvaNex.Files.Biz.FilesDoc();
                trash.FileCategory = zalvaNex.Files.Biz.FilesDoc.FileCategory_ThrashFolder;
                trash.OwnerUserID = Common.Biz.ClientUserDoc.UserID;
                // Loads the trash root's record into trash, so the next line can use its ID.
                trash.FindRootByFileCategory();
                // Pointing ParentID at the root's ID makes FindByParentID return the entries
                // directly inside the trash folder.
                trash.ParentID = trash.ID;
                gridControl1.DataSource = trash.FindByParentID().Tables[0];
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A negative handle means no data row is focused; the return still passes through
                // finally, which restores the cursor.
                if (gridView1.FocusedRowHandle < 0)
                    return;
                cFile.Row2Doc(gridView1.GetDataRow(gridView1.FocusedRowHandle));
                if (cFile.FileType.Equals(zalvaNex.Files.Biz.FilesDoc.FileType_Ref))
                {
                    ReceiveFile f = new ReceiveFile();
                    // The reference entry is passed with false as the second argument.
                    f.LoadData(cFile, false);
                    f.Caption = "查看引用文件";
                    f.ShowDialog();
                }
                else
                {
                    Transfer.Download f = new Transfer.Download() {ServerFilePath=cFile.DiskPath,
                    ServerFileName=cFile.FileName };
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void orderFileCancel_Click(object sender, EventArgs e)
        {
            if(DevExpress.XtraEditors.XtraMessageBox.Show("将要彻底删除选取的文件？",this.Text,MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    int[] SelectRows;
                    // With nothing selected, the handler returns without deleting or reloading.
                    if ((SelectRows = gridView1.GetSelectedRows()).Length == 0)
                        return;
                    for (int i = 0; i < SelectRows.Length; i = i + 1)
                    {
                        cFile.Row2Doc(gridView1.GetDataRow(SelectRows[i]));
                        // Only entries of type FileType_File have content on disk to remove; other
                        // entries lose just their record.
                        if(cFile.FileType.Equals(zalvaNex.Files.Biz.FilesDoc.FileType_File))
                        {
                            Transfer.Delete FileClass = new Transfer.Delete();
                            FileClass.DeleteFile(cFile.DiskPath);
                        }
                        // Rows are deleted one at a time, so an exception leaves the earlier rows
                        // deleted and skips the reload below.
                        cFile.Delete();
                    }
                    // Reloads the list and usage bar so that deleted rows disappear.
                    InitDisplay();
                }
                catch(Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void ThrashOrderFile_Load(object sender, EventArgs e)
        {
            InitDisplay();
        }
        private void sysToolbarRefresh_Click(object sender, EventArgs e)
        {
            InitDisplay();
        }
    }
}
