/*
 * Runs a dialog that splits the members of a supplied table off into a new family record. Before
 * showing it, the caller sets DtMembers and the Prev* fields. The user enters phone, country and
 * address, using the zip box to search by dong and fill the address fields from the chosen result,
 * and picks a holder from those same members. Either separate button runs SeparateFamily, which
 * creates the family, points each member's fk_FamilyInfoID at it and writes history and change
 * records. It then stores Keep or Move in SeperateAction and closes with OK, after which
 * SepMemberID gives the first member's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zalvaNex.Member.Biz;
using zalvaNex.Zip;

namespace zalvaNex.Member.UI
{
    public class FamilySep : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit txtAddrDong;
        private DevExpress.XtraEditors.TextEdit txtAddrZip;
        private DevExpress.XtraEditors.ComboBoxEdit cboCountry;
        private DevExpress.XtraEditors.TextEdit txtAddrBunji;
        private DevExpress.XtraEditors.TextEdit txtAddrGu;
        private DevExpress.XtraEditors.MemoEdit memoFamilyComment;
        private DevExpress.XtraEditors.TextEdit txtFamilyPhone;
        private DevExpress.XtraEditors.TextEdit txtAddrCity;
        private DevExpress.XtraEditors.LabelControl lblFamilyPhone;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.LabelControl lblAddrZip;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSeparateKeep;
        private DevExpress.XtraEditors.SimpleButton btnSeparateMove;
        private DevExpress.XtraEditors.LookUpEdit lueFamilyHolder;
        private DevExpress.XtraEditors.LabelControl lblFamilyHolder;
        private DevExpress.XtraEditors.LabelControl lblGuide;

        /// <summary>
        /// Holds the members being separated; it starts empty, so SeparateFamily updates no member
        /// until DtMembers is set.
        /// </summary>
        private System.Data.DataTable dtMembers = new System.Data.DataTable();

        /// <summary>
        /// These describe the family the members leave and go into every history and change record
        /// SeparateFamily writes; if the caller never sets them, the defaults of 1 and empty string
        /// are written as they are.
        /// </summary>
        public int PrevFamilyInfoID = 1;
        public string PrevFamilyRelation = "";
        public string PrevFamilyHolder = "";
        public int PrevFamilyHolderID = 1;

        private HistoryDoc historyDoc = new HistoryDoc();

        /// <summary>
        /// Only meaningful once the dialog has closed with OK; it tells the caller which separate
        /// button was pressed.
        /// </summary>
        public SepAction SeperateAction = SepAction.Keep;

        public enum SepAction
        {
            Keep = 1,
            Move = 2,
        }
        /// <summary>
        /// Shared between SeparateFamily and SepMemberID, each of which replaces it with a fresh
        /// MemberDoc, so its contents reflect whichever ran last.
        /// </summary>
        private MemberDoc memberDoc = new MemberDoc();
        private SettingDoc SettingService = new SettingDoc();
        private zalvaNex.Zip.FindZip findZip = new zalvaNex.Zip.FindZip();
        private System.ComponentModel.IContainer components = null;

        public FamilySep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; the table must have MemberID and MemberName columns because the holder
        /// lookup is bound to them, so the lookup's EditValue becomes a MemberID.
        /// </summary>
        public System.Data.DataTable DtMembers
        {
            set
            {
                try
                {
                    lueFamilyHolder.Properties.ValueMember = "MemberID";
                    lueFamilyHolder.Properties.DisplayMember = "MemberName";
                    lueFamilyHolder.Properties.DataSource = value;
                    dtMembers = value;
                }
                catch (System.Exception exc)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void SeparateFamily()
        {
            try
            {
                FamilyInfoDoc familyInfoDoc = new zalvaNex.Member.Biz.FamilyInfoDoc();

                familyInfoDoc.FamilyPhone = txtFamilyPhone.Text;
                familyInfoDoc.Country = cboCountry.Text;
                familyInfoDoc.AddrBunji = txtAddrBunji.Text;
                familyInfoDoc.AddrCity = txtAddrCity.Text;
                familyInfoDoc.AddrDong = txtAddrDong.Text;
                familyInfoDoc.AddrGu = txtAddrGu.Text;
                familyInfoDoc.AddrZip = txtAddrZip.Text;
                familyInfoDoc.FamilyComment = memoFamilyComment.Text;
                // Convert.ToInt32 returns 0 for a null EditValue, so if no holder is picked the
                // family is created with holder ID 0.
                familyInfoDoc.FamilyHolderID = System.Convert.ToInt32(lueFamilyHolder.EditValue);

                // Has to run before the loop, because each member is repointed to the FamilyInfoID
                // this call produces.
                familyInfoDoc.Create();

                for (int i = 0; i < dtMembers.Rows.Count; i = i + 1)
                {
                    // A fresh document per row keeps values from the previous member out of this
                    // one.
                    memberDoc = new zalvaNex.Member.Biz.MemberDoc();
                    memberDoc.Row2Doc(dtMembers.Rows[i]);

                    // Rows without this field are skipped entirely: the member is neither moved
                    // nor given any history record.
                    if (memberDoc.ContainsField("fk_FamilyInfoID"))
                    {
                        memberDoc.UpdateField("fk_FamilyInfoID",familyInfoDoc.FamilyInfoID.ToString());

                        // 가족 변경 이력을 남김.
                        historyDoc.CreateByFamilyInfo(this.PrevFamilyInfoID,this.PrevFamilyRelation,this.PrevFamilyHolder,memberDoc.MemberID,"분리하여 가족생성");

                        // 변경이력
                        zalvaNex.Member.Biz.FamilyChangesDoc fc = new zalvaNex.Member.Biz.FamilyChangesDoc();
                        // The first change record is filed under the old family and against the
                        // member who is leaving.
                        fc.FamilyInfoID = this.PrevFamilyInfoID;
                        fc.MemberID = memberDoc.MemberID;
                        fc.Category = Support.StringTable.GetText(10890);
                        fc.ChangeDate = System.DateTime.Today.ToShortDateString();
                        fc.Comment = string.Concat(
                            this.PrevFamilyHolder
                            , Support.StringTable.GetText(3689)
                            , this.PrevFamilyRelation
                            , Support.StringTable.GetText(10899)
                            , memberDoc.MemberName
                            , Support.StringTable.GetText(3689)
                            , memberDoc.FamilyRelation
                            , " 가족으로 등록"
                            );
                        fc.Create();

                        // 가족 변경 이력을 남김.
                        fc.FamilyInfoID = familyInfoDoc.FamilyInfoID;
                        // The same fc object is refilled and created a second time, now under the
                        // new family and against the previous holder's ID rather than the moved
                        // member's.
                        fc.MemberID = this.PrevFamilyHolderID;
                        fc.Category = "분리하여 가족생성";
                        fc.ChangeDate = System.DateTime.Today.ToShortDateString();
                        fc.Comment = string.Concat(
                            this.PrevFamilyHolder
                            , Support.StringTable.GetText(3689)
                            , this.PrevFamilyRelation
                            , Support.StringTable.GetText(10919)
                            , memberDoc.MemberName
                            , Support.StringTable.GetText(3689)
                            , memberDoc.FamilyRelation
                            , " 가족으로 분리함"
                            );
                        fc.Create();
                    }
                }
            }
            catch (System.Exception exc)
            {
                // The error is shown but not rethrown, so the click handlers that called
                // SeparateFamily carry on and still set DialogResult OK; records created before
                // the failure are not undone here.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the first row of the member table into the shared memberDoc; an empty table makes
        /// Rows[0] throw.
        /// </summary>
        public int SepMemberID
        {
            get
            {
                memberDoc = new zalvaNex.Member.Biz.MemberDoc();
                memberDoc.Row2Doc(dtMembers.Rows[0]);

                return memberDoc.MemberID;
            }
        }

        /// <summary>
        /// The separation runs before the action is recorded; the button's own DialogResult of OK
        /// also closes the form after this handler.
        /// </summary>
        private void btnSeparateKeep_Click(object sender, System.EventArgs e)
        {
            this.SeparateFamily();
            this.SeperateAction = SepAction.Keep;
            this.DialogResult = DialogResult.OK;
        }

        private void btnSeparateMove_Click(object sender, System.EventArgs e)
        {
            this.SeparateFamily();
            this.SeperateAction = SepAction.Move;
            this.DialogResult = DialogResult.OK;
        }

        private void FamilySep_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Adds one country item per stored setting row each time the form loads; no rows
                // leaves the list empty and the field free to type in.
                System.Data.DataRow[] settingRows = this.SettingService.SettingValues(zalvaNex.Member.Biz.SettingDoc.SettingName_Country);

                for (int i = 0; i < settingRows.Length; i = i + 1)
                {
                    cboCountry.Properties.Items.Add(this.SettingService.Row2Doc(settingRows[i]).SettingValue);
                }
            }
            catch (System.Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Makes the zip box a search box: pressing Enter looks the typed text up as a dong name,
        /// not as a zip code.
        /// </summary>
        private void txtAddrZip_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The wait cursor is set before this key check, so every key press switches it
                // briefly; the finally block always puts it back.
                if (e.KeyCode != System.Windows.Forms.Keys.Enter)
                {
                    return;
                }
                else if (txtAddrZip.Text.Trim().Equals(""))
                {
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Support.StringTable.GetText(10939), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtAddrZip.Text = "";
                    txtAddrZip.Focus();

                    return;
                }
                else
                {
                    findZip.Dong = txtAddrZip.Text;

                    // FindByDong's result is treated as a match count; zero shows the same message
                    // as empty input and clears the box.
                    if (findZip.FindByDong() == 0)
                    {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Support.StringTable.GetText(10939), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtAddrZip.Text = "";
                        txtAddrZip.Focus();

                        return;
                    }
                    else
                    {
                        // Only when the user confirms a result are zip, city, gu, dong and bunji
                        // overwritten, with bunji selected for further typing; cancelling clears
                        // the zip box and leaves the other fields as they were.
                        if (findZip.ShowDialog() == DialogResult.OK)
                        {
                            //Address
                            txtAddrZip.Text = findZip.zipDoc.ZipCode;
                            txtAddrCity.Text = findZip.zipDoc.City;
                            txtAddrGu.Text = findZip.zipDoc.Gu;
                            txtAddrDong.Text = findZip.zipDoc.Dong;
                            txtAddrBunji.Text = findZip.zipDoc.Bunji;

                            txtAddrBunji.SelectAll();
                            txtAddrBunji.Focus();
                        }
                        else
                        {
                            txtAddrZip.Text = "";
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Every position, size, tab index, control name and caption here is read by number from
        /// Support.IntConstants and Support.StringTable, so layout or text changes go through those
        /// tables. The KeyDown, Click and Load handlers are also wired here, and both separate
        /// buttons carry DialogResult OK.
        /// </summary>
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
            this.cboCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAddrBunji = new DevExpress.XtraEditors.TextEdit();
            this.txtAddrGu = new DevExpress.XtraEditors.TextEdit();
            this.memoFamilyComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtFamilyPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtAddrCity = new DevExpress.XtraEditors.TextEdit();
            this.lblFamilyPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblAddrZip = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeparateKeep = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeparateMove = new DevExpress.XtraEditors.SimpleButton();
            this.lueFamilyHolder = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFamilyHolder = new DevExpress.XtraEditors.LabelControl();
            this.lblGuide = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrBunji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrGu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFamilyComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFamilyPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFamilyHolder.Properties)).BeginInit();
            this.SuspendLayout();

            this.txtAddrDong.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(7980), Support.IntConstants.ReadValue(7984));
            this.txtAddrDong.Name = Support.StringTable.GetText(11099);
            this.txtAddrDong.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(7988), Support.IntConstants.ReadValue(7992));
            toolTipTitleItem1.Text = Support.StringTable.GetText(11124);
            toolTipItem1.Appearance.Options.UseImage = Support.IntConstants.ReadValue(7996) != 0;
            toolTipItem1.LeftIndent = Support.IntConstants.ReadValue(8000);
            toolTipItem1.Text = Support.StringTable.GetText(11135);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtAddrDong.SuperTip = superToolTip1;
            this.txtAddrDong.TabIndex = Support.IntConstants.ReadValue(8004);

            this.txtAddrZip.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8008), Support.IntConstants.ReadValue(8012));
            this.txtAddrZip.Name = Support.StringTable.GetText(11212);
            this.txtAddrZip.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8016), Support.IntConstants.ReadValue(8020));
            toolTipTitleItem2.Text = Support.StringTable.GetText(11235);
            toolTipItem2.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8024) != 0;
            toolTipItem2.LeftIndent = Support.IntConstants.ReadValue(8028);
            toolTipItem2.Text = Support.StringTable.GetText(11244);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.txtAddrZip.SuperTip = superToolTip2;
            this.txtAddrZip.TabIndex = Support.IntConstants.ReadValue(8032);
            this.txtAddrZip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddrZip_KeyDown);

            this.cboCountry.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8036), Support.IntConstants.ReadValue(8040));
            this.cboCountry.Name = Support.StringTable.GetText(11345);
            this.cboCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCountry.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8056), Support.IntConstants.ReadValue(8060));
            toolTipTitleItem3.Text = Support.StringTable.GetText(11370);
            toolTipItem3.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8064) != 0;
            toolTipItem3.LeftIndent = Support.IntConstants.ReadValue(8068);
            toolTipItem3.Text = Support.StringTable.GetText(11375);
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cboCountry.SuperTip = superToolTip3;
            this.cboCountry.TabIndex = Support.IntConstants.ReadValue(8072);

            this.txtAddrBunji.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8076), Support.IntConstants.ReadValue(8080));
            this.txtAddrBunji.Name = Support.StringTable.GetText(11474);
            this.txtAddrBunji.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8084), Support.IntConstants.ReadValue(8088));
            toolTipTitleItem4.Text = Support.StringTable.GetText(11501);
            toolTipItem4.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8092) != 0;
            toolTipItem4.LeftIndent = Support.IntConstants.ReadValue(8096);
            toolTipItem4.Text = Support.StringTable.GetText(11135);
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtAddrBunji.SuperTip = superToolTip4;
            this.txtAddrBunji.TabIndex = Support.IntConstants.ReadValue(8100);

            this.txtAddrGu.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8104), Support.IntConstants.ReadValue(8108));
            this.txtAddrGu.Name = Support.StringTable.GetText(11506);
            this.txtAddrGu.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8112), Support.IntConstants.ReadValue(8116));
            toolTipTitleItem5.Text = Support.StringTable.GetText(11527);
            toolTipItem5.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8120) != 0;
            toolTipItem5.LeftIndent = Support.IntConstants.ReadValue(8124);
            toolTipItem5.Text = Support.StringTable.GetText(11135);
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtAddrGu.SuperTip = superToolTip5;
            this.txtAddrGu.TabIndex = Support.IntConstants.ReadValue(8128);

            this.memoFamilyComment.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8132), Support.IntConstants.ReadValue(8136));
            this.memoFamilyComment.Name = Support.StringTable.GetText(11534);
            this.memoFamilyComment.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8140), Support.IntConstants.ReadValue(8144));
            toolTipTitleItem6.Text = Support.StringTable.GetText(11569);
            toolTipItem6.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8148) != 0;
            toolTipItem6.LeftIndent = Support.IntConstants.ReadValue(8152);
            toolTipItem6.Text = Support.StringTable.GetText(11574);
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.memoFamilyComment.SuperTip = superToolTip6;
            this.memoFamilyComment.TabIndex = Support.IntConstants.ReadValue(8156);

            this.txtFamilyPhone.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8160), Support.IntConstants.ReadValue(8164));
            this.txtFamilyPhone.Name = Support.StringTable.GetText(11609);
            this.txtFamilyPhone.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8168), Support.IntConstants.ReadValue(8172));
            toolTipTitleItem7.Text = Support.StringTable.GetText(11640);
            toolTipItem7.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8176) != 0;
            toolTipItem7.LeftIndent = Support.IntConstants.ReadValue(8180);
            toolTipItem7.Text = Support.StringTable.GetText(11649);
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.txtFamilyPhone.SuperTip = superToolTip7;
            this.txtFamilyPhone.TabIndex = Support.IntConstants.ReadValue(8184);

            this.txtAddrCity.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8188), Support.IntConstants.ReadValue(8192));
            this.txtAddrCity.Name = Support.StringTable.GetText(11674);
            this.txtAddrCity.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8196), Support.IntConstants.ReadValue(8200));
            toolTipTitleItem8.Text = Support.StringTable.GetText(11699);
            toolTipItem8.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8204) != 0;
            toolTipItem8.LeftIndent = Support.IntConstants.ReadValue(8208);
            toolTipItem8.Text = Support.StringTable.GetText(11135);
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.txtAddrCity.SuperTip = superToolTip8;
            this.txtAddrCity.TabIndex = Support.IntConstants.ReadValue(8212);

            this.lblFamilyPhone.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8216), Support.IntConstants.ReadValue(8220));
            this.lblFamilyPhone.Name = Support.StringTable.GetText(3363);
            this.lblFamilyPhone.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8224), Support.IntConstants.ReadValue(8228));
            this.lblFamilyPhone.TabIndex = Support.IntConstants.ReadValue(8232);
            this.lblFamilyPhone.Text = Support.StringTable.GetText(11640);

            this.lblCountry.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8236), Support.IntConstants.ReadValue(8240));
            this.lblCountry.Name = Support.StringTable.GetText(4200);
            this.lblCountry.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8244), Support.IntConstants.ReadValue(8248));
            this.lblCountry.TabIndex = Support.IntConstants.ReadValue(8252);
            this.lblCountry.Text = Support.StringTable.GetText(11370);

            this.lblAddrZip.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8256), Support.IntConstants.ReadValue(8260));
            this.lblAddrZip.Name = Support.StringTable.GetText(8960);
            this.lblAddrZip.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8264), Support.IntConstants.ReadValue(8268));
            this.lblAddrZip.TabIndex = Support.IntConstants.ReadValue(8272);
            this.lblAddrZip.Text = Support.StringTable.GetText(11235);

            this.lblAddress.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8276), Support.IntConstants.ReadValue(8280));
            this.lblAddress.Name = Support.StringTable.GetText(11706);
            this.lblAddress.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8284), Support.IntConstants.ReadValue(8288));
            this.lblAddress.TabIndex = Support.IntConstants.ReadValue(8292);
            this.lblAddress.Text = Support.StringTable.GetText(11733);

            this.lblComment.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8296), Support.IntConstants.ReadValue(8300));
            this.lblComment.Name = Support.StringTable.GetText(11738);
            this.lblComment.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8304), Support.IntConstants.ReadValue(8308));
            this.lblComment.TabIndex = Support.IntConstants.ReadValue(8312);
            this.lblComment.Text = Support.StringTable.GetText(11765);

            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8320), Support.IntConstants.ReadValue(8324));
            this.btnCancel.Name = Support.StringTable.GetText(4885);
            this.btnCancel.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8328), Support.IntConstants.ReadValue(8332));
            this.btnCancel.TabIndex = Support.IntConstants.ReadValue(8336);
            this.btnCancel.Text = Support.StringTable.GetText(9239);

            this.btnSeparateKeep.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSeparateKeep.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8344), Support.IntConstants.ReadValue(8348));
            this.btnSeparateKeep.Name = Support.StringTable.GetText(4909);
            this.btnSeparateKeep.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8352), Support.IntConstants.ReadValue(8356));
            this.btnSeparateKeep.TabIndex = Support.IntConstants.ReadValue(8360);
            this.btnSeparateKeep.Text = Support.StringTable.GetText(11774);
            this.btnSeparateKeep.Click += new System.EventHandler(this.btnSeparateKeep_Click);

            this.btnSeparateMove.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSeparateMove.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8368), Support.IntConstants.ReadValue(8372));
            this.btnSeparateMove.Name = Support.StringTable.GetText(11799);
            this.btnSeparateMove.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8376), Support.IntConstants.ReadValue(8380));
            this.btnSeparateMove.TabIndex = Support.IntConstants.ReadValue(8384);
            this.btnSeparateMove.Text = Support.StringTable.GetText(11818);
            this.btnSeparateMove.Click += new System.EventHandler(this.btnSeparateMove_Click);

            this.lueFamilyHolder.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8388), Support.IntConstants.ReadValue(8392));
            this.lueFamilyHolder.Name = Support.StringTable.GetText(11843);
            this.lueFamilyHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFamilyHolder.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MemberID", Support.StringTable.GetText(9020), Support.IntConstants.ReadValue(8416), DevExpress.Utils.FormatType.Numeric, "", Support.IntConstants.ReadValue(8424) != 0, DevExpress.Utils.HorzAlignment.Default),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MemberName", Support.StringTable.GetText(4026))});
            this.lueFamilyHolder.Properties.NullText = "";
            this.lueFamilyHolder.Properties.ShowHeader = Support.IntConstants.ReadValue(8436) != 0;
            this.lueFamilyHolder.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8440), Support.IntConstants.ReadValue(8444));
            toolTipTitleItem9.Text = Support.StringTable.GetText(9033);
            toolTipItem9.Appearance.Options.UseImage = Support.IntConstants.ReadValue(8448) != 0;
            toolTipItem9.LeftIndent = Support.IntConstants.ReadValue(8452);
            toolTipItem9.Text = Support.StringTable.GetText(9040);
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.lueFamilyHolder.SuperTip = superToolTip9;
            this.lueFamilyHolder.TabIndex = Support.IntConstants.ReadValue(8456);

            this.lblFamilyHolder.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8460), Support.IntConstants.ReadValue(8464));
            this.lblFamilyHolder.Name = Support.StringTable.GetText(3393);
            this.lblFamilyHolder.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8468), Support.IntConstants.ReadValue(8472));
            this.lblFamilyHolder.TabIndex = Support.IntConstants.ReadValue(8476);
            this.lblFamilyHolder.Text = Support.StringTable.GetText(9033);

            this.lblGuide.Location = new System.Drawing.Point(Support.IntConstants.ReadValue(8480), Support.IntConstants.ReadValue(8484));
            this.lblGuide.Name = Support.StringTable.GetText(11880);
            this.lblGuide.Size = new System.Drawing.Size(Support.IntConstants.ReadValue(8488), Support.IntConstants.ReadValue(8492));
            this.lblGuide.TabIndex = Support.IntConstants.ReadValue(8496);
            this.lblGuide.Text = Support.StringTable.GetText(11907);

            this.AutoScaleDimensions = new System.Drawing.SizeF(Support.IntConstants.ReadSingle(8500), Support.IntConstants.ReadSingle(8504));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(Support.IntConstants.ReadValue(8512), Support.IntConstants.ReadValue(8516));
            this.Controls.Add(this.lblGuide);
            this.Controls.Add(this.lblFamilyHolder);
            this.Controls.Add(this.lueFamilyHolder);
            this.Controls.Add(this.btnSeparateMove);
            this.Controls.Add(this.btnSeparateKeep);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblAddrZip);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.lblFamilyPhone);
            this.Controls.Add(this.txtAddrDong);
            this.Controls.Add(this.txtAddrZip);
            this.Controls.Add(this.cboCountry);
            this.Controls.Add(this.txtAddrBunji);
            this.Controls.Add(this.txtAddrGu);
            this.Controls.Add(this.memoFamilyComment);
            this.Controls.Add(this.txtFamilyPhone);
            this.Controls.Add(this.txtAddrCity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = Support.StringTable.GetText(11958);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Support.StringTable.GetText(11977);
            this.Load += new System.EventHandler(this.FamilySep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrBunji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrGu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFamilyComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFamilyPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFamilyHolder.Properties)).EndInit();
            this.ResumeLayout(Support.IntConstants.ReadValue(8532) != 0);
            this.PerformLayout();
        }
    }
}
