using System;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.Zip;

namespace zalvaNex.Manager
{
    // Members the built pieces use that were only in the piece left out (ClientInfoControl.4.cs),
    // ported from it; the name checks call the built look-alikes (ContainsNonAscii,
    // IsClientNameDuplicate). The two stamp handlers were declared in no piece.
    public partial class ClientInfoControl
    {
        FindZip findZip = new FindZip();

        private void OnClientNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientName = clientNameTextEdit.Text;
        }

        private void OnZipChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrZip = dongTextEdit.Text;
        }

        private void OnDongChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrDong = addressTextEdit.Text;
        }

        private void OnBunjiChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrBunji = bunjiTextEdit.Text;
        }

        private void OnClientStampChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientStamp = clientStampPictureEdit.EditValue as byte[] ?? clientDBManagerDoc._ClientStamp;
        }

        private void OnMasterStampChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._MasterStamp = masterStampPictureEdit.EditValue as byte[] ?? clientDBManagerDoc._MasterStamp;
        }

        private void OnClientNameValidating(object sender, EventArgs e)
        {
            if (clientNameTextEdit.Text.Trim().Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002137"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.clientNameTextEdit.Focus();
            }
            else if (ContainsNonAscii() == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002158"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.clientNameTextEdit.Focus();
            }
            else if (IsClientNameDuplicate())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002178"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.associationTextEdit.Focus();
            }
        }
    }
}
