/*
 * Sends a stored file. The caller sets FilesDoc and runs LoadData, which shows the file name and
 * fills the combo from FindUsers. OK takes the UserID from the users row at the chosen index, and
 * Send records a new entry for that user. The new entry keeps the source's DiskPath, so both
 * records point at the same stored bytes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;

namespace zalvaNex.Files.UI
{
    /// <summary>
    /// Sends a stored file to another user: the receiver gets a reference to it (no second copy).
    /// </summary>
    public class SendFile : XtraForm
    {
        public FilesDoc FilesDoc;
        private ComboBoxEdit userCombo = new ComboBoxEdit();
        private LabelControl fileLabel = new LabelControl();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();
        private DataTable users;

        public SendFile()
        {
            Text = "发送文件";
            ClientSize = new System.Drawing.Size(320, 100);
            StartPosition = FormStartPosition.CenterParent;
            fileLabel.SetBounds(12, 12, 296, 18);
            userCombo.SetBounds(12, 36, 296, 22);
            userCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            okButton.Text = "发送";
            okButton.SetBounds(152, 68, 75, 24);
            okButton.Click += OkClick;
            cancelButton.Text = "取消";
            cancelButton.SetBounds(233, 68, 75, 24);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { fileLabel, userCombo, okButton, cancelButton });
            CancelButton = cancelButton;
        }

        public void LoadData()
        {
            fileLabel.Text = FilesDoc.FileName;
            users = FilesDoc.FindUsers().Tables[0];
            userCombo.Properties.Items.Clear();
            foreach (DataRow dr in users.Rows)
                userCombo.Properties.Items.Add(dr["UserName"] + " (" + dr["UserID"] + ")");
            if (users.Rows.Count > 0) userCombo.SelectedIndex = 0;
        }

        /// <summary>Records the reference for the user with this ID.</summary>
        public void Send(string toUserID)
        {
            FilesDoc sent = new FilesDoc();
            // The source record's ID becomes the ParentID of the reference.
            sent.ParentID = FilesDoc.ID;
            sent.FileName = FilesDoc.FileName;
            sent.FileType = FilesDoc.FileType_Ref;
            sent.FileCategory = FilesDoc.FileCategory_ReceiveFolder;
            sent.FileSize = FilesDoc.FileSize;
            sent.DiskPath = FilesDoc.DiskPath;
            // The owner is the receiver and the sender is the signed-in user: the same fields
            // ReceiveFiles and SendFiles set before their queries.
            sent.OwnerUserID = toUserID;
            sent.SendUserID = ClientUserDoc.UserID;
            sent.Create();
        }

        private void OkClick(object sender, EventArgs e)
        {
            // With no user selected, for example an empty list, the dialog stays open. A failed
            // Create shows the error and also keeps it open.
            if (userCombo.SelectedIndex < 0) return;
            try
            {
                Send(Convert.ToString(users.Rows[userCombo.SelectedIndex]["UserID"]));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
