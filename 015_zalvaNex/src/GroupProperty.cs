/*
 * Edits one group record in a dialog with two tabs: a general tab for the name, comment and a
 * category description, and an Alimi tab with five check boxes. The caller assigns GroupDoc, which
 * fills the description and the check boxes, and then calls LoadData, which fills the name and
 * comment boxes. Saving copies every edit back into that same GroupDoc, calls Update and closes
 * the dialog with OK. Any exception is shown in an error box, and the dialog stays open.
 */
using AssemblyLoading;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using System;
using System.Data;
using System.Windows.Forms;

namespace zalvaNex
{
    public class GroupProperty : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.TextEdit txt_GroupName;
        private DevExpress.XtraEditors.MemoEdit txt_Comment;
        private DevExpress.XtraEditors.LabelControl lbl_GroupName;
        private DevExpress.XtraEditors.LabelControl lbl_Comment;
        private DevExpress.XtraEditors.LabelControl lbl_DescTitle;
        private DevExpress.XtraEditors.LabelControl lbl_DescGroup;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage pageGeneral;
        private DevExpress.XtraTab.XtraTabPage pageAlimi;
        private DevExpress.XtraEditors.LabelControl lbl_AlimiNote;
        private DevExpress.XtraEditors.CheckEdit check_AlimiGroups;
        private DevExpress.XtraEditors.CheckEdit check_AlimiChildren;
        private DevExpress.XtraEditors.CheckEdit check_AlimiSpouse;
        private DevExpress.XtraEditors.CheckEdit check_AlimiFamilyHolder;
        private DevExpress.XtraEditors.CheckEdit check_AlimiShow;
        /// <summary>
        /// Starts as a new, empty GroupDoc, so calling LoadData before the setter shows that blank
        /// record's values.
        /// </summary>
        private GroupDoc _GroupDoc = new GroupDoc();
        private System.ComponentModel.IContainer components = null;

        public GroupProperty()
        {
            InitializeComponent();
        }

