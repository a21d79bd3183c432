using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace zalvaNex
{
    partial class RibbonForm1
    {
        /// <summary>
        /// The window's controls in plainest form: the ribbon with the items the handlers name,
        /// the explorer (group and course trees, their member grids, the member basket) and the
        /// tabbed MDI area. The designer file was in neither version of the class.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCompos = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.staticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.editItem2 = new DevExpress.XtraBars.BarEditItem();
            this.lookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.mCompos);
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.mCompos);
            this.exploreSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.explorerTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.explorerTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupTreeTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupTree = new DevExpress.XtraTreeList.TreeList();
            this.eduTreeList = new DevExpress.XtraTreeList.TreeList();
            this.groupTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.groupTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.basketTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.basketTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memberSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.groupDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupSortButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupSendButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.basketSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.basketDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.basketSendButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.eduTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.eduGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.eduMemberSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.commentEdit = new DevExpress.XtraEditors.TextEdit();
            this.startDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.endDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.eduSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduSortButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduSendButton = new DevExpress.XtraEditors.SimpleButton();
            this.eduRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.managerNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.jangroText = new DevExpress.XtraEditors.TextEdit();
            this.evrirelListItem = new DevExpress.XtraBars.BarButtonItem();
            this.homePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup30 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.financePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.messagePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.filesPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSkins = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup33 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup37 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.memberMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.memberInfoItem = new DevExpress.XtraBars.BarButtonItem();
            this.memberSearchItem = new DevExpress.XtraBars.BarButtonItem();
            this.deletedMembersItem = new DevExpress.XtraBars.BarButtonItem();
            this.remoteCenterItem = new DevExpress.XtraBars.BarButtonItem();
            this.todayWorkItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.groupListItem = new DevExpress.XtraBars.BarButtonItem();
            this.eduListItem = new DevExpress.XtraBars.BarButtonItem();
            this.attendReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.chartListItem = new DevExpress.XtraBars.BarListItem();
            this.schedulingItem = new DevExpress.XtraBars.BarButtonItem();
            this.preachItem = new DevExpress.XtraBars.BarButtonItem();
            this.groupRefreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.departmentRefreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.slipInputItem = new DevExpress.XtraBars.BarButtonItem();
            this.slipOutputItem = new DevExpress.XtraBars.BarButtonItem();
            this.expenseTemplateItem = new DevExpress.XtraBars.BarButtonItem();
            this.accountItem = new DevExpress.XtraBars.BarButtonItem();
            this.jakjungItem = new DevExpress.XtraBars.BarButtonItem();
            this.bankBookItem = new DevExpress.XtraBars.BarButtonItem();
            this.budgetListItem = new DevExpress.XtraBars.BarListItem();
            this.contributorReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.contributorSearchItem = new DevExpress.XtraBars.BarButtonItem();
            this.contributorListItem = new DevExpress.XtraBars.BarListItem();
            this.reportListItem = new DevExpress.XtraBars.BarListItem();
            this.event1Item = new DevExpress.XtraBars.BarButtonItem();
            this.taxMemberItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.messageUserResultItem = new DevExpress.XtraBars.BarButtonItem();
            this.messageListItem = new DevExpress.XtraBars.BarListItem();
            this.paymentMessageItem = new DevExpress.XtraBars.BarButtonItem();
            this.chargeListItem = new DevExpress.XtraBars.BarButtonItem();
            this.messagePhoneItem = new DevExpress.XtraBars.BarButtonItem();
            this.alimiMsgButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem98 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem102 = new DevExpress.XtraBars.BarButtonItem();
            this.pdfItem = new DevExpress.XtraBars.BarButtonItem();
            this.secondPdfItem = new DevExpress.XtraBars.BarButtonItem();
            this.appUrlItem = new DevExpress.XtraBars.BarButtonItem();
            this.alimiConfigItem = new DevExpress.XtraBars.BarButtonItem();
            this.phoneListItem = new DevExpress.XtraBars.BarListItem();
            this.smartfileItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.userListItem = new DevExpress.XtraBars.BarListItem();
            this.usersListItem = new DevExpress.XtraBars.BarListItem();
            this.userInfoItem = new DevExpress.XtraBars.BarButtonItem();
            this.paymentListItem = new DevExpress.XtraBars.BarListItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.importItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem114 = new DevExpress.XtraBars.BarButtonItem();
            this.langItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpChmItem = new DevExpress.XtraBars.BarButtonItem();
            this.manualItem = new DevExpress.XtraBars.BarButtonItem();
            this.chapelItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpDocListItem = new DevExpress.XtraBars.BarListItem();
            this.guideListItem = new DevExpress.XtraBars.BarListItem();
            this.wikiItem = new DevExpress.XtraBars.BarButtonItem();
            this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.websiteItem = new DevExpress.XtraBars.BarButtonItem();
            this.remoteSupportItem = new DevExpress.XtraBars.BarButtonItem();
            this.officeItem = new DevExpress.XtraBars.BarButtonItem();
            this.webexItem = new DevExpress.XtraBars.BarButtonItem();
            this.upgradeItem = new DevExpress.XtraBars.BarButtonItem();
            this.captureItem = new DevExpress.XtraBars.BarButtonItem();
            this.captureDocumentsItem = new DevExpress.XtraBars.BarButtonItem();
            this.homeItem = new DevExpress.XtraBars.BarButtonItem();
            this.logOffItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitItem = new DevExpress.XtraBars.BarButtonItem();
            this.subItem2 = new DevExpress.XtraBars.BarSubItem();
            this.galleryBarItem1 = new RibbonGalleryBarItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.listItem3 = new DevExpress.XtraBars.BarListItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.androidItem = new DevExpress.XtraBars.BarButtonItem();
            this.smartpadItem = new DevExpress.XtraBars.BarButtonItem();
            this.mainSplitter = new DevExpress.XtraEditors.SplitterControl();
            this.groupToolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.basketToolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.eduToolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Pages.Add(this.homePage);
            this.ribbonControl.Pages.Add(this.financePage);
            this.ribbonControl.Pages.Add(this.messagePage);
            this.ribbonControl.Pages.Add(this.ribbonPage5);
            this.ribbonControl.Pages.Add(this.filesPage);
            this.ribbonControl.Pages.Add(this.toolsPage);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.SwitchRibbonPage);
            this.ribbonControl.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.OnRibbonPageChanging);
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.ItemLinks.Add(this.staticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.editItem2);
            this.editItem2.Caption = "검색 항목";
            this.editItem2.Edit = this.lookUpEdit;
            this.editItem2.Width = 120;
            this.ribbonControl.RepositoryItems.Add(this.lookUpEdit);
            // 
            // homePage
            // 
            this.homePage.Name = "homePage";
            this.homePage.Text = "교인관리";
            this.homePage.Groups.Add(this.ribbonPageGroup1);
            this.homePage.Groups.Add(this.ribbonPageGroup15);
            this.homePage.Groups.Add(this.ribbonPageGroup2);
            this.homePage.Groups.Add(this.ribbonPageGroup3);
            this.homePage.Groups.Add(this.ribbonPageGroup30);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "교인";
            this.ribbonPageGroup1.ItemLinks.Add(this.memberMenuItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.memberInfoItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.memberSearchItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.deletedMembersItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.remoteCenterItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.todayWorkItem);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "검색";
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem22);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "목록";
            this.ribbonPageGroup2.ItemLinks.Add(this.groupListItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.eduListItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.attendReportItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.chartListItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.evrirelListItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.schedulingItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.preachItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "탐색기";
            this.ribbonPageGroup3.ItemLinks.Add(this.groupRefreshItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.departmentRefreshItem);
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            this.ribbonPageGroup30.Text = "설정";
            this.ribbonPageGroup30.ItemLinks.Add(this.barButtonItem58);
            this.ribbonPageGroup30.ItemLinks.Add(this.barButtonItem26);
            this.ribbonPageGroup30.ItemLinks.Add(this.barButtonItem59);
            // 
            // financePage
            // 
            this.financePage.Name = "financePage";
            this.financePage.Text = "재정";
            this.financePage.Groups.Add(this.ribbonPageGroup28);
            this.financePage.Groups.Add(this.ribbonPageGroup29);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            this.ribbonPageGroup28.Text = "전표";
            this.ribbonPageGroup28.ItemLinks.Add(this.slipInputItem);
            this.ribbonPageGroup28.ItemLinks.Add(this.slipOutputItem);
            this.ribbonPageGroup28.ItemLinks.Add(this.expenseTemplateItem);
            this.ribbonPageGroup28.ItemLinks.Add(this.accountItem);
            this.ribbonPageGroup28.ItemLinks.Add(this.jakjungItem);
            this.ribbonPageGroup28.ItemLinks.Add(this.bankBookItem);
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            this.ribbonPageGroup29.Text = "보고서";
            this.ribbonPageGroup29.ItemLinks.Add(this.budgetListItem);
            this.ribbonPageGroup29.ItemLinks.Add(this.contributorReportItem);
            this.ribbonPageGroup29.ItemLinks.Add(this.contributorSearchItem);
            this.ribbonPageGroup29.ItemLinks.Add(this.contributorListItem);
            this.ribbonPageGroup29.ItemLinks.Add(this.reportListItem);
            this.ribbonPageGroup29.ItemLinks.Add(this.event1Item);
            this.ribbonPageGroup29.ItemLinks.Add(this.taxMemberItem);
            // 
            // messagePage
            // 
            this.messagePage.Name = "messagePage";
            this.messagePage.Text = "문자";
            this.messagePage.Groups.Add(this.ribbonPageGroup14);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "문자";
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup14.ItemLinks.Add(this.messageUserResultItem);
            this.ribbonPageGroup14.ItemLinks.Add(this.messageListItem);
            this.ribbonPageGroup14.ItemLinks.Add(this.paymentMessageItem);
            this.ribbonPageGroup14.ItemLinks.Add(this.chargeListItem);
            this.ribbonPageGroup14.ItemLinks.Add(this.messagePhoneItem);
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "알리미";
            this.ribbonPage5.Groups.Add(this.ribbonPageGroup4);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "알리미";
            this.ribbonPageGroup4.ItemLinks.Add(this.alimiMsgButton);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem97);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem98);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem99);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem102);
            this.ribbonPageGroup4.ItemLinks.Add(this.pdfItem);
            this.ribbonPageGroup4.ItemLinks.Add(this.secondPdfItem);
            this.ribbonPageGroup4.ItemLinks.Add(this.appUrlItem);
            this.ribbonPageGroup4.ItemLinks.Add(this.alimiConfigItem);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "스마트폰";
            this.ribbonPageGroup13.ItemLinks.Add(this.phoneListItem);
            this.ribbonPageGroup13.ItemLinks.Add(this.smartfileItem);
            // 
            // filesPage
            // 
            this.filesPage.Name = "filesPage";
            this.filesPage.Text = "자료실";
            this.filesPage.Groups.Add(this.ribbonPageGroup5);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "자료실";
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem52);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem54);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem55);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem56);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem57);
            // 
            // toolsPage
            // 
            this.toolsPage.Name = "toolsPage";
            this.toolsPage.Text = "관리";
            this.toolsPage.Groups.Add(this.ribbonPageGroupSkins);
            this.toolsPage.Groups.Add(this.ribbonPageGroup33);
            this.toolsPage.Groups.Add(this.ribbonPageGroup37);
            // the smartphone guides and the smart file are not Alimi (PLUS-only) items
            this.toolsPage.Groups.Add(this.ribbonPageGroup13);
            this.toolsPage.Groups.Add(this.ribbonPageGroup6);
            this.ribbonPageGroupSkins.Name = "ribbonPageGroupSkins";
            this.ribbonPageGroupSkins.Text = "모양";
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            this.ribbonPageGroup33.Text = "관리";
            this.ribbonPageGroup33.ItemLinks.Add(this.userListItem);
            this.ribbonPageGroup33.ItemLinks.Add(this.usersListItem);
            this.ribbonPageGroup33.ItemLinks.Add(this.userInfoItem);
            this.ribbonPageGroup33.ItemLinks.Add(this.paymentListItem);
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem79);
            this.ribbonPageGroup33.ItemLinks.Add(this.exportItem);
            this.ribbonPageGroup33.ItemLinks.Add(this.importItem);
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem114);
            this.ribbonPageGroup33.ItemLinks.Add(this.langItem);
            this.ribbonPageGroup37.Name = "ribbonPageGroup37";
            this.ribbonPageGroup37.Text = "도움말";
            this.ribbonPageGroup37.ItemLinks.Add(this.helpItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.helpChmItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.manualItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.chapelItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.helpDocListItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.guideListItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.wikiItem);
            this.ribbonPageGroup37.ItemLinks.Add(this.aboutItem);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "도구";
            this.ribbonPageGroup6.ItemLinks.Add(this.websiteItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.remoteSupportItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.officeItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.webexItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.upgradeItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.captureItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.captureDocumentsItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.homeItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.logOffItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.exitItem);
            this.subItem2.ItemLinks.Add(this.androidItem);
            this.subItem2.ItemLinks.Add(this.smartpadItem);
            // 
            // memberMenuItem
            // 
            this.memberMenuItem.Caption = "교인 등록";
            this.memberMenuItem.Name = "memberMenuItem";
            this.ribbonControl.Items.Add(this.memberMenuItem);
            this.memberMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMemberForm);
            // 
            // memberInfoItem
            // 
            this.memberInfoItem.Caption = "교인 정보";
            this.memberInfoItem.Name = "memberInfoItem";
            this.ribbonControl.Items.Add(this.memberInfoItem);
            this.memberInfoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMemberForm2);
            // 
            // memberSearchItem
            // 
            this.memberSearchItem.Caption = "교인 찾기";
            this.memberSearchItem.Name = "memberSearchItem";
            this.ribbonControl.Items.Add(this.memberSearchItem);
            this.memberSearchItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMemberSearchClick);
            // 
            // deletedMembersItem
            // 
            this.deletedMembersItem.Caption = "삭제 교인";
            this.deletedMembersItem.Name = "deletedMembersItem";
            this.ribbonControl.Items.Add(this.deletedMembersItem);
            this.deletedMembersItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenDeletedMembers);
            // 
            // remoteCenterItem
            // 
            this.remoteCenterItem.Caption = "원격 센터";
            this.remoteCenterItem.Name = "remoteCenterItem";
            this.ribbonControl.Items.Add(this.remoteCenterItem);
            this.remoteCenterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenRemoteCenter);
            // 
            // todayWorkItem
            // 
            this.todayWorkItem.Caption = "오늘의 할 일";
            this.todayWorkItem.Name = "todayWorkItem";
            this.ribbonControl.Items.Add(this.todayWorkItem);
            this.todayWorkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenTodayWork);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "생년월일 검색";
            this.barButtonItem22.Name = "barButtonItem22";
            this.ribbonControl.Items.Add(this.barButtonItem22);
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenBirthDateSearch);
            // 
            // groupListItem
            // 
            this.groupListItem.Caption = "그룹 목록";
            this.groupListItem.Name = "groupListItem";
            this.ribbonControl.Items.Add(this.groupListItem);
            this.groupListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenGroupList);
            // 
            // eduListItem
            // 
            this.eduListItem.Caption = "교육 목록";
            this.eduListItem.Name = "eduListItem";
            this.ribbonControl.Items.Add(this.eduListItem);
            this.eduListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenEduList);
            // 
            // attendReportItem
            // 
            this.attendReportItem.Caption = "출석 보고서";
            this.attendReportItem.Name = "attendReportItem";
            this.ribbonControl.Items.Add(this.attendReportItem);
            this.attendReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowAttendReport);
            // 
            // chartListItem
            // 
            this.chartListItem.Caption = "통계";
            this.chartListItem.Name = "chartListItem";
            this.ribbonControl.Items.Add(this.chartListItem);
            this.chartListItem.Strings.AddRange(new string[] { "교인 통계", "심방 통계", "출석 통계", "교육 통계", "에브리렐 통계" });
            this.chartListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnMenuListItemClick);
            // 
            // evrirelListItem
            // 
            this.evrirelListItem.Caption = "에브리렐 목록";
            this.evrirelListItem.Name = "evrirelListItem";
            this.ribbonControl.Items.Add(this.evrirelListItem);
            this.evrirelListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenEvrirelList);
            // 
            // schedulingItem
            // 
            this.schedulingItem.Caption = "일정";
            this.schedulingItem.Name = "schedulingItem";
            this.ribbonControl.Items.Add(this.schedulingItem);
            this.schedulingItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenScheduling);
            // 
            // preachItem
            // 
            this.preachItem.Caption = "설교";
            this.preachItem.Name = "preachItem";
            this.ribbonControl.Items.Add(this.preachItem);
            this.preachItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenPreachList);
            // 
            // groupRefreshItem: its handler walks the course tree (eduTreeList)
            // 
            this.groupRefreshItem.Caption = "교육 순서 저장";
            this.groupRefreshItem.Name = "groupRefreshItem";
            this.ribbonControl.Items.Add(this.groupRefreshItem);
            this.groupRefreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnGroupTreeRefreshClick);
            // 
            // departmentRefreshItem: its handler walks the group tree
            // 
            this.departmentRefreshItem.Caption = "그룹 순서 저장";
            this.departmentRefreshItem.Name = "departmentRefreshItem";
            this.ribbonControl.Items.Add(this.departmentRefreshItem);
            this.departmentRefreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDepartmentTreeRefreshClick);
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Caption = "환경 설정";
            this.barButtonItem58.Name = "barButtonItem58";
            this.ribbonControl.Items.Add(this.barButtonItem58);
            this.barButtonItem58.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenSettings);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "교인 권한";
            this.barButtonItem26.Name = "barButtonItem26";
            this.ribbonControl.Items.Add(this.barButtonItem26);
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDenyUsersClick);
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Caption = "관리자 초기화";
            this.barButtonItem59.Name = "barButtonItem59";
            this.ribbonControl.Items.Add(this.barButtonItem59);
            this.barButtonItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDenyUsersAltClick);
            // 
            // slipInputItem
            // 
            this.slipInputItem.Caption = "수입 전표";
            this.slipInputItem.Name = "slipInputItem";
            this.ribbonControl.Items.Add(this.slipInputItem);
            this.slipInputItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfirmFinanceIn);
            // 
            // slipOutputItem
            // 
            this.slipOutputItem.Caption = "지출 전표";
            this.slipOutputItem.Name = "slipOutputItem";
            this.ribbonControl.Items.Add(this.slipOutputItem);
            this.slipOutputItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfirmFinanceOut);
            // 
            // expenseTemplateItem
            // 
            this.expenseTemplateItem.Caption = "지출 양식";
            this.expenseTemplateItem.Name = "expenseTemplateItem";
            this.ribbonControl.Items.Add(this.expenseTemplateItem);
            this.expenseTemplateItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenExpenseTemplate);
            // 
            // accountItem
            // 
            this.accountItem.Caption = "계정 과목";
            this.accountItem.Name = "accountItem";
            this.ribbonControl.Items.Add(this.accountItem);
            this.accountItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenAccountForm);
            // 
            // jakjungItem
            // 
            this.jakjungItem.Caption = "작정 계정";
            this.jakjungItem.Name = "jakjungItem";
            this.ribbonControl.Items.Add(this.jakjungItem);
            this.jakjungItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenJakjungAccountList);
            // 
            // bankBookItem
            // 
            this.bankBookItem.Caption = "통장";
            this.bankBookItem.Name = "bankBookItem";
            this.ribbonControl.Items.Add(this.bankBookItem);
            this.bankBookItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenBankBookList);
            // 
            // budgetListItem
            // 
            this.budgetListItem.Caption = "예산/결산";
            this.budgetListItem.Name = "budgetListItem";
            this.ribbonControl.Items.Add(this.budgetListItem);
            this.budgetListItem.Strings.AddRange(new string[] { "예산", "결산" });
            this.budgetListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnFinanceMenuClick);
            // 
            // contributorReportItem
            // 
            this.contributorReportItem.Caption = "헌금자 보고서";
            this.contributorReportItem.Name = "contributorReportItem";
            this.ribbonControl.Items.Add(this.contributorReportItem);
            this.contributorReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenContributorReport);
            // 
            // contributorSearchItem
            // 
            this.contributorSearchItem.Caption = "헌금자 검색";
            this.contributorSearchItem.Name = "contributorSearchItem";
            this.ribbonControl.Items.Add(this.contributorSearchItem);
            this.contributorSearchItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenContributorSearch);
            // 
            // contributorListItem
            // 
            this.contributorListItem.Caption = "재정 검색";
            this.contributorListItem.Name = "contributorListItem";
            this.ribbonControl.Items.Add(this.contributorListItem);
            this.contributorListItem.Strings.AddRange(new string[] { "수입", "지출", "헌금자 검색", "연간 헌금자 헌금 내역", "교인 계정", "헌금자 연간 계" });
            this.contributorListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnSearchMenuClick);
            // 
            // reportListItem
            // 
            this.reportListItem.Caption = "재정 보고서";
            this.reportListItem.Name = "reportListItem";
            this.ribbonControl.Items.Add(this.reportListItem);
            this.reportListItem.Strings.AddRange(new string[] { "현금 출납", "총계정 원장", "월별", "일계" });
            this.reportListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OpenReportForms);
            // 
            // event1Item
            // 
            this.event1Item.Caption = "행사 보고서";
            this.event1Item.Name = "event1Item";
            this.ribbonControl.Items.Add(this.event1Item);
            this.event1Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFinanceReportClick);
            // 
            // taxMemberItem
            // 
            this.taxMemberItem.Caption = "원천징수";
            this.taxMemberItem.Name = "taxMemberItem";
            this.ribbonControl.Items.Add(this.taxMemberItem);
            this.taxMemberItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenTaxMemberList);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "전송 결과";
            this.barButtonItem12.Name = "barButtonItem12";
            this.ribbonControl.Items.Add(this.barButtonItem12);
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMessageResult);
            // 
            // messageUserResultItem (002's results per user)
            // 
            this.messageUserResultItem.Caption = "사용자별 결과";
            this.messageUserResultItem.Name = "messageUserResultItem";
            this.ribbonControl.Items.Add(this.messageUserResultItem);
            this.messageUserResultItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunOtherForNonBlessUser);
            // 
            // messageListItem
            // 
            this.messageListItem.Caption = "문자 충전";
            this.messageListItem.Name = "messageListItem";
            this.ribbonControl.Items.Add(this.messageListItem);
            this.messageListItem.Strings.AddRange(new string[] { "충전", "충전 내역", "가입" });
            this.messageListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OpenMessageItem);
            // 
            // paymentMessageItem
            // 
            this.paymentMessageItem.Caption = "문자 구매";
            this.paymentMessageItem.Name = "paymentMessageItem";
            this.ribbonControl.Items.Add(this.paymentMessageItem);
            this.paymentMessageItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowPaymentMessageSelect);
            // 
            // chargeListItem
            // 
            this.chargeListItem.Caption = "사용 내역";
            this.chargeListItem.Name = "chargeListItem";
            this.ribbonControl.Items.Add(this.chargeListItem);
            this.chargeListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowMessageChargeList);
            // 
            // messagePhoneItem
            // 
            this.messagePhoneItem.Caption = "발신 번호";
            this.messagePhoneItem.Name = "messagePhoneItem";
            this.ribbonControl.Items.Add(this.messagePhoneItem);
            this.messagePhoneItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMessagePhoneForm);
            // 
            // alimiMsgButton
            // 
            this.alimiMsgButton.Caption = "알림";
            this.alimiMsgButton.Name = "alimiMsgButton";
            this.ribbonControl.Items.Add(this.alimiMsgButton);
            this.alimiMsgButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenAlimiMessageIfAllowed);
            // 
            // barButtonItem97
            // 
            this.barButtonItem97.Caption = "설교";
            this.barButtonItem97.Name = "barButtonItem97";
            this.ribbonControl.Items.Add(this.barButtonItem97);
            this.barButtonItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenPreach);
            // 
            // barButtonItem98
            // 
            this.barButtonItem98.Caption = "주보";
            this.barButtonItem98.Name = "barButtonItem98";
            this.ribbonControl.Items.Add(this.barButtonItem98);
            this.barButtonItem98.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenWeekly);
            // 
            // barButtonItem99
            // 
            this.barButtonItem99.Caption = "연락처";
            this.barButtonItem99.Name = "barButtonItem99";
            this.ribbonControl.Items.Add(this.barButtonItem99);
            this.barButtonItem99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenContact);
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Caption = "교인";
            this.barButtonItem102.Name = "barButtonItem102";
            this.ribbonControl.Items.Add(this.barButtonItem102);
            this.barButtonItem102.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenMember);
            // 
            // pdfItem
            // 
            this.pdfItem.Caption = "PDF";
            this.pdfItem.Name = "pdfItem";
            this.ribbonControl.Items.Add(this.pdfItem);
            this.pdfItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenPdf);
            // 
            // secondPdfItem
            // 
            this.secondPdfItem.Caption = "PDF 양식";
            this.secondPdfItem.Name = "secondPdfItem";
            this.ribbonControl.Items.Add(this.secondPdfItem);
            this.secondPdfItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenSecondPdf);
            // 
            // appUrlItem
            // 
            this.appUrlItem.Caption = "앱 주소";
            this.appUrlItem.Name = "appUrlItem";
            this.ribbonControl.Items.Add(this.appUrlItem);
            this.appUrlItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenAppUrl);
            // 
            // alimiConfigItem
            // 
            this.alimiConfigItem.Caption = "알리미 설정";
            this.alimiConfigItem.Name = "alimiConfigItem";
            this.ribbonControl.Items.Add(this.alimiConfigItem);
            this.alimiConfigItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenConfig);
            // 
            // phoneListItem
            // 
            this.phoneListItem.Caption = "스마트폰 안내";
            this.phoneListItem.Name = "phoneListItem";
            this.ribbonControl.Items.Add(this.phoneListItem);
            this.phoneListItem.Strings.AddRange(new string[] { "아이폰", "안드로이드", "스마트폰" });
            this.phoneListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnPhoneClientListItemClick);
            // 
            // smartfileItem
            // 
            this.smartfileItem.Caption = "스마트 파일";
            this.smartfileItem.Name = "smartfileItem";
            this.ribbonControl.Items.Add(this.smartfileItem);
            this.smartfileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSmartfileClick);
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "탐색기";
            this.barButtonItem52.Name = "barButtonItem52";
            this.ribbonControl.Items.Add(this.barButtonItem52);
            this.barButtonItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenExplorerWindow);
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "받은 자료";
            this.barButtonItem54.Name = "barButtonItem54";
            this.ribbonControl.Items.Add(this.barButtonItem54);
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenReceiveFilesWindow);
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "보낸 자료";
            this.barButtonItem55.Name = "barButtonItem55";
            this.ribbonControl.Items.Add(this.barButtonItem55);
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenSendFilesWindow);
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "휴지통";
            this.barButtonItem56.Name = "barButtonItem56";
            this.ribbonControl.Items.Add(this.barButtonItem56);
            this.barButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenThrashFilesWindow);
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Caption = "자료 찾기";
            this.barButtonItem57.Name = "barButtonItem57";
            this.ribbonControl.Items.Add(this.barButtonItem57);
            this.barButtonItem57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenFindFilesWindow);
            // 
            // userListItem
            // 
            this.userListItem.Caption = "사용자 목록";
            this.userListItem.Name = "userListItem";
            this.ribbonControl.Items.Add(this.userListItem);
            this.userListItem.Strings.AddRange(new string[] { "사용자 목록", "교회 정보", "사용자 정보" });
            this.userListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnUserMenuClick);
            // 
            // usersListItem
            // 
            this.usersListItem.Caption = "사용자 관리";
            this.usersListItem.Name = "usersListItem";
            this.ribbonControl.Items.Add(this.usersListItem);
            this.usersListItem.Strings.AddRange(new string[] { "사용자와 명령 그룹", "교회 정보", "내 정보" });
            this.usersListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnUserMenuItemClick);
            // 
            // userInfoItem
            // 
            this.userInfoItem.Caption = "내 정보";
            this.userInfoItem.Name = "userInfoItem";
            this.ribbonControl.Items.Add(this.userInfoItem);
            this.userInfoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowUserInfo);
            // 
            // paymentListItem
            // 
            this.paymentListItem.Caption = "사용료";
            this.paymentListItem.Name = "paymentListItem";
            this.ribbonControl.Items.Add(this.paymentListItem);
            this.paymentListItem.Strings.AddRange(new string[] { "결제", "결제 내역" });
            this.paymentListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnPaymentMenuClick);
            // 
            // barButtonItem79
            // 
            this.barButtonItem79.Caption = "DB 설정";
            this.barButtonItem79.Name = "barButtonItem79";
            this.ribbonControl.Items.Add(this.barButtonItem79);
            this.barButtonItem79.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunClientDbWizard);
            // 
            // exportItem
            // 
            this.exportItem.Caption = "내보내기";
            this.exportItem.Name = "exportItem";
            this.ribbonControl.Items.Add(this.exportItem);
            this.exportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenExportForm);
            // 
            // importItem
            // 
            this.importItem.Caption = "가져오기";
            this.importItem.Name = "importItem";
            this.ribbonControl.Items.Add(this.importItem);
            this.importItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenImportForm);
            // 
            // barButtonItem114
            // 
            this.barButtonItem114.Caption = "엑셀 가져오기";
            this.barButtonItem114.Name = "barButtonItem114";
            this.ribbonControl.Items.Add(this.barButtonItem114);
            this.barButtonItem114.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenDataImport);
            // 
            // langItem: the language label editor, shown to the supervisor only
            // 
            this.langItem.Caption = "다국어 코드 관리";
            this.langItem.Name = "langItem";
            this.langItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribbonControl.Items.Add(this.langItem);
            this.langItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenLangForm);
            // 
            // helpItem
            // 
            this.helpItem.Caption = "도움말";
            this.helpItem.Name = "helpItem";
            this.ribbonControl.Items.Add(this.helpItem);
            this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowHelpDialog);
            // 
            // helpChmItem
            // 
            this.helpChmItem.Caption = "도움말 색인";
            this.helpChmItem.Name = "helpChmItem";
            this.ribbonControl.Items.Add(this.helpChmItem);
            this.helpChmItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpClick);
            // 
            // manualItem
            // 
            this.manualItem.Caption = "설명서";
            this.manualItem.Name = "manualItem";
            this.ribbonControl.Items.Add(this.manualItem);
            this.manualItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenManualForm);
            // 
            // chapelItem
            // 
            this.chapelItem.Caption = "예배 설명서";
            this.chapelItem.Name = "chapelItem";
            this.ribbonControl.Items.Add(this.chapelItem);
            this.chapelItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenChapel);
            // 
            // helpDocListItem
            // 
            this.helpDocListItem.Caption = "양식";
            this.helpDocListItem.Name = "helpDocListItem";
            this.ribbonControl.Items.Add(this.helpDocListItem);
            this.helpDocListItem.Strings.AddRange(new string[] { "양식 1", "양식 2", "양식 3", "양식 4", "양식 5", "양식 6", "양식 7", "양식 8", "양식 9", "양식 10", "양식 11" });
            this.helpDocListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OpenHelpDocument);
            // 
            // guideListItem
            // 
            this.guideListItem.Caption = "안내";
            this.guideListItem.Name = "guideListItem";
            this.ribbonControl.Items.Add(this.guideListItem);
            this.guideListItem.Strings.AddRange(new string[] { "안내 1", "안내 2", "안내 3", "안내 4", "안내 5", "안내 6" });
            this.guideListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OpenGuideDocument);
            // 
            // wikiItem
            // 
            this.wikiItem.Caption = "위키";
            this.wikiItem.Name = "wikiItem";
            this.ribbonControl.Items.Add(this.wikiItem);
            this.wikiItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenHelpProcess);
            // 
            // aboutItem
            // 
            this.aboutItem.Caption = "정보";
            this.aboutItem.Name = "aboutItem";
            this.ribbonControl.Items.Add(this.aboutItem);
            this.aboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowAbout);
            // 
            // websiteItem
            // 
            this.websiteItem.Caption = "홈페이지";
            this.websiteItem.Name = "websiteItem";
            this.ribbonControl.Items.Add(this.websiteItem);
            this.websiteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenWebsiteClick);
            // 
            // remoteSupportItem
            // 
            this.remoteSupportItem.Caption = "원격 지원";
            this.remoteSupportItem.Name = "remoteSupportItem";
            this.ribbonControl.Items.Add(this.remoteSupportItem);
            this.remoteSupportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LaunchExternalApp);
            // 
            // officeItem
            // 
            this.officeItem.Caption = "오피스";
            this.officeItem.Name = "officeItem";
            this.ribbonControl.Items.Add(this.officeItem);
            this.officeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenOfficeClick);
            // 
            // webexItem
            // 
            this.webexItem.Caption = "WebEx 양식";
            this.webexItem.Name = "webexItem";
            this.ribbonControl.Items.Add(this.webexItem);
            this.webexItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenExternalProgram);
            // 
            // upgradeItem
            // 
            this.upgradeItem.Caption = "업데이트";
            this.upgradeItem.Name = "upgradeItem";
            this.ribbonControl.Items.Add(this.upgradeItem);
            this.upgradeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenExternalUrl);
            // 
            // captureItem
            // 
            this.captureItem.Caption = "화면 저장";
            this.captureItem.Name = "captureItem";
            this.ribbonControl.Items.Add(this.captureItem);
            this.captureItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CaptureScreenToChosenFolder);
            // 
            // captureDocumentsItem
            // 
            this.captureDocumentsItem.Caption = "화면 저장(문서)";
            this.captureDocumentsItem.Name = "captureDocumentsItem";
            this.ribbonControl.Items.Add(this.captureDocumentsItem);
            this.captureDocumentsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CaptureScreenToSpecialFolder);
            // 
            // homeItem
            // 
            this.homeItem.Caption = "홈";
            this.homeItem.Name = "homeItem";
            this.ribbonControl.Items.Add(this.homeItem);
            this.homeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenHomeForm);
            // 
            // logOffItem
            // 
            this.logOffItem.Caption = "다시 로그인";
            this.logOffItem.Name = "logOffItem";
            this.ribbonControl.Items.Add(this.logOffItem);
            this.logOffItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            // 
            // exitItem
            // 
            this.exitItem.Caption = "종료";
            this.exitItem.Name = "exitItem";
            this.ribbonControl.Items.Add(this.exitItem);
            this.exitItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitClick);
            // 
            // subItem2
            // 
            this.subItem2.Caption = "스마트폰";
            this.subItem2.Name = "subItem2";
            this.ribbonControl.Items.Add(this.subItem2);
            // 
            // galleryBarItem1
            // 
            this.galleryBarItem1.Caption = "모양";
            this.galleryBarItem1.Name = "galleryBarItem1";
            this.ribbonControl.Items.Add(this.galleryBarItem1);
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "문자 보내기";
            this.barButtonItem25.Name = "barButtonItem25";
            this.ribbonControl.Items.Add(this.barButtonItem25);
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenSendMessage);
            // 
            // listItem3
            // 
            this.listItem3.Caption = "교인 검색";
            this.listItem3.Name = "listItem3";
            this.ribbonControl.Items.Add(this.listItem3);
            this.listItem3.Strings.AddRange(new string[] { "그룹별", "등록일", "무소속", "생일", "심방", "최근 심방" });
            this.listItem3.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.SearchMenuItemClick);
            // 
            // barButtonItem77
            // 
            this.barButtonItem77.Caption = "묻고 답하기";
            this.barButtonItem77.Name = "barButtonItem77";
            this.ribbonControl.Items.Add(this.barButtonItem77);
            this.barButtonItem77.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenQna);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Caption = "화면 인쇄";
            this.barButtonItem85.Name = "barButtonItem85";
            this.ribbonControl.Items.Add(this.barButtonItem85);
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CaptureScreenToSpecialFolder);
            // 
            // androidItem
            // 
            this.androidItem.Caption = "안드로이드 앱";
            this.androidItem.Name = "androidItem";
            this.ribbonControl.Items.Add(this.androidItem);
            this.androidItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAndroidAppClick);
            // 
            // smartpadItem
            // 
            this.smartpadItem.Caption = "스마트패드";
            this.smartpadItem.Name = "smartpadItem";
            this.ribbonControl.Items.Add(this.smartpadItem);
            this.smartpadItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSmartpadClick);
            this.galleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.HandleSkinItemClick);
            this.galleryBarItem1.GalleryInitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.HandleInplaceGalleryPopup);
            // 
            // mdiManager, contextMenu
            // 
            this.contextMenu.Ribbon = this.ribbonControl;
            this.contextMenu.ItemLinks.Add(this.memberInfoItem);
            this.contextMenu.ItemLinks.Add(this.groupListItem);
            // 
            // exploreSplitter: the group and course trees above with the member basket under them,
            // the member grids below (groupTabControl and eduTabControl are put in Panel2 by the
            // constructor), so members are dragged between a grid, the basket and a tree
            // 
            this.exploreSplitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.exploreSplitter.Horizontal = false;
            this.exploreSplitter.Name = "exploreSplitter";
            this.exploreSplitter.Width = 360;
            this.exploreSplitter.Panel1.Controls.Add(this.explorerTabControl);
            this.exploreSplitter.Panel1.Controls.Add(this.basketTabControl);
            this.exploreSplitter.SplitterPosition = 420;
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SaveSplitterPosition);
            // 
            // explorerTabControl
            // 
            this.explorerTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerTabControl.Name = "explorerTabControl";
            this.explorerTabControl.TabPages.Add(this.groupTreeTabPage);
            this.explorerTabControl.TabPages.Add(this.explorerTabPage);
            this.explorerTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.SaveExplorerTab);
            this.groupTreeTabPage.Name = "groupTreeTabPage";
            this.groupTreeTabPage.Text = "그룹";
            this.groupTreeTabPage.Controls.Add(this.groupTree);
            // the page RestoreLayout selects again when it was the one chosen last
            this.explorerTabPage.Name = "explorerTabPage";
            this.explorerTabPage.Text = "교육";
            this.explorerTabPage.Controls.Add(this.eduTreeList);
            // 
            // groupTree, eduTreeList
            // 
            this.groupTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTree.Name = "groupTree";
            this.groupTree.KeyFieldName = "ID";
            this.groupTree.ParentFieldName = "ParentID";
            this.groupTree.Columns.AddField("Name").Visible = true;
            this.groupTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.HandleFocusedNodeChanged);
            this.groupTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGroupTreeMouseUp);
            this.groupTree.AllowDrop = true;
            this.groupTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.GroupTreeDragDrop);
            this.groupTree.DragOver += new System.Windows.Forms.DragEventHandler(this.GroupTreeDragOver);
            this.groupTree.OptionsBehavior.DragNodes = true;
            this.groupTree.DragObjectStart += new DevExpress.XtraTreeList.DragObjectStartEventHandler(this.OnTreeDragStart);
            this.groupTree.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.ResetCursorAfterDrop);
            this.eduTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eduTreeList.Name = "eduTreeList";
            this.eduTreeList.KeyFieldName = "ID";
            this.eduTreeList.ParentFieldName = "ParentID";
            this.eduTreeList.Columns.AddField("Name").Visible = true;
            this.eduTreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.HandleFocusedNodeChanged);
            this.eduTreeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnDepartmentTreeMouseUp);
            this.eduTreeList.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.GroupTreeNodeChanged);
            this.eduTreeList.AllowDrop = true;
            this.eduTreeList.DragDrop += new System.Windows.Forms.DragEventHandler(this.EduTreeDragDrop);
            this.eduTreeList.DragOver += new System.Windows.Forms.DragEventHandler(this.EduTreeDragOver);
            this.eduTreeList.OptionsBehavior.DragNodes = true;
            this.eduTreeList.DragObjectStart += new DevExpress.XtraTreeList.DragObjectStartEventHandler(this.OnTreeDragStart);
            this.eduTreeList.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.ResetCursorAfterDrop);
            this.eduTreeList.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.RefreshGroupRowIndex);
            // 
            // the names the 002 handlers give these controls
            // 
            this.eduTree = this.eduTreeList;
            this.memberGridView = this.groupGridView;
            this.firstGrid = this.gridControl;
            this.mainRibbon = this.ribbonControl;
            this.explorerSplitter = this.exploreSplitter;
            this.galleryBarItem = this.galleryBarItem1;
            this.member2GroupDoc = this.memberGroupLink;
            // 
            // groupTabControl: the focused group's members; basketTabControl: the member basket
            // 
            this.groupTabControl.Name = "groupTabControl";
            this.groupTabControl.TabPages.Add(this.groupTabPage);
            this.basketTabControl.Name = "basketTabControl";
            this.basketTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.basketTabControl.Height = 180;
            this.basketTabControl.TabPages.Add(this.basketTabPage);
            this.groupTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.SaveExplorerGroupTab);
            this.groupTabPage.Name = "groupTabPage";
            this.groupTabPage.Text = "그룹 교인";
            this.groupTabPage.Controls.Add(this.gridControl);
            this.groupTabPage.Controls.Add(this.groupToolPanel);
            this.groupToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupToolPanel.AutoSize = true;
            this.groupToolPanel.Controls.Add(this.memberSearchEdit);
            this.groupToolPanel.Controls.Add(this.groupDeleteButton);
            this.groupToolPanel.Controls.Add(this.groupUpButton);
            this.groupToolPanel.Controls.Add(this.groupDownButton);
            this.groupToolPanel.Controls.Add(this.groupSortButton);
            this.groupToolPanel.Controls.Add(this.groupSendButton);
            this.memberSearchEdit.Name = "memberSearchEdit";
            this.memberSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchMemberToGroup);
            this.groupDeleteButton.Text = "삭제";
            this.groupDeleteButton.Click += new System.EventHandler(this.DeleteGroupMembers);
            this.groupUpButton.Text = "위로";
            this.groupUpButton.Click += new System.EventHandler(this.MoveGroupRowUp);
            this.groupDownButton.Text = "아래로";
            this.groupDownButton.Click += new System.EventHandler(this.MoveGroupRowDown);
            this.groupSortButton.Text = "순서 저장";
            this.groupSortButton.Click += new System.EventHandler(this.SaveGroupSortOrder);
            this.groupSendButton.Text = "문자";
            this.groupSendButton.Click += new System.EventHandler(this.SendContactMessage);
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Name = "gridControl";
            this.gridControl.MainView = this.groupGridView;
            this.gridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMemberTreeMouseUp);
            this.groupGridView.GridControl = this.gridControl;
            this.groupGridView.Name = "groupGridView";
            this.groupGridView.OptionsSelection.MultiSelect = true;
            this.groupGridView.Columns.AddVisible("MemberName", "이름").OptionsColumn.AllowEdit = false;
            this.groupGridView.Columns.AddVisible("MobilePhone", "휴대폰").OptionsColumn.AllowEdit = false;
            this.groupGridView.Columns.AddVisible("Duty", "직분").OptionsColumn.AllowEdit = false;
            this.groupGridView.Columns.AddVisible("FolderDuty", "직책");
            this.groupGridView.Columns.AddVisible("Etc1", "비고");
            this.groupGridView.OptionsView.ColumnAutoWidth = false;
            this.groupGridView.Layout += new System.EventHandler(this.OnLayoutRequested);
            this.groupGridView.DoubleClick += new System.EventHandler(this.OpenMemberFromGrid);
            this.groupGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CaptureMemberGridHit);
            this.groupGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StartMemberDrag);
            this.groupGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.SaveGroupRowChange);
            this.basketTabPage.Name = "basketTabPage";
            this.basketTabPage.Text = "바구니";
            this.basketTabPage.Controls.Add(this.gridControl3);
            this.basketTabPage.Controls.Add(this.basketToolPanel);
            this.basketToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.basketToolPanel.AutoSize = true;
            this.basketToolPanel.Controls.Add(this.basketSelectAllButton);
            this.basketToolPanel.Controls.Add(this.basketDeleteButton);
            this.basketToolPanel.Controls.Add(this.basketSendButton);
            this.basketSelectAllButton.Text = "모두 선택";
            this.basketSelectAllButton.Click += new System.EventHandler(this.OnSelectAllRowsClick);
            this.basketDeleteButton.Text = "삭제";
            this.basketDeleteButton.Click += new System.EventHandler(this.OnDeleteRowsClick);
            this.basketSendButton.Text = "문자";
            this.basketSendButton.Click += new System.EventHandler(this.SendVisitMessage);
            this.gridControl3.AllowDrop = true;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleFileDrop);
            this.gridControl3.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFormDragEnter);
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.Columns.AddVisible("MemberName", "이름");
            this.gridView3.Columns.AddVisible("MobilePhone", "휴대폰");
            this.gridView3.Columns.AddVisible("Duty", "직분");
            this.gridView3.DoubleClick += new System.EventHandler(this.OnMemberRowFocused);
            this.gridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDownCaptureHit);
            this.gridView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StartMemberDrag);
            // 
            // eduTabControl: the focused course, its details and members
            // 
            this.eduTabControl.Name = "eduTabControl";
            this.eduTabControl.TabPages.Add(this.eduTabPage);
            this.eduTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.SaveExplorerEduTab);
            this.eduTabPage.Name = "eduTabPage";
            this.eduTabPage.Text = "교육 교인";
            this.eduTabPage.Controls.Add(this.gridControl2);
            this.eduTabPage.Controls.Add(this.eduToolPanel);
            this.eduToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.eduToolPanel.AutoSize = true;
            this.eduToolPanel.Controls.Add(this.nameEdit);
            this.eduToolPanel.Controls.Add(this.commentEdit);
            this.eduToolPanel.Controls.Add(this.startDateEdit);
            this.eduToolPanel.Controls.Add(this.endDateEdit);
            this.eduToolPanel.Controls.Add(this.eduSaveButton);
            this.eduToolPanel.Controls.Add(this.eduDeleteButton);
            this.eduToolPanel.Controls.Add(this.eduMemberSearchEdit);
            this.eduToolPanel.Controls.Add(this.eduRemoveButton);
            this.eduToolPanel.Controls.Add(this.eduUpButton);
            this.eduToolPanel.Controls.Add(this.eduDownButton);
            this.eduToolPanel.Controls.Add(this.eduSortButton);
            this.eduToolPanel.Controls.Add(this.eduSendButton);
            this.nameEdit.Name = "nameEdit";
            this.nameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEduNameKeyDown);
            this.commentEdit.Name = "commentEdit";
            this.commentEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEduCommentKeyDown);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EduDateKeyDown);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EduDateKeyDown);
            this.eduSaveButton.Text = "저장";
            this.eduSaveButton.Click += new System.EventHandler(this.SaveEduDetails);
            this.eduDeleteButton.Text = "교육 삭제";
            this.eduDeleteButton.Click += new System.EventHandler(this.DeleteGroupClick);
            this.eduMemberSearchEdit.Name = "eduMemberSearchEdit";
            this.eduMemberSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchMemberToEdu);
            this.eduRemoveButton.Text = "삭제";
            this.eduRemoveButton.Click += new System.EventHandler(this.DeleteSelectedEduRecords);
            this.eduUpButton.Text = "위로";
            this.eduUpButton.Click += new System.EventHandler(this.MoveEduRowUp);
            this.eduDownButton.Text = "아래로";
            this.eduDownButton.Click += new System.EventHandler(this.MoveEduRowDown);
            this.eduSortButton.Text = "순서 저장";
            this.eduSortButton.Click += new System.EventHandler(this.SaveEduSortOrder);
            this.eduSendButton.Text = "문자";
            this.eduSendButton.Click += new System.EventHandler(this.SendPreachMessage);
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.MainView = this.eduGridView;
            this.eduGridView.GridControl = this.gridControl2;
            this.eduGridView.Name = "eduGridView";
            this.eduGridView.OptionsSelection.MultiSelect = true;
            foreach (string field in new string[] { "membername", "gender", "duty", "mobilephone", "folderduty", "etc1", "etc2", "etc3", "isfinished" }) this.eduGridView.Columns.AddVisible(field);
            this.eduGridView.OptionsView.ColumnAutoWidth = false;
            this.eduGridView.Layout += new System.EventHandler(this.OnSaveMemberLayoutEvent);
            this.eduGridView.DoubleClick += new System.EventHandler(this.OpenMemberFromEduGrid);
            this.eduGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CaptureMemberGridHit);
            this.eduGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StartMemberDrag);
            this.eduGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.SaveEduRowChange);
            // 
            // RibbonForm1
            // 
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.mainSplitter);
            this.Controls.Add(this.exploreSplitter);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "RibbonForm1";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "zalvaNex";
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveLayoutOnClose);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnMainFormKeyDown);
            this.ribbonControl.MinimizedChanged += new System.EventHandler(this.SaveRibbonState);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private DevExpress.XtraBars.BarStaticItem staticItem1;
        private DevExpress.XtraBars.BarEditItem editItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager mdiManager;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraEditors.SplitContainerControl exploreSplitter;
        private DevExpress.XtraTab.XtraTabControl explorerTabControl;
        private DevExpress.XtraTab.XtraTabPage explorerTabPage;
        private DevExpress.XtraTab.XtraTabPage groupTreeTabPage;
        private DevExpress.XtraTreeList.TreeList groupTree;
        private DevExpress.XtraTreeList.TreeList eduTreeList;
        private DevExpress.XtraTab.XtraTabControl groupTabControl;
        private DevExpress.XtraTab.XtraTabPage groupTabPage;
        private DevExpress.XtraTab.XtraTabPage basketTabPage;
        private DevExpress.XtraTab.XtraTabControl basketTabControl;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
        private DevExpress.XtraEditors.TextEdit memberSearchEdit;
        private DevExpress.XtraEditors.SimpleButton groupDeleteButton;
        private DevExpress.XtraEditors.SimpleButton groupUpButton;
        private DevExpress.XtraEditors.SimpleButton groupDownButton;
        private DevExpress.XtraEditors.SimpleButton groupSortButton;
        private DevExpress.XtraEditors.SimpleButton groupSendButton;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton basketSelectAllButton;
        private DevExpress.XtraEditors.SimpleButton basketDeleteButton;
        private DevExpress.XtraEditors.SimpleButton basketSendButton;
        private DevExpress.XtraTab.XtraTabControl eduTabControl;
        private DevExpress.XtraTab.XtraTabPage eduTabPage;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView eduGridView;
        private DevExpress.XtraEditors.TextEdit eduMemberSearchEdit;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.TextEdit commentEdit;
        private DevExpress.XtraEditors.TextEdit startDateEdit;
        private DevExpress.XtraEditors.TextEdit endDateEdit;
        private DevExpress.XtraEditors.SimpleButton eduSaveButton;
        private DevExpress.XtraEditors.SimpleButton eduDeleteButton;
        private DevExpress.XtraEditors.SimpleButton eduUpButton;
        private DevExpress.XtraEditors.SimpleButton eduDownButton;
        private DevExpress.XtraEditors.SimpleButton eduSortButton;
        private DevExpress.XtraEditors.SimpleButton eduSendButton;
        private DevExpress.XtraEditors.SimpleButton eduRemoveButton;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox2;
        private DevExpress.XtraTreeList.TreeList eduTree;
        private DevExpress.XtraEditors.TextEdit managerNameEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPage homePage;
        private DevExpress.XtraBars.Ribbon.RibbonPage financePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.Ribbon.RibbonPage messagePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPage filesPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage toolsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSkins;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;
        private DevExpress.XtraBars.BarButtonItem memberMenuItem;
        private DevExpress.XtraBars.BarButtonItem memberInfoItem;
        private DevExpress.XtraBars.BarButtonItem memberSearchItem;
        private DevExpress.XtraBars.BarButtonItem deletedMembersItem;
        private DevExpress.XtraBars.BarButtonItem remoteCenterItem;
        private DevExpress.XtraBars.BarButtonItem todayWorkItem;
        private DevExpress.XtraBars.BarButtonItem groupListItem;
        private DevExpress.XtraBars.BarButtonItem eduListItem;
        private DevExpress.XtraBars.BarButtonItem attendReportItem;
        private DevExpress.XtraBars.BarListItem chartListItem;
        private DevExpress.XtraBars.BarButtonItem schedulingItem;
        private DevExpress.XtraBars.BarButtonItem preachItem;
        private DevExpress.XtraBars.BarButtonItem groupRefreshItem;
        private DevExpress.XtraBars.BarButtonItem departmentRefreshItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarButtonItem slipInputItem;
        private DevExpress.XtraBars.BarButtonItem slipOutputItem;
        private DevExpress.XtraBars.BarButtonItem expenseTemplateItem;
        private DevExpress.XtraBars.BarButtonItem accountItem;
        private DevExpress.XtraBars.BarButtonItem jakjungItem;
        private DevExpress.XtraBars.BarButtonItem bankBookItem;
        private DevExpress.XtraBars.BarListItem budgetListItem;
        private DevExpress.XtraBars.BarButtonItem contributorReportItem;
        private DevExpress.XtraBars.BarButtonItem contributorSearchItem;
        private DevExpress.XtraBars.BarListItem contributorListItem;
        private DevExpress.XtraBars.BarListItem reportListItem;
        private DevExpress.XtraBars.BarButtonItem event1Item;
        private DevExpress.XtraBars.BarButtonItem taxMemberItem;
        private DevExpress.XtraBars.BarListItem messageListItem;
        private DevExpress.XtraBars.BarButtonItem paymentMessageItem;
        private DevExpress.XtraBars.BarButtonItem messageUserResultItem;
        private DevExpress.XtraBars.BarButtonItem chargeListItem;
        private DevExpress.XtraBars.BarButtonItem messagePhoneItem;
        private DevExpress.XtraBars.BarButtonItem alimiMsgButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem97;
        private DevExpress.XtraBars.BarButtonItem barButtonItem98;
        private DevExpress.XtraBars.BarButtonItem barButtonItem99;
        private DevExpress.XtraBars.BarButtonItem barButtonItem102;
        private DevExpress.XtraBars.BarButtonItem pdfItem;
        private DevExpress.XtraBars.BarButtonItem secondPdfItem;
        private DevExpress.XtraBars.BarButtonItem appUrlItem;
        private DevExpress.XtraBars.BarButtonItem alimiConfigItem;
        private DevExpress.XtraBars.BarListItem phoneListItem;
        private DevExpress.XtraBars.BarButtonItem smartfileItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarListItem userListItem;
        private DevExpress.XtraBars.BarListItem usersListItem;
        private DevExpress.XtraBars.BarButtonItem userInfoItem;
        private DevExpress.XtraBars.BarListItem paymentListItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem79;
        private DevExpress.XtraBars.BarButtonItem exportItem;
        private DevExpress.XtraBars.BarButtonItem importItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem114;
        private DevExpress.XtraBars.BarButtonItem langItem;
        private DevExpress.XtraBars.BarButtonItem helpItem;
        private DevExpress.XtraBars.BarButtonItem helpChmItem;
        private DevExpress.XtraBars.BarButtonItem manualItem;
        private DevExpress.XtraBars.BarButtonItem chapelItem;
        private DevExpress.XtraBars.BarListItem helpDocListItem;
        private DevExpress.XtraBars.BarListItem guideListItem;
        private DevExpress.XtraBars.BarButtonItem wikiItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private DevExpress.XtraBars.BarButtonItem websiteItem;
        private DevExpress.XtraBars.BarButtonItem remoteSupportItem;
        private DevExpress.XtraBars.BarButtonItem officeItem;
        private DevExpress.XtraBars.BarButtonItem webexItem;
        private DevExpress.XtraBars.BarButtonItem upgradeItem;
        private DevExpress.XtraBars.BarButtonItem captureItem;
        private DevExpress.XtraBars.BarButtonItem captureDocumentsItem;
        private DevExpress.XtraBars.BarButtonItem homeItem;
        private DevExpress.XtraBars.BarButtonItem logOffItem;
        private DevExpress.XtraBars.BarButtonItem exitItem;
        private DevExpress.XtraBars.BarSubItem subItem2;
        private RibbonGalleryBarItem galleryBarItem1;
        private DevExpress.XtraBars.BarListItem listItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem77;
        private DevExpress.XtraBars.BarButtonItem barButtonItem85;
        private DevExpress.XtraBars.BarButtonItem androidItem;
        private DevExpress.XtraBars.BarButtonItem smartpadItem;
        private DevExpress.XtraEditors.SplitterControl mainSplitter;
        private System.Windows.Forms.FlowLayoutPanel groupToolPanel;
        private System.Windows.Forms.FlowLayoutPanel basketToolPanel;
        private System.Windows.Forms.FlowLayoutPanel eduToolPanel;
        private string currentKey = "";
        private DevExpress.XtraEditors.TextEdit jangroText;
        private DevExpress.XtraBars.BarButtonItem evrirelListItem;
        private DevExpress.XtraGrid.Views.Grid.GridView memberGridView;
        private DevExpress.XtraGrid.GridControl firstGrid;
        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbon;
        private DevExpress.XtraEditors.SplitContainerControl explorerSplitter;
        private RibbonGalleryBarItem galleryBarItem;
    }
}
