/*
 * Shows a small modal dialog that takes a code and, on OK, looks it up through
 * ClientCodeDoc.FindByCertCode, leaving the result in the public clientCodeDoc field for the
 * caller to read after ShowDialog returns OK. A lookup that throws shows the exception and keeps
 * the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    /// <summary>
    /// Asks for a client (denomination) code and looks it up; clientCodeDoc holds the code found
    /// (Code stays empty when there is none).
    /// </summary>
    public class ClientCodeDlg : XtraForm
    {
        public ClientCodeDoc clientCodeDoc = new ClientCodeDoc();
        private TextEdit codeEdit = new TextEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public ClientCodeDlg()
        {
            Text = "코드 검색";
            ClientSize = new System.Drawing.Size(320, 80);
            StartPosition = FormStartPosition.CenterParent;
            codeEdit.SetBounds(12, 12, 296, 22);
            okButton.Text = "확인";
            okButton.SetBounds(152, 46, 75, 24);
            okButton.Click += OkClick;
            cancelButton.Text = "취소";
            cancelButton.SetBounds(233, 46, 75, 24);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { codeEdit, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private void OkClick(object sender, EventArgs e)
        {
            try
            {
                // Replaced on every press so that an earlier lookup's result is not carried into
                // this one.
                clientCodeDoc = new ClientCodeDoc();
                clientCodeDoc.FindByCertCode(codeEdit.Text.Trim());
                // Setting OK closes the dialog, and this line is reached only when the lookup did
                // not throw.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
