using System;

namespace zalvaNex.Manager
{
    // The two stamp handlers the designer file wires and no piece declares.
    public partial class ClientInfoControl
    {
        private void OnClientStampChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientStamp = clientStampPictureEdit.EditValue as byte[] ?? clientDBManagerDoc._ClientStamp;
        }

        private void OnMasterStampChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._MasterStamp = masterStampPictureEdit.EditValue as byte[] ?? clientDBManagerDoc._MasterStamp;
        }
    }
}
