/*
 * Checks client details, login credentials and a certificate code entered in this wizard control
 * before they are saved. ValidateInput walks the required fields in a fixed order and stops at the
 * first problem, showing a warning and moving focus to the field at fault. SaveCertificate either
 * accepts at once for one certificate-type choice, or checks four three-character code parts,
 * joins them into one code and looks it up through CertKeyDoc. Both methods return false on any
 * rejection, so a caller can stop its save as soon as either one fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These editors and layout items have no initializers, so they stay null until assigned;
        /// any code touching them depends on the constructor's InitializeComponent call having run
        /// first.
        /// </summary>
        LayoutControl MainLayoutControl;
        TextEdit PhoneEdit;
        TextEdit EmailEdit;
        TextEdit AddressEdit;
        TextEdit CityEdit;
        TextEdit ZipEdit;
        TextEdit RegionEdit;
        SimpleButton SaveButton;
        TextEdit NameEdit;
        LayoutControlGroup RootGroup;
        LayoutControlItem NameItem;
        LayoutControlItem EmailItem;
        LayoutControlItem PhoneItem;
        LayoutControlItem AddressItem;
        LayoutControlItem CityItem;
        LayoutControlItem ZipItem;
        LayoutControlItem RegionItem;
        LayoutControlItem SaveButtonItem;
        DevExpress.Utils.ImageCollection ButtonImages;
        OpenFileDialog CertFileDialog;
        LayoutControlItem CertFileItem;
        LayoutControlItem BrowseItem;
        LayoutControlItem CertDetailItem;
        LayoutControlItem ConfirmPasswordItem;
        LayoutControlItem PasswordItem;
        LayoutControlItem LoginNameItem;
        LayoutControlItem ResetItem;
        TextEdit LoginNameEdit;
        SimpleButton BrowseButton;
        TextEdit PasswordEdit;
        TextEdit ConfirmPasswordEdit;
        TextEdit ClientNoEdit;
        TextEdit ContactNameEdit;
        TextEdit OrgNameEdit;
        LayoutControlItem OrgNameItem;
        LayoutControlItem ContactNameItem;
        LayoutControlItem ClientNoItem;
        LayoutControlItem LoginNameLayoutItem;
        LayoutControlItem ConfirmItem;
        LayoutControlItem FooterItem;
        LayoutControlItem SaveItem;
        EmptySpaceItem SpacerItem;
        LayoutControlGroup AccountGroup;
        LayoutControlGroup CertGroup;
        ComboBoxEdit ClientComboBox;
        LayoutControlItem ClientComboItem;
        SimpleButton ClearButton;
        LayoutControlItem ClearButtonItem;
        EmptySpaceItem ClearSpacer;
        GroupControl DetailsGroupControl;
        LayoutControlItem DetailsGroupItem;
        /// <summary>
        /// The four certificate part editors are not joined in numeric order: SaveCertificate
        /// places part 3 before part 2 when it builds the lookup code.
        /// </summary>
        TextEdit CertPartEdit4;
        LabelControl CertPartLabel1;
        TextEdit CertPartEdit2;
        LabelControl CertPartLabel2;
        TextEdit CertPartEdit3;
        LabelControl CertPartLabel3;
        TextEdit CertPartEdit1;
        LabelControl CertPartLabel4;
        RadioGroup CertTypeGroup;
        SimpleButton ValidateButton;
        LabelControl CertTypeLabel;
        LayoutControlItem CertTypeItem;
        SimpleButton CancelButton;
        LayoutControlItem CancelButtonItem;
        TextEdit CertCodeEdit;
        LayoutControlItem CertCodeItem;
        EmptySpaceItem FooterSpacer;
        /// <summary>
        /// Each instance of the control creates its own helper documents when it is constructed.
        /// </summary>
        ClientUserManagerDoc UserManager = new ClientUserManagerDoc();
        public ClientDBManagerDoc clientDBManagerDoc = new ClientDBManagerDoc();
        ClientCodeDoc CodeManager = new ClientCodeDoc();
        CreateProgramDoc ProgramCreator = new CreateProgramDoc();
        Zip.FindZip ZipFinder = new Zip.FindZip();
        IContainer Components;
        /// <summary>
        /// InitializeComponent must run before any other member is used, because the validation
        /// methods read the editor fields directly.
        /// </summary>
        public ClientInfoControlWizard()
        {
            InitializeComponent();
        }
        #region Function ValidateInput()
        /// <summary>
        /// Returns true only when every check passes; the checks run top to bottom, so the user
        /// sees one warning at a time, for the first failing field in this order.
        /// </summary>
        private bool ValidateInput()
        {
            // Trimming before the comparison means a field holding only spaces counts as empty.
            if (NameEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog1, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                NameEdit.Focus();
                return false;
            }
            // The name is checked for emptiness first, so HasNonAsciiClientName only sees a name
            // with visible text.
            if (HasNonAsciiClientName() == true)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog28, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                NameEdit.Focus();
                return false;
            }
            if (ZipEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog73, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ZipEdit.Focus();
                return false;
            }
            if (CityEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog96, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CityEdit.Focus();
                return false;
            }
            if (CityEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog96, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CityEdit.Focus();
                return false;
            }
            if (AddressEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog125, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddressEdit.Focus();
                return false;
            }
            if (EmailEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog150, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                EmailEdit.Focus();
                return false;
            }
            if (PhoneEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog150, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PhoneEdit.Focus();
                return false;
            }
            if (LoginNameEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog171, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LoginNameEdit.Focus();
                return false;
            }
            // This runs only after the login name is known to be non-blank, and focus returns to
            // the login name editor when it reports true.
            if (HasNonAsciiUserId() == true)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog200, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LoginNameEdit.Focus();
                return false;
            }
            if (PasswordEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog247, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PasswordEdit.Focus();
                return false;
            }
            // Both values are trimmed and compared with an ordinal, case-sensitive Equals, so "Abc
            // " matches "Abc" but not "abc"; on a mismatch focus goes to the first password box,
            // not the confirmation box.
            if (!PasswordEdit.Text.Trim().Equals(ConfirmPasswordEdit.Text.Trim()))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog272, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PasswordEdit.Focus();
                return false;
            }
            if (ClientNoEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog301, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClientNoEdit.Focus();
                return false;
            }
            if (ContactNameEdit.Text.Trim().Equals(""))
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog322, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ContactNameEdit.Focus();
                return false;
            }
            return true;
        }
        #endregion function ValidateInput().
        #region function SaveCertificate().

        /// <summary>
        /// Returns true without any lookup when the certificate type choice matches one option;
        /// otherwise it returns true only when the four parts form a known code that has a client
        /// name attached.
        /// </summary>
        private bool SaveCertificate()
        {
            try
            {
                // EditValue is compared by Equals against a translated string, so the radio
                // group's value must be that exact string for the check to be skipped.
                if (CertTypeGroup.EditValue.Equals(translate.messageDialog22351))
                {
                    return true;
                }
                else
                if (CertPartEdit1.Text.Length != 3 || CertPartEdit3.Text.Length != 3 || CertPartEdit2.Text.Length != 3 || CertPartEdit4.Text.Length != 3)
                {
                    // Length is taken without trimming, so spaces count: each part must hold
                    // exactly three characters, and a blank or four-character part is rejected.
                    DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog14441, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CertPartEdit1.Focus();
                    return false;
                }
                else
                {
                    // The key is part1, separator, part3, separator, part2, separator, part4; for
                    // example, parts "ABC", "DEF", "GHI", "JKL" in editors 1 to 4 give "ABC",
                    // separator, "GHI", separator, "DEF", separator, "JKL".
                    String[] a = new String[7];
                    a[0] = CertPartEdit1.Text;
                    a[1] = translate.messageDialog14492;
                    a[2] = CertPartEdit3.Text;
                    a[3] = translate.messageDialog14492;
                    a[4] = CertPartEdit2.Text;
                    a[5] = translate.messageDialog14492;
                    a[6] = CertPartEdit4.Text;
                    var key = String.Concat(a);
                    CertKeyDoc doc = new CertKeyDoc();
                    // The lookup outcome is read back from the document's own properties: a blank
                    // CertCode afterwards means no match was found for the key.
                    doc.FindByCertCode(key);
                    if (String.IsNullOrWhiteSpace(doc.CertCode))
                    {
                        DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog14495, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CertPartEdit1.Focus();
                        return false;
                    }
                    else
                    {
                        // A code that exists but has no client name is rejected with its own
                        // message, separate from the not-found case.
                        if (String.IsNullOrWhiteSpace(doc.ClientName))
                        {
                            DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(translate.messageDialog14526, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            CertPartEdit1.Focus();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading the editors or during the lookup is shown in
                // full in an error box, and the method reports failure instead of letting the
                // exception propagate.
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The finally block runs on every path, including the early returns inside the
                // try, so the cursor is always reset to the default when the method ends.
                this.Cursor = Cursors.Default;
            }
            // Reached only when the lookup finds a code that has a client name; every other branch
            // has already returned.
            return true;

        }
        #endregion function SaveCertificate
    }
}
