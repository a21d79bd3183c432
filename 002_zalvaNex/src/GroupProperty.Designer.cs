using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace zalvaNex {
	public partial class GroupProperty : XtraForm {
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.MemoEdit memoEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit6;
		private DevExpress.XtraEditors.CheckEdit checkEdit5;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private global::zalvaNex.Member.Biz.GroupDoc groupDoc = new global::zalvaNex.Member.Biz.GroupDoc();
		private IContainer components = null;

		public GroupProperty() {
			InitializeComponent();
		}

		public global::zalvaNex.Member.Biz.GroupDoc GroupDoc {
			set {
				try {
					groupDoc = value;
					groupDoc.FindByID();
					if (groupDoc.Type.Equals("M")) {
						labelControl2.Text = global::zalvaNex.Common.Biz.LangDoc.GetLabelMember("남선교회명");
					} else if (groupDoc.Type.Equals("F")) {
						labelControl2.Text = global::zalvaNex.Common.Biz.LangDoc.GetLabelMember("여선교회명");
					} else if (groupDoc.Type.Equals("B")) {
						labelControl2.Text = global::zalvaNex.Common.Biz.LangDoc.GetLabelMember("어린이회명");
					} else {
						labelControl2.Text = global::zalvaNex.Common.Biz.LangDoc.GetLabelMember("그룹이름");
					}

					if (groupDoc.Type.Equals("M")) {
						layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					} else {
						layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					}

					if (zalvaNex.Common.Biz.ClientDBDoc.IsEvrirel == true) {
						layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					} else {
						layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					}

					xtraTabPage3.PageEnabled = groupDoc.ParentID == 0;
					checkEdit2.Checked = groupDoc.AlimiShow;
					checkEdit3.Checked = groupDoc.AlimiFamilyHolder;
					checkEdit4.Checked = groupDoc.AlimiSpouse;
					checkEdit5.Checked = groupDoc.AlimiChildren;
					checkEdit6.Checked = groupDoc.AlimiGroups;
					checkEdit1.Checked = groupDoc.AlimiAddress;
				} catch (Exception ex) {
					XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			get {
				return groupDoc;
			}
		}

		public void LoadData(string caption) {
			try {
				Text = caption;
				textEdit1.Text = groupDoc.Name;
				memoEdit1.Text = groupDoc.Comment;
				memoEdit2.Text = groupDoc.EvrirelPhones;
				textEdit3.Text = groupDoc.ManagerName1;
				textEdit2.Text = groupDoc.JangroName1;
				textEdit1.Focus();
				textEdit1.SelectAll();
			} catch (Exception ex) {
				XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e) {
			try {
				if (groupDoc.Type.Equals("M")) {
					if (!textEdit3.Text.Trim().Equals("") && groupDoc.ManagerID1 == 0) {
						XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember("남여선교회 관리자 정보 저장시에는 관리자를 \"인명부\" 에서 선택하셔야 합니다." + Environment.NewLine + "\"관리자\" 필드에 공백으로 두고 저장하신 후 다시 선택해서 저장하시기 바랍니다."), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				if (groupDoc.Type.Equals("M")) {
					if (!textEdit2.Text.Trim().Equals("") && groupDoc.JangroID1 == 0) {
						XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember("남여선교회 장로 정보 저장시에는 장로를 \"인명부\" 에서 선택하셔야 합니다." + Environment.NewLine + "\"장로\" 필드에 공백으로 두고 저장하신 후 다시 선택해서 저장하시기 바랍니다."), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				groupDoc.Name = textEdit1.Text;
				groupDoc.Comment = memoEdit1.Text;
				groupDoc.EvrirelPhones = memoEdit2.Text;
				groupDoc.AlimiShow = checkEdit2.Checked;
				groupDoc.AlimiFamilyHolder = checkEdit3.Checked;
				groupDoc.AlimiSpouse = checkEdit4.Checked;
				groupDoc.AlimiChildren = checkEdit5.Checked;
				groupDoc.AlimiGroups = checkEdit6.Checked;
				groupDoc.AlimiAddress = checkEdit1.Checked;
				groupDoc.Update();
				DialogResult = DialogResult.OK;
			} catch (Exception ex) {
				XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void textEdit1_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) simpleButton1_Click(sender, null);
		}

		private void GroupProperty_Load(object sender, EventArgs e) {
			textEdit1.Focus();
			textEdit1.SelectAll();
			xtraTabPage3.PageVisible = zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Chaple, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Create);
			xtraTabPage3.PageEnabled = zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Chaple, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Create);
			if (zalvaNex.Common.Biz.ClientDBDoc.ClientName.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless)) {
				xtraTabPage3.PageVisible = true;
				xtraTabPage3.PageEnabled = true;
			}

			xtraTabPage3.PageEnabled = groupDoc.ParentID == 0;
			ApplyLanguage();
		}

		private void textEdit3_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.F1) {
				try {
					zalvaNex.Member.Common.MemberSearch search = new zalvaNex.Member.Common.MemberSearch();
					search.SearchField = "Details";
					search.SearchValue = textEdit3.Text;
					search.Search();
					if (search.ShowDialog() == DialogResult.OK) {
						groupDoc.ManagerID1 = search.GetMemberDoc.MemberID;
						groupDoc.ManagerName1 = search.GetMemberDoc.MemberName;
						textEdit3.Text = search.GetMemberDoc.MemberName;
					}
				} catch (Exception ex) {
					XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void textEdit2_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.F1) {
				try {
					zalvaNex.Member.Common.MemberSearch search = new zalvaNex.Member.Common.MemberSearch();
					search.SearchField = "Details";
					search.SearchValue = textEdit2.Text;
					search.Search();
					if (search.ShowDialog() == DialogResult.OK) {
						groupDoc.JangroID1 = search.GetMemberDoc.MemberID;
						groupDoc.JangroName1 = search.GetMemberDoc.MemberName;
						textEdit2.Text = search.GetMemberDoc.MemberName;
					}
				} catch (Exception ex) {
					XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void textEdit3_EditValueChanged(object sender, EventArgs e) {
			if (groupDoc.ManagerID1 > 0) {
				textEdit3.Font = new Font(textEdit3.Font, FontStyle.Bold);
			} else {
				textEdit3.Font = new Font(textEdit3.Font, FontStyle.Regular);
			}
		}

		private void textEdit2_EditValueChanged(object sender, EventArgs e) {
			if (groupDoc.JangroID1 > 0) {
				textEdit2.Font = new Font(textEdit2.Font, FontStyle.Bold);
			} else {
				textEdit2.Font = new Font(textEdit2.Font, FontStyle.Regular);
			}
		}

		private void simpleButton2_Click(object sender, EventArgs e) {
			groupDoc.ManagerID1 = 0;
			groupDoc.ManagerName1 = "";
			textEdit3.Text = "";
		}

		private void simpleButton4_Click(object sender, EventArgs e) {
			groupDoc.JangroID1 = 0;
			groupDoc.JangroName1 = "";
			textEdit2.Text = "";
		}

		private void InitializeComponent() {
			var superToolTip1 = new DevExpress.Utils.SuperToolTip();
			var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			var superToolTip2 = new DevExpress.Utils.SuperToolTip();
			var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupProperty));
			var superToolTip3 = new DevExpress.Utils.SuperToolTip();
			var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			var superToolTip4 = new DevExpress.Utils.SuperToolTip();
			var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
			simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			imageCollection1 = new DevExpress.Utils.ImageCollection();
			simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			textEdit2 = new DevExpress.XtraEditors.TextEdit();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			textEdit3 = new DevExpress.XtraEditors.TextEdit();
			memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(memoEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(memoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(checkEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).BeginInit();
			SuspendLayout();
			simpleButton1.Location = new Point(329, 361);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new Size(75, 23);
			toolTipTitleItem1.Text = "저장";
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "변경한 내용을 저장합니다.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			simpleButton1.SuperTip = superToolTip1;
			simpleButton1.TabIndex = 3;
			simpleButton1.Text = "저장";
			simpleButton1.Click += new EventHandler(simpleButton1_Click);
			layoutControl1.Controls.Add(memoEdit2);
			layoutControl1.Controls.Add(simpleButton4);
			layoutControl1.Controls.Add(simpleButton2);
			layoutControl1.Controls.Add(labelControl2);
			layoutControl1.Controls.Add(textEdit2);
			layoutControl1.Controls.Add(textEdit1);
			layoutControl1.Controls.Add(textEdit3);
			layoutControl1.Controls.Add(memoEdit1);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(468, 395);
			layoutControl1.TabIndex = 12;
			layoutControl1.Text = "layoutControl1";
			memoEdit2.ImeMode = System.Windows.Forms.ImeMode.On;
			memoEdit2.Location = new Point(64, 124);
			memoEdit2.Name = "memoEdit2";
			memoEdit2.Size = new Size(390, 255);
			memoEdit2.StyleController = layoutControl1;
			superToolTip2.AllowHtmlText = DefaultBoolean.True;
			toolTipTitleItem2.Text = "추가메모";
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "그룹에 대한 추가 정보를 입력합니다.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			memoEdit2.SuperTip = superToolTip2;
			memoEdit2.TabIndex = 20;
			simpleButton4.ImageIndex = 2;
			simpleButton4.ImageList = imageCollection1;
			simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			simpleButton4.Location = new Point(425, 56);
			simpleButton4.Name = "simpleButton4";
			simpleButton4.Size = new Size(15, 20);
			simpleButton4.StyleController = layoutControl1;
			simpleButton4.TabIndex = 19;
			simpleButton4.Click += new EventHandler(simpleButton4_Click);
			imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
			simpleButton2.ImageIndex = 2;
			simpleButton2.ImageList = imageCollection1;
			simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			simpleButton2.Location = new Point(424, 35);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new Size(16, 19);
			simpleButton2.StyleController = layoutControl1;
			simpleButton2.TabIndex = 18;
			simpleButton2.Click += new EventHandler(simpleButton2_Click);
			labelControl2.Location = new Point(21, 13);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(44, 14);
			labelControl2.StyleController = layoutControl1;
			labelControl2.TabIndex = 16;
			labelControl2.Text = "그룹이름";
			textEdit2.Location = new Point(64, 56);
			textEdit2.Name = "textEdit2";
			textEdit2.Size = new Size(357, 21);
			textEdit2.StyleController = layoutControl1;
			textEdit2.TabIndex = 13;
			textEdit2.EditValueChanged += new EventHandler(textEdit2_EditValueChanged);
			textEdit2.KeyDown += new KeyEventHandler(textEdit2_KeyDown);
			textEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			textEdit1.Location = new Point(64, 13);
			textEdit1.Name = "textEdit1";
			textEdit1.Size = new Size(377, 21);
			textEdit1.StyleController = layoutControl1;
			toolTipTitleItem3.Text = "그룹이름";
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "그룹의 이름을 입력합니다.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			textEdit1.SuperTip = superToolTip3;
			textEdit1.TabIndex = 11;
			textEdit1.KeyDown += new KeyEventHandler(textEdit1_KeyDown);
			textEdit3.Location = new Point(64, 35);
			textEdit3.Name = "textEdit3";
			textEdit3.Size = new Size(356, 21);
			textEdit3.StyleController = layoutControl1;
			textEdit3.TabIndex = 12;
			textEdit3.EditValueChanged += new EventHandler(textEdit3_EditValueChanged);
			textEdit3.KeyDown += new KeyEventHandler(textEdit3_KeyDown);
			memoEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
			memoEdit1.Location = new Point(64, 83);
			memoEdit1.Name = "memoEdit1";
			memoEdit1.Size = new Size(390, 37);
			memoEdit1.StyleController = layoutControl1;
			superToolTip4.AllowHtmlText = DefaultBoolean.True;
			toolTipTitleItem4.Text = "추가메모";
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "그룹에 대한 추가 정보를 입력합니다.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			memoEdit1.SuperTip = superToolTip4;
			memoEdit1.TabIndex = 20;
			layoutControlGroup1.CustomizationFormText = "Root";
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem4,
			layoutControlItem3,
			layoutControlItem7,
			layoutControlItem20,
			layoutControlItem5,
			layoutControlItem17,
			layoutControlItem24,
			layoutControlItem10});
			layoutControlGroup1.Location = new Point(0, 0);
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Size = new Size(468, 395);
			layoutControlGroup1.TextVisible = false;
			layoutControlItem4.Control = textEdit1;
			layoutControlItem4.CustomizationFormText = "그룹이름";
			layoutControlItem4.Location = new Point(0, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new Size(447, 25);
			layoutControlItem4.Text = "그룹이름";
			layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			layoutControlItem4.TextSize = new Size(45, 20);
			layoutControlItem4.TextToControlDistance = 5;
			layoutControlItem3.Control = labelControl2;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new Point(0, 349);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(447, 26);
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			layoutControlItem7.Control = textEdit3;
			layoutControlItem7.CustomizationFormText = "그룹관리";
			layoutControlItem7.Location = new Point(0, 22);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new Size(412, 25);
			layoutControlItem7.Text = "그룹관리";
			layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			layoutControlItem7.TextSize = new Size(45, 20);
			layoutControlItem7.TextToControlDistance = 5;
			layoutControlItem20.Control = textEdit2;
			layoutControlItem20.CustomizationFormText = "그룹장로";
			layoutControlItem20.Location = new Point(0, 43);
			layoutControlItem20.Name = "layoutControlItem20";
			layoutControlItem20.Size = new Size(415, 28);
			layoutControlItem20.Text = "그룹장로";
			layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			layoutControlItem20.TextSize = new Size(45, 20);
			layoutControlItem20.TextToControlDistance = 5;
			layoutControlItem5.Control = memoEdit1;
			layoutControlItem5.CustomizationFormText = "추가메모";
			layoutControlItem5.Location = new Point(0, 71);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new Size(447, 41);
			layoutControlItem5.Text = "추가메모";
			layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem5.TextSize = new Size(45, 20);
			layoutControlItem17.Control = simpleButton2;
			layoutControlItem17.CustomizationFormText = "layoutControlItem17";
			layoutControlItem17.Location = new Point(412, 22);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new Size(35, 25);
			layoutControlItem17.TextSize = new Size(0, 0);
			layoutControlItem17.TextVisible = false;
			layoutControlItem24.Control = memoEdit2;
			layoutControlItem24.CustomizationFormText = "홍보 배너";
			layoutControlItem24.Location = new Point(0, 112);
			layoutControlItem24.Name = "layoutControlItem24";
			layoutControlItem24.Size = new Size(447, 263);
			layoutControlItem24.Text = "홍보 배너";
			layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem24.TextSize = new Size(45, 20);
			layoutControlItem10.Control = simpleButton4;
			layoutControlItem10.CustomizationFormText = "layoutControlItem10";
			layoutControlItem10.Location = new Point(412, 43);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new Size(35, 28);
			layoutControlItem10.TextSize = new Size(0, 0);
			layoutControlItem10.TextVisible = false;
			xtraTabControl1.Location = new Point(0, 0);
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			xtraTabControl1.Size = new Size(468, 395);
			xtraTabControl1.TabIndex = 13;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			xtraTabPage1,
			xtraTabPage3});
			xtraTabPage1.Controls.Add(layoutControl1);
			xtraTabPage1.Name = "xtraTabPage1";
			xtraTabPage1.Size = new Size(462, 366);
			xtraTabPage1.Text = "그룹 환경 설정";
			xtraTabPage3.Controls.Add(checkEdit1);
			xtraTabPage3.Controls.Add(labelControl1);
			xtraTabPage3.Controls.Add(checkEdit6);
			xtraTabPage3.Controls.Add(checkEdit5);
			xtraTabPage3.Controls.Add(checkEdit4);
			xtraTabPage3.Controls.Add(checkEdit3);
			xtraTabPage3.Controls.Add(checkEdit2);
			xtraTabPage3.Name = "xtraTabPage3";
			xtraTabPage3.Size = new Size(462, 366);
			xtraTabPage3.Text = "모바일";
			labelControl1.Appearance.ForeColor = Color.DimGray;
			labelControl1.Appearance.Options.UseForeColor = true;
			labelControl1.Location = new Point(24, 20);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(307, 14);
			labelControl1.TabIndex = 0;
			labelControl1.Text = "* 값이 없거나 잘못된 값을 가지는 경우 나의 정보의 값을 필요로 합니다";
			checkEdit6.Location = new Point(24, 114);
			checkEdit6.Name = "checkEdit6";
			checkEdit6.Properties.Caption = "휴무일 지정";
			checkEdit6.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			checkEdit6.Size = new Size(132, 19);
			checkEdit6.TabIndex = 7;
			checkEdit5.Location = new Point(24, 94);
			checkEdit5.Name = "checkEdit5";
			checkEdit5.Properties.Caption = "주거 주소";
			checkEdit5.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			checkEdit5.Size = new Size(132, 19);
			checkEdit5.TabIndex = 6;
			checkEdit4.Location = new Point(24, 74);
			checkEdit4.Name = "checkEdit4";
			checkEdit4.Properties.Caption = "소속 그룹";
			checkEdit4.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			checkEdit4.Size = new Size(132, 19);
			checkEdit4.TabIndex = 5;
			checkEdit3.Location = new Point(24, 54);
			checkEdit3.Name = "checkEdit3";
			checkEdit3.Properties.Caption = "결혼기념일";
			checkEdit3.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			checkEdit3.Size = new Size(132, 19);
			checkEdit3.TabIndex = 4;
			checkEdit2.Location = new Point(24, 34);
			checkEdit2.Name = "checkEdit2";
			checkEdit2.Properties.Caption = "자녀";
			checkEdit2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			checkEdit2.Size = new Size(132, 19);
			checkEdit2.TabIndex = 3;
			checkEdit1.Location = new Point(24, 134);
			checkEdit1.Name = "checkEdit1";
			checkEdit1.Properties.Caption = "사진";
			checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			checkEdit1.Size = new Size(132, 19);
			checkEdit1.TabIndex = 2;
			AutoScaleDimensions = new SizeF(6F, 14F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(468, 395);
			Controls.Add(xtraTabControl1);
			Controls.Add(simpleButton1);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			Name = "GroupProperty";
			StartPosition = FormStartPosition.CenterParent;
			Text = "그룹 환경 설정";
			Load += new EventHandler(GroupProperty_Load);
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(memoEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
			xtraTabControl1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			xtraTabPage3.ResumeLayout(false);
			xtraTabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(checkEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).EndInit();
			ResumeLayout(false);
		}
	}
}
