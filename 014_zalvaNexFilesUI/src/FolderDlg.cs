/*
 * Renames a stored folder. LoadData reads the record by ID into doc and shows its name, and OK
 * writes the trimmed name back through that same doc, so LoadData must come first. The dialog
 * closes with OK only after Save succeeds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Files.Biz;

namespace zalvaNex.Files.UI
{
    /// <summary>Names a folder of the file storage.</summary>
    public class FolderDlg : XtraForm
    {
        private FilesDoc doc = new FilesDoc();
        private TextEdit nameEdit = new TextEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public FolderDlg()
        {
            Text = "文件夹";
            ClientSize = new System.Drawing.Size(320, 80);
            StartPosition = FormStartPosition.CenterParent;
            nameEdit.SetBounds(12, 12, 296, 22);
            okButton.Text = "确定";
            okButton.SetBounds(152, 46, 75, 24);
            okButton.Click += OkClick;
            cancelButton.Text = "取消";
            cancelButton.SetBounds(233, 46, 75, 24);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { nameEdit, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public void LoadData(int id)
        {
            doc.ID = id;
            doc.FindByID();
            nameEdit.Text = doc.FileName;
        }

        /// <summary>
        /// Returns the text untrimmed, unlike the name Save stores.
        /// </summary>
        public string FolderName { get { return nameEdit.Text; } set { nameEdit.Text = value; } }

        public void Save()
        {
            doc.FileName = nameEdit.Text.Trim();
            doc.Update();
        }

        private void OkClick(object sender, EventArgs e)
        {
            // A blank or whitespace-only name leaves the dialog open without saving.
            if (nameEdit.Text.Trim() == "") return;
            // If Save throws, the error is shown and DialogResult stays unset, so the dialog
            // remains open for another try.
            try
            {
                Save();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
