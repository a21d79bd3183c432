/*
 * Modal window that downloads one stored file as soon as it is shown. Run fetches the bytes from
 * the file server, picks a free name in FilesDoc.LocalDirectory, writes the file and ends the
 * dialog through DialogResult.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Files.Biz;
using zalvaNex.Files.Transfer.FileTransferClient;

namespace zalvaNex.Files.Transfer
{
    /// <summary>
    /// Fetches one stored file into the local folder (FilesDoc.LocalDirectory) and tells where it is.
    /// </summary>
    public class Download : XtraForm
    {
        public string ServerFilePath = "";
        public string ServerFileName = "";
        /// <summary>Where the file was saved; empty until the download is done.</summary>
        public string LocalFilePath = "";
        private LabelControl statusLabel;

        public Download()
        {
            statusLabel = new LabelControl();
            statusLabel.Dock = DockStyle.Fill;
            Controls.Add(statusLabel);
            ClientSize = new System.Drawing.Size(360, 60);
            StartPosition = FormStartPosition.CenterParent;
            Text = "下载";
            Shown += delegate { Run(); };
        }

        public void Run()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                statusLabel.Text = ServerFileName;
                byte[] data = new FileTransferServiceClient().DownloadFile(ServerFilePath);
                // Only the last path part of ServerFileName is used as the local name.
                string name = Path.GetFileName(ServerFileName);
                LocalFilePath = Path.Combine(FilesDoc.LocalDirectory, name);
                // A taken name gets a counter before the extension: if a.txt exists, a(1).txt is
                // tried, then a(2).txt, until one is free.
                for (int i = 1; File.Exists(LocalFilePath); i++)
                    LocalFilePath = Path.Combine(FilesDoc.LocalDirectory, Path.GetFileNameWithoutExtension(name) + "(" + i + ")" + Path.GetExtension(name));
                Directory.CreateDirectory(FilesDoc.LocalDirectory);
                File.WriteAllBytes(LocalFilePath, data);
                // The saved path is reported only while the window is visible, so Run called on a
                // hidden form saves without a message.
                if (Visible) XtraMessageBox.Show(LocalFilePath, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After an error the message is shown and the dialog ends with Cancel.
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
