/*
 * Shows and edits one tax record tied to a member, with taxMemberDoc as the state every handler
 * shares. LoadData fills the editors from that record. The member picker replaces the linked
 * member and refreshes the read-only fields from the member and family records. OK writes the
 * dates, the resign flag and the comment back, then calls Update or Create. Each handler catches
 * its own exceptions and shows them in a message box, so a failure leaves the dialog open.
 */
#define TRACE

using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using zalvaNex.Member.Common;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using zalvaNex.Tax.Biz;

namespace zalvaNex.Tax.UI
{
	public class TaxMemberDlg : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit btnMember;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit tbDuty;
		private DevExpress.XtraEditors.TextEdit tbGender;
		private DevExpress.XtraEditors.TextEdit tbBirthDate;
		private DevExpress.XtraEditors.TextEdit tbMobile;
		private DevExpress.XtraEditors.TextEdit tbAddr1;
		private DevExpress.XtraEditors.TextEdit tbAddr2;
		private DevExpress.XtraEditors.DateEdit tbInDate;
		private DevExpress.XtraEditors.DateEdit tbOutDate;
		private DevExpress.XtraEditors.CheckEdit ckbResign;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.PictureEdit tbPhoto;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.MemoEdit tbComment;
		/// <summary>
		/// Public so the caller can read it after the dialog returns OK; MemberId must be nonzero
		/// before OK will save.
		/// </summary>
		public TaxMemberDoc taxMemberDoc = new TaxMemberDoc();

		private System.ComponentModel.IContainer components = null;

		public TaxMemberDlg()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Setting TaxMemberId first is required, since FindByID looks the record up by it and
		/// fills the document's properties; the returned row is not used.
		/// </summary>
		public void LoadData(int taxMemberId)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				taxMemberDoc.TaxMemberId = taxMemberId;
				DataRow dr = taxMemberDoc.FindByID();
				btnMember.Text = taxMemberDoc.MemberName;
				tbDuty.Text = taxMemberDoc.Duty;
				tbGender.Text = taxMemberDoc.Gender;
				tbBirthDate.Text = taxMemberDoc.BirthDate;
				tbMobile.Text = taxMemberDoc.MobilePhone;
				tbPhoto.EditValue = taxMemberDoc.Photo;
				// Each "%lf" in the stored comment becomes a line break in the memo editor.
				tbComment.Text = taxMemberDoc.Comment.Replace("%lf", System.Environment.NewLine);
				
				tbAddr1.Text = taxMemberDoc.Address1;
				tbAddr2.Text = taxMemberDoc.Address2;
				
				// Assigning a null nullable DateTime to EditValue blanks the editor, which is the
				// same null state btnOK_Click checks for.
				System.Nullable<System.DateTime> _defaultDateTime = null;
				
