/*
 * Builds a member-editing form. The constructor creates the business-document objects and the
 * child panels, and docks each panel into its host. It then binds two lookups to the setting value
 * column and fills the choice lists from stored settings. Creating a new member makes a family
 * record, then a member linked to it, then makes that member the family holder. It optionally puts
 * the member in the current group and reloads the form for that member. The groupId field, written
 * through CurrentGroupID, is read when a new member is created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;

using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Member.Common;

namespace zalvaNex.Member.UI {
	public partial class MemberForm {
		public MemberForm() {
			memberDoc = new MemberDoc();
			familyInfoDoc = new FamilyInfoDoc();
			settingDoc = new SettingDoc();
			visit = new Visit();
			attendPage = new MemberAttend();
			contributePage = new MemberContribute();
			history = new zalvaNex.Member.Common.History();
			familyChanges = new FamilyChanges();
			familyGroup = new FamilyGroup();
			// Zero means no group, so new members are not added to any group until CurrentGroupID
			// sets a positive value.
			groupId = 0;
			familyDataSet = null;
			familyDataSet2 = new DataSet();
			member2GroupDoc = new Member2GroupDoc();
			eduDataSet = new DataSet();
			member2EduDoc = new Member2EduDoc();
			memberPhotoDoc = new MemberPhotoDoc();
			currentMemberDoc = new MemberDoc();
			gridHitInfo = null;
			historyDoc = new HistoryDoc();
			layoutDoc = new WindowLayoutDoc();
			hasRights = false;
			findZip = new zalvaNex.Zip.FindZip();
			denyUsersDoc = new DenyUsersDoc();
			groupDoc = new GroupDoc();
			eduDoc = new EduDoc();
			components = null;

			// The lookups, host panels and tab group used below are touched only after this call.
			InitializeLayout();

			areaLookUpEdit.Properties.ValueMember = SettingDoc.SettingValue;
			areaLookUpEdit.Properties.DisplayMember = SettingDoc.SettingValue;

			churchLookUpEdit.Properties.ValueMember = SettingDoc.SettingValue;
			churchLookUpEdit.Properties.DisplayMember = SettingDoc.SettingValue;

			// Each child panel is added to its host and filled so it resizes with that host.
			toolPanel.Controls.Add(visit);
			visit.Dock = DockStyle.Fill;
			attendHost.Controls.Add(attendPage);
			attendPage.Dock = DockStyle.Fill;
			cardPanel.Controls.Add(contributePage);
			contributePage.Dock = DockStyle.Fill;
			footerPanel.Controls.Add(history);
			history.Dock = DockStyle.Fill;
			checkPanel.Controls.Add(familyChanges);
			familyChanges.Dock = DockStyle.Fill;
			groupHost.Controls.Add(familyGroup);
			familyGroup.Dock = DockStyle.Fill;

			// When the base-info tab is selected and IsAllow returns false for the current user
			// and the relation-edit right, the first tab is selected instead.
			if (tabGroup.SelectedTabPageName.Equals(baseInfoLayoutGroup.Name) &&
				!denyUsersDoc.IsAllow(ClientUserDoc.UserID, DenyUsersDoc.EditRelation)) {

				tabGroup.SelectedTabPageIndex = 0;
			}
			// Choice lists are filled last, after every editor and panel is in place.
			LoadSettingItems();
		}
		/// <summary>
		/// Each block reads one setting group by name and appends each row's value to the matching
		/// editor's items, keeping items already present. Any exception is shown in full in a
		/// message box, and the finally block restores the cursor.
		/// </summary>
		private void LoadSettingItems() {
			try {
				Cursor = Cursors.WaitCursor;

				DataRow[] rows;

				rows = settingDoc.SettingValues(SettingDoc.SettingName_BirthLunar);
				for (int i = 0; i < rows.Length; i++) {
					birthLunarBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_Duty);
				for (int i = 0; i < rows.Length; i++) {
					dutyBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_EntryKind);
				for (int i = 0; i < rows.Length; i++) {
					entryKindBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_FamilyRelation);
				for (int i = 0; i < rows.Length; i++) {
					familyRelationBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_Country);
				for (int i = 0; i < rows.Length; i++) {
					countryBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_Gender);
				for (int i = 0; i < rows.Length; i++) {
					genderBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_Merrage);
				for (int i = 0; i < rows.Length; i++) {
					educationComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_MemberKind);
				for (int i = 0; i < rows.Length; i++) {
					memberKindBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_Shin);
				for (int i = 0; i < rows.Length; i++) {
					reportComboBox.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				// The family-relation settings are read a second time to fill the repository
				// editor as well as the form box.
				rows = settingDoc.SettingValues(SettingDoc.SettingName_FamilyRelation);
				for (int i = 0; i < rows.Length; i++) {
					familyRelationRepository.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
				}

				rows = settingDoc.SettingValues(SettingDoc.SettingName_BasicEdu);
				for (int i = 0; i < rows.Length; i++) {
					// Blank or whitespace-only values are skipped for this list, and each added
					// item starts unchecked.
					if (settingDoc.Row2Doc(rows[i]).SettingValue.Trim().Equals("")) continue;
					basicEduList.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue, false);
				}

				hasRights = false;
			} catch (Exception ex) {
				DialogResult DR = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Write-only: setting it shows the note panel and puts the text in its caption.
		/// </summary>
		public string NotePanelGroup {
			set {
				footerNotePanel.Visible = true;
				footerNotePanel.Text = value;
			}
		}

		/// <summary>
		/// Write-only: the value is only stored here and takes effect on the next new member.
		/// </summary>
		public int CurrentGroupID {
			set {
				groupId = value;
			}
		}

		public LayoutControl BaseLayout {
			get {
				return layoutControl;
			}
		}

		private void HandleOpenClick(object sender, System.EventArgs e) {
		}

		private void HandleCloseClick(object sender, System.EventArgs e) {
		}

		private void HandleBarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
		}

		private void HandleRefreshClick(object sender, EventArgs e) {
		}

		private void HandleDeleteClick(object sender, EventArgs e) {
		}

		private void HandlePrintClick(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Public entry point that reuses the click handler, which never reads its sender or event
		/// arguments, so null is passed for both.
		/// </summary>
		public void NewMember() {
			HandleNewMemberClick(null, null);
		}

		private void HandleNewMemberClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				Cursor = Cursors.WaitCursor;

				// The family is created first so its ID exists to link the new member to.
				familyInfoDoc = new FamilyInfoDoc();
				familyInfoDoc.Create();

				memberDoc = new MemberDoc();
				memberDoc.FamilyInfoID = familyInfoDoc.FamilyInfoID;
				memberDoc.MemberName = MemberDoc.NewMemberName;
				memberDoc.Create();

				DataRow row = familyInfoDoc.FindByID();

				// The holder can only be set after the member is created, because it needs the
				// member's ID, so the family is updated in a second step.
				familyInfoDoc.FamilyHolderID = memberDoc.MemberID;
				familyInfoDoc.Update();

				// Only a positive group ID adds the member, as a one-element ID array.
				if (groupId > 0) {
					member2GroupDoc.GroupID = groupId;
					member2GroupDoc.Create(new int[] { memberDoc.MemberID });
				}
				// Reloads the form with the new member's ID.
				LoadData(memberDoc.MemberID);
			} catch (Exception ex) {		// 一般性錯誤處理方式
				DialogResult DR = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {		// 不論有無錯誤，一律執行 Finally 區段內容
				Cursor = Cursors.Default;
			}
		}
	}
}
