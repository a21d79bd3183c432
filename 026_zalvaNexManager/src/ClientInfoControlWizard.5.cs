/*
 * Declares the fields of a client-information wizard control and provides two operations on them:
 * loading one client's stored details into the editors, and checking a new client name. LoadData
 * asks clientDBManagerDoc to look up a client by name, then copies that object's
 * underscore-prefixed fields into the address, master, firm, association, name and introducer
 * editors and the two stamp pictures. ValidateClientName uses the same object to reject a blank or
 * already existing name, warning the user and focusing the name box. Both methods catch any
 * exception, show its full text in an error box, and reset the cursor to default in finally.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using zalvaNex.Sms;
using zalvaNex.Common.Biz;
using zalvaNex.Common.Util;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        #region 컨트롤 선언

        /// <summary>
        /// LoadData and ValidateClientName read and write these editors and layout items directly,
        /// so they must exist before either method runs; the constructor calls InitializeComponent
        /// first for that reason.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.SimpleButton browseMasterStampButton;
        private DevExpress.XtraEditors.SimpleButton browseClientStampButton;
        private DevExpress.XtraEditors.SimpleButton findAddressButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.TextEdit addressBunjiEdit;
        private DevExpress.XtraEditors.TextEdit addressDongEdit;
        private DevExpress.XtraEditors.TextEdit addressZipEdit;
        private DevExpress.XtraEditors.TextEdit masterNameEdit;
        private DevExpress.XtraEditors.TextEdit firmNameEdit;
        private DevExpress.XtraEditors.TextEdit associationEdit;
        private DevExpress.XtraEditors.SimpleButton checkNameButton;
        private DevExpress.XtraEditors.TextEdit clientNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem clientNameItem;
        private DevExpress.XtraLayout.LayoutControlItem stampVisibilityItem;
        private DevExpress.XtraLayout.LayoutControlItem masterNameItem;
        private DevExpress.XtraLayout.LayoutControlItem addressItem;
        private DevExpress.XtraLayout.LayoutControlItem firmNameItem;
        private DevExpress.XtraLayout.LayoutControlItem associationItem;
        private DevExpress.XtraLayout.LayoutControlItem zipItem;
        private DevExpress.XtraLayout.LayoutControlItem bunjiItem;
        private DevExpress.XtraLayout.LayoutControlItem dongItem;
        private DevExpress.XtraLayout.LayoutControlItem checkNameItem;
        private DevExpress.XtraLayout.LayoutControlItem findAddressItem;
        private DevExpress.XtraLayout.LayoutControlItem saveItem;
        private DevExpress.XtraLayout.LayoutControlItem browseItem;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem1;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem2;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem3;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem4;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem5;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem6;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem7;
        private System.Windows.Forms.OpenFileDialog stampFileDialog;
        /// <summary>
        /// These two picture editors receive the master and client stamp values in LoadData through
        /// EditValue rather than Text.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit masterStampPicture;
        private DevExpress.XtraEditors.PictureEdit clientStampPicture;
        private DevExpress.XtraLayout.LayoutControlItem masterStampItem;
        private DevExpress.XtraLayout.LayoutControlItem clientStampItem;
        private DevExpress.XtraLayout.EmptySpaceItem stampSpacerItem;
        private DevExpress.XtraLayout.LayoutControlItem stampLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem stampLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem stampNoteItem1;
        private DevExpress.XtraLayout.LayoutControlItem stampNoteItem2;
        private DevExpress.XtraLayout.LayoutControlItem stampNoteItem3;
        private DevExpress.XtraLayout.LayoutControlItem stampNoteItem4;
        private DevExpress.XtraLayout.LayoutControlItem stampNoteItem5;
        private DevExpress.XtraEditors.TextEdit introduceNameEdit;
        private DevExpress.XtraEditors.SimpleButton browseIntroduceButton;
        private DevExpress.XtraEditors.TextEdit contactEdit1;
        private DevExpress.XtraEditors.TextEdit contactEdit2;
        private DevExpress.XtraEditors.TextEdit contactEdit3;
        private DevExpress.XtraEditors.TextEdit contactEdit4;
        private DevExpress.XtraEditors.TextEdit contactEdit5;
        private DevExpress.XtraLayout.LayoutControlItem contactItem1;
        private DevExpress.XtraLayout.LayoutControlItem contactItem2;
        private DevExpress.XtraLayout.LayoutControlItem contactItem3;
        private DevExpress.XtraLayout.LayoutControlItem contactItem4;
        private DevExpress.XtraLayout.LayoutControlItem contactItem5;
        private DevExpress.XtraLayout.LayoutControlItem contactItem6;
        private DevExpress.XtraLayout.LayoutControlItem contactItem7;
        private System.Windows.Forms.Label masterStampLabel;
        private System.Windows.Forms.Label clientStampLabel;
        private DevExpress.XtraLayout.LayoutControlItem introduceItem1;
        private DevExpress.XtraLayout.LayoutControlItem introduceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem introduceSpacerItem;
        private DevExpress.XtraEditors.TextEdit introduceClientNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem introduceClientNameItem;
        private DevExpress.XtraEditors.LabelControl introduceLabel;
        private DevExpress.XtraEditors.SimpleButton introduceButton;
        private DevExpress.XtraEditors.TextEdit introduceEdit;
        private DevExpress.XtraLayout.LayoutControlItem introduceEditItem;
        private DevExpress.XtraLayout.LayoutControlItem introduceButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem introduceLabelItem;
        private DevExpress.XtraLayout.EmptySpaceItem introduceFillerItem;

        #endregion

        #region 멤버 변수 선언

        private ClientUserManagerDoc clientUserManagerDoc = new ClientUserManagerDoc();

        /// <summary>
        /// LoadData and ValidateClientName share this lookup object. FindByClientName fills its
        /// underscore-prefixed fields, which LoadData then reads, and ExistClientName answers the
        /// duplicate check. Because the field is public, outside code can also reach the same
        /// instance and its loaded values.
        /// </summary>
        public ClientDBManagerDoc clientDBManagerDoc = new ClientDBManagerDoc();
        private ClientCodeDoc clientCodeDoc = new ClientCodeDoc();

        /// <summary>
        /// This image path is built once, when the control is created, by joining the application's
        /// startup folder with an Image subfolder.
        /// </summary>
        private string startupDataPath = Application.StartupPath + "\\Image\\StampMasgerSg.jpg";
        private string pendingClientName = "";
        private string secondaryDataPath = Application.StartupPath + "\\Image\\StampChurch.jpg";


        private CreateProgramDoc createProgramDoc = new CreateProgramDoc();
        private zalvaNex.Zip.FindZip findZip = new zalvaNex.Zip.FindZip();

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// ClientInfoControl 에 대한 생성자이다.
        /// </summary>
        public ClientInfoControlWizard()
        {
            // InitializeComponent must run before any other member touches the editor fields
            // declared above.
            InitializeComponent();
        }

        /// <summary>
        /// 컨트롤의 초기 화면을 출력하기 위한 데이타를 출력합니다.
        /// </summary>
        /// <param name="clientName">[string, in] : (Church,DB)이름</param>
        public void LoadData(string clientName)
        {
            // Every step below runs inside one try block. A failure partway through leaves the
            // editors assigned before it with their new values and the rest unchanged.
            try
            {
                // The wait cursor stays on while the lookup and the copying run. The finally block
                // below restores it on both success and failure.
                this.Cursor = Cursors.WaitCursor;

                clientDBManagerDoc.FindByClientName(clientName); //교회들의 전체 DB에서 정보를 가져옵니다.

                // The name box is enabled whenever a client is loaded, so the user can edit the
                // loaded name.
                clientNameEdit.Enabled = true;

                //세번째 패널을 안보이도록 한다.
                stampVisibilityItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The lookup runs again here, right before the copying. Every assignment below
                // reads fields that this call sets, so it must come first.
                clientDBManagerDoc.FindByClientName(clientName);
                ((Control)addressBunjiEdit).Text        = clientDBManagerDoc._ClientAddrBunji;
                ((Control)addressDongEdit).Text        = clientDBManagerDoc._ClientAddrDong;
                ((Control)addressZipEdit).Text        = clientDBManagerDoc._ClientAddrZip;

                ((Control)masterNameEdit).Text = clientDBManagerDoc._MasterName;
                ((Control)firmNameEdit).Text = clientDBManagerDoc._ClientFirmName;
                ((Control)associationEdit).Text = clientDBManagerDoc._Association;
                ((Control)clientNameEdit).Text = clientDBManagerDoc._ClientName;

                ((Control)introduceClientNameEdit).Text = clientDBManagerDoc._IntroduceClientName;

                // The stamps are passed to the picture editors as their edit values. The pictures
                // show whatever data the lookup stored in these two fields.
                masterStampPicture.EditValue = clientDBManagerDoc._MasterStamp; //사진.
                clientStampPicture.EditValue = clientDBManagerDoc._ClientStamp;
            }
            catch (System.Exception ex)
            {
                // Any exception from the lookup or the assignments is shown as its full ToString
                // text. The control's Text is the caption and the error icon is used, and the
                // method then returns normally.
                DialogResult getReturnDiag = XtraMessageBox.Show(ex.ToString(), this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Running in finally means the cursor returns to default even after the error box.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true only when the name box holds non-blank text that ExistClientName does not
        /// report as existing. Each failed check shows a warning and returns false.
        /// </summary>
        private bool ValidateClientName()
        {
            try
            {

                // Trim makes a whitespace-only entry count as empty. For example, "   " trims to
                // "", which triggers the missing-name warning.
                if (clientNameEdit.Text.Trim().Equals(""))
                {
                    DialogResult getReturnDiag = XtraMessageBox.Show(LangDoc.GetLabelMember((int)LabelCommon.LC_MemberNameIn1), this.Text,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clientNameEdit.Focus();
                    return false;
                }
                // The existence check gets the text exactly as typed, without the Trim used in the
                // blank check above.
                if (clientDBManagerDoc.ExistClientName(clientNameEdit.Text))
                {
                    DialogResult getReturnDiag = XtraMessageBox.Show(LangDoc.GetLabelMember((int)LabelCommon.LC_ExistChurchName), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Selecting the whole name before focusing lets the user type over the
                    // duplicate at once.
                    clientNameEdit.SelectAll();
                    clientNameEdit.Focus();
                    return false;
                }

            }
            catch (System.Exception ex)
            {
                // An exception from the duplicate check is shown in full and counted as a failed
                // validation, so the caller gets false.
                DialogResult getReturnDiag = XtraMessageBox.Show(ex.ToString(), this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Resets the cursor to default on every exit, including the early false returns,
                // even though this method never sets the wait cursor itself.
                this.Cursor = Cursors.Default;
            }
            // Reached only when the name is non-blank and not found by ExistClientName.
            return true;
        }
    }
}
