namespace zalvaNex.Member.UI
{
    public partial class GroupAttend : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupAttend));
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.secondBar = new DevExpress.XtraBars.Bar();
            this.categoryItem = new DevExpress.XtraBars.BarEditItem();
            this.categoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.chkDateItem = new DevExpress.XtraBars.BarEditItem();
            this.dateEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dateTextItem = new DevExpress.XtraBars.BarEditItem();
            this.oldDateComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.addItem = new DevExpress.XtraBars.BarButtonItem();
            this.dateListItem = new DevExpress.XtraBars.BarListItem();
            this.optionsListItem = new DevExpress.XtraBars.BarListItem();
            this.thirdBar = new DevExpress.XtraBars.Bar();
            this.dockTop = new DevExpress.XtraBars.BarDockControl();
            this.dockBottom = new DevExpress.XtraBars.BarDockControl();
            this.dockLeft = new DevExpress.XtraBars.BarDockControl();
            this.dockRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.showOldDatesCheck = new DevExpress.XtraBars.BarCheckItem();
            this.attendGrid = new DevExpress.XtraGrid.GridControl();
            this.attendGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.attendColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.attendColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipController = new DevExpress.Utils.ToolTipController(this.components);
            this.groupPathLabel = new DevExpress.XtraEditors.LabelControl();
            this.formLayout = new DevExpress.XtraLayout.LayoutControl();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.moreButton = new DevExpress.XtraEditors.DropDownButton();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.buttonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.progressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRepository.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldDateComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attendGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attendGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formLayout)).BeginInit();
            this.formLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItem)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.secondBar,
            this.thirdBar});
            this.barManager.DockControls.Add(this.dockTop);
            this.barManager.DockControls.Add(this.dockBottom);
            this.barManager.DockControls.Add(this.dockLeft);
            this.barManager.DockControls.Add(this.dockRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageList;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.chkDateItem,
            this.addItem,
            this.deleteItem,
            this.refreshItem,
            this.optionsListItem,
            this.categoryItem,
            this.dateTextItem,
            this.printButton,
            this.editButton,
            this.showOldDatesCheck,
            this.dateListItem});
            this.barManager.MainMenu = this.secondBar;
            this.barManager.MaxItemId = 47;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dateEditRepository,
            this.categoryComboBox,
            this.oldDateComboBox});
            this.barManager.StatusBar = this.thirdBar;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Main menu";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.Text = "Main menu";
            this.mainBar.Visible = false;
            // 
            // secondBar
            // 
            this.secondBar.BarName = "Tools";
            this.secondBar.DockCol = 0;
            this.secondBar.DockRow = 1;
            this.secondBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.secondBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.categoryItem, "", false, true, true, 150, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.chkDateItem, "", false, true, true, 114, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.dateTextItem, "", false, true, true, 122, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteItem, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.dateListItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.optionsListItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.secondBar.OptionsBar.MultiLine = true;
            this.secondBar.OptionsBar.UseWholeRow = true;
            this.secondBar.Text = "Tools";
            // 
            // categoryItem
            // 
            this.categoryItem.Caption = "分组模式：";
            this.categoryItem.Edit = this.categoryComboBox;
            this.categoryItem.Id = 28;
            this.categoryItem.Name = "barEditItem_Mode";
            toolTipTitleItem1.Text = "分组模式";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "根据分组模式，来显示该分组情况。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.categoryItem.SuperTip = superToolTip1;
            this.categoryItem.EditValueChanged += new System.EventHandler(this.btnDate_Click);
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.AutoHeight = false;
            this.categoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryComboBox.Items.AddRange(new object[] {
            "分组本身",
            "按次到场",
            "按会到场"});
            this.categoryComboBox.Name = "repositoryItemComboBox_Mode";
            this.categoryComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // chkDateItem
            // 
            this.chkDateItem.Caption = "聚会时间：";
            this.chkDateItem.Edit = this.dateEditRepository;
            this.chkDateItem.Id = 29;
            this.chkDateItem.Name = "barEditItem_Time";
            toolTipTitleItem2.Text = "聚会时间：";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "根据选择的聚会时间来进行相关的信息查询。";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkDateItem.SuperTip = superToolTip2;
            this.chkDateItem.EditValueChanged += new System.EventHandler(this.OnChkDateChanged);
            // 
            // dateEditRepository
            // 
            this.dateEditRepository.AutoHeight = false;
            this.dateEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRepository.Name = "repositoryItemDateEdit_Time";
            this.dateEditRepository.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // dateTextItem
            // 
            this.dateTextItem.Caption = "分组列表：";
            this.dateTextItem.Edit = this.oldDateComboBox;
            this.dateTextItem.Id = 30;
            this.dateTextItem.Name = "barEditItem_List";
            toolTipTitleItem3.Text = "分组列表：";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "当前用户可以管理的聚会分组列表。";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.dateTextItem.SuperTip = superToolTip3;
            this.dateTextItem.EditValueChanged += new System.EventHandler(this.ApplyDateText);
            // 
            // oldDateComboBox
            // 
            this.oldDateComboBox.AutoHeight = false;
            this.oldDateComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.oldDateComboBox.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.oldDateComboBox.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.oldDateComboBox.EditFormat.FormatString = "yyyy-MM-dd";
            this.oldDateComboBox.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.oldDateComboBox.Name = "repositoryItemComboBox_List";
            this.oldDateComboBox.PopupSizeable = true;
            this.oldDateComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "刷新";
            this.refreshItem.Id = 19;
            this.refreshItem.ImageIndex = 19;
            this.refreshItem.Name = "barButtonItem_Load";
            toolTipTitleItem4.Text = "刷新";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "刷新分组列表及分组信息。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.refreshItem.SuperTip = superToolTip4;
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LinkUserReflush_Click);
            // 
            // printButton
            // 
            this.printButton.Caption = "填充数据";
            this.printButton.Id = 8;
            this.printButton.ImageIndex = 0;
            this.printButton.Name = "barButtonItem_New";
            toolTipTitleItem5.Text = "填充数据";
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "根据最近出席记录，来初始化聚会到场或值班员的情况。";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.printButton.SuperTip = superToolTip5;
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteAttendance);
            // 
            // deleteItem
            // 
            this.deleteItem.Caption = "保存";
            this.deleteItem.Id = 9;
            this.deleteItem.ImageIndex = 1;
            this.deleteItem.Name = "barButtonItem_Save";
            toolTipTitleItem6.Text = "保存";
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "保存分组聚会到场或值班员的变更情况。";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.deleteItem.SuperTip = superToolTip6;
            this.deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // addItem
            // 
            this.addItem.Caption = "退出";
            this.addItem.Id = 10;
            this.addItem.ImageIndex = 3;
            this.addItem.Name = "barButtonItem_Exit";
            toolTipTitleItem7.Text = "退出";
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "退出改功能。";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.addItem.SuperTip = superToolTip7;
            this.addItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Exit_ItemClick);
            // 
            // dateListItem
            // 
            this.dateListItem.Caption = "管理";
            this.dateListItem.Id = 14;
            this.dateListItem.ImageIndex = 9;
            this.dateListItem.Name = "barListItem_Admin";
            toolTipTitleItem8.Text = "管理";
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "打开相关的管理功能。";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.dateListItem.SuperTip = superToolTip8;
            this.dateListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.LinkExport_Click);
            // 
            // optionsListItem
            // 
            this.optionsListItem.Caption = "缺席统计";
            this.optionsListItem.Id = 44;
            this.optionsListItem.ImageIndex = 21;
            this.optionsListItem.Name = "barListItem_Rest";
            this.optionsListItem.Strings.AddRange(new object[] {
            "值班",
            "考勤",
            "统计"});
            toolTipTitleItem9.Text = "缺席统计";
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "打开缺席统计的相关选项。";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.optionsListItem.SuperTip = superToolTip9;
            this.optionsListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.LinkLinkUserMenu_Click);
            // 
            // thirdBar
            // 
            this.thirdBar.BarName = "Status Bar";
            this.thirdBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.thirdBar.DockCol = 0;
            this.thirdBar.DockRow = 0;
            this.thirdBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.thirdBar.OptionsBar.AllowQuickCustomization = false;
            this.thirdBar.OptionsBar.DrawDragBorder = false;
            this.thirdBar.OptionsBar.UseWholeRow = true;
            this.thirdBar.Text = "Status Bar";
            this.thirdBar.Visible = false;
            // 
            // dockTop
            // 
            this.dockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockTop.Location = new System.Drawing.Point(0, 0);
            this.dockTop.Size = new System.Drawing.Size(728, 27);
            // 
            // dockBottom
            // 
            this.dockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockBottom.Location = new System.Drawing.Point(0, 451);
            this.dockBottom.Size = new System.Drawing.Size(728, 25);
            // 
            // dockLeft
            // 
            this.dockLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockLeft.Location = new System.Drawing.Point(0, 27);
            this.dockLeft.Size = new System.Drawing.Size(0, 424);
            // 
            // dockRight
            // 
            this.dockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockRight.Location = new System.Drawing.Point(728, 27);
            this.dockRight.Size = new System.Drawing.Size(0, 424);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_Small.ImageStream")));
            this.imageList.Images.SetKeyName(0, "Images_16x16.png");
            this.imageList.Images.SetKeyName(1, "Save.png");
            this.imageList.Images.SetKeyName(2, "WebPart_16.png");
            this.imageList.Images.SetKeyName(3, "Back_16x16.gif");
            this.imageList.Images.SetKeyName(4, "Menu_16x16.gif");
            this.imageList.Images.SetKeyName(5, "Search.png");
            this.imageList.Images.SetKeyName(6, "Question_16x16.gif");
            // 
            // editButton
            // 
            this.editButton.Caption = "打印";
            this.editButton.Id = 39;
            this.editButton.Name = "打印";
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LinkPrint_Click);
            // 
            // showOldDatesCheck
            // 
            this.showOldDatesCheck.Caption = "查找";
            this.showOldDatesCheck.Id = 43;
            this.showOldDatesCheck.Name = "barCheckItem_Search";
            this.showOldDatesCheck.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.LinkUserAttend_Click);
            // 
            // attendGrid
            // 
            this.attendGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.attendGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.attendGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.attendGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.attendGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.attendGrid.EmbeddedNavigator.TextStringFormat = "第 {0} 行 / 总计 {1} 行";
            this.attendGrid.Location = new System.Drawing.Point(667, 26);
            this.attendGrid.MainView = this.attendGridView;
            this.attendGrid.MenuManager = this.barManager;
            this.attendGrid.Name = "grid_XMeeting";
            this.attendGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEditRepository});
            this.attendGrid.Size = new System.Drawing.Size(49, 52);
            this.attendGrid.TabIndex = 22;
            this.attendGrid.ToolTipController = this.tipController;
            this.attendGrid.UseEmbeddedNavigator = true;
            this.attendGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.attendGridView});
            // 
            // attendGridView
            // 
            this.attendGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.attendColumn1,
            this.attendColumn2,
            this.attendColumn3,
            this.attendColumn4,
            this.attendColumn5,
            this.attendColumn6,
            this.attendColumn7,
            this.attendColumn8,
            this.attendColumn9,
            this.attendColumn10,
            this.attendColumn19,
            this.attendColumn11,
            this.attendColumn12,
            this.attendColumn13,
            this.attendColumn14,
            this.attendColumn15,
            this.attendColumn16,
            this.attendColumn17,
            this.attendColumn18,
            this.attendColumn20});
            this.attendGridView.GridControl = this.attendGrid;
            this.attendGridView.Name = "gridView_XMeeting";
            this.attendGridView.OptionsSelection.MultiSelect = true;
            this.attendGridView.OptionsView.ColumnAutoWidth = false;
            this.attendGridView.OptionsView.ShowGroupPanel = false;
            this.attendGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnGridCellValueChangedNoop);
            this.attendGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.SaveAttendance);
            this.attendGridView.DoubleClick += new System.EventHandler(this.OpenMemberDetail);
            // 
            // attendColumn1
            // 
            this.attendColumn1.Caption = "编号";
            this.attendColumn1.FieldName = "IDStr";
            this.attendColumn1.Name = "IDStr";
            this.attendColumn1.OptionsColumn.AllowEdit = false;
            this.attendColumn1.OptionsColumn.ReadOnly = true;
            this.attendColumn1.Visible = true;
            this.attendColumn1.VisibleIndex = 0;
            // 
            // attendColumn2
            // 
            this.attendColumn2.Caption = "姓名";
            this.attendColumn2.FieldName = "Name";
            this.attendColumn2.Name = "Name";
            this.attendColumn2.OptionsColumn.AllowEdit = false;
            this.attendColumn2.OptionsColumn.ReadOnly = true;
            this.attendColumn2.Visible = true;
            this.attendColumn2.VisibleIndex = 1;
            // 
            // attendColumn3
            // 
            this.attendColumn3.Caption = "用户名";
            this.attendColumn3.DisplayFormat.FormatString = "n0";
            this.attendColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.attendColumn3.FieldName = "UserName";
            this.attendColumn3.Name = "UserName";
            this.attendColumn3.OptionsColumn.AllowEdit = false;
            this.attendColumn3.OptionsColumn.ReadOnly = true;
            this.attendColumn3.Visible = true;
            this.attendColumn3.VisibleIndex = 2;
            // 
            // attendColumn4
            // 
            this.attendColumn4.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.attendColumn4.AppearanceCell.Options.UseBackColor = true;
            this.attendColumn4.Caption = "动作";
            this.attendColumn4.ColumnEdit = this.chkEditRepository;
            this.attendColumn4.FieldName = "Chk";
            this.attendColumn4.Name = "Mobile";
            this.attendColumn4.Visible = true;
            this.attendColumn4.VisibleIndex = 3;
            this.attendColumn4.Width = 50;
            // 
            // chkEditRepository
            // 
            this.chkEditRepository.AutoHeight = false;
            this.chkEditRepository.Name = "repositoryItemCheckEdit_State";
            // 
            // attendColumn5
            // 
            this.attendColumn5.Caption = "Mark";
            this.attendColumn5.FieldName = "Mark";
            this.attendColumn5.Name = "Mark";
            this.attendColumn5.OptionsColumn.AllowEdit = false;
            this.attendColumn5.OptionsColumn.ReadOnly = true;
            // 
            // attendColumn6
            // 
            this.attendColumn6.Caption = "Memo";
            this.attendColumn6.FieldName = "Memo";
            this.attendColumn6.Name = "Memo";
            this.attendColumn6.OptionsColumn.AllowEdit = false;
            this.attendColumn6.OptionsColumn.ReadOnly = true;
            // 
            // attendColumn7
            // 
            this.attendColumn7.Caption = "姓";
            this.attendColumn7.FieldName = "FirstGuestTime";
            this.attendColumn7.Name = "FirstGuestTime";
            this.attendColumn7.OptionsColumn.AllowEdit = false;
            this.attendColumn7.OptionsColumn.ReadOnly = true;
            this.attendColumn7.Visible = true;
            this.attendColumn7.VisibleIndex = 4;
            // 
            // attendColumn8
            // 
            this.attendColumn8.Caption = "年龄";
            this.attendColumn8.FieldName = "FristAbsentedTime";
            this.attendColumn8.Name = "FristAbsentedTime";
            this.attendColumn8.OptionsColumn.AllowEdit = false;
            this.attendColumn8.OptionsColumn.ReadOnly = true;
            this.attendColumn8.Visible = true;
            this.attendColumn8.VisibleIndex = 5;
            // 
            // attendColumn9
            // 
            this.attendColumn9.Caption = "性别";
            this.attendColumn9.FieldName = "WorkPosition";
            this.attendColumn9.Name = "WorkPosition";
            this.attendColumn9.OptionsColumn.AllowEdit = false;
            this.attendColumn9.OptionsColumn.ReadOnly = true;
            this.attendColumn9.Visible = true;
            this.attendColumn9.VisibleIndex = 6;
            // 
            // attendColumn10
            // 
            this.attendColumn10.Caption = "属性";
            this.attendColumn10.FieldName = "Attr";
            this.attendColumn10.Name = "Attr";
            this.attendColumn10.OptionsColumn.AllowEdit = false;
            this.attendColumn10.OptionsColumn.ReadOnly = true;
            this.attendColumn10.Visible = true;
            this.attendColumn10.VisibleIndex = 7;
            // 
            // attendColumn19
            // 
            this.attendColumn19.Caption = "分组";
            this.attendColumn19.FieldName = "OrgName";
            this.attendColumn19.Name = "OrgName";
            this.attendColumn19.OptionsColumn.AllowEdit = false;
            this.attendColumn19.OptionsColumn.ReadOnly = true;
            this.attendColumn19.Visible = true;
            this.attendColumn19.VisibleIndex = 8;
            // 
            // attendColumn11
            // 
            this.attendColumn11.Caption = "慕道";
            this.attendColumn11.FieldName = "GrowSmState";
            this.attendColumn11.Name = "GrowSmState";
            this.attendColumn11.OptionsColumn.AllowEdit = false;
            this.attendColumn11.OptionsColumn.ReadOnly = true;
            this.attendColumn11.Visible = true;
            this.attendColumn11.VisibleIndex = 9;
            // 
            // attendColumn12
            // 
            this.attendColumn12.Caption = "望道";
            this.attendColumn12.FieldName = "GrowBsState";
            this.attendColumn12.Name = "GrowBsState";
            this.attendColumn12.OptionsColumn.AllowEdit = false;
            this.attendColumn12.OptionsColumn.ReadOnly = true;
            this.attendColumn12.Visible = true;
            this.attendColumn12.VisibleIndex = 10;
            // 
            // attendColumn13
            // 
            this.attendColumn13.Caption = "登山宝训";
            this.attendColumn13.FieldName = "GrowSsState";
            this.attendColumn13.Name = "GrowSsState";
            this.attendColumn13.OptionsColumn.AllowEdit = false;
            this.attendColumn13.OptionsColumn.ReadOnly = true;
            this.attendColumn13.Visible = true;
            this.attendColumn13.VisibleIndex = 11;
            // 
            // attendColumn14
            // 
            this.attendColumn14.Caption = "16系列";
            this.attendColumn14.FieldName = "GrowS16State";
            this.attendColumn14.Name = "GrowS16State";
            this.attendColumn14.OptionsColumn.AllowEdit = false;
            this.attendColumn14.OptionsColumn.ReadOnly = true;
            this.attendColumn14.Visible = true;
            this.attendColumn14.VisibleIndex = 12;
            // 
            // attendColumn15
            // 
            this.attendColumn15.Caption = "接受耶稣";
            this.attendColumn15.FieldName = "Nature3";
            this.attendColumn15.Name = "Nature3";
            this.attendColumn15.OptionsColumn.AllowEdit = false;
            this.attendColumn15.OptionsColumn.ReadOnly = true;
            this.attendColumn15.Visible = true;
            this.attendColumn15.VisibleIndex = 13;
            // 
            // attendColumn16
            // 
            this.attendColumn16.Caption = "成就";
            this.attendColumn16.FieldName = "IntroduceState";
            this.attendColumn16.Name = "IntroduceState";
            this.attendColumn16.OptionsColumn.AllowEdit = false;
            this.attendColumn16.OptionsColumn.ReadOnly = true;
            this.attendColumn16.Visible = true;
            this.attendColumn16.VisibleIndex = 14;
            // 
            // attendColumn17
            // 
            this.attendColumn17.Caption = "职务";
            this.attendColumn17.FieldName = "Comment";
            this.attendColumn17.Name = "Comment";
            this.attendColumn17.OptionsColumn.AllowEdit = false;
            this.attendColumn17.OptionsColumn.ReadOnly = true;
            this.attendColumn17.Visible = true;
            this.attendColumn17.VisibleIndex = 15;
            // 
            // attendColumn18
            // 
            this.attendColumn18.Caption = "Column18";
            this.attendColumn18.FieldName = "Column18";
            this.attendColumn18.Name = "Column18";
            this.attendColumn18.OptionsColumn.AllowEdit = false;
            this.attendColumn18.OptionsColumn.ReadOnly = true;
            this.attendColumn18.Visible = true;
            this.attendColumn18.VisibleIndex = 16;
            // 
            // attendColumn20
            // 
            this.attendColumn20.Caption = "Column20";
            this.attendColumn20.FieldName = "Column20";
            this.attendColumn20.Name = "Column20";
            // 
            // tipController
            // 
            this.tipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // groupPathLabel
            // 
            this.groupPathLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupPathLabel.Appearance.Options.UseFont = true;
            this.groupPathLabel.Location = new System.Drawing.Point(209, 155);
            this.groupPathLabel.Name = "label3";
            this.groupPathLabel.Size = new System.Drawing.Size(96, 17);
            this.groupPathLabel.StyleController = this.formLayout;
            this.groupPathLabel.TabIndex = 91;
            this.groupPathLabel.Text = "候选会友列表：";
            // 
            // formLayout
            // 
            this.formLayout.Controls.Add(this.bottomPanel);
            this.formLayout.Controls.Add(this.moreButton);
            this.formLayout.Controls.Add(this.attendGrid);
            this.formLayout.Controls.Add(this.groupPathLabel);
            this.formLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formLayout.Location = new System.Drawing.Point(0, 27);
            this.formLayout.Name = "layoutControl1";
            this.formLayout.Root = this.rootGroup;
            this.formLayout.Size = new System.Drawing.Size(728, 424);
            this.formLayout.TabIndex = 96;
            this.formLayout.Text = "layoutControl1";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomPanel.Controls.Add(this.progressBar);
            this.bottomPanel.Location = new System.Drawing.Point(2, 2);
            this.bottomPanel.Name = "XtraPanel_Progress";
            this.bottomPanel.Size = new System.Drawing.Size(724, 21);
            this.bottomPanel.TabIndex = 97;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progressBar.Location = new System.Drawing.Point(84, 3);
            this.progressBar.Name = "progressBarControl_Progress";
            this.progressBar.Size = new System.Drawing.Size(557, 15);
            this.progressBar.TabIndex = 0;
            // 
            // moreButton
            // 
            this.moreButton.DropDownControl = this.contextMenu;
            this.moreButton.ImageIndex = 4;
            this.moreButton.ImageList = this.imageList;
            this.moreButton.Location = new System.Drawing.Point(667, 150);
            this.moreButton.MenuManager = this.barManager;
            this.moreButton.Name = "dropDownButton_Action";
            this.moreButton.Size = new System.Drawing.Size(49, 27);
            this.moreButton.StyleController = this.formLayout;
            toolTipTitleItem10.Text = "动作";
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "动作选项";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.moreButton.SuperTip = superToolTip10;
            this.moreButton.TabIndex = 95;
            this.moreButton.Text = "动作";
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.showOldDatesCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton)});
            this.contextMenu.Manager = this.barManager;
            this.contextMenu.Name = "popupMenu1";
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = "Root";
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gridItem,
            this.spacerItem,
            this.buttonItem,
            this.progressItem,
            this.labelItem});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = "Root";
            this.rootGroup.Size = new System.Drawing.Size(728, 424);
            this.rootGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.rootGroup.Text = "Root";
            this.rootGroup.TextVisible = false;
            // 
            // gridItem
            // 
            this.gridItem.Control = this.attendGrid;
            this.gridItem.CustomizationFormText = "layoutControlItem4";
            this.gridItem.Location = new System.Drawing.Point(0, 24);
            this.gridItem.Name = "layoutControlItem4";
            this.gridItem.Size = new System.Drawing.Size(669, 54);
            this.gridItem.Text = "layoutControlItem4";
            this.gridItem.TextSize = new System.Drawing.Size(0, 0);
            this.gridItem.TextToControlDistance = 0;
            this.gridItem.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.CustomizationFormText = "emptySpaceItem1";
            this.spacerItem.Location = new System.Drawing.Point(0, 0);
            this.spacerItem.Name = "emptySpaceItem1";
            this.spacerItem.Size = new System.Drawing.Size(728, 24);
            this.spacerItem.Text = "emptySpaceItem1";
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // buttonItem
            // 
            this.buttonItem.Control = this.moreButton;
            this.buttonItem.CustomizationFormText = "layoutControlItem6";
            this.buttonItem.Location = new System.Drawing.Point(669, 24);
            this.buttonItem.Name = "layoutControlItem6";
            this.buttonItem.Size = new System.Drawing.Size(53, 145);
            this.buttonItem.Text = "layoutControlItem6";
            this.buttonItem.TextSize = new System.Drawing.Size(0, 0);
            this.buttonItem.TextToControlDistance = 0;
            this.buttonItem.TextVisible = false;
            // 
            // progressItem
            // 
            this.progressItem.Control = this.bottomPanel;
            this.progressItem.CustomizationFormText = "layoutControlItem1";
            this.progressItem.Location = new System.Drawing.Point(0, 0);
            this.progressItem.Name = "layoutControlItem1";
            this.progressItem.Size = new System.Drawing.Size(728, 24);
            this.progressItem.Text = "layoutControlItem1";
            this.progressItem.TextSize = new System.Drawing.Size(0, 0);
            this.progressItem.TextToControlDistance = 0;
            this.progressItem.TextVisible = false;
            // 
            // labelItem
            // 
            this.labelItem.Control = this.groupPathLabel;
            this.labelItem.CustomizationFormText = "layoutControlItem3";
            this.labelItem.Location = new System.Drawing.Point(0, 146);
            this.labelItem.Name = "layoutControlItem3";
            this.labelItem.Size = new System.Drawing.Size(305, 23);
            this.labelItem.Text = "layoutControlItem3";
            this.labelItem.TextSize = new System.Drawing.Size(0, 0);
            this.labelItem.TextToControlDistance = 0;
            this.labelItem.TextVisible = false;
            // 
            // GroupAttend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.formLayout);
            this.Controls.Add(this.dockLeft);
            this.Controls.Add(this.dockRight);
            this.Controls.Add(this.dockBottom);
            this.Controls.Add(this.dockTop);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "GroupAttend";
            this.Size = new System.Drawing.Size(728, 476);
            this.Load += new System.EventHandler(this.ReportGoupAttendance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRepository.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldDateComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attendGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attendGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formLayout)).EndInit();
            this.formLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