        public GroupDoc GroupDoc
        {
            get { return _GroupDoc; }
            set
            {
                // If a step throws, the error is shown and any controls not yet reached keep their
                // earlier values.
                try
                {
                    _GroupDoc = value;
                    DataRow dr = _GroupDoc.FindByID();

                    // Type chooses the help text: "gp" and "fm" each have their own text, and any
                    // other value, including an unexpected one, gets the last text.
                    if (_GroupDoc.Type.Equals("gp"))
                    {
                        lbl_DescGroup.Text = "هذه الفئة من البيانات تحتوي على جماعات مخصصة للشخص الكنسى،\r\nمثال لها: السكرتارية، المركز الكنسى، موقف الخدمة، مجموعة الإعتراف...";
                    }
                    else if (_GroupDoc.Type.Equals("fm"))
                        lbl_DescGroup.Text = "هذه الفئة من البيانات تحتوي على أسر متكونة من أفراد تجمعهم رابطة الأسرة،\r\nمثال لها: أسرة الأب (أو الأم) فلان، أسرة الخال فلان...";
                    else
                        lbl_DescGroup.Text = "هذه الفئة من البيانات تحتوي على جماعات مختلفة للشخص الكنسى،\r\nمثال لها: جماعات عماد، جماعات مسابقات، جماعات دارسى اللاهوت...";

                    // Only a top-level group, with ParentID 0, can edit the Alimi flags; a group
                    // with ParentID 5, for example, gets this page disabled.
                    pageAlimi.PageEnabled = _GroupDoc.ParentID == 0;

                    check_AlimiShow.Checked = _GroupDoc.AlimiShow;
                    check_AlimiFamilyHolder.Checked = _GroupDoc.AlimiFamilyHolder;
                    check_AlimiSpouse.Checked = _GroupDoc.AlimiSpouse;
                    check_AlimiChildren.Checked = _GroupDoc.AlimiChildren;
                    check_AlimiGroups.Checked = _GroupDoc.AlimiGroups;
                }
                catch (Exception x)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(x.ToString(),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void LoadData(string caption)
        {
            try
            {
                this.Text = caption;
                txt_GroupName.Text = _GroupDoc.Name;
                txt_Comment.Text = _GroupDoc.Comment;
                // Focus and SelectAll together let typing replace the whole name at once.
                txt_GroupName.Focus();
                txt_GroupName.SelectAll();
            }
            catch (Exception x)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(x.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                _GroupDoc.Name = txt_GroupName.Text;
                _GroupDoc.Comment = txt_Comment.Text;
                _GroupDoc.AlimiShow = check_AlimiShow.Checked;
                _GroupDoc.AlimiFamilyHolder = check_AlimiFamilyHolder.Checked;
                _GroupDoc.AlimiSpouse = check_AlimiSpouse.Checked;
                _GroupDoc.AlimiChildren = check_AlimiChildren.Checked;
                _GroupDoc.AlimiGroups = check_AlimiGroups.Checked;
                // DialogResult is set only after Update returns, so a failed update leaves the
                // dialog open with the user's edits still in place.
                _GroupDoc.Update();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception x)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(x.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name box saves exactly as the button does, including closing
            // the dialog on success.
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(sender, EventArgs.Empty);
        }

        private void GroupProperty_Load(object sender, EventArgs e)
        {
            txt_GroupName.Focus();
            txt_GroupName.SelectAll();

            // Visibility of the Alimi page depends on whether the current user has the FR_GRMNG
            // permission, and it is forced off when the client name is "bash".
            DenyUsersDoc doc = new DenyUsersDoc();
            bool allow = doc.IsAllow(ClientUserDoc.UserID, "FR_GRMNG");
            pageAlimi.PageVisible = allow;
            pageAlimi.PageEnabled = allow;

            if (ClientDBDoc.ClientName.Equals("bash"))
            {
                pageAlimi.PageVisible = false;
                pageAlimi.PageEnabled = false;
            }

            // This last assignment sets enabled from ParentID alone and replaces both earlier
            // enabled values. A page hidden above stays hidden, because PageVisible is not changed
            // here.
            pageAlimi.PageEnabled = _GroupDoc.ParentID == 0;
        }

        /// <summary>
        /// Creates and places the controls, puts the text boxes and labels on the general page and
        /// the check boxes on the Alimi page, and wires the Save click, name-box KeyDown and form
        /// Load handlers.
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
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.txt_GroupName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Comment = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_GroupName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Comment = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DescTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DescGroup = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.pageAlimi = new DevExpress.XtraTab.XtraTabPage();
            this.lbl_AlimiNote = new DevExpress.XtraEditors.LabelControl();
            this.check_AlimiGroups = new DevExpress.XtraEditors.CheckEdit();
            this.check_AlimiChildren = new DevExpress.XtraEditors.CheckEdit();
            this.check_AlimiSpouse = new DevExpress.XtraEditors.CheckEdit();
            this.check_AlimiFamilyHolder = new DevExpress.XtraEditors.CheckEdit();
            this.check_AlimiShow = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageAlimi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiChildren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiSpouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiFamilyHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiShow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(IntConstants.GetInt32(924), IntConstants.GetInt32(928));
            this.btn_Save.Name = StringDecoder.Decode(1738);
            this.btn_Save.Size = new System.Drawing.Size(IntConstants.GetInt32(932), IntConstants.GetInt32(936));
            toolTipTitleItem1.Text = StringDecoder.Decode(1411);
            toolTipItem1.Appearance.Options.UseImage = IntConstants.GetInt32(940) != 0;
            toolTipItem1.LeftIndent = IntConstants.GetInt32(944);
            toolTipItem1.Text = StringDecoder.Decode(1759);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btn_Save.SuperTip = superToolTip1;
            this.btn_Save.TabIndex = IntConstants.GetInt32(948);
            this.btn_Save.Text = StringDecoder.Decode(1411);
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // txt_GroupName
            // 
            this.txt_GroupName.ImeMode = (System.Windows.Forms.ImeMode)IntConstants.GetInt32(952);
            this.txt_GroupName.Location = new System.Drawing.Point(IntConstants.GetInt32(956), IntConstants.GetInt32(960));
            this.txt_GroupName.Name = StringDecoder.Decode(1810);
            this.txt_GroupName.Size = new System.Drawing.Size(IntConstants.GetInt32(964), IntConstants.GetInt32(968));
            toolTipTitleItem2.Text = StringDecoder.Decode(1837);
            toolTipItem2.Appearance.Options.UseImage = IntConstants.GetInt32(972) != 0;
            toolTipItem2.LeftIndent = IntConstants.GetInt32(976);
            toolTipItem2.Text = StringDecoder.Decode(1844);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.txt_GroupName.SuperTip = superToolTip2;
            this.txt_GroupName.TabIndex = IntConstants.GetInt32(980);
            this.txt_GroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // txt_Comment
            // 
            this.txt_Comment.ImeMode = (System.Windows.Forms.ImeMode)IntConstants.GetInt32(984);
            this.txt_Comment.Location = new System.Drawing.Point(IntConstants.GetInt32(988), IntConstants.GetInt32(992));
            this.txt_Comment.Name = StringDecoder.Decode(1869);
            this.txt_Comment.Size = new System.Drawing.Size(IntConstants.GetInt32(996), IntConstants.GetInt32(1000));
            superToolTip3.AllowHtmlText = (DevExpress.Utils.DefaultBoolean)IntConstants.GetInt32(1004);
            toolTipTitleItem3.Text = StringDecoder.Decode(1902);
            toolTipItem3.Appearance.Options.UseImage = IntConstants.GetInt32(1008) != 0;
            toolTipItem3.LeftIndent = IntConstants.GetInt32(1012);
            toolTipItem3.Text = StringDecoder.Decode(1907);
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.txt_Comment.SuperTip = superToolTip3;
            this.txt_Comment.TabIndex = IntConstants.GetInt32(1016);
            // 
            // lbl_GroupName
            // 
            this.lbl_GroupName.Location = new System.Drawing.Point(IntConstants.GetInt32(1020), IntConstants.GetInt32(1024));
            this.lbl_GroupName.Name = StringDecoder.Decode(2065);
            this.lbl_GroupName.Size = new System.Drawing.Size(IntConstants.GetInt32(1028), IntConstants.GetInt32(1032));
            this.lbl_GroupName.TabIndex = IntConstants.GetInt32(1036);
            this.lbl_GroupName.Text = StringDecoder.Decode(2092);
            // 
            // lbl_Comment
            // 
            this.lbl_Comment.Location = new System.Drawing.Point(IntConstants.GetInt32(1040), IntConstants.GetInt32(1044));
            this.lbl_Comment.Name = StringDecoder.Decode(2097);
            this.lbl_Comment.Size = new System.Drawing.Size(IntConstants.GetInt32(1048), IntConstants.GetInt32(1052));
            this.lbl_Comment.TabIndex = IntConstants.GetInt32(1056);
            this.lbl_Comment.Text = StringDecoder.Decode(1902);
            // 
            // lbl_DescTitle
            // 
            this.lbl_DescTitle.Location = new System.Drawing.Point(IntConstants.GetInt32(1060), IntConstants.GetInt32(1064));
            this.lbl_DescTitle.Name = StringDecoder.Decode(2124);
            this.lbl_DescTitle.Size = new System.Drawing.Size(IntConstants.GetInt32(1068), IntConstants.GetInt32(1072));
            this.lbl_DescTitle.TabIndex = IntConstants.GetInt32(1076);
            this.lbl_DescTitle.Text = StringDecoder.Decode(2151);
            // 
            // lbl_DescGroup
            // 
            this.lbl_DescGroup.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lbl_DescGroup.Appearance.Options.UseBackColor = IntConstants.GetInt32(1080) != 0;
            this.lbl_DescGroup.Location = new System.Drawing.Point(IntConstants.GetInt32(1084), IntConstants.GetInt32(1088));
            this.lbl_DescGroup.Name = StringDecoder.Decode(2160);
            this.lbl_DescGroup.Size = new System.Drawing.Size(IntConstants.GetInt32(1092), IntConstants.GetInt32(1096));
            this.lbl_DescGroup.TabIndex = IntConstants.GetInt32(1100);
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(IntConstants.GetInt32(1104), IntConstants.GetInt32(1108));
            this.tabControl.Name = StringDecoder.Decode(2187);
            this.tabControl.SelectedTabPage = this.pageGeneral;
            this.tabControl.Size = new System.Drawing.Size(IntConstants.GetInt32(1112), IntConstants.GetInt32(1116));
            this.tabControl.TabIndex = IntConstants.GetInt32(1120);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageGeneral,
            this.pageAlimi});
            this.tabControl.Tag = "";
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.lbl_DescTitle);
            this.pageGeneral.Controls.Add(this.lbl_DescGroup);
            this.pageGeneral.Controls.Add(this.txt_Comment);
            this.pageGeneral.Controls.Add(this.txt_GroupName);
            this.pageGeneral.Controls.Add(this.lbl_Comment);
            this.pageGeneral.Controls.Add(this.lbl_GroupName);
            this.pageGeneral.Name = StringDecoder.Decode(2204);
            this.pageGeneral.Size = new System.Drawing.Size(IntConstants.GetInt32(1136), IntConstants.GetInt32(1140));
            superToolTip4.AllowHtmlText = (DevExpress.Utils.DefaultBoolean)IntConstants.GetInt32(1144);
            toolTipTitleItem4.Text = StringDecoder.Decode(2237);
            toolTipItem4.Appearance.Options.UseImage = IntConstants.GetInt32(1148) != 0;
            toolTipItem4.LeftIndent = IntConstants.GetInt32(1152);
            toolTipItem4.Text = StringDecoder.Decode(2242);
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.pageGeneral.SuperTip = superToolTip4;
            this.pageGeneral.Text = StringDecoder.Decode(2237);
            this.pageGeneral.TooltipIconType = (DevExpress.Utils.ToolTipIconType)IntConstants.GetInt32(1156);
            this.pageGeneral.TooltipTitle = StringDecoder.Decode(2374);
            // 
            // pageAlimi
            // 
            this.pageAlimi.Controls.Add(this.lbl_AlimiNote);
            this.pageAlimi.Controls.Add(this.check_AlimiGroups);
            this.pageAlimi.Controls.Add(this.check_AlimiChildren);
            this.pageAlimi.Controls.Add(this.check_AlimiSpouse);
            this.pageAlimi.Controls.Add(this.check_AlimiFamilyHolder);
            this.pageAlimi.Controls.Add(this.check_AlimiShow);
            this.pageAlimi.Name = StringDecoder.Decode(2383);
            this.pageAlimi.Size = new System.Drawing.Size(IntConstants.GetInt32(1160), IntConstants.GetInt32(1164));
            this.pageAlimi.Text = StringDecoder.Decode(2400);
            // 
            // lbl_AlimiNote
            // 
            this.lbl_AlimiNote.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_AlimiNote.Appearance.Options.UseForeColor = IntConstants.GetInt32(1168) != 0;
            this.lbl_AlimiNote.Location = new System.Drawing.Point(IntConstants.GetInt32(1172), IntConstants.GetInt32(1176));
            this.lbl_AlimiNote.Name = StringDecoder.Decode(2411);
            this.lbl_AlimiNote.Size = new System.Drawing.Size(IntConstants.GetInt32(1180), IntConstants.GetInt32(1184));
            this.lbl_AlimiNote.TabIndex = IntConstants.GetInt32(1188);
            this.lbl_AlimiNote.Text = StringDecoder.Decode(2438);
            // 
            // check_AlimiGroups
            // 
            this.check_AlimiGroups.Location = new System.Drawing.Point(IntConstants.GetInt32(1192), IntConstants.GetInt32(1196));
            this.check_AlimiGroups.Name = StringDecoder.Decode(2461);
            this.check_AlimiGroups.Properties.Caption = StringDecoder.Decode(2494);
            this.check_AlimiGroups.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetInt32(1200);
            this.check_AlimiGroups.Size = new System.Drawing.Size(IntConstants.GetInt32(1204), IntConstants.GetInt32(1208));
            this.check_AlimiGroups.TabIndex = IntConstants.GetInt32(1212);
            // 
            // check_AlimiChildren
            // 
            this.check_AlimiChildren.Location = new System.Drawing.Point(IntConstants.GetInt32(1216), IntConstants.GetInt32(1220));
            this.check_AlimiChildren.Name = StringDecoder.Decode(2509);
            this.check_AlimiChildren.Properties.Caption = StringDecoder.Decode(2546);
            this.check_AlimiChildren.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetInt32(1224);
            this.check_AlimiChildren.Size = new System.Drawing.Size(IntConstants.GetInt32(1228), IntConstants.GetInt32(1232));
            this.check_AlimiChildren.TabIndex = IntConstants.GetInt32(1236);
            // 
            // check_AlimiSpouse
            // 
            this.check_AlimiSpouse.Location = new System.Drawing.Point(IntConstants.GetInt32(1240), IntConstants.GetInt32(1244));
            this.check_AlimiSpouse.Name = StringDecoder.Decode(2557);
            this.check_AlimiSpouse.Properties.Caption = StringDecoder.Decode(2590);
            this.check_AlimiSpouse.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetInt32(1248);
            this.check_AlimiSpouse.Size = new System.Drawing.Size(IntConstants.GetInt32(1252), IntConstants.GetInt32(1256));
            this.check_AlimiSpouse.TabIndex = IntConstants.GetInt32(1260);
            // 
            // check_AlimiFamilyHolder
            // 
            this.check_AlimiFamilyHolder.Location = new System.Drawing.Point(IntConstants.GetInt32(1264), IntConstants.GetInt32(1268));
            this.check_AlimiFamilyHolder.Name = StringDecoder.Decode(2603);
            this.check_AlimiFamilyHolder.Properties.Caption = StringDecoder.Decode(2648);
            this.check_AlimiFamilyHolder.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetInt32(1272);
            this.check_AlimiFamilyHolder.Size = new System.Drawing.Size(IntConstants.GetInt32(1276), IntConstants.GetInt32(1280));
            this.check_AlimiFamilyHolder.TabIndex = IntConstants.GetInt32(1284);
            // 
            // check_AlimiShow
            // 
            this.check_AlimiShow.Location = new System.Drawing.Point(IntConstants.GetInt32(1288), IntConstants.GetInt32(1292));
            this.check_AlimiShow.Name = StringDecoder.Decode(2661);
            this.check_AlimiShow.Properties.Caption = StringDecoder.Decode(2690);
            this.check_AlimiShow.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetInt32(1296);
            this.check_AlimiShow.Size = new System.Drawing.Size(IntConstants.GetInt32(1300), IntConstants.GetInt32(1304));
            this.check_AlimiShow.TabIndex = IntConstants.GetInt32(1308);
            // 
            // GroupProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(1312), IntConstants.GetSingle(1316));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetInt32(1320);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetInt32(1324), IntConstants.GetInt32(1328));
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetInt32(1332);
            this.Name = StringDecoder.Decode(2707);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetInt32(1336);
            this.Text = StringDecoder.Decode(2237);
            this.Load += new System.EventHandler(this.GroupProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_GroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(IntConstants.GetInt32(1340) != 0);
            this.pageGeneral.ResumeLayout(IntConstants.GetInt32(1344) != 0);
            this.pageGeneral.PerformLayout();
            this.pageAlimi.ResumeLayout(IntConstants.GetInt32(1348) != 0);
            this.pageAlimi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiChildren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiFamilyHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AlimiShow.Properties)).EndInit();
            this.ResumeLayout(IntConstants.GetInt32(1352) != 0);
        }
    }
}