				// Dates are stored as "yyyyMMdd" text (see the save). Any other text, an empty
				// string among them, is shown as a blank editor and not as an error.
				DateTime inDate, outDate;
				if (DateTime.TryParseExact(taxMemberDoc.InDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out inDate) == false)
				{
					tbInDate.EditValue = _defaultDateTime;
				}
				else
				{
					tbInDate.DateTime = inDate;
				}
				if (DateTime.TryParseExact(taxMemberDoc.OutDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out outDate) == false)
				{
					tbOutDate.EditValue = _defaultDateTime;
				}
				else
				{
					tbOutDate.DateTime = outDate;
				}
				ckbResign.Checked = taxMemberDoc.IsResign;
			}
			catch(Exception ex)
			{
				// The YesNo answer is ignored; editors filled before the exception keep their new
				// values.
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Opens MemberSearch with the typed name as the search value. Only when it returns OK are
		/// the member reloaded by ID and taxMemberDoc.MemberId replaced. Cancel leaves both the
		/// fields and MemberId unchanged.
		/// </summary>
		private void ButtonSelectMember()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				MemberSearch memberSearch = new MemberSearch();
				memberSearch.SearchField = "MemberName";
				memberSearch.SearchValue = btnMember.Text;
				// The search runs before ShowDialog, so the dialog opens on results for the
				// current text.
				memberSearch.Search();
				
				if (memberSearch.ShowDialog() == DialogResult.OK)
				{
					MemberDoc memberDoc = new MemberDoc();
					memberDoc.MemberID = memberSearch.GetMemberDoc.MemberID;
					DataRow memDr = memberDoc.FindByID(true);
					taxMemberDoc.MemberId = memberDoc.MemberID;
					btnMember.Text = memberDoc.MemberName;
					tbDuty.Text = memberDoc.Duty;
					tbGender.Text = memberDoc.Gender;
					tbBirthDate.Text = memberDoc.BirthDate;
					tbMobile.Text = memberDoc.MobilePhone;
					tbPhoto.EditValue = memberDoc.Photo;
					//호수 주소
					FamilyInfoDoc famDoc = new FamilyInfoDoc();
					famDoc.FamilyInfoID = memberDoc.FamilyInfoID;
					DataRow famDr = famDoc.FindByID();
					
					// City, gu and dong are joined with single spaces, e.g. "A", "B", "C" gives "A
					// B C"; empty parts still leave their spaces.
					tbAddr1.Text = famDoc.AddrCity + " " + famDoc.AddrGu + " " + famDoc.AddrDong;
					tbAddr2.Text = famDoc.AddrBunji;
				}
			}
			catch(Exception ex)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Enter in the name box runs the same lookup as the plus button.
		/// </summary>
		private void btnMember_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				ButtonSelectMember();
			}
		}
		
		private void btnMember_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ButtonSelectMember();
		}
		
		//날짜 셀렉트
		private void tbInDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Index 1 is the Delete button added second in InitializeComponent (index 0 is the
			// drop-down). Clearing to null makes OK save an empty date.
			if (e.Button.Index == 1)
			{
				tbInDate.EditValue = null;
			}
		}
		
		private void tbOutDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1)
			{
				tbOutDate.EditValue = null;
			}
		}
		
		private void tbOutDate_EditValueChanged(object sender, System.EventArgs e)
		{
			
		}
		
		//저장하기
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// A MemberId of 0 means no member has been picked, so the save stops and the
				// dialog stays open; finally still restores the cursor.
				if (taxMemberDoc.MemberId == 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("성도명을 선택해주세요.", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					return;
				}
				
				// A blank editor is stored as an empty string, otherwise as eight digits
				// year-month-day, the form LoadData parses back.
				if (tbInDate.EditValue == null)
				{
					taxMemberDoc.InDate = "";
				}
				else
				{
					taxMemberDoc.InDate = tbInDate.DateTime.ToString("yyyyMMdd");
				}
				if (tbOutDate.EditValue == null)
				{
					taxMemberDoc.OutDate = "";
				}
				else
				{
					taxMemberDoc.OutDate = tbOutDate.DateTime.ToString("yyyyMMdd");
				}
				taxMemberDoc.IsResign = ckbResign.Checked;
				taxMemberDoc.Comment = tbComment.Text;
				// A positive TaxMemberId means LoadData loaded an existing record; otherwise a new
				// one is created.
				if (taxMemberDoc.TaxMemberId > 0)
				{
					taxMemberDoc.Update();
				}
				else
				{
					taxMemberDoc.Create();
				}
				// Setting DialogResult closes the modal dialog; it is skipped when Update or
				// Create throws.
				DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void REport_Load(object sender, System.EventArgs e)
		{
		}
		
		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// Builds the layout and wires the handlers; btnCancel closes the dialog through its
		/// DialogResult of Cancel, without a click handler.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnMember = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tbDuty = new DevExpress.XtraEditors.TextEdit();
            this.tbGender = new DevExpress.XtraEditors.TextEdit();
            this.tbBirthDate = new DevExpress.XtraEditors.TextEdit();
            this.tbMobile = new DevExpress.XtraEditors.TextEdit();
            this.tbAddr1 = new DevExpress.XtraEditors.TextEdit();
            this.tbAddr2 = new DevExpress.XtraEditors.TextEdit();
            this.tbInDate = new DevExpress.XtraEditors.DateEdit();
            this.tbOutDate = new DevExpress.XtraEditors.DateEdit();
            this.ckbResign = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tbComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbResign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "성도명 : ";
            // 
            // btnMember
            // 
            this.btnMember.EditValue = "";
            this.btnMember.Location = new System.Drawing.Point(84, 8);
            this.btnMember.Name = "btnMember";
            this.btnMember.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.btnMember.Properties.Appearance.Options.UseBackColor = true;
            this.btnMember.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "DB에서 특정 사람의 정보 가져오기", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnMember.Properties.NullText = "ex) 홍길동";
            this.btnMember.Properties.NullValuePrompt = "ex) 홍길동";
            this.btnMember.Properties.NullValuePromptShowForEmptyValue = true;
            this.btnMember.Size = new System.Drawing.Size(134, 22);
            this.btnMember.TabIndex = 216;
            this.btnMember.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnMember_ButtonClick);
            this.btnMember.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMember_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(42, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "직분 : ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(42, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "성별 : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(42, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "생일 : ";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(42, 116);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "전화 : ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(42, 142);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "주소 : ";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(42, 168);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "번지 : ";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 194);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(69, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "시작년월일 : ";
            // 
            // tbDuty
            // 
            this.tbDuty.Location = new System.Drawing.Point(84, 34);
            this.tbDuty.Name = "tbDuty";
            this.tbDuty.Properties.ReadOnly = true;
            this.tbDuty.Size = new System.Drawing.Size(119, 20);
            this.tbDuty.TabIndex = 217;
            this.tbDuty.TabStop = false;
            // 
            // tbGender
            // 
            this.tbGender.Location = new System.Drawing.Point(84, 60);
            this.tbGender.Name = "tbGender";
            this.tbGender.Properties.ReadOnly = true;
            this.tbGender.Size = new System.Drawing.Size(119, 20);
            this.tbGender.TabIndex = 218;
            this.tbGender.TabStop = false;
            // 
            // tbBirthDate
            // 
            this.tbBirthDate.Location = new System.Drawing.Point(84, 86);
            this.tbBirthDate.Name = "tbBirthDate";
            this.tbBirthDate.Properties.ReadOnly = true;
            this.tbBirthDate.Size = new System.Drawing.Size(159, 20);
            this.tbBirthDate.TabIndex = 219;
            this.tbBirthDate.TabStop = false;
            // 
            // tbMobile
            // 
            this.tbMobile.Location = new System.Drawing.Point(84, 112);
            this.tbMobile.Name = "tbMobile";
            this.tbMobile.Properties.ReadOnly = true;
            this.tbMobile.Size = new System.Drawing.Size(151, 20);
            this.tbMobile.TabIndex = 220;
            this.tbMobile.TabStop = false;
            // 
            // tbAddr1
            // 
            this.tbAddr1.Location = new System.Drawing.Point(84, 138);
            this.tbAddr1.Name = "tbAddr1";
            this.tbAddr1.Properties.ReadOnly = true;
            this.tbAddr1.Size = new System.Drawing.Size(255, 20);
            this.tbAddr1.TabIndex = 221;
            this.tbAddr1.TabStop = false;
            // 
            // tbAddr2
            // 
            this.tbAddr2.Location = new System.Drawing.Point(84, 164);
            this.tbAddr2.Name = "tbAddr2";
            this.tbAddr2.Properties.ReadOnly = true;
            this.tbAddr2.Size = new System.Drawing.Size(255, 20);
            this.tbAddr2.TabIndex = 222;
            this.tbAddr2.TabStop = false;
            // 
            // tbInDate
            // 
            this.tbInDate.EditValue = null;
            this.tbInDate.Location = new System.Drawing.Point(84, 190);
            this.tbInDate.Name = "tbInDate";
            this.tbInDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.tbInDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbInDate.Size = new System.Drawing.Size(109, 20);
            this.tbInDate.TabIndex = 223;
            this.tbInDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbInDate_ButtonClick);
            // 
            // tbOutDate
            // 
            this.tbOutDate.EditValue = null;
            this.tbOutDate.Location = new System.Drawing.Point(84, 216);
            this.tbOutDate.Name = "tbOutDate";
            this.tbOutDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.tbOutDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbOutDate.Size = new System.Drawing.Size(109, 20);
            this.tbOutDate.TabIndex = 224;
            this.tbOutDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbOutDate_ButtonClick);
            this.tbOutDate.EditValueChanged += new System.EventHandler(this.tbOutDate_EditValueChanged);
            // 
            // ckbResign
            // 
            this.ckbResign.Location = new System.Drawing.Point(84, 242);
            this.ckbResign.Name = "ckbResign";
            this.ckbResign.Properties.Caption = "퇴직 여부";
            this.ckbResign.Size = new System.Drawing.Size(95, 19);
            this.ckbResign.TabIndex = 225;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(248, 378);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 226;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(329, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 227;
            this.btnCancel.Text = "취소";
            // 
            // tbPhoto
            // 
            this.tbPhoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbPhoto.Location = new System.Drawing.Point(372, 48);
            this.tbPhoto.Name = "tbPhoto";
            this.tbPhoto.Properties.NullText = "photo";
            this.tbPhoto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tbPhoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.tbPhoto.Properties.ZoomAccelerationFactor = 1;
            this.tbPhoto.Size = new System.Drawing.Size(148, 162);
            this.tbPhoto.TabIndex = 228;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(30, 260);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 229;
            this.labelControl9.Text = "비고내역";
            // 
            // tbComment
            // 
            this.tbComment.Location = new System.Drawing.Point(8, 278);
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(512, 94);
            this.tbComment.TabIndex = 230;
            // 
            // TaxMemberDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 416);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.tbPhoto);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ckbResign);
            this.Controls.Add(this.tbOutDate);
            this.Controls.Add(this.tbInDate);
            this.Controls.Add(this.tbAddr2);
            this.Controls.Add(this.tbAddr1);
            this.Controls.Add(this.tbMobile);
            this.Controls.Add(this.tbBirthDate);
            this.Controls.Add(this.tbGender);
            this.Controls.Add(this.tbDuty);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnMember);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "TaxMemberDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "세금계산서 성도 정보";
            this.Load += new System.EventHandler(this.REport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbResign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
