/*
 * A dialog that moves the member rows passed in through DtMembers into a newly created family
 * record. The caller sets DtMembers and the Prev* fields before showing it. On load, the country
 * combo is filled from settings, and pressing Enter in the zip box looks up a dong through FindZip
 * to fill the address boxes. Both action buttons run makeFamily, which creates the family, points
 * each member row at it, writes history and change records, and then updates family members. The
 * button then records the chosen SepAction and closes with OK, or with Cancel when makeFamily
 * failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Zip;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    public class FamilySep : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller fills these before showing the dialog; makeFamily reads PrevFamilyInfoID,
        /// PrevFamilyHolder and PrevFamilyHolderID when it writes the two change records for each
        /// member.
        /// </summary>
        public int    PrevFamilyInfoID = 0;
        public string PrevFamilyRelation = "";
        public string PrevFamilyHolder = "";
        public int    PrevFamilyHolderID = 0;

        /// <summary>
        /// Keep and Move are numbered 1 and 2 explicitly, so code that stores or compares the
        /// number sees those values.
        /// </summary>
        public enum SepAction { Keep=1, Move=2 };

        private HistoryDoc doc2 = new HistoryDoc();
        /// <summary>
        /// Defaults to Keep and is changed only after makeFamily succeeds, so a cancelled dialog
        /// leaves it unchanged.
        /// </summary>
        public SepAction            SeperateAction = SepAction.Keep;

        /// <summary>
        /// Reused as scratch: SepMemberID and the loop in makeFamily replace it, and after the loop
        /// it still holds the last member row, which the final UpdateFamilyMembers call reads.
        /// </summary>
        private MemberDoc doc = new MemberDoc();
        private SettingDoc m_SettingDoc = new SettingDoc();
        FindZip        findZipForm = new FindZip();

        private System.Data.DataTable dtMembers = new DataTable();

        /// <summary>
        /// Reset at the start of each makeFamily call and set true only at its end, so the click
        /// handlers can tell success from a caught failure.
        /// </summary>
        private bool familyMade = false;

        public FamilySep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; binds the head lookup to the same table, using MemberID as the value and
        /// MemberName as the text. If binding throws, the error is shown and dtMembers keeps its
        /// old table, because the assignment comes last.
        /// </summary>
        public System.Data.DataTable DtMembers
        {
            set
            {
                try
                {
                    ccMemberID.Properties.ValueMember = "MemberID";
                    ccMemberID.Properties.DisplayMember = "MemberName";
                    ccMemberID.Properties.DataSource = value;

                    dtMembers = value;
                }
                catch (Exception exp)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                        exp.ToString(), 
                        this.Text, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns the MemberID of row 0 only; an empty table makes Rows[0] throw. Reading it also
        /// replaces the shared doc field.
        /// </summary>
        public int SepMemberID 
        {
            get
            {
                doc = new MemberDoc();
                doc.Row2Doc(dtMembers.Rows[0]);
                
                return doc.MemberID;
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult OK, but the handler overwrites it with
        /// Cancel when makeFamily reports failure; setting DialogResult closes the modal form
        /// either way.
        /// </summary>
        private void btnMakeNewFamily_Click(object sender, EventArgs e)
        {
            makeFamily();
            if (!familyMade)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            SeperateAction = SepAction.Move;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same steps as the Move button; only the stored SepAction differs.
        /// </summary>
        private void btnKeepSameFamily_Click(object sender, EventArgs e)
        {
            makeFamily();
            if (!familyMade)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            SeperateAction = SepAction.Keep;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 패밀리 정보를 생성하고  관련된 멤버들의 정보를 업데이트한다.
        /// </summary>
        private void makeFamily()
        {
            // Cleared first so that success left over from an earlier click cannot be mistaken for
            // this one.
            familyMade = false;
            try
            {
                //New Family를 생성한다.
                FamilyInfoDoc newFamilyDoc = new FamilyInfoDoc();
                newFamilyDoc.FamilyPhone  = txtFamilyPhone.Text;
                newFamilyDoc.Country      = txtCountry.Text;
                newFamilyDoc.AddrBunji    = txtAddrBunji.Text;
                newFamilyDoc.AddrCity     = txtAddrCity.Text;
                newFamilyDoc.AddrDong     = txtAddrDong.Text;
                newFamilyDoc.AddrGu       = txtAddrGu.Text;
                newFamilyDoc.AddrZip      = txtAddrZip.Text;
                newFamilyDoc.FamilyComment= txtComment.Text;
                // When no head is chosen, EditValue is null and Convert.ToInt32 gives 0.
                newFamilyDoc.FamilyHolderID= Convert.ToInt32(ccMemberID.EditValue);

                // Must run before the loop, which reads newFamilyDoc.FamilyInfoID for every
                // member.
                newFamilyDoc.Create();

                //선택된 멤버들의 FamilyInfoID 를 업데이트한다.
                for (int i = 0; i < dtMembers.Rows.Count; i++)
                {
                    doc = new MemberDoc();
                    doc.Row2Doc(dtMembers.Rows[i]);

                    // Rows without a FamilyInfoID field are skipped entirely, so no update,
                    // history or change record is written for them.
                    if (doc.ContainsField("FamilyInfoID"))
                    {
                        // doc was filled from the row before this update, so doc.FamilyInfoID
                        // below is still the row's old family, and the history records old to new.
                        doc.UpdateFieldInt("FamilyInfoID", newFamilyDoc.FamilyInfoID, doc.MemberID.ToString());

                        //history를 추가
                        FamilyHistoryOutDoc history2 = new FamilyHistoryOutDoc();
                        // The address is stored as City/Gu/Dong/Bunji joined with slashes; for
                        // example, city A, gu B, dong C and bunji 12 give "A/B/C/12". The head's
                        // name comes from the lookup's display text.
                        history2.Create(doc.FamilyInfoID, newFamilyDoc.FamilyInfoID,
                            doc.MemberID, "Family", doc.FamilyRelation, ccMemberID.Text,
                            newFamilyDoc.AddrCity + "/" + newFamilyDoc.AddrGu + "/" + newFamilyDoc.AddrDong + "/" + newFamilyDoc.AddrBunji);

                        //change record 를 추가
                        FamilyChangesDoc change = new FamilyChangesDoc();
                        // The first record is filed under the previous family, and its comment is
                        // built from PrevFamilyHolder and the member's name.
                        change.FamilyInfoID = PrevFamilyInfoID;
                        change.MemberID = doc.MemberID;
                        change.Category = "Family";
                        change.ChangeDate = DateTime.Today.ToShortDateString();
                        change.Comment = "헤드" + 
                            PrevFamilyHolder + "멤버" + 
                            doc.MemberName + "삭제되었습니다.";
                        change.Create();

                        // The same change object is refilled and created again: this second record
                        // is filed under the new family, with PrevFamilyHolderID as its member.
                        change.FamilyInfoID = newFamilyDoc.FamilyInfoID;
                        change.MemberID = PrevFamilyHolderID;
                        change.Category = "Family";
                        change.ChangeDate = DateTime.Today.ToShortDateString();
                        change.Comment = "헤드" + 
                            PrevFamilyHolder + "멤버" + 
                            doc.MemberName + "의 주소가 변경되었습니다.";
                        change.Create();
                    }
                }

                // Uses the doc left by the last loop pass. Any exception here is passed on to the
                // outer catch, so familyMade stays false.
                try
                {
                    FamilyInfoDoc infoDoc = new FamilyInfoDoc();
                    System.Data.DataRow ret = infoDoc.UpdateFamilyMembers(doc.FamilyInfoID, doc.MemberID);

                }
                catch (Exception exp2)
                {
                    throw exp2;
                }

                // Reached only when creation, every member update and the final call have all
                // finished without an exception.
                familyMade = true;
            }
            catch (Exception exception)
            {
                // Errors stop here with a message and are not rethrown; familyMade stays false, so
                // the click handler closes with Cancel instead of OK.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    exception.ToString(), 
                    this.Text, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
        }

        #region
        /// <summary>
        /// Fills the country combo once when the form loads. A failure is shown as a message, and
        /// the cursor is reset in finally.
        /// </summary>
        private void FamilySep_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //Show Country list
                System.Data.DataRow[] countries = m_SettingDoc.SettingValues(SettingDoc.SettingName_Country);
                // Each setting row is turned into a settings document, and its SettingValue
                // becomes one combo item.
                for (int i = 0; i < countries.Length; ++i)
                {
                    this.txtCountry.Properties.Items.Add(
                        m_SettingDoc.Row2Doc(countries[i]).SettingValue);
                }

            }
            catch (Exception exp)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    exp.ToString(), 
                    this.Text, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The wait cursor is set before the key check, so it is reset in finally for every key,
        /// not only for Enter.
        /// </summary>
        private void txtAddrZip_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }

                // Blank or whitespace-only input stops here with a warning and the box is emptied,
                // so no lookup is run.
                if (txtAddrZip.Text.Trim().Equals(""))
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Dong_required",
                        this.Text, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
                    txtAddrZip.Text = "";
                    txtAddrZip.Focus();
                    return;
                }

                findZipForm.Dong = txtAddrZip.Text;
                // The search uses the typed text as a dong name; a result of 0 is treated as no
                // match and handled like blank input.
                if (findZipForm.FindByDong() == 0)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Dong_required",
                        this.Text,
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
                    txtAddrZip.Text = "";
                    txtAddrZip.Focus();
                    return;
                }
                else
                {
                    // The address boxes are filled only when the user confirms a row in the
                    // FindZip dialog; focus then moves to Bunji with its text selected for
                    // editing.
                    if (findZipForm.ShowDialog() == DialogResult.OK)
                    {
                        txtAddrZip.Text = findZipForm.zipDoc.ZipCode;
                        txtAddrCity.Text = findZipForm.zipDoc.City;
                        txtAddrGu.Text = findZipForm.zipDoc.Gu;
                        txtAddrDong.Text = findZipForm.zipDoc.Dong;
                        txtAddrBunji.Text = findZipForm.zipDoc.Bunji;
                        
                        txtAddrBunji.SelectAll();
                        txtAddrBunji.Focus();
                    }
                    else
                    {
                        // Cancelling the picker clears the typed text, so the box never keeps an
                        // unconfirmed value.
                        txtAddrZip.Text = "";
                    }
                }
            }
            catch (Exception exp)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    exp.ToString(),
                    this.Text, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit txtAddrDong;
        private DevExpress.XtraEditors.TextEdit txtAddrZip;
        private DevExpress.XtraEditors.ComboBoxEdit txtCountry;
        private DevExpress.XtraEditors.TextEdit txtAddrBunji;
        private DevExpress.XtraEditors.TextEdit txtAddrGu;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraEditors.TextEdit txtFamilyPhone;
        private DevExpress.XtraEditors.TextEdit txtAddrCity;
        private DevExpress.XtraEditors.LabelControl lblFamilyPhone;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.LabelControl lblAddrZip;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnMakeNewFamily;
        private DevExpress.XtraEditors.SimpleButton btnKeepSameFamily;
        private DevExpress.XtraEditors.LookUpEdit ccMemberID;
        private DevExpress.XtraEditors.LabelControl lblFamilyHolder;
        private DevExpress.XtraEditors.LabelControl lblDescription;

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.txtAddrDong = new DevExpress.XtraEditors.TextEdit();
            this.txtAddrZip = new DevExpress.XtraEditors.TextEdit();
            this.txtCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAddrBunji = new DevExpress.XtraEditors.TextEdit();
            this.txtAddrGu = new DevExpress.XtraEditors.TextEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtFamilyPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtAddrCity = new DevExpress.XtraEditors.TextEdit();
            this.lblFamilyPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblAddrZip = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMakeNewFamily = new DevExpress.XtraEditors.SimpleButton();
            this.btnKeepSameFamily = new DevExpress.XtraEditors.SimpleButton();
            this.ccMemberID = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFamilyHolder = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrBunji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrGu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFamilyPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccMemberID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAddrDong
            // 
            this.txtAddrDong.Location = new System.Drawing.Point(328, 141);
            this.txtAddrDong.Name = "txtAddrDong";
            this.txtAddrDong.Size = new System.Drawing.Size(110, 20);
            toolTipTitleItem1.Text = "Dong";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Filled in by the zip code search.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtAddrDong.SuperTip = superToolTip1;
            this.txtAddrDong.TabIndex = 6;
            // 
            // txtAddrZip
            // 
            this.txtAddrZip.Location = new System.Drawing.Point(100, 115);
            this.txtAddrZip.Name = "txtAddrZip";
            this.txtAddrZip.Size = new System.Drawing.Size(110, 20);
            toolTipTitleItem2.Text = "Zip";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Type a dong name and press Enter to search the zip code.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.txtAddrZip.SuperTip = superToolTip2;
            this.txtAddrZip.TabIndex = 3;
            this.txtAddrZip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddrZip_KeyDown);
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(100, 89);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCountry.Size = new System.Drawing.Size(200, 20);
            toolTipTitleItem3.Text = "Country";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select the country.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.txtCountry.SuperTip = superToolTip3;
            this.txtCountry.TabIndex = 2;
            // 
            // txtAddrBunji
            // 
            this.txtAddrBunji.Location = new System.Drawing.Point(100, 167);
            this.txtAddrBunji.Name = "txtAddrBunji";
            this.txtAddrBunji.Size = new System.Drawing.Size(338, 20);
            toolTipTitleItem4.Text = "Bunji";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Filled in by the zip code search.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtAddrBunji.SuperTip = superToolTip4;
            this.txtAddrBunji.TabIndex = 7;
            // 
            // txtAddrGu
            // 
            this.txtAddrGu.Location = new System.Drawing.Point(214, 141);
            this.txtAddrGu.Name = "txtAddrGu";
            this.txtAddrGu.Size = new System.Drawing.Size(110, 20);
            toolTipTitleItem5.Text = "Gu";
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Filled in by the zip code search.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtAddrGu.SuperTip = superToolTip5;
            this.txtAddrGu.TabIndex = 5;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(100, 193);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(338, 60);
            toolTipTitleItem6.Text = "Comment";
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Notes on the family.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.txtComment.SuperTip = superToolTip6;
            this.txtComment.TabIndex = 8;
            // 
            // txtFamilyPhone
            // 
            this.txtFamilyPhone.Location = new System.Drawing.Point(100, 63);
            this.txtFamilyPhone.Name = "txtFamilyPhone";
            this.txtFamilyPhone.Size = new System.Drawing.Size(200, 20);
            toolTipTitleItem7.Text = "Phone";
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "The family's phone number.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.txtFamilyPhone.SuperTip = superToolTip7;
            this.txtFamilyPhone.TabIndex = 1;
            // 
            // txtAddrCity
            // 
            this.txtAddrCity.Location = new System.Drawing.Point(100, 141);
            this.txtAddrCity.Name = "txtAddrCity";
            this.txtAddrCity.Size = new System.Drawing.Size(110, 20);
            toolTipTitleItem8.Text = "City";
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Filled in by the zip code search.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.txtAddrCity.SuperTip = superToolTip8;
            this.txtAddrCity.TabIndex = 4;
            // 
            // lblFamilyPhone
            // 
            this.lblFamilyPhone.Location = new System.Drawing.Point(12, 66);
            this.lblFamilyPhone.Name = "lblFamilyPhone";
            this.lblFamilyPhone.Size = new System.Drawing.Size(80, 14);
            this.lblFamilyPhone.TabIndex = 12;
            this.lblFamilyPhone.Text = "Phone";
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(12, 92);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(80, 14);
            this.lblCountry.TabIndex = 13;
            this.lblCountry.Text = "Country";
            // 
            // lblAddrZip
            // 
            this.lblAddrZip.Location = new System.Drawing.Point(12, 118);
            this.lblAddrZip.Name = "lblAddrZip";
            this.lblAddrZip.Size = new System.Drawing.Size(80, 14);
            this.lblAddrZip.TabIndex = 14;
            this.lblAddrZip.Text = "Zip";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 144);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(80, 14);
            this.lblAddress.TabIndex = 15;
            this.lblAddress.Text = "Address";
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 196);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(80, 14);
            this.lblComment.TabIndex = 16;
            this.lblComment.Text = "Comment";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            // 
            // btnMakeNewFamily
            // 
            this.btnMakeNewFamily.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnMakeNewFamily.Location = new System.Drawing.Point(100, 265);
            this.btnMakeNewFamily.Name = "btnMakeNewFamily";
            this.btnMakeNewFamily.Size = new System.Drawing.Size(110, 25);
            this.btnMakeNewFamily.TabIndex = 9;
            this.btnMakeNewFamily.Text = "Move to New Family";
            this.btnMakeNewFamily.Click += new System.EventHandler(this.btnMakeNewFamily_Click);
            // 
            // btnKeepSameFamily
            // 
            this.btnKeepSameFamily.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKeepSameFamily.Location = new System.Drawing.Point(214, 265);
            this.btnKeepSameFamily.Name = "btnKeepSameFamily";
            this.btnKeepSameFamily.Size = new System.Drawing.Size(110, 25);
            this.btnKeepSameFamily.TabIndex = 10;
            this.btnKeepSameFamily.Text = "Keep in Family";
            this.btnKeepSameFamily.Click += new System.EventHandler(this.btnKeepSameFamily_Click);
            // 
            // ccMemberID
            // 
            this.ccMemberID.Location = new System.Drawing.Point(100, 37);
            this.ccMemberID.Name = "ccMemberID";
            this.ccMemberID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccMemberID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MemberID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MemberName", "Name")});
            this.ccMemberID.Properties.NullText = "";
            this.ccMemberID.Properties.ShowHeader = false;
            this.ccMemberID.Size = new System.Drawing.Size(200, 20);
            toolTipTitleItem9.Text = "Head";
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "The head of the new family.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.ccMemberID.SuperTip = superToolTip9;
            this.ccMemberID.TabIndex = 0;
            // 
            // lblFamilyHolder
            // 
            this.lblFamilyHolder.Location = new System.Drawing.Point(12, 40);
            this.lblFamilyHolder.Name = "lblFamilyHolder";
            this.lblFamilyHolder.Size = new System.Drawing.Size(80, 14);
            this.lblFamilyHolder.TabIndex = 17;
            this.lblFamilyHolder.Text = "Head";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 12);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(426, 14);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Text = "Enter the information of the new family.";
            // 
            // FamilySep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 302);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblFamilyHolder);
            this.Controls.Add(this.ccMemberID);
            this.Controls.Add(this.btnKeepSameFamily);
            this.Controls.Add(this.btnMakeNewFamily);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblAddrZip);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.lblFamilyPhone);
            this.Controls.Add(this.txtAddrDong);
            this.Controls.Add(this.txtAddrZip);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.txtAddrBunji);
            this.Controls.Add(this.txtAddrGu);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.txtFamilyPhone);
            this.Controls.Add(this.txtAddrCity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FamilySep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Separate Family";
            this.Load += new System.EventHandler(this.FamilySep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrBunji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrGu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFamilyPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccMemberID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
