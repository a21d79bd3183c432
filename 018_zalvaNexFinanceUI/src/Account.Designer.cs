namespace zalvaNex.Finance.UI
{
    public partial class Account : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Account));
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.secondaryBar = new DevExpress.XtraBars.Bar();
            this.budgetYearItem = new DevExpress.XtraBars.BarButtonItem();
            this.nameEditItem = new DevExpress.XtraBars.BarEditItem();
            this.nameRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.budgetYearEdit = new DevExpress.XtraBars.BarEditItem();
            this.typeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contributeCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.addItem = new DevExpress.XtraBars.BarButtonItem();
            this.editItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.commandBar = new DevExpress.XtraBars.Bar();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.barImages = new DevExpress.Utils.ImageCollection(this.components);
            this.accountTree = new DevExpress.XtraTreeList.TreeList();
            this.firstTreeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.secondTreeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.firstButton = new DevExpress.XtraEditors.SimpleButton();
            this.thirdButton = new DevExpress.XtraEditors.SimpleButton();
            this.fourthButton = new DevExpress.XtraEditors.SimpleButton();
            this.fifthButton = new DevExpress.XtraEditors.SimpleButton();
            this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.headingSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.headingNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.groupNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.firstLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.thirdLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.notePanel = new DevExpress.Utils.Frames.NotePanel();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.contributeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.parentLabel = new DevExpress.XtraEditors.LabelControl();
            this.firstLabel = new DevExpress.XtraEditors.LabelControl();
            this.secondLabel = new DevExpress.XtraEditors.LabelControl();
            this.thirdLabel = new DevExpress.XtraEditors.LabelControl();
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contributeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.secondaryBar,
            this.commandBar});
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;
            this.barManager.Images = this.barImages;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.budgetYearItem,
            this.nameEditItem,
            this.refreshItem,
            this.budgetYearEdit,
            this.addItem,
            this.editItem,
            this.deleteItem,
            this.contributeCheckItem});
            this.barManager.MainMenu = this.secondaryBar;
            this.barManager.MaxItemId = 16;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.nameRepository,
            this.typeRepository});
            this.barManager.StatusBar = this.commandBar;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "工具";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.Text = "工具";
            this.mainBar.Visible = false;
            // 
            // secondaryBar
            // 
            this.secondaryBar.BarName = "菜单";
            this.secondaryBar.DockCol = 0;
            this.secondaryBar.DockRow = 0;
            this.secondaryBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.secondaryBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.budgetYearItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nameEditItem, "", true, true, true, 179, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.budgetYearEdit, "", true, true, true, 78),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.contributeCheckItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.secondaryBar.OptionsBar.MultiLine = true;
            this.secondaryBar.OptionsBar.UseWholeRow = true;
            this.secondaryBar.Text = "菜单";
            // 
            // budgetYearItem
            // 
            this.budgetYearItem.Caption = "打印";
            this.budgetYearItem.Id = 15;
            this.budgetYearItem.ImageIndex = 2;
            this.budgetYearItem.Name = "barButtonItem1";
            toolTipTitleItem1.Text = "打印";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "程序会依据科目，生成财务报表. ";
            superToolTip1.Items.Add(toolTipItem1);
            this.budgetYearItem.SuperTip = superToolTip1;
            this.budgetYearItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintPreviewClick);
            // 
            // nameEditItem
            // 
            this.nameEditItem.Caption = "报表日期";
            this.nameEditItem.Edit = this.nameRepository;
            this.nameEditItem.Id = 10;
            this.nameEditItem.ImageIndex = 6;
            this.nameEditItem.Name = "barEditItem_FinancialStatementsDate";
            toolTipTitleItem2.Text = "报表日期";
            superToolTip2.Items.Add(toolTipTitleItem2);
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "程序会依据报表日期, 去除指定日期来给出报表";
            superToolTip2.Items.Add(toolTipItem2);
            this.nameEditItem.SuperTip = superToolTip2;
            this.nameEditItem.EditValueChanged += new System.EventHandler(this.OnNameEditValueChanged);
            // 
            // nameRepository
            // 
            this.nameRepository.AutoHeight = false;
            this.nameRepository.Name = "repositoryItemTextEdit_FinancialStatementsDate";
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "预览报表";
            this.refreshItem.Id = 14;
            this.refreshItem.ImageIndex = 25;
            this.refreshItem.Name = "btn_Report";
            toolTipTitleItem3.Text = "预览报表";
            superToolTip3.Items.Add(toolTipTitleItem3);
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "程序会依据科目，生成财务报表. ";
            superToolTip3.Items.Add(toolTipItem3);
            this.refreshItem.SuperTip = superToolTip3;
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBudgetYearClick);
            // 
            // budgetYearEdit
            // 
            this.budgetYearEdit.Caption = "分类";
            this.budgetYearEdit.Edit = this.typeRepository;
            this.budgetYearEdit.Id = 11;
            this.budgetYearEdit.Name = "barEditItem_Category";
            superToolTip4.Items.Add(toolTipTitleItem4);
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "程序会依据会计科目类型，进行科目分类";
            superToolTip4.Items.Add(toolTipItem4);
            this.budgetYearEdit.SuperTip = superToolTip4;
            this.budgetYearEdit.EditValueChanged += new System.EventHandler(this.OnBudgetYearChanged);
            // 
            // typeRepository
            // 
            this.typeRepository.AutoHeight = false;
            this.typeRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeRepository.Name = "repositoryItemComboBox_Category";
            // 
            // contributeCheckItem
            // 
            this.contributeCheckItem.Caption = "显示停用科目";
            this.contributeCheckItem.Checked = true;
            this.contributeCheckItem.Id = 13;
            this.contributeCheckItem.ImageIndex = 17;
            this.contributeCheckItem.Name = "barCheckItem_IsShowDisabledItem";
            toolTipTitleItem5.Text = "显示停用科目";
            superToolTip5.Items.Add(toolTipTitleItem5);
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "程序会依据会计科目类型，进行科目分类";
            superToolTip5.Items.Add(toolTipItem5);
            this.contributeCheckItem.SuperTip = superToolTip5;
            this.contributeCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExpandItemClick);
            // 
            // addItem
            // 
            this.addItem.Caption = "添加";
            this.addItem.Id = 7;
            this.addItem.ImageIndex = 9;
            this.addItem.Name = "barButtonItem_Add";
            toolTipTitleItem6.Text = "添加";
            superToolTip6.Items.Add(toolTipTitleItem6);
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "程序会弹出输入框，进行新科目添加";
            superToolTip6.Items.Add(toolTipItem6);
            this.addItem.SuperTip = superToolTip6;
            this.addItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshAccounts);
            // 
            // editItem
            // 
            this.editItem.Caption = "删除";
            this.editItem.Id = 8;
            this.editItem.ImageIndex = 2;
            this.editItem.Name = "barButtonItem_Delete";
            this.editItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UpdateRowIndex);
            // 
            // deleteItem
            // 
            this.deleteItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.deleteItem.Caption = "停/启用";
            this.deleteItem.Id = 6;
            this.deleteItem.ImageIndex = 2;
            this.deleteItem.Name = "barButtonItem_EnableOrDisable";
            toolTipTitleItem7.Text = "停/启用";
            superToolTip7.Items.Add(toolTipTitleItem7);
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "程序会--对停启用科目进行转换。被停用的科目无法记账或再添加子科目。";
            superToolTip7.Items.Add(toolTipItem7);
            this.deleteItem.SuperTip = superToolTip7;
            this.deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteBudget);
            // 
            // commandBar
            // 
            this.commandBar.BarName = "状态栏";
            this.commandBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.commandBar.DockCol = 0;
            this.commandBar.DockRow = 0;
            this.commandBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.commandBar.OptionsBar.AllowQuickCustomization = false;
            this.commandBar.OptionsBar.DrawDragBorder = false;
            this.commandBar.OptionsBar.UseWholeRow = true;
            this.commandBar.Text = "状态栏";
            this.commandBar.Visible = false;
            // 
            // topDock
            // 
            this.topDock.CausesValidation = false;
            this.topDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.topDock.Location = new System.Drawing.Point(0, 0);
            this.topDock.Size = new System.Drawing.Size(1115, 83);
            // 
            // bottomDock
            // 
            this.bottomDock.CausesValidation = false;
            this.bottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomDock.Location = new System.Drawing.Point(0, 601);
            this.bottomDock.Size = new System.Drawing.Size(1115, 0);
            // 
            // leftDock
            // 
            this.leftDock.CausesValidation = false;
            this.leftDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftDock.Location = new System.Drawing.Point(0, 83);
            this.leftDock.Size = new System.Drawing.Size(0, 518);
            // 
            // rightDock
            // 
            this.rightDock.CausesValidation = false;
            this.rightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightDock.Location = new System.Drawing.Point(1115, 83);
            this.rightDock.Size = new System.Drawing.Size(0, 518);
            // 
            // barImages
            // 
            this.barImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.barImages.Images.SetKeyName(0, "10(1).ico");
            this.barImages.Images.SetKeyName(1, "12.ico");
            this.barImages.Images.SetKeyName(2, "13.ico");
            this.barImages.Images.SetKeyName(3, "15.ico");
            this.barImages.Images.SetKeyName(4, "16.ico");
            this.barImages.Images.SetKeyName(5, "17.ico");
            this.barImages.Images.SetKeyName(6, "18.ico");
            this.barImages.Images.SetKeyName(7, "21.ico");
            this.barImages.Images.SetKeyName(8, "Back1.ico");
            this.barImages.Images.SetKeyName(9, "Change3.ico");
            this.barImages.Images.SetKeyName(10, "Clock2.ico");
            this.barImages.Images.SetKeyName(11, "Close.ico");
            this.barImages.Images.SetKeyName(12, "close11.ico");
            this.barImages.Images.SetKeyName(13, "Delete3.ico");
            this.barImages.Images.SetKeyName(14, "Export.ico");
            this.barImages.Images.SetKeyName(15, "Find.ico");
            this.barImages.Images.SetKeyName(16, "Help.ico");
            this.barImages.Images.SetKeyName(17, "Help1.ico");
            // 
            // accountTree
            // 
            this.accountTree.AllowDrop = true;
            this.accountTree.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.accountTree.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.accountTree.Appearance.FocusedCell.Options.UseBackColor = true;
            this.accountTree.Appearance.FocusedCell.Options.UseForeColor = true;
            this.accountTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.firstTreeColumn,
            this.secondTreeColumn});
            this.accountTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.accountTree.Location = new System.Drawing.Point(0, 90);
            this.accountTree.Name = "treeList1";
            this.accountTree.OptionsBehavior.DragNodes = true;
            this.accountTree.OptionsView.ShowColumns = false;
            this.accountTree.OptionsView.ShowHorzLines = false;
            this.accountTree.OptionsView.ShowIndicator = false;
            this.accountTree.OptionsView.ShowVertLines = false;
            this.accountTree.PreviewFieldName = "EntityId";
            this.accountTree.SelectImageList = this.treeImages;
            this.accountTree.Size = new System.Drawing.Size(499, 508);
            this.accountTree.TabIndex = 4;
            this.accountTree.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.OnFocusedNodeChanged);
            this.accountTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnFocusedNodeChanged);
            this.accountTree.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.OnDragObjectDrop);
            this.accountTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnTreeDragEnter);
            // 
            // firstTreeColumn
            // 
            this.firstTreeColumn.Caption = "Name";
            this.firstTreeColumn.FieldName = "Name";
            this.firstTreeColumn.MinWidth = 32;
            this.firstTreeColumn.Name = "treeListColumn_Name";
            this.firstTreeColumn.OptionsColumn.AllowEdit = false;
            this.firstTreeColumn.Visible = true;
            this.firstTreeColumn.VisibleIndex = 0;
            // 
            // secondTreeColumn
            // 
            this.secondTreeColumn.Caption = "EntityId";
            this.secondTreeColumn.FieldName = "EntityId";
            this.secondTreeColumn.Name = "treeListColumn_EntityId";
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.treeImages.Images.SetKeyName(0, "Task.ico");
            this.treeImages.Images.SetKeyName(1, "Note4.ico");
            this.treeImages.Images.SetKeyName(2, "Info.ico");
            this.treeImages.Images.SetKeyName(3, "Add.ico");
            this.treeImages.Images.SetKeyName(4, "Delete.ico");
            this.treeImages.Images.SetKeyName(5, "Currency.ico");
            this.treeImages.Images.SetKeyName(6, "Clear.ico");
            this.treeImages.Images.SetKeyName(7, "Close.ico");
            this.treeImages.Images.SetKeyName(8, "Ok.ico");
            this.treeImages.Images.SetKeyName(9, "Attention.ico");
            this.treeImages.Images.SetKeyName(10, "AutoHide.ico");
            this.treeImages.Images.SetKeyName(11, "Attach.ico");
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 83);
            this.topPanel.Name = "panelControl1";
            this.topPanel.Size = new System.Drawing.Size(1115, 30);
            this.topPanel.TabIndex = 7;
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.titleLabel.Location = new System.Drawing.Point(710, 2);
            this.titleLabel.Name = "lbl_CurrentAccounTitle";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.titleLabel.Size = new System.Drawing.Size(403, 26);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "路径==>";
            // 
            // firstButton
            // 
            this.firstButton.ImageIndex = 23;
            this.firstButton.ImageList = this.barImages;
            this.firstButton.Location = new System.Drawing.Point(1008, 607);
            this.firstButton.Name = "sbtn_Save";
            this.firstButton.Size = new System.Drawing.Size(99, 32);
            superToolTip8.Items.Add(toolTipTitleItem8);
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "程序会保存，当前科目的属性变更】";
            superToolTip8.Items.Add(toolTipItem8);
            this.firstButton.SuperTip = superToolTip8;
            this.firstButton.TabIndex = 15;
            this.firstButton.Text = "保存";
            this.firstButton.Click += new System.EventHandler(this.SaveItem);
            // 
            // thirdButton
            // 
            this.thirdButton.ImageIndex = 16;
            this.thirdButton.ImageList = this.barImages;
            this.thirdButton.Location = new System.Drawing.Point(513, 607);
            this.thirdButton.Name = "sbtn_RefreshCache";
            this.thirdButton.Size = new System.Drawing.Size(110, 32);
            superToolTip9.Items.Add(toolTipTitleItem9);
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "程序会从服务端，重新缓存会计科目";
            superToolTip9.Items.Add(toolTipItem9);
            this.thirdButton.SuperTip = superToolTip9;
            this.thirdButton.TabIndex = 16;
            this.thirdButton.Text = "刷新缓存";
            this.thirdButton.Click += new System.EventHandler(this.ConfirmDeleteHeading);
            // 
            // fourthButton
            // 
            this.fourthButton.ImageList = this.barImages;
            this.fourthButton.Location = new System.Drawing.Point(920, 607);
            this.fourthButton.Name = "sbtn_Import";
            this.fourthButton.Size = new System.Drawing.Size(75, 32);
            superToolTip10.Items.Add(toolTipTitleItem10);
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "程序会导入数据库";
            superToolTip10.Items.Add(toolTipItem10);
            this.fourthButton.SuperTip = superToolTip10;
            this.fourthButton.TabIndex = 17;
            this.fourthButton.Text = "导入";
            this.fourthButton.Click += new System.EventHandler(this.ConfirmDeleteGroup);
            // 
            // fifthButton
            // 
            this.fifthButton.ImageList = this.barImages;
            this.fifthButton.Location = new System.Drawing.Point(839, 607);
            this.fifthButton.Name = "sbtn_Export";
            this.fifthButton.Size = new System.Drawing.Size(75, 32);
            superToolTip11.Items.Add(toolTipTitleItem11);
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "程序会导出数据库";
            superToolTip11.Items.Add(toolTipItem11);
            this.fifthButton.SuperTip = superToolTip11;
            this.fifthButton.TabIndex = 18;
            this.fifthButton.Text = "导出";
            this.fifthButton.Click += new System.EventHandler(this.ConfirmDeleteItem);
            // 
            // codeTextEdit
            // 
            this.codeTextEdit.Location = new System.Drawing.Point(617, 30);
            this.codeTextEdit.MenuManager = this.barManager;
            this.codeTextEdit.Name = "txt_Name";
            this.codeTextEdit.Size = new System.Drawing.Size(183, 20);
            toolTipTitleItem12.Text = "名称:";
            superToolTip12.Items.Add(toolTipTitleItem12);
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.LeftIndent = 6;
            superToolTip12.Items.Add(toolTipItem12);
            this.codeTextEdit.SuperTip = superToolTip12;
            this.codeTextEdit.TabIndex = 12;
            this.codeTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSecondShortcutKeyDown);
            // 
            // headingSaveButton
            // 
            this.headingSaveButton.ImageList = this.barImages;
            this.headingSaveButton.Location = new System.Drawing.Point(1006, 89);
            this.headingSaveButton.Name = "sbtn_AppendNode";
            this.headingSaveButton.Size = new System.Drawing.Size(90, 30);
            superToolTip13.Items.Add(toolTipTitleItem13);
            toolTipItem13.LeftIndent = 6;
            superToolTip13.Items.Add(toolTipItem13);
            this.headingSaveButton.SuperTip = superToolTip13;
            this.headingSaveButton.TabIndex = 19;
            this.headingSaveButton.Text = "插入";
            this.headingSaveButton.Click += new System.EventHandler(this.SaveHeading);
            // 
            // groupSaveButton
            // 
            this.groupSaveButton.ImageList = this.barImages;
            this.groupSaveButton.Location = new System.Drawing.Point(909, 89);
            this.groupSaveButton.Name = "sbtn_AddNew";
            this.groupSaveButton.Size = new System.Drawing.Size(91, 30);
            superToolTip14.Items.Add(toolTipTitleItem14);
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.LeftIndent = 6;
            superToolTip14.Items.Add(toolTipItem14);
            this.groupSaveButton.SuperTip = superToolTip14;
            this.groupSaveButton.TabIndex = 20;
            this.groupSaveButton.Text = "添加";
            this.groupSaveButton.Click += new System.EventHandler(this.SaveGroup);
            // 
            // headingNameEdit
            // 
            this.headingNameEdit.Location = new System.Drawing.Point(617, 180);
            this.headingNameEdit.MenuManager = this.barManager;
            this.headingNameEdit.Name = "txt_Remark";
            this.headingNameEdit.Size = new System.Drawing.Size(183, 20);
            toolTipTitleItem15.Text = "代码:";
            superToolTip15.Items.Add(toolTipTitleItem15);
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.LeftIndent = 6;
            superToolTip15.Items.Add(toolTipItem15);
            this.headingNameEdit.SuperTip = superToolTip15;
            this.headingNameEdit.TabIndex = 13;
            this.headingNameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFirstShortcutKeyDown);
            // 
            // groupNameEdit
            // 
            this.groupNameEdit.Location = new System.Drawing.Point(617, 123);
            this.groupNameEdit.MenuManager = this.barManager;
            this.groupNameEdit.Name = "txt_Code";
            this.groupNameEdit.Size = new System.Drawing.Size(183, 20);
            toolTipTitleItem16.Text = "注解:";
            superToolTip16.Items.Add(toolTipTitleItem16);
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.LeftIndent = 6;
            superToolTip16.Items.Add(toolTipItem16);
            this.groupNameEdit.SuperTip = superToolTip16;
            this.groupNameEdit.TabIndex = 14;
            this.groupNameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTreeKeyDown);
            // 
            // firstLayoutItem
            // 
            this.firstLayoutItem.Control = this.headingSaveButton;
            this.firstLayoutItem.CustomizationFormText = "layoutControlItem_CurrentAccounTitle";
            this.firstLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.firstLayoutItem.Name = "layoutControlItem_CurrentAccounTitle";
            this.firstLayoutItem.Size = new System.Drawing.Size(114, 36);
            this.firstLayoutItem.Text = "layoutControlItem_CurrentAccounTitle";
            this.firstLayoutItem.TextSize = new System.Drawing.Size(75, 14);
            this.firstLayoutItem.TextToControlDistance = 5;
            this.firstLayoutItem.TextVisible = false;
            // 
            // secondLayoutItem
            // 
            this.secondLayoutItem.Control = this.headingSaveButton;
            this.secondLayoutItem.CustomizationFormText = "layoutControlItem_Export";
            this.secondLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.secondLayoutItem.Name = "layoutControlItem_Export";
            this.secondLayoutItem.Size = new System.Drawing.Size(81, 36);
            this.secondLayoutItem.Text = "layoutControlItem_Export";
            this.secondLayoutItem.TextSize = new System.Drawing.Size(75, 14);
            this.secondLayoutItem.TextToControlDistance = 5;
            this.secondLayoutItem.TextVisible = false;
            // 
            // thirdLayoutItem
            // 
            this.thirdLayoutItem.Control = this.groupSaveButton;
            this.thirdLayoutItem.CustomizationFormText = "layoutControlItem_Import";
            this.thirdLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.thirdLayoutItem.Name = "layoutControlItem_Import";
            this.thirdLayoutItem.Size = new System.Drawing.Size(81, 36);
            this.thirdLayoutItem.Text = "layoutControlItem_Import";
            this.thirdLayoutItem.TextSize = new System.Drawing.Size(75, 14);
            this.thirdLayoutItem.TextToControlDistance = 5;
            this.thirdLayoutItem.TextVisible = false;
            // 
            // notePanel
            // 
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notePanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.notePanel.ForeColor = System.Drawing.Color.Black;
            this.notePanel.ImageIndex = 23;
            this.notePanel.Location = new System.Drawing.Point(0, 529);
            this.notePanel.MaxRows = 2;
            this.notePanel.Name = "notePanel1";
            this.notePanel.Padding = new System.Windows.Forms.Padding(2);
            this.notePanel.Size = new System.Drawing.Size(1115, 72);
            this.notePanel.TabIndex = 21;
            this.notePanel.TabStop = false;
            this.notePanel.Text = "提示：程序会在科目代码修改时， 进行相关科目代码变更";
            this.notePanel.Visible = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.contributeCheck);
            this.bottomPanel.Controls.Add(this.parentLabel);
            this.bottomPanel.Controls.Add(this.firstLabel);
            this.bottomPanel.Controls.Add(this.secondLabel);
            this.bottomPanel.Controls.Add(this.thirdLabel);
            this.bottomPanel.Controls.Add(this.groupSaveButton);
            this.bottomPanel.Controls.Add(this.headingSaveButton);
            this.bottomPanel.Controls.Add(this.firstButton);
            this.bottomPanel.Controls.Add(this.fourthButton);
            this.bottomPanel.Controls.Add(this.codeTextEdit);
            this.bottomPanel.Controls.Add(this.fifthButton);
            this.bottomPanel.Controls.Add(this.headingNameEdit);
            this.bottomPanel.Controls.Add(this.thirdButton);
            this.bottomPanel.Controls.Add(this.groupNameEdit);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bottomPanel.Location = new System.Drawing.Point(499, 113);
            this.bottomPanel.Name = "panelControl2";
            this.bottomPanel.Size = new System.Drawing.Size(616, 488);
            this.bottomPanel.TabIndex = 22;
            // 
            // contributeCheck
            // 
            this.contributeCheck.Location = new System.Drawing.Point(617, 227);
            this.contributeCheck.MenuManager = this.barManager;
            this.contributeCheck.Name = "chk_IsDisabled";
            this.contributeCheck.Properties.Caption = "停用科目";
            this.contributeCheck.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.contributeCheck.Size = new System.Drawing.Size(75, 19);
            superToolTip17.Items.Add(toolTipTitleItem17);
            toolTipItem17.Appearance.Options.UseImage = true;
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "启用即是停用已停用的科目；停用则是停用当前启用中的科目";
            superToolTip17.Items.Add(toolTipItem17);
            this.contributeCheck.SuperTip = superToolTip17;
            this.contributeCheck.TabIndex = 26;
            // 
            // parentLabel
            // 
            this.parentLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.parentLabel.Appearance.Options.UseFont = true;
            this.parentLabel.Location = new System.Drawing.Point(532, 228);
            this.parentLabel.Name = "labelControl5";
            this.parentLabel.Size = new System.Drawing.Size(34, 14);
            this.parentLabel.TabIndex = 25;
            this.parentLabel.Text = "状态:";
            // 
            // firstLabel
            // 
            this.firstLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.firstLabel.Location = new System.Drawing.Point(532, 31);
            this.firstLabel.Name = "labelControl4";
            this.firstLabel.Size = new System.Drawing.Size(33, 14);
            this.firstLabel.TabIndex = 24;
            this.firstLabel.Text = "名称:";
            // 
            // secondLabel
            // 
            this.secondLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.secondLabel.Location = new System.Drawing.Point(532, 127);
            this.secondLabel.Name = "labelControl3";
            this.secondLabel.Size = new System.Drawing.Size(33, 14);
            this.secondLabel.TabIndex = 23;
            this.secondLabel.Text = "代码:";
            // 
            // thirdLabel
            // 
            this.thirdLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.thirdLabel.Location = new System.Drawing.Point(532, 183);
            this.thirdLabel.Name = "labelControl2";
            this.thirdLabel.Size = new System.Drawing.Size(33, 14);
            this.thirdLabel.TabIndex = 22;
            this.thirdLabel.Text = "注解:";
            // 
            // printingSystem
            // 
            this.printingSystem.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.Component = this.accountTree;
            this.printLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printLink.PrintingSystem = this.printingSystem;
            this.printLink.PrintingSystemBase = this.printingSystem;
            // 
            // Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1115, 601);
            this.Controls.Add(this.accountTree);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.notePanel);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "Account";
            this.Text = "会计科目";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contributeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
