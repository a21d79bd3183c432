/*
 * Lets the user pick a target folder and moves or copies McFilesDoc's stored file there. LoadData,
 * run on Load, gathers the folder rows of three categories into one table and lists their names in
 * the combo in row order. OK passes the row at the chosen index to Run. Run has the file server
 * move or copy the bytes, repoints McFilesDoc at the target, then updates the record or creates a
 * new one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;
using zalvaNex.Files.Transfer.FileTransferClient;

namespace zalvaNex.Files.UI
{
    /// <summary>
    /// Moves (Action = FilesString.Move) or copies (FilesString.Submit) the file McFilesDoc into a
    /// chosen folder of My folder, the shared folders or the templates.
    /// </summary>
    public class MoveCopy : XtraForm
    {
        /// <summary>
        /// Defaults to moving; any value other than FilesString.Move makes Run copy.
        /// </summary>
        public string Action = FilesString.Move;
        public FilesDoc McFilesDoc;
        private ComboBoxEdit folderCombo = new ComboBoxEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();
        private DataTable folders;

        public MoveCopy()
        {
            ClientSize = new System.Drawing.Size(320, 80);
            StartPosition = FormStartPosition.CenterParent;
            folderCombo.SetBounds(12, 12, 296, 22);
            folderCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            okButton.SetBounds(152, 46, 75, 24);
            okButton.Click += OkClick;
            cancelButton.Text = "取消";
            cancelButton.SetBounds(233, 46, 75, 24);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { folderCombo, okButton, cancelButton });
            CancelButton = cancelButton;
            Load += delegate { LoadData(); };
        }

        public void LoadData()
        {
            // The window title and the button caption both show the action text.
            Text = okButton.Text = Action;
            FilesDoc doc = new FilesDoc();
            doc.OwnerUserID = ClientUserDoc.UserID;
            folders = null;
            // Each category's root is looked up before its folders are read, the same order
            // LoadSystemFiles in the explorer uses.
            foreach (string category in new[] { FilesDoc.FileCategory_MyFolder, FilesDoc.FileCategory_ShareFolder, FilesDoc.FileCategory_TemplateFolder })
            {
                doc.FileCategory = category;
                doc.FindRootByFileCategory();
                DataTable t = doc.FindByFileCategory().Tables[0];
                // The first category's table becomes folders and later ones are merged into it.
                // The combo items follow folders.Rows, so an index picks the same row in OkClick.
                if (folders == null) folders = t; else folders.Merge(t);
            }
            folderCombo.Properties.Items.Clear();
            foreach (DataRow dr in folders.Rows)
                folderCombo.Properties.Items.Add(dr["FileName"]);
            if (folders.Rows.Count > 0) folderCombo.SelectedIndex = 0;
        }

        /// <summary>Moves or copies the file into the folder row.</summary>
        public void Run(DataRow folder)
        {
            FilesDoc target = new FilesDoc();
            target.Row2Doc(folder);
            FileTransferServiceClient client = new FileTransferServiceClient();
            if (Action == FilesString.Move)
            {
                // The server returns the file's new path, which replaces DiskPath before the
                // record is saved.
                McFilesDoc.DiskPath = client.MoveFile(McFilesDoc.DiskPath, McFilesDoc.FileName, target.DiskPath);
                McFilesDoc.ParentID = target.ID;
                McFilesDoc.FileCategory = target.FileCategory;
                McFilesDoc.Update();
            }
            else
            {
                // For a copy, the same McFilesDoc object is repointed and inserted as a new record
                // owned by the signed-in user, so afterwards it describes the copy rather than the
                // source.
                McFilesDoc.DiskPath = client.CopyFile(McFilesDoc.DiskPath, McFilesDoc.FileName, target.DiskPath);
                McFilesDoc.ParentID = target.ID;
                McFilesDoc.FileCategory = target.FileCategory;
                McFilesDoc.OwnerUserID = ClientUserDoc.UserID;
                McFilesDoc.Create();
            }
        }

        private void OkClick(object sender, EventArgs e)
        {
            if (folderCombo.SelectedIndex < 0) return;
            try
            {
                Run(folders.Rows[folderCombo.SelectedIndex]);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
