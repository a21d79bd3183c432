using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Helpers;

namespace zalvaNex {
	public partial class RibbonForm1 : RibbonForm {
		private void OnMemberSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if((int)e.KeyCode == IntConstants.Get(3352)) {
				try {
					if((!groupDoc.Type.Equals(StringResources.Get(4637)) ? IntConstants.Get(3360) : (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, StringResources.Get(7863)) ? 1 : 0) == IntConstants.Get(3356) ? 1 : 0) != 0) {
						DevExpress.XtraEditors.XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(7876)), base.Text, (MessageBoxButtons)IntConstants.Get(3364), (MessageBoxIcon)IntConstants.Get(3368));
					} else {
						int found = 0;
						zalvaNex.Member.Common.MemberSearch search = new zalvaNex.Member.Common.MemberSearch();
						search.SearchField = StringResources.Get(4994);
						search.SearchValue = textEdit5.Text;
						found = search.Search();
						if((int)search.ShowDialog() == IntConstants.Get(3372)) {
							if(groupDoc.Type.Equals(StringResources.Get(4587)) == true) {
								zalvaNex.User.Biz.CommandGroup2UserDoc commandGroup2User = new zalvaNex.User.Biz.CommandGroup2UserDoc();
								int memberCount = commandGroup2User.CountByDragMember(search.GetMemberDoc.MemberID.ToString());
								if((memberCount == IntConstants.Get(3376) ? 1 : 0) == IntConstants.Get(3380)) {
									DevExpress.XtraEditors.XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(7963)), base.Text, (MessageBoxButtons)IntConstants.Get(3384), (MessageBoxIcon)IntConstants.Get(3388));
									return;
								}
							}
							member2GroupDoc.GroupID = groupDoc.ID;
							int[] values = new int[IntConstants.Get(3392)];
							values[IntConstants.Get(3396)] = search.GetMemberDoc.MemberID;
							member2GroupDoc.Create(values);
							LoadGroupMembers(groupDoc.ID);
						}
						textEdit5.Text = "";
						textEdit5.Focus();
					}
				} catch(Exception ex) {
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3400), (MessageBoxIcon)IntConstants.Get(3404));
				}
			}
		}

		private void OnEduSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if((int)e.KeyCode == IntConstants.Get(3408)) {
				try {
					int found = 0;
					zalvaNex.Member.Common.MemberSearch search = new zalvaNex.Member.Common.MemberSearch();
					search.SearchField = StringResources.Get(4994);
					search.SearchValue = textEdit6.Text;
					found = search.Search();
					if((int)search.ShowDialog() == IntConstants.Get(3412)) {
						member2EduDoc.EduID = eduDoc.ID;
						int[] values = new int[IntConstants.Get(3416)];
						values[IntConstants.Get(3420)] = search.GetMemberDoc.MemberID;
						member2EduDoc.Create(values);
						LoadEduMembers(eduDoc.ID);
					}
					textEdit6.Text = "";
					textEdit6.Focus();
				} catch(Exception ex) {
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3424), (MessageBoxIcon)IntConstants.Get(3428));
				}
			}
		}

		private void RemoveSelectedMembersFromGroup(object sender, System.EventArgs e) {
			try {
				int denied;
				if(groupDoc.Type.Equals(StringResources.Get(4637))) {
					denied = (denyUsersDoc.IsAllow(zalvaNex.Common.Biz.ClientUserDoc.UserID, StringResources.Get(7863)) ? 1 : 0) == IntConstants.Get(3432) ? 1 : 0;
				} else {
					denied = IntConstants.Get(3436);
				}
				if(denied != 0) {
					DevExpress.XtraEditors.XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(8265)), base.Text, (MessageBoxButtons)IntConstants.Get(3440), (MessageBoxIcon)IntConstants.Get(3444));
					return;
				}
				if((int)MessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(8356)), base.Text, (MessageBoxButtons)IntConstants.Get(3448), (MessageBoxIcon)IntConstants.Get(3452), (MessageBoxDefaultButton)IntConstants.Get(3456)) == IntConstants.Get(3460)) {
					return;
				}
				int[] rows = null;
				if((rows = memberGridView.GetSelectedRows()).Length == IntConstants.Get(3464)) {
					return;
				}
				for(int i = IntConstants.Get(3468); i < rows.Length; i += IntConstants.Get(3472)) {
					member2GroupDoc.Row2Doc(memberGridView.GetDataRow(rows[i]));
					member2GroupDoc.GroupID = groupDoc.ID;
					member2GroupDoc.Delete();
				}
				LoadGroupMembers(groupDoc.ID);
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3476), (MessageBoxIcon)IntConstants.Get(3480));
			}
		}

		private void RemoveSelectedEduRecords(object sender, System.EventArgs e) {
			if((int)MessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(8356)), base.Text, (MessageBoxButtons)IntConstants.Get(3484), (MessageBoxIcon)IntConstants.Get(3488), (MessageBoxDefaultButton)IntConstants.Get(3492)) == IntConstants.Get(3496)) {
				return;
			}
			try {
				int[] rows = null;
				if((rows = eduGridView.GetSelectedRows()).Length == IntConstants.Get(3500)) {
					return;
				}
				for(int i = IntConstants.Get(3504); i < rows.Length; i += IntConstants.Get(3508)) {
					zalvaNex.Member.Biz.Member2EduDoc record = null;
					record = member2EduDoc.Row2Doc(eduGridView.GetDataRow(rows[i]));
					member2EduDoc.EduID = eduDoc.ID;
					member2EduDoc.Delete();
				}
				LoadEduMembers(eduDoc.ID);
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3512), (MessageBoxIcon)IntConstants.Get(3516));
			}
		}

		private void ShowSettings(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				DialogResult result = default(DialogResult);
				zalvaNex.Member.UI.Setting setting = new zalvaNex.Member.UI.Setting();
				result = setting.ShowDialog();
				settingDoc.FindByClientName();
				LoadFolderDuties();
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3520), (MessageBoxIcon)IntConstants.Get(3524));
			}
		}
		
		private void RunDatabaseWizard(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try { 
				zalvaNex.Manager.ClientDBWizard wizard = new zalvaNex.Manager.ClientDBWizard();
				if((int)wizard.ShowDialog() == IntConstants.Get(3528)) {
					DevExpress.XtraEditors.XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(8395)), base.Text, (MessageBoxButtons)IntConstants.Get(3532), (MessageBoxIcon)IntConstants.Get(3536));
					CloseForm();
				}
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3540), (MessageBoxIcon)IntConstants.Get(3544));
			}
		}

		private void CloseForm() {
			this.Close();
		}

		private void OnExitClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			CloseForm();
		}

		private void OnCloseClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			CloseForm();
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e) {
			if((int)DevExpress.XtraEditors.XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(StringResources.Get(8474)), base.Text, (MessageBoxButtons)IntConstants.Get(3548), (MessageBoxIcon)IntConstants.Get(3552)) == IntConstants.Get(3556)) {
				e.Cancel = IntConstants.Get(3560) != 0;
				return;
			}
			try { 
				clientUserDoc.LogOff();
			} catch(Exception) {
			}
		}

		private void OnLogOffItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ShowLoginAndBuildMenu();
		}

		private void OnMemberSearchItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				zalvaNex.Member.Common.MemberSearch search = new zalvaNex.Member.Common.MemberSearch();
				if((int)search.ShowDialog() == IntConstants.Get(3564)) {
					OpenMemberForm(search.GetMemberDoc.MemberID);
				}
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3568), (MessageBoxIcon)IntConstants.Get(3572));
			}
		}

		private void LoadSearchFields() {
			try {
				this.Cursor = Cursors.WaitCursor;
				lookUpEditRepository.DisplayMember = StringResources.Get(4379);
				lookUpEditRepository.ValueMember = StringResources.Get(4400);
				DataSet fields = searchDoc.SearchFields();
				lookUpEditRepository.DataSource = fields.Tables[IntConstants.Get(3592)];
				if(fields.Tables[IntConstants.Get(3596)].Rows.Count > IntConstants.Get(3600)) {
					barEditItem2.EditValue = fields.Tables[IntConstants.Get(3604)].Rows[IntConstants.Get(3608)][StringResources.Get(4400)];
				}
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3612), (MessageBoxIcon)IntConstants.Get(3616));
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
		
		private void OnUnusedEvent(object sender, System.EventArgs e) {
		}

		private void OpenRemoteCenter2(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				zalvaNex.Member.Common.RemoteCenter remoteCenter = new zalvaNex.Member.Common.RemoteCenter();
				remoteCenter.Name = Guid.NewGuid().ToString();
				remoteCenter.Text = barButtonItem2.Caption;
				remoteCenter.Tag = barButtonItem2.Caption;
				remoteCenter.MdiParent = this;
				remoteCenter.Show();
			} catch(Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), base.Text, (MessageBoxButtons)IntConstants.Get(3620), (MessageBoxIcon)IntConstants.Get(3624));
			} finally {
				this.Cursor = Cursors.Default;
			}
		}

		private void ShowAboutBox(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			zalvaNex.Common.Biz.About about = new zalvaNex.Common.Biz.About();
			DialogResult result = about.ShowDialog();
		}
		
		private void SaveRibbonMinimizedState(object sender, System.EventArgs e) {
			try {
				layoutDoc.XmlValue_RibbonMinimized = mainRibbon.Minimized.ToString();
				layoutDoc.WriteXml();
			} catch(Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}

		private void OnRibbonEventIgnored(object sender, System.EventArgs e) {
		}
		
		private void SaveMainSplitterWidth(object sender, System.Windows.Forms.SplitterEventArgs e) {
			try {
				layoutDoc.XmlValue_MainSplitter = explorerSplitter.Width.ToString();
				layoutDoc.WriteXml();
			} catch(Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}

		private void SaveExplorerGroupTab(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
			try {
				layoutDoc.XmlValue_ExplorerGroupTab = e.Page.Name;
				layoutDoc.WriteXml();
			} catch(Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}

		private void SaveExplorerEduTab(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
			try {
				layoutDoc.XmlValue_ExplorerEduTab = e.Page.Name;
				layoutDoc.WriteXml();
			} catch(Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}

		private void ForwardDefaultClick(object sender, System.EventArgs e) {
			ForwardDefaultClick(sender, ItemClickArgsHolder.ItemClickArgs);
		}

		private void ForwardDefaultSelect(object sender, System.EventArgs e) {
			HandleCommandItemClick(sender, ItemClickArgsHolder.ItemClickArgs);
		}

		private void ForwardDefaultChange(object sender, System.EventArgs e) {
			ForwardDefaultChange(sender, ItemClickArgsHolder.ItemClickArgs);
		}

		private void ForwardDefaultEnter(object sender, System.EventArgs e) {
			OnEduMenuClick(sender, ItemClickArgsHolder.ItemClickArgs);
		}

		private void LoadUserSettings() {
			try {
				layoutDoc.ReadXml();
				if(layoutDoc.XmlValue_RibbonMinimized.Equals(StringResources.Get(8493))) {
					mainRibbon.Minimized = IntConstants.Get(3628) != 0;
				}
				if((layoutDoc.XmlValue_Skin.Equals("") ? 1 : 0) == IntConstants.Get(3632)) {
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(layoutDoc.XmlValue_Skin);
				}
				if(layoutDoc.XmlValue_Explorer.Equals(secondTabPage.Name)) {
					xtraTabControl1.SelectedTabPage = secondTabPage;
				}
				if(layoutDoc.XmlValue_ExplorerGroupTab.Equals(xtraTabPage4.Name)) {
					firstTabControl.SelectedTabPage = xtraTabPage4;
				}
				if(layoutDoc.XmlValue_ExplorerEduTab.Equals(xtraTabPage6.Name)) {
					secondTabControl.SelectedTabPage = xtraTabPage6;
				}
				if(zalvaNex.Common.Biz.Utils.IsDigit(layoutDoc.XmlValue_MainSplitter) == true) {
					explorerSplitter.Width = Convert.ToInt32(layoutDoc.XmlValue_MainSplitter);
				}
				if(zalvaNex.Common.Biz.Utils.IsDigit(layoutDoc.XmlValue_ExploreSplitterPosition) == true) {
					explorerSplitter.SplitterPosition = Convert.ToInt32(layoutDoc.XmlValue_ExploreSplitterPosition);
				}
			} catch(Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}
	}
}
