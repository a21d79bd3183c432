/*
 * Prompt for a search term. Its OK button closes the dialog with DialogResult.OK without checking
 * the text, so an empty term can come back.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Files.UI
{
    /// <summary>Asks for the (part of a) file name to look for.</summary>
    public class FindFilesDlg : XtraForm
    {
        private TextEdit nameEdit = new TextEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public FindFilesDlg()
        {
            Text = "查找文件";
            ClientSize = new System.Drawing.Size(320, 80);
            StartPosition = FormStartPosition.CenterParent;
            nameEdit.SetBounds(12, 12, 296, 22);
            okButton.Text = "查找";
            okButton.SetBounds(152, 46, 75, 24);
            okButton.DialogResult = DialogResult.OK;
            cancelButton.Text = "取消";
            cancelButton.SetBounds(233, 46, 75, 24);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { nameEdit, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// Trimmed on read, so "  report " comes back as "report"; the setter stores the text
        /// unchanged.
        /// </summary>
        public string FileName { get { return nameEdit.Text.Trim(); } set { nameEdit.Text = value; } }
    }
}
