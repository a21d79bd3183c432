/*
 * Builds the member-editing window: the constructor creates the business documents and child
 * panels, docks the panels into their tab pages, restores the saved layout and fills the drop-down
 * lists from setting rows. Creating a new member writes a family record first, then the member,
 * then links the two and optionally adds the member to the current group before reloading the
 * form. The fields set in the constructor are shared by every handler, and currentGroupID decides
 * whether a new member joins a group. Any exception is shown in an error message box, and the wait
 * cursor is always reset in a finally block.
 */
using System;
using System.Data;
using System.Security.Permissions;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Zip;

namespace zalvaNex.Member.UI {
	public partial class MemberForm : System.Windows.Forms.Form {
		/// <summary>
		/// Fields are set up before InitializeComponent; the lookup members and tab-page docking
		/// come after it, because those designer controls exist only once it has run.
		/// </summary>
		public MemberForm() {
			this.memberDoc = new MemberDoc();
			this.familyInfoDoc = new FamilyInfoDoc();

			this.settingDoc = new SettingDoc();
			this.visit = new Visit();
			this.memberAttend = new MemberAttend();
			this.memberContribute = new MemberContribute();
			this.history = new zalvaNex.Member.Common.History();
			this.familyChanges = new FamilyChanges();
			this.visitLoaded = false;
			this.attendLoaded = false;
			this.contributeLoaded = false;

            this.familyGroup = new FamilyGroup();
			this.currentGroupID = 0;
			this.memberCodes = null;
			this.groupDataSet = new DataSet();
			this.member2GroupDoc = new Member2GroupDoc();
			this.eduDataSet = new DataSet();
			this.member2EduDoc = new Member2EduDoc();
			this.memberPhotoDoc = new MemberPhotoDoc();
			this.tempMemberDoc = new MemberDoc();
			this.gridSortDefault = null;
			this.historyDoc = new HistoryDoc();
			this.windowLayoutDoc = new WindowLayoutDoc();
			this.isLoading = false;
			this.findZip = new FindZip();
			this.denyUsersDoc = new DenyUsersDoc();
			this.groupDoc = new GroupDoc();
			this.eduDoc = new EduDoc();
			this.components = null;

            this.InitializeComponent();

			// Both lookups bind MemberID as the stored value and show MemberName.
			this.lookUpPosition.Properties.ValueMember = "MemberID";
			this.lookUpPosition.Properties.DisplayMember = "MemberName";
			this.lookUpStatus.Properties.ValueMember="MemberID";
			this.lookUpStatus.Properties.DisplayMember="MemberName";

			this.visitTabPage.Controls.Add(this.visit);
			this.visit.Dock=DockStyle.Fill;

			this.attendTabPage.Controls.Add(this.memberAttend);
			this.memberAttend.Dock=DockStyle.Fill;

			this.contributeTabPage.Controls.Add(this.memberContribute);
			this.memberContribute.Dock=DockStyle.Fill;

			this.historyTabPage.Controls.Add(this.history);
			this.history.Dock=DockStyle.Fill;

			this.transferStatusTabPage.Controls.Add(this.familyChanges);
			this.familyChanges.Dock=DockStyle.Fill;

			this.dimensionTabPage.Controls.Add(this.familyGroup);
			this.familyGroup.Dock=DockStyle.Fill;

			// The tab check below reads the selected page after RestoreLayout has run. Index 0 is
			// forced unless the selected page is layoutGroupChurchInfo and IsAllow returns false
			// for the current user and "訪視".
			this.RestoreLayout();
			if (!this.CommonTabPage.SelectedTabPageName.Equals(this.layoutGroupChurchInfo.Name) || this.denyUsersDoc.IsAllow(ClientUserDoc.UserID,"訪視")) { 
				this.CommonTabPage.SelectedTabPageIndex=0;
			}
			this.loadSettingData();

			try {
				this.Cursor=Cursors.WaitCursor;
				// The detail and address groups are disabled only when the decrypted
				// ClientDBDoc.Expire value equals one of the two fixed strings. A failed
				// decryption is reported in a message box and leaves both groups enabled.
				AesDoc aesDoc=new AesDoc();
				string key=aesDoc.AESDecrypt128(ClientDBDoc.Expire);
				if (key.Equals("jGv349iDwW/g963CJK+bbw==") || key.Equals("p6NqkXRKHRrL5PYY/LbuCw==")){
					this.detailGroup.Enabled=false;
					this.addressGroup.Enabled=false;
				}
			}catch(Exception ex){
				DialogResult result=XtraMessageBox.Show(ex.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}finally{
				this.Cursor=Cursors.Default;
			}
		}
		/// <summary>
		/// Fills each drop-down from the rows SettingDoc returns for one setting name, converting
		/// each row with Row2Doc and appending its SettingValue in row order. Items are only
		/// appended, never cleared, so a second call would list every value twice.
		/// </summary>
		private void loadSettingData() {
			try {
				this.Cursor=Cursors.WaitCursor;

				DataRow[] drArray=null;

				// =====生日為國曆/農曆
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_BirthLunar);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.birthIsLunarComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}

				// =====職務項目
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_Duty);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.dutyComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}

