using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.UI
{
    // Designer part of the member list, rebuilt in plain form: the views, editors and values the kept
    // pieces of MemberList use (MemberList.cs, .2, .5, .6 of 001; MemberList.cs, .3, .4, .6, .7 of 020): the
    // toolbar, the grid with its three views, the search boxes above, the edit panels below.
    public partial class MemberList
    {
        private DevExpress.XtraGrid.Columns.GridColumn FieldEntryDate;
        private SettingDoc SettingService;
        // the 020 pieces read the view in use under this name (001 MemberList.cs sets gridViewMode)
        private GridView activeGridView { get { return gridViewMode; } }
        private DevExpress.XtraGrid.Columns.GridColumnSortInfo[] bandedGridSortOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView bandedGridView;
        private string bandedLayoutClass;
        private string bandedLayoutPath;
        private System.DateTime birthDateFrom;
        private System.DateTime birthDateTo;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFamilyRelation;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGender;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_BirthLunar;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_Duty;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_EntryKind;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_MemberKind;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_Merrage;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_ProvinceRegion1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProfile_Shin;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_ChurchCustomary;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Duty;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_FamilyRelation;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Merrage;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeBirthLunar;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeDuty;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeEntryKind;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeGender;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeMemberKind;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeProvinceRegion1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_cbeShin;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditViews;
        private System.ComponentModel.IContainer components;
        // the rows in the list, whoever bound them (LoadX, or a host's DataSource)
        private System.Data.DataSet dataSet
        {
            get
            {
                System.Data.DataTable shown = gridControl.DataSource as System.Data.DataTable;
                return shown != null && shown.DataSet != null ? shown.DataSet : new System.Data.DataSet();
            }
        }
        private DenyUsersDoc denyUsersDoc;
        private EduDoc eduDoc;
        private DevExpress.XtraEditors.TextEdit eduSearchEdit;
        private DevExpress.XtraBars.BarListItem exportMenuItem;
        private string[,] exportMenuTable;
        private FamilyInfoDoc familyInfoDoc;
        private Utils fileUtils;
        private DevExpress.XtraBars.BarEditItem filterEditItem;
        private System.Windows.Forms.FolderBrowserDialog folderPicker;
        private DevExpress.XtraGrid.GridControl gridControl;
        private string gridLayoutClass;
        private string gridLayoutPath;
        private DevExpress.XtraGrid.Columns.GridColumnSortInfo[] gridSortOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridView gridViewMode;
        private GroupDoc groupDoc;
        private DevExpress.XtraEditors.TextEdit groupSearchEdit;
        private DevExpress.XtraEditors.TextEdit keywordSearchEdit;
        private DevExpress.XtraEditors.PanelControl layoutCRUD1;
        private DevExpress.XtraGrid.Columns.GridColumn layoutEdu;
        private DevExpress.XtraGrid.Columns.GridColumn layoutFamilyMember;
        private DevExpress.XtraEditors.PanelControl layoutGridDetail;
        private DevExpress.XtraGrid.Columns.GridColumn layoutItem142;
        private DevExpress.XtraGrid.Columns.GridColumn layoutItem144;
        private DevExpress.XtraGrid.Columns.GridColumn layoutItem5;
        private DevExpress.XtraGrid.Columns.GridColumn layoutPath;
        private DevExpress.XtraGrid.Columns.GridColumnSortInfo[] layoutSortOrder;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView;
        private string layoutViewClass;
        private string layoutViewLayoutClass;
        private string layoutViewLayoutPath;
        private string layoutViewPath;
        private string[,] listItemData;
        public DevExpress.XtraEditors.LookUpEdit lookUpQuickSearch;
        private Member2EduDoc member2EduDoc;
        private Member2GroupDoc member2GroupDoc;
        private MemberDoc memberDoc;
        private DevExpress.XtraEditors.TextEdit nameSearchEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private string searchArea;
        private string searchCode;
        private bool searchExactMatch;
        private bool searchIncludeDeleted;
        private bool searchIncludeFamily;
        private bool searchMatched;
        private string searchName;
        private bool searchOption1;
        private bool searchOption2;
        private bool searchOption3;
        private bool searchOption4;
        private bool searchOption5;
        private string searchPhone;
        private string searchText;
        private bool searchUseWildcards;
        private SettingDoc settingDoc;
        private string strPrintTitle;
        private string strPrintTitleLeft;
        private string strPrintTitleRight;
        public DevExpress.XtraEditors.TextEdit textQuickSearch;
        private Utils utils;
        private DevExpress.XtraSplashScreen.SplashScreenManager waitManager;
        private WindowLayoutDoc windowLayoutDoc;
        private DevExpress.XtraEditors.PanelControl windowMemberEdit1;
        private DevExpress.XtraEditors.PanelControl windowMemberEdit2;
        private DevExpress.XtraEditors.PanelControl windowMemberList;
        private WindowMode windowMode;

        private void InitializeComponent()
        {
            this.FieldEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.cbeFamilyRelation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_BirthLunar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_Duty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_EntryKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_MemberKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_Merrage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_ProvinceRegion1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeProfile_Shin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_ChurchCustomary = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_Duty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_FamilyRelation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_Merrage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeBirthLunar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeDuty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeEntryKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeMemberKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeProvinceRegion1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_cbeShin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditViews = new DevExpress.XtraEditors.ComboBoxEdit();
            this.eduSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.exportMenuItem = new DevExpress.XtraBars.BarListItem();
            this.filterEditItem = new DevExpress.XtraBars.BarEditItem();
            this.folderPicker = new System.Windows.Forms.FolderBrowserDialog();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.keywordSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutCRUD1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutEdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutFamilyMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutGridDetail = new DevExpress.XtraEditors.PanelControl();
            this.layoutItem142 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutItem144 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutItem5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.lookUpQuickSearch = new DevExpress.XtraEditors.LookUpEdit();
            this.nameSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.textQuickSearch = new DevExpress.XtraEditors.TextEdit();
            this.utils = this.fileUtils;
            this.waitManager = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.windowMemberEdit1 = new DevExpress.XtraEditors.PanelControl();
            this.windowMemberEdit2 = new DevExpress.XtraEditors.PanelControl();
            this.windowMemberList = new DevExpress.XtraEditors.PanelControl();
            this.SettingService = new SettingDoc();
            this.topPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Height = 60;
            this.topPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.nameSearchEdit, this.keywordSearchEdit, this.groupSearchEdit, this.eduSearchEdit, this.lookUpQuickSearch, this.textQuickSearch, this.comboBoxEditViews });
            this.settingPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.settingPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.settingPanel.Height = 60;
            this.settingPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.cbeFamilyRelation, this.cbeGender, this.cbeProfile_BirthLunar, this.cbeProfile_Duty, this.cbeProfile_EntryKind, this.cbeProfile_MemberKind, this.cbeProfile_Merrage, this.cbeProfile_ProvinceRegion1, this.cbeProfile_Shin, this.cbe_ChurchCustomary, this.cbe_Duty, this.cbe_FamilyRelation, this.cbe_Merrage, this.cbe_cbeBirthLunar, this.cbe_cbeDuty, this.cbe_cbeEntryKind, this.cbe_cbeGender, this.cbe_cbeMemberKind, this.cbe_cbeProvinceRegion1, this.cbe_cbeShin });
            this.windowMemberEdit1.Controls.Add(this.settingPanel);
            this.windowMemberEdit1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowMemberEdit1.Height = 70;
            this.windowMemberEdit1.Visible = false;
            this.windowMemberEdit2.Visible = false;
            this.layoutCRUD1.Visible = false;
            this.layoutGridDetail.Visible = false;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Height = 24;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Controls.Add(this.progressBar);
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridView.GridControl = this.gridControl;
            this.bandedGridView.GridControl = this.gridControl;
            this.layoutView.GridControl = this.gridControl;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView, this.bandedGridView, this.layoutView });
            this.gridView.OptionsSelection.MultiSelect = true;
            this.bandedGridView.OptionsSelection.MultiSelect = true;
            this.bandedGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnBandedCellValueChanged);
            this.layoutView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnLayoutCellValueChanged);
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.layoutPath, this.layoutFamilyMember, this.layoutItem5, this.layoutEdu, this.layoutItem142, this.layoutItem144, this.FieldEntryDate });
            this.layoutPath.FieldName = "Path";
            this.layoutFamilyMember.FieldName = "FamilyMembers";
            this.layoutItem5.FieldName = "GroupName";
            this.layoutEdu.FieldName = "EduName";
            this.layoutItem142.FieldName = "MemberName";
            this.layoutItem144.FieldName = "MobilePhone";
            this.FieldEntryDate.FieldName = "EntryDate";
            foreach (string field in new string[] { "MemberName", "Gender", "BirthDate", "MobilePhone", "FamilyRelation", "Duty", "MemberNo", "DeletedComment" })
            {
                DevExpress.XtraGrid.Columns.GridColumn column = field == "MemberName" ? this.layoutItem142 : field == "MobilePhone" ? this.layoutItem144 : new DevExpress.XtraGrid.Columns.GridColumn { FieldName = field };
                if (column.View == null) this.gridView.Columns.Add(column);
                column.Visible = true;
            }
            this.FieldEntryDate.Visible = true;
            // the 020 pieces' name of the export list (seven rows of three strings)
            this.exportMenuTable = this.listItemData;
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.toolBar = new DevExpress.XtraBars.Bar(this.barManager, "MemberList");
            this.reloadItem = new DevExpress.XtraBars.BarButtonItem { Caption = "새로 고침" };
            this.newItem = new DevExpress.XtraBars.BarButtonItem { Caption = "신규" };
            this.updateItem = new DevExpress.XtraBars.BarButtonItem { Caption = "일괄 수정" };
            this.detailItem = new DevExpress.XtraBars.BarButtonItem { Caption = "관계" };
            this.deleteRowsItem = new DevExpress.XtraBars.BarButtonItem { Caption = "목록에서 빼기" };
            this.removeEduItem = new DevExpress.XtraBars.BarButtonItem { Caption = "교육에서 빼기" };
            this.alimiItem = new DevExpress.XtraBars.BarButtonItem { Caption = "알리미 표시" };
            this.unalimiItem = new DevExpress.XtraBars.BarButtonItem { Caption = "알리미 해제" };
            this.smsListItem = new DevExpress.XtraBars.BarListItem { Caption = "문자" };
            this.smsListItem.Strings.AddRange(new string[] { "전체", "선택한 교인" });
            this.reportListItem = new DevExpress.XtraBars.BarListItem { Caption = "인쇄" };
            this.reportListItem.Strings.AddRange(new string[] { "교인카드", "교인카드(사진)", "교인카드(부부)", "교인카드(부부, 구역)", "교인카드(부부, 사진)", "교인카드(부부, 사진, 구역)", "가족 사진" });
            this.groupMenuItem = new DevExpress.XtraBars.BarListItem { Caption = "그룹 인쇄" };
            this.groupMenuItem.Strings.AddRange(new string[] { "미리 보기", "사진", "부부" });
            this.exportMenuItem.Caption = "내보내기";
            this.layoutMenuItem = new DevExpress.XtraBars.BarListItem { Caption = "레이아웃" };
            this.layoutMenuItem.Strings.AddRange(new string[] { "열 선택", "저장", "다른 이름으로 저장", "불러오기", "초기화" });
            this.filterEditItem.Caption = "보기";
            this.filterEditItem.Edit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)this.filterEditItem.Edit).Items.AddRange(new object[] { Resources.EmbeddedStringTable.ReadString(15103), "QueryString", Strings.FriendDetailLevel });
            this.filterEditItem.EditValue = Resources.EmbeddedStringTable.ReadString(15103);
            // read-only until the filter says QueryString (ApplyEditableState)
            this.gridView.OptionsBehavior.Editable = false;
            this.bandedGridView.OptionsBehavior.Editable = false;
            this.layoutView.OptionsBehavior.Editable = false;
            this.barManager.Form = this;
            this.barManager.Bars.Add(this.toolBar);
            DevExpress.XtraBars.BarItem[] items = new DevExpress.XtraBars.BarItem[] { this.filterEditItem, this.reloadItem, this.newItem, this.updateItem, this.detailItem, this.deleteRowsItem, this.removeEduItem, this.smsListItem, this.reportListItem, this.groupMenuItem, this.exportMenuItem, this.alimiItem, this.unalimiItem, this.layoutMenuItem };
            this.barManager.Items.AddRange(items);
            this.toolBar.AddItems(items);
            this.windowMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowMemberList.Controls.Add(this.gridControl);
            this.printableComponentLink1.Component = this.gridControl;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.Controls.Add(this.windowMemberList);
            this.Controls.Add(this.windowMemberEdit1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.topPanel);
            this.Size = new System.Drawing.Size(900, 600);
            // handlers of the kept pieces
            this.Load += new EventHandler(this.LoadSettingLists);
            this.filterEditItem.EditValueChanged += new EventHandler(this.ApplyEditableState);
            this.comboBoxEditViews.EditValueChanged += new EventHandler(this.GridViewSelectionChanged);
            this.reloadItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnReloadItemClick);
            this.newItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddNewMember);
            this.updateItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UpdateSelectedMembers);
            this.detailItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMemberDetailClick);
            this.deleteRowsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDeleteRowsClick);
            this.removeEduItem.ItemClick += (s, e) => this.OnRemoveEducationsClick(s, e);
            this.alimiItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMarkAlimiClick);
            this.unalimiItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUnmarkAlimiClick);
            this.smsListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.SelectAllRows);
            this.reportListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnReportMenuItemClick);
            this.groupMenuItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.HandleGroupMenuClick);
            this.exportMenuItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnExportMenuItemClick);
            this.layoutMenuItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnToolbarItemClick);
            this.printingSystem1.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(this.OnPrintingChanged);
            this.nameSearchEdit.KeyDown += new KeyEventHandler(this.HandleNameSearchKey);
            this.keywordSearchEdit.KeyDown += new KeyEventHandler(this.HandleKeywordSearchKey);
            this.groupSearchEdit.KeyDown += new KeyEventHandler(this.OnGroupSearchKeyDown);
            this.eduSearchEdit.KeyDown += new KeyEventHandler(this.OnEduSearchKeyDown);
            this.textQuickSearch.KeyDown += new KeyEventHandler(this.HandleQuickKeyDown);
            this.lookUpQuickSearch.EditValueChanged += new EventHandler(this.HandleQuickLoad);
            this.gridControl.MouseUp += new MouseEventHandler(this.ShowContextMenu);
            this.gridView.DoubleClick += new EventHandler(this.GridRowDoubleClick);
            this.bandedGridView.DoubleClick += new EventHandler(this.BandedGridRowDoubleClick);
            this.layoutView.FocusedRowChanged += (s, e) => this.OnGroupFocusedRowChanged(s, e);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnCustomDrawGridCell);
            this.bandedGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnCustomDrawBandedCell);
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem reloadItem, newItem, updateItem, detailItem, deleteRowsItem, removeEduItem, alimiItem, unalimiItem;
        private DevExpress.XtraBars.BarListItem smsListItem, reportListItem, groupMenuItem, layoutMenuItem;

        private System.Windows.Forms.FlowLayoutPanel topPanel;
        private System.Windows.Forms.FlowLayoutPanel settingPanel;
    }
}
