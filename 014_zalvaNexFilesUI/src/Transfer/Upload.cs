/*
 * Uploads every path in Files, in order, and records each one under ParentFilesDoc. For each file
 * it reads all its bytes, sends them to the server folder ServerPath through
 * FileTransferServiceClient.UploadFile, then creates a FilesDoc child row whose DiskPath is the
 * value the server returns. The form does all of this by itself as soon as it is shown and then
 * closes. The caller must set Files, ParentFilesDoc and ServerPath before showing it and can read
 * DialogResult afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;
using zalvaNex.Files.Transfer.FileTransferClient;

namespace zalvaNex.Files.Transfer
{
    /// <summary>
    /// Sends local files to the file server folder ServerPath and records each one as a file in the
    /// folder ParentFilesDoc.
    /// </summary>
    public class Upload : XtraForm
    {
        public string[] Files = new string[0];
        public FilesDoc ParentFilesDoc;
        public string ServerPath = "";
        private ProgressBarControl progressBar;

        public Upload()
        {
            progressBar = new ProgressBarControl();
            progressBar.Dock = DockStyle.Fill;
            Controls.Add(progressBar);
            ClientSize = new System.Drawing.Size(360, 40);
            StartPosition = FormStartPosition.CenterParent;
            Text = "上传";
            // Run works synchronously on the UI thread. Close is also needed when the form is
            // shown non-modally, because there setting DialogResult does not close it.
            Shown += delegate { Run(); Close(); };
        }

        public void Run()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Each finished file adds one step, so a full bar means every file is done. An
                // empty Files gives a maximum of 0, skips the loop and still ends with OK.
                progressBar.Properties.Maximum = Files.Length;
                FileTransferServiceClient client = new FileTransferServiceClient();
                foreach (string file in Files)
                {
                    // The whole file is held in memory, and FileSize is taken from this byte
                    // count.
                    byte[] data = File.ReadAllBytes(file);
                    FilesDoc doc = new FilesDoc();
                    doc.ParentID = ParentFilesDoc.ID;
                    doc.FileName = Path.GetFileName(file);
                    doc.FileType = FilesDoc.FileType_File;
                    doc.FileCategory = ParentFilesDoc.FileCategory;
                    doc.FileSize = data.Length;
                    doc.OwnerUserID = ClientUserDoc.UserID;
                    // The record is created only after the server has returned a path for the
                    // file.
                    doc.DiskPath = client.UploadFile(ServerPath, doc.FileName, data);
                    doc.Create();
                    progressBar.Increment(1);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The first exception ends the loop. Files handled before it keep their uploads
                // and their records.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