				// =====隸屬項目
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_EntryKind);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.entryKindTextEdit.Properties.Items.Add(doc.SettingValue);
				}

				// =====家庭關係項目下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_FamilyRelation);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.theKinTextEdit.Properties.Items.Add(doc.SettingValue);
				}

				// =====國籍下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_Country);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.nationalityComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}
				
				// ======性別項目下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_Gender);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.sexComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}

				// ======結婚狀況項目下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_Merrage);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.merryComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}

				// ======會友身分項目下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_MemberKind);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.memberKindComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}

				// ======身分項目下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_Shin);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.shinCombo.Properties.Items.Add(doc.SettingValue);
				}

				// ======其他資料項目下拉
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_FamilyRelation);
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					this.dream1ComboBoxEdit.Properties.Items.Add(doc.SettingValue);
				}

				// ======基本學歷項目
				drArray=this.settingDoc.SettingValues(SettingDoc.SettingName_BasicEdu);
				// Blank basic-education values are skipped. The rest are added to the checked list
				// unchecked.
				for (int i=0;i<drArray.Length;i++) {
					SettingDoc doc=this.settingDoc.Row2Doc(drArray[i]);
					if (doc.SettingValue.Trim().Equals("")) continue;
					this.basicEduList.Items.Add(doc.SettingValue,false);
				}

				this.isLoading=true;
			}catch(Exception ex){
				DialogResult result=XtraMessageBox.Show(ex.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}finally{
				this.Cursor=Cursors.Default;
			}
		}
		/// <summary>
		/// The note panel shows only when the text has non-blank characters: "  " hides it, "VIP"
		/// shows it. A null value throws in Trim, and that exception is not caught here.
		/// </summary>
		public string NotePanelGroup {
			set {
				this.notePanelGroup.Visible=(value.Trim().Length>0);
				this.notePanelGroup.Text=value;
			}
		}
		/// <summary>
		/// Read only when a new member is created; any value of 0 or less means the member joins no
		/// group.
		/// </summary>
		public int CurrentGroupID {
			set {
				this.currentGroupID=value;
			}
		}
		public DevExpress.XtraLayout.LayoutControl BaseLayout {
			get {
				return this.baseLayout;
			}
		}
		private void cellphoneTextEdit_SelectedValueChanged(object sender,EventArgs e) {
		}
		private void technologyTextBox_SelectedValueChanged(object sender,EventArgs e) {
		}
		private void barButtonItemGroupTag_ItemClick(object sender,ItemClickEventArgs e) {
		}
		private void barButtonItemPrint_ItemClick(object sender,EventArgs e) {
		}
		private void barButtonItemWorkFolder_ItemClick(object sender,EventArgs e) {
		}
		private void textEdit_EditValueChanged(object sender,EventArgs e) {
		}
		/// <summary>
		/// Runs the toolbar's New handler with a null sender and empty item arguments, so callers
		/// get the same create-and-load path as the button.
		/// </summary>
		public void NewMember() {
			this.barButtonItemNew_ItemClick(null,new DevExpress.XtraBars.ItemClickEventArgs(null,null));
		}
		/// <summary>
		/// The family and member refer to each other, so the order matters. The family is created
		/// first so the member can carry its FamilyInfoID, and only after the member exists is its
		/// MemberID written back as FamilyHolderID.
		/// </summary>
		private void barButtonItemNew_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				this.Cursor=Cursors.WaitCursor;

				this.familyInfoDoc=new FamilyInfoDoc();
				this.familyInfoDoc.Create();

				this.memberDoc=new MemberDoc();
				this.memberDoc.FamilyInfoID=this.familyInfoDoc.FamilyInfoID;
				this.memberDoc.MemberName=MemberDoc.NewMemberName;
				this.memberDoc.MemberNameReal=this.memberDoc.GetMemberNameReal(this.memberDoc.Duty,this.memberDoc.MemberNameReal);
				this.memberDoc.Create();

				DataRow dr=this.familyInfoDoc.FindByID();
				this.familyInfoDoc.FamilyHolderID=this.memberDoc.MemberID;
				this.familyInfoDoc.Update();

				if (currentGroupID>0) {
					this.member2GroupDoc.GroupID=currentGroupID;
					// A one-element ID list; the -1 placeholder is replaced by the new MemberID
					// before Create is called.
					int[] memberIDList=new int[] { -1 };
					memberIDList[0]=this.memberDoc.MemberID;
					this.member2GroupDoc.Create(memberIDList);
				}

				// Reloads the whole form from the stored member, so the screen shows what was just
				// written.
				this.LoadData(this.memberDoc.MemberID);
			}catch(Exception ex){
				DialogResult result=XtraMessageBox.Show(ex.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}finally{
				this.Cursor=Cursors.Default;
			}
		}
		private void refreshGMapView() {
			try {
				this.Cursor=Cursors.WaitCursor;

				// Leaves the map untouched when either coordinate is exactly 0.0. The early return
				// still passes through finally, so the cursor is restored.
				if (this.familyInfoDoc.Lat==0.0 || this.familyInfoDoc.Lon==0.0) return;
					
				// The page size and position are sent as query parameters; for example, a 400×300
				// browser at 25.03, 121.56 gives "?w=400&h=300&lat=25.03&lon=121.56".
				this.webBrowser.Navigate("file:///DATA/googlemap.htm?w="+this.webBrowser.Width+"&h="+this.webBrowser.Height+"&lat="+this.familyInfoDoc.Lat+"&lon="+this.familyInfoDoc.Lon);
			}catch(Exception ex){
				DialogResult result=XtraMessageBox.Show(ex.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}finally{
				this.Cursor=Cursors.Default;
			}
		}
	}
}
