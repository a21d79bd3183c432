/*
 * Dialog that shows one stored-file record and offers its download. LoadData keeps the doc and
 * writes three lines into the label. The download button passes the doc's server path and name to
 * a Download window.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Files.Biz;

namespace zalvaNex.Files.UI
{
    /// <summary>Shows a sent file (who sent it, when) and downloads it.</summary>
    public class ReceiveFile : XtraForm
    {
        private FilesDoc doc;
        private LabelControl infoLabel = new LabelControl();
        private SimpleButton downloadButton = new SimpleButton();
        private SimpleButton closeButton = new SimpleButton();

        public ReceiveFile()
        {
            Text = "接收文件";
            ClientSize = new System.Drawing.Size(360, 110);
            StartPosition = FormStartPosition.CenterParent;
            infoLabel.SetBounds(12, 12, 336, 54);
            downloadButton.Text = "下载";
            downloadButton.SetBounds(192, 76, 75, 24);
            downloadButton.Click += DownloadClick;
            closeButton.Text = "关闭";
            closeButton.SetBounds(273, 76, 75, 24);
            closeButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { infoLabel, downloadButton, closeButton });
            CancelButton = closeButton;
        }

        public string Caption { get { return Text; } set { Text = value; } }

        /// <summary>Shows doc; canDownload offers its download.</summary>
        public void LoadData(FilesDoc doc, bool canDownload)
        {
            this.doc = doc;
            // The lines are the file name, the sender and owner IDs joined by an arrow, and the
            // creation time in 24-hour yyyy-MM-dd HH:mm form.
            infoLabel.Text = doc.FileName + "\n" + doc.SendUserID + " → " + doc.OwnerUserID + "\n" + doc.Createdt.ToString("yyyy-MM-dd HH:mm");
            downloadButton.Enabled = canDownload;
        }

        private void DownloadClick(object sender, EventArgs e)
        {
            // Uses the doc stored by LoadData, so LoadData must run before the button is clicked.
            // The Download window starts fetching as soon as it is shown.
            Transfer.Download download = new Transfer.Download();
            download.ServerFilePath = doc.DiskPath;
            download.ServerFileName = doc.FileName;
            download.ShowDialog();
        }
    }
}
