/*
 * A dialog for a visit report that edits the reply fields of the record held in visitDoc, saves it
 * and sends an SMS notice about it. The constructor fills the sender-number combo with the
 * client's return phones, and Load fills the category combo from settings. btnNewVP_Click copies
 * the reply fields into visitDoc, updates it and calls the two-argument SendMsg. That method
 * gathers and de-duplicates recipients and checks the client's cash. It then passes each text to
 * the three-argument SendMsg, which creates the message, its recipient rows and the send request.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// VisitEvrirelDlg에 대한 요약 설명입니다.
    /// </summary>
    public partial class VisitEvrirelDlg : XtraForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.cbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtVisitDate = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbVisit = new DevExpress.XtraEditors.MemoEdit();
            this.tbDate = new DevExpress.XtraEditors.TextEdit();
            this.tbEvrirelName = new DevExpress.XtraEditors.TextEdit();
            this.rgState = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tbReply = new DevExpress.XtraEditors.MemoEdit();
            this.tbManager = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textKindOffer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luCell = new DevExpress.XtraEditors.LookUpEdit();
            this.luMokjang = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tbMokjang = new DevExpress.XtraEditors.TextEdit();
            this.btnNewVP = new DevExpress.XtraEditors.SimpleButton();
            this.checkMember = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.tbSenderID = new DevExpress.XtraEditors.TextEdit();
            this.cbSendNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVisitDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVisitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVisit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEvrirelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKindOffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMokjang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMokjang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSenderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSendNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbCategory
            // 
            this.cbCategory.Location = new System.Drawing.Point(96, 16);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCategory.Size = new System.Drawing.Size(120, 21);
            this.cbCategory.TabIndex = 2;
            // 
            // dtVisitDate
            // 
            this.dtVisitDate.EditValue = new System.DateTime(2007, 2, 3, 7, 23, 20, 375);
            this.dtVisitDate.Location = new System.Drawing.Point(112, 72);
            this.dtVisitDate.Name = "dtVisitDate";
            this.dtVisitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVisitDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtVisitDate.Size = new System.Drawing.Size(104, 21);
            this.dtVisitDate.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(88, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 32);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(176, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 32);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "취소";
            // 
            // tbVisit
            // 
            this.tbVisit.Location = new System.Drawing.Point(80, 88);
            this.tbVisit.Name = "tbVisit";
            this.tbVisit.Size = new System.Drawing.Size(664, 72);
            this.tbVisit.TabIndex = 6;
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(112, 40);
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(192, 21);
            this.tbDate.TabIndex = 5;
            // 
            // tbEvrirelName
            // 
            this.tbEvrirelName.Location = new System.Drawing.Point(336, 8);
            this.tbEvrirelName.Name = "tbEvrirelName";
            this.tbEvrirelName.Properties.ReadOnly = true;
            this.tbEvrirelName.Size = new System.Drawing.Size(96, 21);
            this.tbEvrirelName.TabIndex = 3;
            // 
            // rgState
            // 
            this.rgState.EditValue = "심방";
            this.rgState.Location = new System.Drawing.Point(536, 16);
            this.rgState.Name = "rgState";
            this.rgState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("심방", "심방"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("전화", "전화"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("예배당", "예배당"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("커피숍", "커피숍"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("편지발송", "편지발송"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("기타", "기타")});
            this.rgState.Size = new System.Drawing.Size(224, 48);
            this.rgState.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 14);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "심방내용";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 168);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "담임목회자";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(80, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "방문일";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(63, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "보고서분류";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(232, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(91, 14);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "심방보고인물명";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(480, 16);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(21, 14);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Text = "상태";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(31, 445);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(35, 14);
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "회의내용";
            // 
            // tbReply
            // 
            this.tbReply.Location = new System.Drawing.Point(80, 280);
            this.tbReply.Name = "tbReply";
            this.tbReply.Size = new System.Drawing.Size(664, 72);
            this.tbReply.TabIndex = 10;
            // 
            // tbManager
            // 
            this.tbManager.Location = new System.Drawing.Point(80, 168);
            this.tbManager.Name = "tbManager";
            this.tbManager.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.tbManager.Properties.PopupFormSize = new System.Drawing.Size(300, 100);
            this.tbManager.Size = new System.Drawing.Size(200, 21);
            this.tbManager.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 192);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(44, 14);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Text = "특별요청";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(32, 280);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(35, 14);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "응답내용";
            // 
            // textKindOffer
            // 
            this.textKindOffer.EditValue = "";
            this.textKindOffer.Location = new System.Drawing.Point(80, 192);
            this.textKindOffer.Name = "textKindOffer";
            this.textKindOffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textKindOffer.Properties.Items.AddRange(new object[] {
            "",
            "십일조",
            "주일헌금",
            "선교헌금",
            "건축헌금",
            "감사헌금"});
            this.textKindOffer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textKindOffer.Size = new System.Drawing.Size(128, 21);
            this.textKindOffer.TabIndex = 8;
            // 
            // luCell
            // 
            this.luCell.Location = new System.Drawing.Point(248, 168);
            this.luCell.Name = "luCell";
            this.luCell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCell.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CellName", "CellName", 94, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.luCell.Properties.NullText = "null";
            this.luCell.Properties.ShowHeader = false;
            this.luCell.Size = new System.Drawing.Size(120, 21);
            toolTipTitleItem1.Text = "셀";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "선택사항";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.luCell.SuperTip = superToolTip1;
            this.luCell.TabIndex = 15;
            // 
            // luMokjang
            // 
            this.luMokjang.Location = new System.Drawing.Point(248, 192);
            this.luMokjang.Name = "luMokjang";
            this.luMokjang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMokjang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CellName", "CellName", 94, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.luMokjang.Properties.NullText = "null";
            this.luMokjang.Properties.ShowHeader = false;
            this.luMokjang.Size = new System.Drawing.Size(120, 21);
            toolTipTitleItem2.Text = "셀";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "선택사항";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.luMokjang.SuperTip = superToolTip2;
            this.luMokjang.TabIndex = 16;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(216, 168);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 17;
            this.labelControl11.Text = "셀장";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(216, 192);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(28, 14);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "목장장";
            // 
            // tbMokjang
            // 
            this.tbMokjang.Location = new System.Drawing.Point(400, 192);
            this.tbMokjang.Name = "tbMokjang";
            this.tbMokjang.Size = new System.Drawing.Size(144, 21);
            this.tbMokjang.TabIndex = 18;
            // 
            // btnNewVP
            // 
            this.btnNewVP.Location = new System.Drawing.Point(264, 432);
            this.btnNewVP.Name = "btnNewVP";
            this.btnNewVP.Size = new System.Drawing.Size(128, 32);
            this.btnNewVP.TabIndex = 22;
            this.btnNewVP.Text = "수정 및 SMS대리발송";
            this.btnNewVP.Click += new System.EventHandler(this.btnNewVP_Click);
            // 
            // checkMember
            // 
            this.checkMember.Location = new System.Drawing.Point(408, 416);
            this.checkMember.Name = "checkMember";
            this.checkMember.Properties.Caption = "VP 등록";
            this.checkMember.Size = new System.Drawing.Size(136, 19);
            this.checkMember.TabIndex = 23;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(40, 402);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(21, 14);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Text = "발신";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 218);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 17;
            this.labelControl20.Text = "연락사항";
            // 
            // tbSenderID
            // 
            this.tbSenderID.Location = new System.Drawing.Point(80, 216);
            this.tbSenderID.Name = "tbSenderID";
            this.tbSenderID.Size = new System.Drawing.Size(296, 21);
            this.tbSenderID.TabIndex = 24;
            // 
            // cbSendNumber
            // 
            this.cbSendNumber.Location = new System.Drawing.Point(80, 399);
            this.cbSendNumber.Name = "cbSendNumber";
            this.cbSendNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSendNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSendNumber.Size = new System.Drawing.Size(128, 21);
            this.cbSendNumber.TabIndex = 2;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(216, 218);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(98, 14);
            this.labelControl21.TabIndex = 17;
            this.labelControl21.Text = "수신자 (셀장/목장장)";
            // 
            // VisitEvrirelDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 470);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.cbSendNumber);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.tbSenderID);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.checkMember);
            this.Controls.Add(this.btnNewVP);
            this.Controls.Add(this.tbMokjang);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.luMokjang);
            this.Controls.Add(this.luCell);
            this.Controls.Add(this.textKindOffer);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.tbManager);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tbDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dtVisitDate);
            this.Controls.Add(this.tbVisit);
            this.Controls.Add(this.rgState);
            this.Controls.Add(this.tbEvrirelName);
            this.Controls.Add(this.cbCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "VisitEvrirelDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "심방";
            this.Load += new System.EventHandler(this.VisitEvrirelDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVisitDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVisitDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEvrirelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKindOffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMokjang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMokjang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSenderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSendNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Fields
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The record shown and edited here, exposed through the VisitDoc property; SendMsg reads
        /// JangroID, ManagerID and MemberName from it.
        /// </summary>
        private VisitDoc visitDoc = new VisitDoc();
        private GroupDoc groupDoc = new GroupDoc();
        /// <summary>
        /// Shared by Load (visit categories) and SendMsg (notice phone numbers), so its current row
        /// changes as each list is read.
        /// </summary>
        private SettingDoc settingDoc = new SettingDoc();
        private EvrirelDoc evrirelDoc = new EvrirelDoc();
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private MemoEdit tbVisit;
        private TextEdit tbDate;
        private TextEdit tbEvrirelName;
        private DateEdit dtVisitDate;
        private ComboBoxEdit cbCategory;
        private RadioGroup rgState;
        private LabelControl labelControl1, labelControl2, labelControl3, labelControl7, labelControl8, labelControl13;
        private LabelControl labelControl14;
        private MemoEdit tbReply;
        private MemoExEdit tbManager;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private ComboBoxEdit textKindOffer;
        private LookUpEdit luCell;
        private LookUpEdit luMokjang;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextEdit tbMokjang;
        private SimpleButton btnNewVP;

        private CheckEdit checkMember;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private TextEdit tbSenderID;
        /// <summary>
        /// Recipient row being saved; SendMsg reassigns it to each list item in turn.
        /// </summary>
        private Message.Message2UserDoc msgUserDoc = new Message.Message2UserDoc();
        private Message.MessageSendDoc msgSendDoc = new Message.MessageSendDoc();
        private Message.MessageUserDoc msgUserDoc2 = new Message.MessageUserDoc();
        /// <summary>
        /// Replaced with a new MessageDoc on every send, so its MessageID is that of the latest
        /// message created.
        /// </summary>
        private Message.MessageDoc msgDoc = new Message.MessageDoc();
        private ComboBoxEdit cbSendNumber;
        private LabelControl labelControl21;
        #endregion

        #region Init
        /// <summary>
        /// 생성자
        /// </summary>
        public VisitEvrirelDlg()
        {
            // InitializeComponent must run first, since the code below fills cbSendNumber.
            InitializeComponent();
            try
            {
                Cursor = Cursors.WaitCursor;
                cbSendNumber.Properties.Items.Clear();
                Message.ReturnPhoneDoc retDoc = new Message.ReturnPhoneDoc();
                // Each returned row is loaded into retDoc and its ReturnPhone is added as a
                // choice. The user's own mobile is selected if it is listed, otherwise the first
                // entry is. No rows leaves the combo empty, and SendMsg then sends nothing.
                DataSet ds = retDoc.FindByUserID(Common.Biz.ClientDBDoc.ClientName);
                if (ds != null && ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        retDoc.Row2Doc(ds.Tables[0].Rows[i]);
                        cbSendNumber.Properties.Items.Add(retDoc.ReturnPhone);
                    }
                    if (cbSendNumber.Properties.Items.Count > 0)
                    {
                        if (cbSendNumber.Properties.Items.Contains(Common.Biz.ClientUserDoc.MobilePhone))
                        {
                            cbSendNumber.Text = Common.Biz.ClientUserDoc.MobilePhone;
                        }
                        else
                        {
                            cbSendNumber.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only shown; the dialog is still built, possibly with an empty
                // sender list.
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// VisitDoc
        /// </summary>
        public VisitDoc VisitDoc
        {
            get { return visitDoc; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Sends the two texts to the visit's recipients and returns quietly if no sender number is
        /// chosen or the cash is too low. The cost checked is CostBySMS of the notice-setting row
        /// count plus two, so three setting rows compare CostBySMS(5) with the user's Cash. Every
        /// phone number is normalised by removing "-" and "null". sendlist holds numbers already
        /// used, so each number is messaged at most once.
        /// </summary>
        private void SendMsg(string movingInfo, string moking)
        {
            if (cbSendNumber.Text.Equals("")) return;
            MemberDoc member = new MemberDoc();

            settingDoc.SettingName = Member.Biz.SettingDoc.SettingName_EvrirelMobile;
            DataSet ds = settingDoc.FindBySettingName();

            // 캐쉬 충분한지 체크
            msgUserDoc2.ClientName = Common.Biz.ClientDBDoc.ClientName;
            msgUserDoc2.UserID = Common.Biz.ClientUserDoc.UserID;
            msgUserDoc2.FindByClientName();
            // This total is also passed as the cost of every message sent below.
            double cash = msgDoc.CostBySMS(ds.Tables[0].Rows.Count + 2);

            if (msgUserDoc2.Cash < cash) return;

            ArrayList msguserlist = new ArrayList();
            ArrayList sendlist = new ArrayList();

            // The member with JangroID gets separate messages: movingInfo prefixed with the
            // member's name and "님", then moking unchanged. Their number goes into sendlist so the
            // later lists skip it.
            if (visitDoc.JangroID > 0)
            {
                member.MemberID = visitDoc.JangroID;
                member.FindByID();
                sendlist.Add(member.MobilePhone.Replace("-", "").Replace("null", ""));

                Message.Message2UserDoc jangroUser = new Message.Message2UserDoc();
                // The MessageID set here is replaced with the new message's ID in the
                // three-argument SendMsg before the row is saved.
                jangroUser.MessageID = msgDoc.MessageID;
                jangroUser.MessageUserID = msgUserDoc2.MessageUserID.ToString();
                jangroUser.MemberName = "";
                jangroUser.MobilePhone = member.MobilePhone.Replace("-", "").Replace("null", "");
                jangroUser.MemberID = member.MemberID;
                jangroUser.CallName = "";
                jangroUser.Cost = msgDoc.CostBySMS();
                // A member with no mobile number is recorded in sendlist but sent nothing.
                if (jangroUser.MobilePhone.Trim().Equals(""))
                {
                }
                else
                {
                    ArrayList jangroList = new ArrayList();
                    jangroList.Add(jangroUser);

                    if (!movingInfo.Trim().Equals(""))
                        SendMsg(string.Concat(member.MemberName, "님", movingInfo), cash, jangroList);
                    if (!moking.Trim().Equals(""))
                        SendMsg(moking, cash, jangroList);
                }
            }

            // Numbers stored under the notice-mobile setting come next. Blank values, and values
            // that are empty after normalising, are skipped.
            DataRow[] drs = settingDoc.SettingValues(Member.Biz.SettingDoc.SettingName_EvrirelMobile);
            for (int i = 0; i < drs.Length; i++)
            {
                // The loop reads settingDoc.SettingValue after Row2Doc rather than the returned
                // doc.
                Member.Biz.SettingDoc doc = settingDoc.Row2Doc(drs[i]);
                if (!settingDoc.SettingValue.Equals(""))
                {
                    if (!sendlist.Contains(settingDoc.SettingValue.Replace("-", "").Replace("null", "")))
                    {
                        sendlist.Add(settingDoc.SettingValue.Replace("-", "").Replace("null", ""));

                        Message.Message2UserDoc msgUser = new Message.Message2UserDoc();
                        msgUser.MessageID = msgDoc.MessageID;
                        msgUser.MessageUserID = msgUserDoc2.MessageUserID.ToString();
                        msgUser.MemberName = "";
                        msgUser.MobilePhone = settingDoc.SettingValue.Replace("-", "").Replace("null", "");
                        msgUser.MemberID = 0;
                        msgUser.CallName = "";
                        msgUser.Cost = msgDoc.CostBySMS();
                        if (msgUser.MobilePhone.Trim().Equals(""))
                        {
                        }
                        else
                        {
                            msguserlist.Add(msgUser);
                        }
                    }
                }
            }
            // The recipients typed in the box are split on ';'. For "111-22;11122" the second
            // entry normalises to the same "11122" and is skipped. An empty entry is put into
            // sendlist but not into msguserlist.
            string[] strArray = tbSenderID.Text.Split(new char[] { ';' });
            for (int i = 0; i < strArray.Length; i++)
            {
                if (sendlist.Contains(strArray[i].Replace("-", "").Replace("null", "")))
                {
                    continue;
                }

                sendlist.Add(strArray[i].Replace("-", "").Replace("null", ""));

                Message.Message2UserDoc msgUser = new Message.Message2UserDoc();
                msgUser.MessageID = msgDoc.MessageID;
                msgUser.MessageUserID = msgUserDoc2.MessageUserID.ToString();
                msgUser.MemberName = "";
                msgUser.MobilePhone = strArray[i].Replace("-", "").Replace("null", "");
                msgUser.MemberID = 0;
                msgUser.CallName = "";
                msgUser.Cost = msgDoc.CostBySMS();
                if (msgUser.MobilePhone.Trim().Equals(""))
                {
                }
                else
                {
                    msguserlist.Add(msgUser);
                }
            }


            // The manager from ManagerID is added last, unless their normalised number is already
            // in sendlist.
            if (visitDoc.ManagerID > 0)
            {
                member.MemberID = visitDoc.ManagerID;
                member.FindByID();
                if (!sendlist.Contains(member.MobilePhone.Replace("-", "").Replace("null", "")))
                {
                    sendlist.Add(member.MobilePhone.Replace("-", "").Replace("null", ""));

                    Message.Message2UserDoc msgUser = new Message.Message2UserDoc();
                    msgUser.MessageID = msgDoc.MessageID;
                    msgUser.MessageUserID = msgUserDoc2.MessageUserID.ToString();
                    msgUser.MemberName = "";
                    msgUser.MobilePhone = member.MobilePhone.Replace("-", "").Replace("null", "");
                    msgUser.MemberID = member.MemberID;
                    msgUser.CallName = "";
                    msgUser.Cost = msgDoc.CostBySMS();
                    msguserlist.Add(msgUser);
                }
            }


            // Both texts go to the same list as two separate messages. An exception from either
            // send is shown here instead of reaching btnNewVP_Click, so the dialog still closes
            // with OK.
            try
            {
                if (!movingInfo.Trim().Equals(""))
                    SendMsg(movingInfo, cash, msguserlist);

                if (!moking.Trim().Equals(""))
                    SendMsg(moking, cash, msguserlist);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates one immediate, unreserved message with type "80" from the selected sender
        /// number. It then saves a recipient row for each list entry and queues the send request,
        /// in that order. Rows need the MessageID that Create assigns. Exceptions go back to the
        /// caller.
        /// </summary>
        private void SendMsg(string sendMsg, double unitCost, ArrayList msguserlist)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                msgDoc = new Message.MessageDoc();
                msgDoc.ClientName = Common.Biz.ClientDBDoc.ClientName;
                msgDoc.UserID = Common.Biz.ClientUserDoc.UserID;
                msgDoc.ReturnPhone = cbSendNumber.Text;
                msgDoc.Msg = sendMsg;
                msgDoc.Reserve = false;
                msgDoc.ReserveTime = DateTime.Now;
                msgDoc.CrUserID = Common.Biz.ClientUserDoc.UserID;
                msgDoc.UpUserID = Common.Biz.ClientUserDoc.UserID;
                msgDoc.Cost = unitCost;
                msgDoc.MessageType = "80";

                int nRst = msgDoc.Create();

                
                foreach (Message.Message2UserDoc item in msguserlist)
                {
                    // The same recipient objects are reused when the caller sends a second text.
                    // Resetting MessageID here ties each saved row to the message just created.
                    msgUserDoc = item;
                    msgUserDoc.MessageID = msgDoc.MessageID;
                    msgUserDoc.Create();
                }

                msgSendDoc = new Message.MessageSendDoc();
                msgSendDoc.MessageID = msgDoc.MessageID;
                msgSendDoc.REQ_DATE = DateTime.Now;
                msgSendDoc.CALL_FROM = msgDoc.ReturnPhone;
                msgSendDoc.ISREQ = false;
                msgSendDoc.SMS_TXT = msgDoc.Msg;
                // The send request carries only the message ID, sender number and text; recipients
                // are linked through the rows saved above.
                msgSendDoc.SendSms();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Event
        private void VisitEvrirelDlg_Load(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Each visit-category setting value is appended to cbCategory; the list is not
                // cleared first.
                DataRow[] drs = settingDoc.SettingValues(Member.Biz.SettingDoc.SettingName_Visit);
                for (int i = 0; i < drs.Length; i++)
                {
                    Member.Biz.SettingDoc doc = settingDoc.Row2Doc(drs[i]);
                    cbCategory.Properties.Items.Add(doc.SettingValue);
                }

                InitLookUpEdit();
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        private void btnNewVP_Click(object sender, System.EventArgs e)
        {
            try
            {
                // visitDoc.FindByID runs before the reply fields are copied, so the update writes
                // the edited reply and offering kind over the record as just read.
                DataRow dr = visitDoc.FindByID();
                visitDoc.CategoryReply = textKindOffer.Text;
                visitDoc.Reply = tbReply.Text;
                visitDoc.Update();
                // Only the first text is filled, so SendMsg sends "<name>님 양육 심방했습니다." and skips
                // the empty second one.
                SendMsg(string.Concat(visitDoc.MemberName, "님 양육 심방했습니다."), "" );
                // Setting OK closes the dialog even when SendMsg returned early without sending.
                // If the update throws, the error is shown and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
