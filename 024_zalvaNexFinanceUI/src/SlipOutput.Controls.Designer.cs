using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using ChurchFinance;

using iCF = zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
	public partial class SlipOutput : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Builds the bars, list pane, slip grid and filter panel; each BeginInit or SuspendLayout
		/// pairs with a closing EndInit or ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlipOutput));
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
			this.barManager = new DevExpress.XtraBars.BarManager();
			this.mainBar = new DevExpress.XtraBars.Bar();
			this.toolBar = new DevExpress.XtraBars.Bar();
			this.copyButton = new DevExpress.XtraBars.BarButtonItem();
			this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
			this.newButton = new DevExpress.XtraBars.BarButtonItem();
			this.printButton = new DevExpress.XtraBars.BarButtonItem();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.exportListItem = new DevExpress.XtraBars.BarListItem();
			this.pasteButton = new DevExpress.XtraBars.BarButtonItem();
			this.viewListItem = new DevExpress.XtraBars.BarListItem();
			this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.reportListItem = new DevExpress.XtraBars.BarListItem();
			this.slipDateItem = new DevExpress.XtraBars.BarEditItem();
			this.dateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.saveButton = new DevExpress.XtraBars.BarButtonItem();
			this.cancelButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewButton = new DevExpress.XtraBars.BarButtonItem();
			this.moreListItem = new DevExpress.XtraBars.BarListItem();
			this.designButton = new DevExpress.XtraBars.BarButtonItem();
			this.exportButton = new DevExpress.XtraBars.BarButtonItem();
			this.statusBar = new DevExpress.XtraBars.Bar();
			this.topDock = new DevExpress.XtraBars.BarDockControl();
			this.bottomDock = new DevExpress.XtraBars.BarDockControl();
			this.leftDock = new DevExpress.XtraBars.BarDockControl();
			this.rightDock = new DevExpress.XtraBars.BarDockControl();
			this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
			this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockContainer = new DevExpress.XtraBars.Docking.ControlContainer();
			this.listGrid = new DevExpress.XtraGrid.GridControl();
			this.listGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.sequenceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.listNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.listDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.contentPanel = new System.Windows.Forms.Panel();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.imageList = new DevExpress.Utils.ImageCollection();
			this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.monthRepository = new DevExpress.XtraScheduler.UI.RepositoryItemMonth();
			this.textRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.slipGrid = new DevExpress.XtraGrid.GridControl();
			this.slipGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.checkedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.journalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.valueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.numberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.accountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.budgetColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.descColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.payeeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.referenceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.checkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.filterPanel = new DevExpress.XtraEditors.PanelControl();
			this.listFilterEdit = new DevExpress.XtraEditors.TextEdit();
			this.valueEdit = new DevExpress.XtraEditors.TextEdit();
			this.valueLabel = new DevExpress.XtraEditors.LabelControl();
			this.notePanel = new DevExpress.Utils.Frames.NotePanel();
			this.postCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.amountLabel = new DevExpress.XtraEditors.LabelControl();
			this.detailGroup = new DevExpress.XtraEditors.GroupControl();
			this.remarkEdit = new DevExpress.XtraEditors.TextEdit();
			this.titleLabel = new DevExpress.XtraEditors.LabelControl();
			this.nameLabel = new DevExpress.XtraEditors.LabelControl();
			this.nameEdit = new DevExpress.XtraEditors.TextEdit();
			this.filterEdit = new DevExpress.XtraEditors.TextEdit();
			this.codeLabel = new DevExpress.XtraEditors.LabelControl();
			this.filterLabel = new DevExpress.XtraEditors.LabelControl();
			this.codeEdit = new DevExpress.XtraEditors.TextEdit();
			this.accountEdit = new DevExpress.XtraEditors.TextEdit();
			this.searchLabel = new DevExpress.XtraEditors.LabelControl();
			this.accountLabel = new DevExpress.XtraEditors.LabelControl();
			this.searchEdit = new DevExpress.XtraEditors.TextEdit();
			this.methodLabel = new DevExpress.XtraEditors.LabelControl();
			this.statusLabel = new DevExpress.XtraEditors.LabelControl();
			this.searchButton = new DevExpress.XtraEditors.SimpleButton();
			this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.memoLabel = new DevExpress.XtraEditors.LabelControl();
			this.amountSpin = new DevExpress.XtraEditors.SpinEdit();
			this.yearLabel = new DevExpress.XtraEditors.LabelControl();
			this.methodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.footerPanel = new DevExpress.XtraEditors.PanelControl();
			this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem();
			this.printableLink = new DevExpress.XtraPrinting.PrintableComponentLink();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateRepository.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
			this.dockPanel.SuspendLayout();
			this.dockContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listGridView)).BeginInit();
			this.contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.monthRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slipGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slipGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
			this.filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listFilterEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.postCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailGroup)).BeginInit();
			this.detailGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filterEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amountSpin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.methodCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
			this.footerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.mainBar,
				this.toolBar,
				this.statusBar});
			this.barManager.DockControls.Add(this.topDock);
			this.barManager.DockControls.Add(this.bottomDock);
			this.barManager.DockControls.Add(this.leftDock);
			this.barManager.DockControls.Add(this.rightDock);
			this.barManager.DockManager = this.dockManager;
			this.barManager.Form = this;
			this.barManager.Images = this.imageList;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.printButton,
				this.refreshButton,
				this.viewListItem,
				this.reportListItem,
				this.slipDateItem,
				this.exportButton,
				this.saveButton,
				this.cancelButton,
				this.closeButton,
				this.previewButton,
				this.designButton,
				this.newButton,
				this.deleteButton,
				this.moreListItem,
				this.copyButton,
				this.pasteButton,
				this.exportListItem});
			this.barManager.MainMenu = this.toolBar;
			this.barManager.MaxItemId = IntLookup.Get(44000);
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.monthRepository,
				this.dateRepository,
				this.textRepository});
			this.barManager.StatusBar = this.statusBar;
			// 
			// mainBar
			// 
			this.mainBar.BarName = StringLookup.Get(4501);
			this.mainBar.DockCol = IntLookup.Get(44020);
			this.mainBar.DockRow = IntLookup.Get(44024);
			this.mainBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntLookup.Get(44028);
			this.mainBar.Text = StringLookup.Get(4501);
			this.mainBar.Visible = IntLookup.Get(44032) != 0;
			// 
			// toolBar
			// 
			this.toolBar.BarName = StringLookup.Get(294);
			this.toolBar.DockCol = IntLookup.Get(44036);
			this.toolBar.DockRow = IntLookup.Get(44040);
			this.toolBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntLookup.Get(44044);
			this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44056), this.copyButton, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44060)),
				new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton, IntLookup.Get(44068) != 0),
				new DevExpress.XtraBars.LinkPersistInfo(this.newButton),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44080), this.printButton, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44084)),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44092), this.closeButton, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44096)),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44104), this.exportListItem, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44108)),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44116), this.pasteButton, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44120)),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44128), this.viewListItem, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44132)),
				new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44144), this.reportListItem, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44148)),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44156), this.slipDateItem, "", IntLookup.Get(44160) != 0, IntLookup.Get(44164) != 0, IntLookup.Get(44168) != 0, IntLookup.Get(44172), ((System.Drawing.Image)(null)), (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44176)),
				new DevExpress.XtraBars.LinkPersistInfo(this.saveButton),
				new DevExpress.XtraBars.LinkPersistInfo(this.cancelButton),
				new DevExpress.XtraBars.LinkPersistInfo(this.previewButton),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44196), this.moreListItem, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44200)),
				new DevExpress.XtraBars.LinkPersistInfo(this.designButton),
				new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntLookup.Get(44212), this.exportButton, (DevExpress.XtraBars.BarItemPaintStyle)IntLookup.Get(44216))});
			this.toolBar.OptionsBar.MultiLine = IntLookup.Get(44220) != 0;
			this.toolBar.OptionsBar.UseWholeRow = IntLookup.Get(44224) != 0;
			this.toolBar.Text = StringLookup.Get(294);
			// 
			// copyButton
			// 
			this.copyButton.Caption = StringLookup.Get(39847);
			this.copyButton.Id = IntLookup.Get(44228);
			this.copyButton.ImageOptions.ImageIndex = IntLookup.Get(44232);
			this.copyButton.Name = StringLookup.Get(39860);
			this.copyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCopyClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Caption = StringLookup.Get(39897);
			this.deleteButton.Hint = StringLookup.Get(39904);
			this.deleteButton.Id = IntLookup.Get(44236);
			this.deleteButton.ImageOptions.ImageIndex = IntLookup.Get(44240);
			this.deleteButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)IntLookup.Get(44244));
			this.deleteButton.Name = StringLookup.Get(9375);
			this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDeleteClick);
			// 
			// newButton
			// 
			this.newButton.Caption = StringLookup.Get(35708);
			this.newButton.Hint = StringLookup.Get(35713);
			this.newButton.Id = IntLookup.Get(44248);
			this.newButton.ImageOptions.ImageIndex = IntLookup.Get(44252);
			this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)IntLookup.Get(44256));
			this.newButton.Name = StringLookup.Get(35732);
			this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewClick);
			// 
			// printButton
			// 
			this.printButton.Caption = StringLookup.Get(313);
			this.printButton.Id = IntLookup.Get(44260);
			this.printButton.ImageOptions.ImageIndex = IntLookup.Get(44264);
			this.printButton.Name = StringLookup.Get(318);
			toolTipTitleItem1.Text = StringLookup.Get(313);
			toolTipItem1.Appearance.Options.UseImage = IntLookup.Get(44268) != 0;
			toolTipItem1.LeftIndent = IntLookup.Get(44272);
			toolTipItem1.Text = StringLookup.Get(335);
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.printButton.SuperTip = superToolTip1;
			this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintClick);
			// 
			// closeButton
			// 
			this.closeButton.Caption = StringLookup.Get(6125);
			this.closeButton.Id = IntLookup.Get(44276);
			this.closeButton.ImageOptions.ImageIndex = IntLookup.Get(44280);
			this.closeButton.Name = StringLookup.Get(6132);
			toolTipTitleItem2.Text = StringLookup.Get(6125);
			toolTipItem2.Appearance.Options.UseImage = IntLookup.Get(44284) != 0;
			toolTipItem2.LeftIndent = IntLookup.Get(44288);
			toolTipItem2.Text = StringLookup.Get(39925);
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.closeButton.SuperTip = superToolTip2;
			this.closeButton.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntLookup.Get(44292);
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCloseClick);
			// 
			// exportListItem
			// 
			this.exportListItem.Caption = StringLookup.Get(6125);
			this.exportListItem.Id = IntLookup.Get(44296);
			this.exportListItem.ImageOptions.ImageIndex = IntLookup.Get(44300);
			this.exportListItem.Name = StringLookup.Get(40024);
			this.exportListItem.Strings.AddRange(new object[] {
				StringLookup.Get(40051),
				StringLookup.Get(39836)});
			this.exportListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnExportListItemClick);
			// 
			// pasteButton
			// 
			this.pasteButton.Caption = StringLookup.Get(6262);
			this.pasteButton.Id = IntLookup.Get(44316);
			this.pasteButton.ImageOptions.ImageIndex = IntLookup.Get(44320);
			this.pasteButton.Name = StringLookup.Get(6269);
			this.pasteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPasteClick);
			// 
			// viewListItem
			// 
			this.viewListItem.Caption = StringLookup.Get(6286);
			this.viewListItem.Id = IntLookup.Get(44324);
			this.viewListItem.ImageOptions.ImageIndex = IntLookup.Get(44328);
			this.viewListItem.Name = StringLookup.Get(6295);
			toolTipTitleItem3.Text = StringLookup.Get(6286);
			toolTipItem3.Appearance.Options.UseImage = IntLookup.Get(44332) != 0;
			toolTipItem3.LeftIndent = IntLookup.Get(44336);
			toolTipItem3.Text = StringLookup.Get(6314);
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.viewListItem.SuperTip = superToolTip3;
			this.viewListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnListItemClickNoop);
			// 
			// refreshButton
			// 
			this.refreshButton.Caption = StringLookup.Get(2727);
			this.refreshButton.Id = IntLookup.Get(44340);
			this.refreshButton.ImageOptions.ImageIndex = IntLookup.Get(44344);
			this.refreshButton.Name = StringLookup.Get(4555);
			toolTipTitleItem4.Text = StringLookup.Get(40062);
			toolTipItem4.Appearance.Options.UseImage = IntLookup.Get(44348) != 0;
			toolTipItem4.LeftIndent = IntLookup.Get(44352);
			toolTipItem4.Text = StringLookup.Get(40071);
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.refreshButton.SuperTip = superToolTip4;
			this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFilterItemClick);
			// 
			// reportListItem
			// 
			this.reportListItem.Caption = StringLookup.Get(55);
			this.reportListItem.Id = IntLookup.Get(44356);
			this.reportListItem.ImageOptions.ImageIndex = IntLookup.Get(44360);
			this.reportListItem.Name = StringLookup.Get(36354);
			this.reportListItem.Strings.AddRange(new object[] {
				StringLookup.Get(36377),
				StringLookup.Get(40100),
				StringLookup.Get(36399)});
			superToolTip5.AllowHtmlText = (DevExpress.Utils.DefaultBoolean)IntLookup.Get(44380);
			toolTipTitleItem5.Text = StringLookup.Get(55);
			toolTipItem5.Appearance.Options.UseImage = IntLookup.Get(44384) != 0;
			toolTipItem5.LeftIndent = IntLookup.Get(44388);
			toolTipItem5.Text = StringLookup.Get(40113);
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			this.reportListItem.SuperTip = superToolTip5;
			this.reportListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnReportListItemClick);
			// 
			// slipDateItem
			// 
			this.slipDateItem.Caption = StringLookup.Get(4996);
			this.slipDateItem.Edit = this.dateRepository;
			this.slipDateItem.Id = IntLookup.Get(44392);
			this.slipDateItem.Name = StringLookup.Get(36529);
			toolTipTitleItem6.Text = StringLookup.Get(4996);
			toolTipItem6.Appearance.Options.UseImage = IntLookup.Get(44396) != 0;
			toolTipItem6.LeftIndent = IntLookup.Get(44400);
			toolTipItem6.Text = StringLookup.Get(40230);
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			this.slipDateItem.SuperTip = superToolTip6;
			this.slipDateItem.EditValueChanged += new System.EventHandler(this.OnRefreshClick);
			// 
			// dateRepository
			// 
			this.dateRepository.AutoHeight = IntLookup.Get(44404) != 0;
			this.dateRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntLookup.Get(44416))});
			this.dateRepository.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateRepository.Name = StringLookup.Get(17682);
			// 
			// saveButton
			// 
			this.saveButton.Caption = StringLookup.Get(36577);
			this.saveButton.Id = IntLookup.Get(44428);
			this.saveButton.ImageOptions.ImageIndex = IntLookup.Get(44432);
			this.saveButton.Name = StringLookup.Get(36582);
			toolTipTitleItem7.Text = StringLookup.Get(36577);
			toolTipItem7.Appearance.Options.UseImage = IntLookup.Get(44436) != 0;
			toolTipItem7.LeftIndent = IntLookup.Get(44440);
			toolTipItem7.Text = StringLookup.Get(36603);
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			this.saveButton.SuperTip = superToolTip7;
			this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveClick);
			// 
			// cancelButton
			// 
			this.cancelButton.Caption = StringLookup.Get(36632);
			this.cancelButton.Id = IntLookup.Get(44444);
			this.cancelButton.ImageOptions.ImageIndex = IntLookup.Get(44448);
			this.cancelButton.Name = StringLookup.Get(36639);
			toolTipTitleItem8.Text = StringLookup.Get(36632);
			toolTipItem8.Appearance.Options.UseImage = IntLookup.Get(44452) != 0;
			toolTipItem8.LeftIndent = IntLookup.Get(44456);
			toolTipItem8.Text = StringLookup.Get(36660);
			superToolTip8.Items.Add(toolTipTitleItem8);
			superToolTip8.Items.Add(toolTipItem8);
			this.cancelButton.SuperTip = superToolTip8;
			this.cancelButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCancelClick);
			// 
			// previewButton
			// 
			this.previewButton.Caption = StringLookup.Get(28480);
			this.previewButton.Id = IntLookup.Get(44460);
			this.previewButton.ImageOptions.ImageIndex = IntLookup.Get(44464);
			this.previewButton.Name = StringLookup.Get(36806);
			toolTipTitleItem9.Text = StringLookup.Get(28480);
			toolTipItem9.Appearance.Options.UseImage = IntLookup.Get(44468) != 0;
			toolTipItem9.LeftIndent = IntLookup.Get(44472);
			toolTipItem9.Text = StringLookup.Get(40253);
			superToolTip9.Items.Add(toolTipTitleItem9);
			superToolTip9.Items.Add(toolTipItem9);
			this.previewButton.SuperTip = superToolTip9;
			this.previewButton.Visibility = (DevExpress.XtraBars.BarItemVisibility)IntLookup.Get(44476);
			this.previewButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInoutReportClick);
			// 
			// moreListItem
			// 
			this.moreListItem.Caption = StringLookup.Get(36878);
			this.moreListItem.Id = IntLookup.Get(44480);
			this.moreListItem.ImageOptions.ImageIndex = IntLookup.Get(44484);
			this.moreListItem.Name = StringLookup.Get(36887);
			this.moreListItem.Strings.AddRange(new object[] {
				StringLookup.Get(28480),
				StringLookup.Get(28248),
				StringLookup.Get(36906)});
			this.moreListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnLayoutListItemClick);
			// 
			// designButton
			// 
			this.designButton.Caption = StringLookup.Get(26478);
			this.designButton.Id = IntLookup.Get(44504);
			this.designButton.ImageOptions.ImageIndex = IntLookup.Get(44508);
			this.designButton.Name = StringLookup.Get(29863);
			toolTipTitleItem10.Text = StringLookup.Get(26478);
			toolTipItem10.Appearance.Options.UseImage = IntLookup.Get(44512) != 0;
			toolTipItem10.LeftIndent = IntLookup.Get(44516);
			toolTipItem10.Text = StringLookup.Get(27060);
			superToolTip10.Items.Add(toolTipTitleItem10);
			superToolTip10.Items.Add(toolTipItem10);
			this.designButton.SuperTip = superToolTip10;
			this.designButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnColumnsCustomizationClick);
			// 
			// exportButton
			// 
			this.exportButton.Caption = StringLookup.Get(975);
			this.exportButton.Id = IntLookup.Get(44520);
			this.exportButton.ImageOptions.ImageIndex = IntLookup.Get(44524);
			this.exportButton.Name = StringLookup.Get(984);
			toolTipTitleItem11.Text = StringLookup.Get(975);
			toolTipItem11.Appearance.Options.UseImage = IntLookup.Get(44528) != 0;
			toolTipItem11.LeftIndent = IntLookup.Get(44532);
			toolTipItem11.Text = StringLookup.Get(6387);
			superToolTip11.Items.Add(toolTipTitleItem11);
			superToolTip11.Items.Add(toolTipItem11);
			this.exportButton.SuperTip = superToolTip11;
			this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportClick);
			// 
			// statusBar
			// 
			this.statusBar.BarName = StringLookup.Get(1213);
			this.statusBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)IntLookup.Get(44536);
			this.statusBar.DockCol = IntLookup.Get(44540);
			this.statusBar.DockRow = IntLookup.Get(44544);
			this.statusBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntLookup.Get(44548);
			this.statusBar.OptionsBar.AllowQuickCustomization = IntLookup.Get(44552) != 0;
			this.statusBar.OptionsBar.DrawDragBorder = IntLookup.Get(44556) != 0;
			this.statusBar.OptionsBar.UseWholeRow = IntLookup.Get(44560) != 0;
			this.statusBar.Text = StringLookup.Get(1213);
			this.statusBar.Visible = IntLookup.Get(44564) != 0;
			// 
			// topDock
			// 
			this.topDock.CausesValidation = IntLookup.Get(44568) != 0;
			this.topDock.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(44572);
			this.topDock.Location = new System.Drawing.Point(IntLookup.Get(44576), IntLookup.Get(44580));
			this.topDock.Manager = this.barManager;
			this.topDock.Size = new System.Drawing.Size(IntLookup.Get(44584), IntLookup.Get(44588));
			// 
			// bottomDock
			// 
			this.bottomDock.CausesValidation = IntLookup.Get(44592) != 0;
			this.bottomDock.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(44596);
			this.bottomDock.Location = new System.Drawing.Point(IntLookup.Get(44600), IntLookup.Get(44604));
			this.bottomDock.Manager = this.barManager;
			this.bottomDock.Size = new System.Drawing.Size(IntLookup.Get(44608), IntLookup.Get(44612));
			// 
			// leftDock
			// 
			this.leftDock.CausesValidation = IntLookup.Get(44616) != 0;
			this.leftDock.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(44620);
			this.leftDock.Location = new System.Drawing.Point(IntLookup.Get(44624), IntLookup.Get(44628));
			this.leftDock.Manager = this.barManager;
			this.leftDock.Size = new System.Drawing.Size(IntLookup.Get(44632), IntLookup.Get(44636));
			// 
			// rightDock
			// 
			this.rightDock.CausesValidation = IntLookup.Get(44640) != 0;
			this.rightDock.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(44644);
			this.rightDock.Location = new System.Drawing.Point(IntLookup.Get(44648), IntLookup.Get(44652));
			this.rightDock.Manager = this.barManager;
			this.rightDock.Size = new System.Drawing.Size(IntLookup.Get(44656), IntLookup.Get(44660));
			// 
			// dockManager
			// 
			this.dockManager.Form = this;
			this.dockManager.MenuManager = this.barManager;
			this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
				this.dockPanel});
			this.dockManager.TopZIndexControls.AddRange(new string[] {
				StringLookup.Get(36915),
				StringLookup.Get(36984),
				StringLookup.Get(37073),
				StringLookup.Get(37134),
				StringLookup.Get(37219)});
			// 
			// dockPanel
			// 
			this.dockPanel.Controls.Add(this.dockContainer);
			this.dockPanel.Dock = (DevExpress.XtraBars.Docking.DockingStyle)IntLookup.Get(44696);
			this.dockPanel.ID = zalvaNex.Member.HiddenParse.Guid(StringLookup.Get(40304));
			this.dockPanel.Location = new System.Drawing.Point(IntLookup.Get(44700), IntLookup.Get(44704));
			this.dockPanel.Name = StringLookup.Get(37373);
			this.dockPanel.Options.ShowCloseButton = IntLookup.Get(44708) != 0;
			this.dockPanel.OriginalSize = new System.Drawing.Size(IntLookup.Get(44712), IntLookup.Get(44716));
			this.dockPanel.Size = new System.Drawing.Size(IntLookup.Get(44720), IntLookup.Get(44724));
			this.dockPanel.Text = StringLookup.Get(40377);
			this.dockPanel.SizeChanged += new System.EventHandler(this.OnDockPanelSizeChanged);
			// 
			// dockContainer
			// 
			this.dockContainer.Controls.Add(this.listGrid);
			this.dockContainer.Controls.Add(this.contentPanel);
			this.dockContainer.Location = new System.Drawing.Point(IntLookup.Get(44728), IntLookup.Get(44732));
			this.dockContainer.Name = StringLookup.Get(37405);
			this.dockContainer.Size = new System.Drawing.Size(IntLookup.Get(44736), IntLookup.Get(44740));
			this.dockContainer.TabIndex = IntLookup.Get(44744);
			// 
			// listGrid
			// 
			this.listGrid.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(44748);
			this.listGrid.Location = new System.Drawing.Point(IntLookup.Get(44752), IntLookup.Get(44756));
			this.listGrid.MainView = this.listGridView;
			this.listGrid.Name = StringLookup.Get(26669);
			this.listGrid.Size = new System.Drawing.Size(IntLookup.Get(44760), IntLookup.Get(44764));
			this.listGrid.TabIndex = IntLookup.Get(44768);
			this.listGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.listGridView});
			// 
			// listGridView
			// 
			this.listGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.sequenceColumn,
				this.listNameColumn,
				this.listDateColumn});
			this.listGridView.GridControl = this.listGrid;
			this.listGridView.Name = StringLookup.Get(26694);
			this.listGridView.OptionsBehavior.Editable = IntLookup.Get(44796) != 0;
			this.listGridView.OptionsBehavior.ReadOnly = IntLookup.Get(44800) != 0;
			this.listGridView.OptionsFind.AlwaysVisible = IntLookup.Get(44804) != 0;
			this.listGridView.OptionsFind.FindNullPrompt = StringLookup.Get(29951);
			this.listGridView.OptionsView.ShowGroupPanel = IntLookup.Get(44808) != 0;
			this.listGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedAccountChanged);
			this.listGridView.Click += new System.EventHandler(this.OnAccountGridLoaded);
			// 
			// sequenceColumn
			// 
			this.sequenceColumn.Caption = StringLookup.Get(3349);
			this.sequenceColumn.FieldName = StringLookup.Get(5838);
			this.sequenceColumn.Name = StringLookup.Get(5847);
			this.sequenceColumn.Visible = IntLookup.Get(44812) != 0;
			this.sequenceColumn.VisibleIndex = IntLookup.Get(44816);
			// 
			// listNameColumn
			// 
			this.listNameColumn.Caption = StringLookup.Get(3286);
			this.listNameColumn.FieldName = StringLookup.Get(5862);
			this.listNameColumn.Name = StringLookup.Get(5871);
			this.listNameColumn.Visible = IntLookup.Get(44820) != 0;
			this.listNameColumn.VisibleIndex = IntLookup.Get(44824);
			// 
			// listDateColumn
			// 
			this.listDateColumn.Caption = StringLookup.Get(3926);
			this.listDateColumn.FieldName = StringLookup.Get(5886);
			this.listDateColumn.Name = StringLookup.Get(5886);
			this.listDateColumn.Visible = IntLookup.Get(44828) != 0;
			this.listDateColumn.VisibleIndex = IntLookup.Get(44832);
			// 
			// contentPanel
			// 
			this.contentPanel.Controls.Add(this.okButton);
			this.contentPanel.Controls.Add(this.closeSimpleButton);
			this.contentPanel.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(44836);
			this.contentPanel.Location = new System.Drawing.Point(IntLookup.Get(44840), IntLookup.Get(44844));
			this.contentPanel.Name = StringLookup.Get(40390);
			this.contentPanel.Size = new System.Drawing.Size(IntLookup.Get(44848), IntLookup.Get(44852));
			this.contentPanel.TabIndex = IntLookup.Get(44856);
			// 
			// okButton
			// 
			this.okButton.Appearance.Font = new System.Drawing.Font(StringLookup.Get(25848), IntLookup.GetSingle(44860));
			this.okButton.Appearance.Options.UseFont = IntLookup.Get(44864) != 0;
			this.okButton.ImageList = this.imageList;
			this.okButton.Location = new System.Drawing.Point(IntLookup.Get(44868), IntLookup.Get(44872));
			this.okButton.Name = StringLookup.Get(39028);
			this.okButton.Size = new System.Drawing.Size(IntLookup.Get(44876), IntLookup.Get(44880));
			this.okButton.TabIndex = IntLookup.Get(44884);
			this.okButton.Text = StringLookup.Get(28248);
			this.okButton.Click += new System.EventHandler(this.OnOkClick);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringLookup.Get(1234))));
			this.imageList.Images.SetKeyName(IntLookup.Get(44888), StringLookup.Get(1291));
			this.imageList.Images.SetKeyName(IntLookup.Get(44892), StringLookup.Get(1310));
			this.imageList.Images.SetKeyName(IntLookup.Get(44896), StringLookup.Get(1359));
			this.imageList.Images.SetKeyName(IntLookup.Get(44900), StringLookup.Get(1414));
			this.imageList.Images.SetKeyName(IntLookup.Get(44904), StringLookup.Get(1445));
			this.imageList.Images.SetKeyName(IntLookup.Get(44908), StringLookup.Get(1478));
			this.imageList.Images.SetKeyName(IntLookup.Get(44912), StringLookup.Get(1507));
			this.imageList.Images.SetKeyName(IntLookup.Get(44916), StringLookup.Get(1542));
			this.imageList.Images.SetKeyName(IntLookup.Get(44920), StringLookup.Get(1577));
			this.imageList.Images.SetKeyName(IntLookup.Get(44924), StringLookup.Get(1598));
			this.imageList.Images.SetKeyName(IntLookup.Get(44928), StringLookup.Get(1625));
			this.imageList.Images.SetKeyName(IntLookup.Get(44932), StringLookup.Get(1642));
			this.imageList.Images.SetKeyName(IntLookup.Get(44936), StringLookup.Get(1695));
			this.imageList.Images.SetKeyName(IntLookup.Get(44940), StringLookup.Get(1750));
			this.imageList.Images.SetKeyName(IntLookup.Get(44944), StringLookup.Get(1807));
			this.imageList.Images.SetKeyName(IntLookup.Get(44948), StringLookup.Get(1836));
			this.imageList.Images.SetKeyName(IntLookup.Get(44952), StringLookup.Get(1893));
			this.imageList.Images.SetKeyName(IntLookup.Get(44956), StringLookup.Get(4596));
			this.imageList.Images.SetKeyName(IntLookup.Get(44960), StringLookup.Get(4666));
			this.imageList.Images.SetKeyName(IntLookup.Get(44964), StringLookup.Get(4649));
			this.imageList.Images.SetKeyName(IntLookup.Get(44968), StringLookup.Get(40403));
			this.imageList.Images.SetKeyName(IntLookup.Get(44972), StringLookup.Get(4683));
			// 
			// closeSimpleButton
			// 
			this.closeSimpleButton.Appearance.Font = new System.Drawing.Font(StringLookup.Get(25848), IntLookup.GetSingle(44976));
			this.closeSimpleButton.Appearance.Options.UseFont = IntLookup.Get(44980) != 0;
			this.closeSimpleButton.ImageList = this.imageList;
			this.closeSimpleButton.Location = new System.Drawing.Point(IntLookup.Get(44984), IntLookup.Get(44988));
			this.closeSimpleButton.Name = StringLookup.Get(39003);
			this.closeSimpleButton.Size = new System.Drawing.Size(IntLookup.Get(44992), IntLookup.Get(44996));
			this.closeSimpleButton.TabIndex = IntLookup.Get(45000);
			this.closeSimpleButton.Text = StringLookup.Get(28480);
			this.closeSimpleButton.Click += new System.EventHandler(this.OnCloseSimpleClick);
			// 
			// monthRepository
			// 
			this.monthRepository.AutoHeight = IntLookup.Get(45004) != 0;
			this.monthRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntLookup.Get(45016))});
			this.monthRepository.Name = StringLookup.Get(37588);
			// 
			// textRepository
			// 
			this.textRepository.AutoHeight = IntLookup.Get(45020) != 0;
			this.textRepository.Name = StringLookup.Get(547);
			// 
			// slipGrid
			// 
			this.slipGrid.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(45024);
			this.slipGrid.EmbeddedNavigator.Buttons.Append.Visible = IntLookup.Get(45028) != 0;
			this.slipGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = IntLookup.Get(45032) != 0;
			this.slipGrid.EmbeddedNavigator.Buttons.Edit.Visible = IntLookup.Get(45036) != 0;
			this.slipGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = IntLookup.Get(45040) != 0;
			this.slipGrid.EmbeddedNavigator.Buttons.Remove.Visible = IntLookup.Get(45044) != 0;
			this.slipGrid.EmbeddedNavigator.TextStringFormat = StringLookup.Get(12131);
			this.slipGrid.Location = new System.Drawing.Point(IntLookup.Get(45048), IntLookup.Get(45052));
			this.slipGrid.MainView = this.slipGridView;
			this.slipGrid.MenuManager = this.barManager;
			this.slipGrid.Name = StringLookup.Get(4904);
			this.slipGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.checkRepository});
			this.slipGrid.Size = new System.Drawing.Size(IntLookup.Get(45064), IntLookup.Get(45068));
			this.slipGrid.TabIndex = IntLookup.Get(45072);
			this.slipGrid.UseEmbeddedNavigator = IntLookup.Get(45076) != 0;
			this.slipGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.slipGridView});
			// 
			// slipGridView
			// 
			this.slipGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.checkedColumn,
				this.journalColumn,
				this.valueColumn,
				this.dateColumn,
				this.numberColumn,
				this.typeColumn,
				this.amountColumn,
				this.accountColumn,
				this.budgetColumn,
				this.noteColumn,
				this.descColumn,
				this.payeeColumn,
				this.referenceColumn,
				this.remarkColumn,
				this.statusColumn});
			this.slipGridView.GridControl = this.slipGrid;
			this.slipGridView.GroupPanelText = StringLookup.Get(5706);
			this.slipGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)IntLookup.Get(45160), StringLookup.Get(7775), this.typeColumn, StringLookup.Get(4154)),
				new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)IntLookup.Get(45168), StringLookup.Get(7775), ((DevExpress.XtraGrid.Columns.GridColumn)(null)), StringLookup.Get(13771)),
				new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)IntLookup.Get(45176), StringLookup.Get(7775), ((DevExpress.XtraGrid.Columns.GridColumn)(null)), StringLookup.Get(13796))});
			this.slipGridView.Name = StringLookup.Get(4929);
			this.slipGridView.OptionsBehavior.Editable = IntLookup.Get(45180) != 0;
			this.slipGridView.OptionsBehavior.ReadOnly = IntLookup.Get(45184) != 0;
			this.slipGridView.OptionsFind.AlwaysVisible = IntLookup.Get(45188) != 0;
			this.slipGridView.OptionsFind.FindNullPrompt = StringLookup.Get(29951);
			this.slipGridView.OptionsSelection.MultiSelect = IntLookup.Get(45192) != 0;
			this.slipGridView.OptionsView.ColumnAutoWidth = IntLookup.Get(45196) != 0;
			this.slipGridView.OptionsView.ShowFooter = IntLookup.Get(45200) != 0;
			this.slipGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.checkedColumn, (DevExpress.Data.ColumnSortOrder)IntLookup.Get(45212))});
			this.slipGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnSlipFocusedRowChanged);
			this.slipGridView.Click += new System.EventHandler(this.OnSlipGridClick);
			// 
			// checkedColumn
			// 
			this.checkedColumn.Caption = StringLookup.Get(13860);
			this.checkedColumn.FieldName = StringLookup.Get(13865);
			this.checkedColumn.Name = StringLookup.Get(12500);
			this.checkedColumn.Visible = IntLookup.Get(45216) != 0;
			this.checkedColumn.VisibleIndex = IntLookup.Get(45220);
			this.checkedColumn.Width = IntLookup.Get(45224);
			// 
			// journalColumn
			// 
			this.journalColumn.Caption = StringLookup.Get(3349);
			this.journalColumn.FieldName = StringLookup.Get(5838);
			this.journalColumn.Name = StringLookup.Get(4973);
			this.journalColumn.Visible = IntLookup.Get(45228) != 0;
			this.journalColumn.VisibleIndex = IntLookup.Get(45232);
			this.journalColumn.Width = IntLookup.Get(45236);
			// 
			// valueColumn
			// 
			this.valueColumn.Caption = StringLookup.Get(3286);
			this.valueColumn.FieldName = StringLookup.Get(5862);
			this.valueColumn.Name = StringLookup.Get(5155);
			this.valueColumn.Visible = IntLookup.Get(45240) != 0;
			this.valueColumn.VisibleIndex = IntLookup.Get(45244);
			this.valueColumn.Width = IntLookup.Get(45248);
			// 
			// dateColumn
			// 
			this.dateColumn.Caption = StringLookup.Get(3926);
			this.dateColumn.FieldName = StringLookup.Get(5886);
			this.dateColumn.Name = StringLookup.Get(5018);
			this.dateColumn.Visible = IntLookup.Get(45252) != 0;
			this.dateColumn.VisibleIndex = IntLookup.Get(45256);
			this.dateColumn.Width = IntLookup.Get(45260);
			// 
			// numberColumn
			// 
			this.numberColumn.Caption = StringLookup.Get(31121);
			this.numberColumn.FieldName = StringLookup.Get(31126);
			this.numberColumn.Name = StringLookup.Get(5065);
			this.numberColumn.Visible = IntLookup.Get(45264) != 0;
			this.numberColumn.VisibleIndex = IntLookup.Get(45268);
			this.numberColumn.Width = IntLookup.Get(45272);
			// 
			// typeColumn
			// 
			this.typeColumn.Caption = StringLookup.Get(4128);
			this.typeColumn.DisplayFormat.FormatString = StringLookup.Get(4154);
			this.typeColumn.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntLookup.Get(45276);
			this.typeColumn.FieldName = StringLookup.Get(7775);
			this.typeColumn.Name = StringLookup.Get(13959);
			this.typeColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)IntLookup.Get(45288), StringLookup.Get(7775), StringLookup.Get(4154))});
			this.typeColumn.Visible = IntLookup.Get(45292) != 0;
			this.typeColumn.VisibleIndex = IntLookup.Get(45296);
			this.typeColumn.Width = IntLookup.Get(45300);
			// 
			// amountColumn
			// 
			this.amountColumn.Caption = StringLookup.Get(31135);
			this.amountColumn.FieldName = StringLookup.Get(7754);
			this.amountColumn.Name = StringLookup.Get(12372);
			this.amountColumn.Visible = IntLookup.Get(45304) != 0;
			this.amountColumn.VisibleIndex = IntLookup.Get(45308);
			this.amountColumn.Width = IntLookup.Get(45312);
			// 
			// accountColumn
			// 
			this.accountColumn.Caption = StringLookup.Get(31144);
			this.accountColumn.FieldName = StringLookup.Get(31151);
			this.accountColumn.Name = StringLookup.Get(5243);
			this.accountColumn.Visible = IntLookup.Get(45316) != 0;
			this.accountColumn.VisibleIndex = IntLookup.Get(45320);
			this.accountColumn.Width = IntLookup.Get(45324);
			// 
			// budgetColumn
			// 
			this.budgetColumn.Caption = StringLookup.Get(16101);
			this.budgetColumn.FieldName = StringLookup.Get(31164);
			this.budgetColumn.Name = StringLookup.Get(5294);
			this.budgetColumn.Visible = IntLookup.Get(45328) != 0;
			this.budgetColumn.VisibleIndex = IntLookup.Get(45332);
			this.budgetColumn.Width = IntLookup.Get(45336);
			// 
			// noteColumn
			// 
			this.noteColumn.Caption = StringLookup.Get(31191);
			this.noteColumn.FieldName = StringLookup.Get(31198);
			this.noteColumn.Name = StringLookup.Get(5341);
			this.noteColumn.Visible = IntLookup.Get(45340) != 0;
			this.noteColumn.VisibleIndex = IntLookup.Get(45344);
			this.noteColumn.Width = IntLookup.Get(45348);
			// 
			// descColumn
			// 
			this.descColumn.Caption = StringLookup.Get(31221);
			this.descColumn.FieldName = StringLookup.Get(31228);
			this.descColumn.Name = StringLookup.Get(12548);
			this.descColumn.Visible = IntLookup.Get(45352) != 0;
			this.descColumn.VisibleIndex = IntLookup.Get(45356);
			this.descColumn.Width = IntLookup.Get(45360);
			// 
			// payeeColumn
			// 
			this.payeeColumn.Caption = StringLookup.Get(28918);
			this.payeeColumn.FieldName = StringLookup.Get(31237);
			this.payeeColumn.Name = StringLookup.Get(12603);
			this.payeeColumn.Visible = IntLookup.Get(45364) != 0;
			this.payeeColumn.VisibleIndex = IntLookup.Get(45368);
			this.payeeColumn.Width = IntLookup.Get(45372);
			// 
			// referenceColumn
			// 
			this.referenceColumn.Caption = StringLookup.Get(28888);
			this.referenceColumn.FieldName = StringLookup.Get(28897);
			this.referenceColumn.Name = StringLookup.Get(12643);
			this.referenceColumn.Visible = IntLookup.Get(45376) != 0;
			this.referenceColumn.VisibleIndex = IntLookup.Get(45380);
			this.referenceColumn.Width = IntLookup.Get(45384);
			// 
			// remarkColumn
			// 
			this.remarkColumn.Caption = StringLookup.Get(3986);
			this.remarkColumn.FieldName = StringLookup.Get(1956);
			this.remarkColumn.Name = StringLookup.Get(13116);
			this.remarkColumn.Visible = IntLookup.Get(45388) != 0;
			this.remarkColumn.VisibleIndex = IntLookup.Get(45392);
			this.remarkColumn.Width = IntLookup.Get(45396);
			// 
			// statusColumn
			// 
			this.statusColumn.Caption = StringLookup.Get(5266);
			this.statusColumn.FieldName = StringLookup.Get(14078);
			this.statusColumn.Name = StringLookup.Get(5392);
			this.statusColumn.Visible = IntLookup.Get(45400) != 0;
			this.statusColumn.VisibleIndex = IntLookup.Get(45404);
			this.statusColumn.Width = IntLookup.Get(45408);
			// 
			// checkRepository
			// 
			this.checkRepository.AutoHeight = IntLookup.Get(45412) != 0;
			this.checkRepository.Name = StringLookup.Get(14145);
			// 
			// filterPanel
			// 
			this.filterPanel.Controls.Add(this.listFilterEdit);
			this.filterPanel.Controls.Add(this.valueEdit);
			this.filterPanel.Controls.Add(this.valueLabel);
			this.filterPanel.Controls.Add(this.notePanel);
			this.filterPanel.Controls.Add(this.postCombo);
			this.filterPanel.Controls.Add(this.amountLabel);
			this.filterPanel.Controls.Add(this.detailGroup);
			this.filterPanel.Controls.Add(this.methodLabel);
			this.filterPanel.Controls.Add(this.statusLabel);
			this.filterPanel.Controls.Add(this.searchButton);
			this.filterPanel.Controls.Add(this.memoEdit);
			this.filterPanel.Controls.Add(this.memoLabel);
			this.filterPanel.Controls.Add(this.amountSpin);
			this.filterPanel.Controls.Add(this.yearLabel);
			this.filterPanel.Controls.Add(this.methodCombo);
			this.filterPanel.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(45416);
			this.filterPanel.Location = new System.Drawing.Point(IntLookup.Get(45420), IntLookup.Get(45424));
			this.filterPanel.Name = StringLookup.Get(2470);
			this.filterPanel.Size = new System.Drawing.Size(IntLookup.Get(45428), IntLookup.Get(45432));
			this.filterPanel.TabIndex = IntLookup.Get(45436);
			// 
			// listFilterEdit
			// 
			this.listFilterEdit.Enabled = IntLookup.Get(45440) != 0;
			this.listFilterEdit.Location = new System.Drawing.Point(IntLookup.Get(45444), IntLookup.Get(45448));
			this.listFilterEdit.MenuManager = this.barManager;
			this.listFilterEdit.Name = StringLookup.Get(3269);
			this.listFilterEdit.Size = new System.Drawing.Size(IntLookup.Get(45452), IntLookup.Get(45456));
			toolTipTitleItem12.Text = StringLookup.Get(3926);
			toolTipItem12.LeftIndent = IntLookup.Get(45460);
			toolTipItem12.Text = StringLookup.Get(40432);
			superToolTip12.Items.Add(toolTipTitleItem12);
			superToolTip12.Items.Add(toolTipItem12);
			this.listFilterEdit.SuperTip = superToolTip12;
			this.listFilterEdit.TabIndex = IntLookup.Get(45464);
			this.listFilterEdit.Enter += new System.EventHandler(this.OnListFilterEnter);
			// 
			// valueEdit
			// 
			this.valueEdit.Location = new System.Drawing.Point(IntLookup.Get(45468), IntLookup.Get(45472));
			this.valueEdit.MenuManager = this.barManager;
			this.valueEdit.Name = StringLookup.Get(29503);
			this.valueEdit.Size = new System.Drawing.Size(IntLookup.Get(45476), IntLookup.Get(45480));
			toolTipTitleItem13.Text = StringLookup.Get(3926);
			toolTipItem13.Appearance.Options.UseImage = IntLookup.Get(45484) != 0;
			toolTipItem13.LeftIndent = IntLookup.Get(45488);
			toolTipItem13.Text = StringLookup.Get(40499);
			superToolTip13.Items.Add(toolTipTitleItem13);
			superToolTip13.Items.Add(toolTipItem13);
			this.valueEdit.SuperTip = superToolTip13;
			this.valueEdit.TabIndex = IntLookup.Get(45492);
			this.valueEdit.EditValueChanged += new System.EventHandler(this.OnValueChanged);
			this.valueEdit.Click += new System.EventHandler(this.OnNameEditClick);
			this.valueEdit.Enter += new System.EventHandler(this.OnNameEditEnter);
			this.valueEdit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnAccountKeyDown);
			// 
			// valueLabel
			// 
			this.valueLabel.Location = new System.Drawing.Point(IntLookup.Get(45496), IntLookup.Get(45500));
			this.valueLabel.Name = StringLookup.Get(10597);
			this.valueLabel.Size = new System.Drawing.Size(IntLookup.Get(45504), IntLookup.Get(45508));
			this.valueLabel.TabIndex = IntLookup.Get(45512);
			this.valueLabel.Text = StringLookup.Get(3926);
			// 
			// notePanel
			// 
			this.notePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntLookup.Get(45516);
			this.notePanel.ForeColor = System.Drawing.Color.Black;
			this.notePanel.ImageIndex = IntLookup.Get(45520);
			this.notePanel.Location = new System.Drawing.Point(IntLookup.Get(45524), IntLookup.Get(45528));
			this.notePanel.MaxRows = IntLookup.Get(45532);
			this.notePanel.Name = StringLookup.Get(3471);
			this.notePanel.Padding = new System.Windows.Forms.Padding(IntLookup.Get(45536));
			this.notePanel.Size = new System.Drawing.Size(IntLookup.Get(45540), IntLookup.Get(45544));
			this.notePanel.TabIndex = IntLookup.Get(45548);
			this.notePanel.TabStop = IntLookup.Get(45552) != 0;
			this.notePanel.Text = StringLookup.Get(40566);
			// 
			// postCombo
			// 
			this.postCombo.Location = new System.Drawing.Point(IntLookup.Get(45556), IntLookup.Get(45560));
			this.postCombo.MenuManager = this.barManager;
			this.postCombo.Name = StringLookup.Get(40689);
			this.postCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntLookup.Get(45572))});
			this.postCombo.Size = new System.Drawing.Size(IntLookup.Get(45576), IntLookup.Get(45580));
			toolTipTitleItem14.Text = StringLookup.Get(31121);
			toolTipItem14.Appearance.Options.UseImage = IntLookup.Get(45584) != 0;
			toolTipItem14.LeftIndent = IntLookup.Get(45588);
			toolTipItem14.Text = StringLookup.Get(40708);
			superToolTip14.Items.Add(toolTipTitleItem14);
			superToolTip14.Items.Add(toolTipItem14);
			this.postCombo.SuperTip = superToolTip14;
			this.postCombo.TabIndex = IntLookup.Get(45592);
			// 
			// amountLabel
			// 
			this.amountLabel.Location = new System.Drawing.Point(IntLookup.Get(45596), IntLookup.Get(45600));
			this.amountLabel.Name = StringLookup.Get(3830);
			this.amountLabel.Size = new System.Drawing.Size(IntLookup.Get(45604), IntLookup.Get(45608));
			this.amountLabel.TabIndex = IntLookup.Get(45612);
			this.amountLabel.Text = StringLookup.Get(31135);
			// 
			// detailGroup
			// 
			this.detailGroup.CaptionImage = ((System.Drawing.Image)(resources.GetObject(StringLookup.Get(38346))));
			this.detailGroup.Controls.Add(this.remarkEdit);
			this.detailGroup.Controls.Add(this.titleLabel);
			this.detailGroup.Controls.Add(this.nameLabel);
			this.detailGroup.Controls.Add(this.nameEdit);
			this.detailGroup.Controls.Add(this.filterEdit);
			this.detailGroup.Controls.Add(this.codeLabel);
			this.detailGroup.Controls.Add(this.filterLabel);
			this.detailGroup.Controls.Add(this.codeEdit);
			this.detailGroup.Controls.Add(this.accountEdit);
			this.detailGroup.Controls.Add(this.searchLabel);
			this.detailGroup.Controls.Add(this.accountLabel);
			this.detailGroup.Controls.Add(this.searchEdit);
			this.detailGroup.Location = new System.Drawing.Point(IntLookup.Get(45616), IntLookup.Get(45620));
			this.detailGroup.Name = StringLookup.Get(10806);
			this.detailGroup.Size = new System.Drawing.Size(IntLookup.Get(45624), IntLookup.Get(45628));
			this.detailGroup.TabIndex = IntLookup.Get(45632);
			this.detailGroup.Text = StringLookup.Get(31144);
			// 
			// remarkEdit
			// 
			this.remarkEdit.Location = new System.Drawing.Point(IntLookup.Get(45636), IntLookup.Get(45640));
			this.remarkEdit.MenuManager = this.barManager;
			this.remarkEdit.Name = StringLookup.Get(40815);
			this.remarkEdit.Size = new System.Drawing.Size(IntLookup.Get(45644), IntLookup.Get(45648));
			toolTipTitleItem15.Text = StringLookup.Get(31144);
			toolTipItem15.Appearance.Options.UseImage = IntLookup.Get(45652) != 0;
			toolTipItem15.LeftIndent = IntLookup.Get(45656);
			toolTipItem15.Text = StringLookup.Get(40836);
			superToolTip15.Items.Add(toolTipTitleItem15);
			superToolTip15.Items.Add(toolTipItem15);
			this.remarkEdit.SuperTip = superToolTip15;
			this.remarkEdit.TabIndex = IntLookup.Get(45660);
			this.remarkEdit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnOfficeKeyDown);
			// 
			// titleLabel
			// 
			this.titleLabel.Location = new System.Drawing.Point(IntLookup.Get(45664), IntLookup.Get(45668));
			this.titleLabel.Name = StringLookup.Get(3884);
			this.titleLabel.Size = new System.Drawing.Size(IntLookup.Get(45672), IntLookup.Get(45676));
			this.titleLabel.TabIndex = IntLookup.Get(45680);
			this.titleLabel.Text = StringLookup.Get(31144);
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(IntLookup.Get(45684), IntLookup.Get(45688));
			this.nameLabel.Name = StringLookup.Get(3959);
			this.nameLabel.Size = new System.Drawing.Size(IntLookup.Get(45692), IntLookup.Get(45696));
			this.nameLabel.TabIndex = IntLookup.Get(45700);
			this.nameLabel.Text = StringLookup.Get(28888);
			// 
			// nameEdit
			// 
			this.nameEdit.Location = new System.Drawing.Point(IntLookup.Get(45704), IntLookup.Get(45708));
			this.nameEdit.MenuManager = this.barManager;
			this.nameEdit.Name = StringLookup.Get(29315);
			this.nameEdit.Size = new System.Drawing.Size(IntLookup.Get(45712), IntLookup.Get(45716));
			this.nameEdit.TabIndex = IntLookup.Get(45720);
			this.nameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNameKeyDown);
			// 
			// filterEdit
			// 
			this.filterEdit.Location = new System.Drawing.Point(IntLookup.Get(45724), IntLookup.Get(45728));
			this.filterEdit.MenuManager = this.barManager;
			this.filterEdit.Name = StringLookup.Get(40917);
			this.filterEdit.Size = new System.Drawing.Size(IntLookup.Get(45732), IntLookup.Get(45736));
			this.filterEdit.TabIndex = IntLookup.Get(45740);
			// 
			// codeLabel
			// 
			this.codeLabel.Location = new System.Drawing.Point(IntLookup.Get(45744), IntLookup.Get(45748));
			this.codeLabel.Name = StringLookup.Get(4101);
			this.codeLabel.Size = new System.Drawing.Size(IntLookup.Get(45752), IntLookup.Get(45756));
			this.codeLabel.TabIndex = IntLookup.Get(45760);
			this.codeLabel.Text = StringLookup.Get(28918);
			// 
			// filterLabel
			// 
			this.filterLabel.Location = new System.Drawing.Point(IntLookup.Get(45764), IntLookup.Get(45768));
			this.filterLabel.Name = StringLookup.Get(10779);
			this.filterLabel.Size = new System.Drawing.Size(IntLookup.Get(45772), IntLookup.Get(45776));
			this.filterLabel.TabIndex = IntLookup.Get(45780);
			this.filterLabel.Text = StringLookup.Get(31191);
			// 
			// codeEdit
			// 
			this.codeEdit.Location = new System.Drawing.Point(IntLookup.Get(45784), IntLookup.Get(45788));
			this.codeEdit.MenuManager = this.barManager;
			this.codeEdit.Name = StringLookup.Get(40948);
			this.codeEdit.Size = new System.Drawing.Size(IntLookup.Get(45792), IntLookup.Get(45796));
			this.codeEdit.TabIndex = IntLookup.Get(45800);
			this.codeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCodeKeyDown);
			// 
			// accountEdit
			// 
			this.accountEdit.Location = new System.Drawing.Point(IntLookup.Get(45804), IntLookup.Get(45808));
			this.accountEdit.MenuManager = this.barManager;
			this.accountEdit.Name = StringLookup.Get(40977);
			this.accountEdit.Size = new System.Drawing.Size(IntLookup.Get(45812), IntLookup.Get(45816));
			this.accountEdit.TabIndex = IntLookup.Get(45820);
			// 
			// searchLabel
			// 
			this.searchLabel.Location = new System.Drawing.Point(IntLookup.Get(45824), IntLookup.Get(45828));
			this.searchLabel.Name = StringLookup.Get(11187);
			this.searchLabel.Size = new System.Drawing.Size(IntLookup.Get(45832), IntLookup.Get(45836));
			this.searchLabel.TabIndex = IntLookup.Get(45840);
			this.searchLabel.Text = StringLookup.Get(31221);
			// 
			// accountLabel
			// 
			this.accountLabel.Location = new System.Drawing.Point(IntLookup.Get(45844), IntLookup.Get(45848));
			this.accountLabel.Name = StringLookup.Get(6569);
			this.accountLabel.Size = new System.Drawing.Size(IntLookup.Get(45852), IntLookup.Get(45856));
			this.accountLabel.TabIndex = IntLookup.Get(45860);
			this.accountLabel.Text = StringLookup.Get(16101);
			// 
			// searchEdit
			// 
			this.searchEdit.Location = new System.Drawing.Point(IntLookup.Get(45864), IntLookup.Get(45868));
			this.searchEdit.MenuManager = this.barManager;
			this.searchEdit.Name = StringLookup.Get(41012);
			this.searchEdit.Size = new System.Drawing.Size(IntLookup.Get(45872), IntLookup.Get(45876));
			this.searchEdit.TabIndex = IntLookup.Get(45880);
			this.searchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
			// 
			// methodLabel
			// 
			this.methodLabel.Location = new System.Drawing.Point(IntLookup.Get(45884), IntLookup.Get(45888));
			this.methodLabel.Name = StringLookup.Get(10663);
			this.methodLabel.Size = new System.Drawing.Size(IntLookup.Get(45892), IntLookup.Get(45896));
			this.methodLabel.TabIndex = IntLookup.Get(45900);
			this.methodLabel.Text = StringLookup.Get(31121);
			// 
			// statusLabel
			// 
			this.statusLabel.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.statusLabel.Appearance.Options.UseBackColor = IntLookup.Get(45904) != 0;
			this.statusLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntLookup.Get(45908);
			this.statusLabel.Location = new System.Drawing.Point(IntLookup.Get(45912), IntLookup.Get(45916));
			this.statusLabel.Name = StringLookup.Get(9773);
			this.statusLabel.Padding = new System.Windows.Forms.Padding(IntLookup.Get(45920));
			this.statusLabel.Size = new System.Drawing.Size(IntLookup.Get(45924), IntLookup.Get(45928));
			toolTipTitleItem16.Text = StringLookup.Get(37823);
			toolTipItem16.Appearance.Options.UseImage = IntLookup.Get(45932) != 0;
			toolTipItem16.LeftIndent = IntLookup.Get(45936);
			toolTipItem16.Text = StringLookup.Get(41029);
			superToolTip16.Items.Add(toolTipTitleItem16);
			superToolTip16.Items.Add(toolTipItem16);
			this.statusLabel.SuperTip = superToolTip16;
			this.statusLabel.TabIndex = IntLookup.Get(45940);
			this.statusLabel.Text = StringLookup.Get(35205);
			this.statusLabel.Click += new System.EventHandler(this.OnStatusClick);
			this.statusLabel.MouseHover += new System.EventHandler(this.OnStatusMouseHover);
			// 
			// searchButton
			// 
			this.searchButton.ImageIndex = IntLookup.Get(45944);
			this.searchButton.ImageList = this.imageList;
			this.searchButton.Location = new System.Drawing.Point(IntLookup.Get(45948), IntLookup.Get(45952));
			this.searchButton.Name = StringLookup.Get(9919);
			this.searchButton.Size = new System.Drawing.Size(IntLookup.Get(45956), IntLookup.Get(45960));
			toolTipTitleItem17.Text = StringLookup.Get(35708);
			toolTipItem17.Appearance.Options.UseImage = IntLookup.Get(45964) != 0;
			toolTipItem17.LeftIndent = IntLookup.Get(45968);
			toolTipItem17.Text = StringLookup.Get(41169);
			superToolTip17.Items.Add(toolTipTitleItem17);
			superToolTip17.Items.Add(toolTipItem17);
			this.searchButton.SuperTip = superToolTip17;
			this.searchButton.TabIndex = IntLookup.Get(45972);
			this.searchButton.Text = StringLookup.Get(35708);
			this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
			// 
			// memoEdit
			// 
			this.memoEdit.Location = new System.Drawing.Point(IntLookup.Get(45976), IntLookup.Get(45980));
			this.memoEdit.MenuManager = this.barManager;
			this.memoEdit.Name = StringLookup.Get(4024);
			this.memoEdit.Size = new System.Drawing.Size(IntLookup.Get(45984), IntLookup.Get(45988));
			toolTipTitleItem18.Text = StringLookup.Get(3986);
			toolTipItem18.Appearance.Options.UseImage = IntLookup.Get(45992) != 0;
			toolTipItem18.LeftIndent = IntLookup.Get(45996);
			toolTipItem18.Text = StringLookup.Get(41214);
			superToolTip18.Items.Add(toolTipTitleItem18);
			superToolTip18.Items.Add(toolTipItem18);
			this.memoEdit.SuperTip = superToolTip18;
			this.memoEdit.TabIndex = IntLookup.Get(46000);
			// 
			// memoLabel
			// 
			this.memoLabel.Location = new System.Drawing.Point(IntLookup.Get(46004), IntLookup.Get(46008));
			this.memoLabel.Name = StringLookup.Get(4208);
			this.memoLabel.Size = new System.Drawing.Size(IntLookup.Get(46012), IntLookup.Get(46016));
			this.memoLabel.TabIndex = IntLookup.Get(46020);
			this.memoLabel.Text = StringLookup.Get(3986);
			// 
			// amountSpin
			// 
			this.amountSpin.EditValue = new decimal(IntArrays.CreateArray(IntLookup.Get(46024)));
			this.amountSpin.Location = new System.Drawing.Point(IntLookup.Get(46028), IntLookup.Get(46032));
			this.amountSpin.MenuManager = this.barManager;
			this.amountSpin.Name = StringLookup.Get(4133);
			this.amountSpin.Properties.AllowNullInput = (DevExpress.Utils.DefaultBoolean)IntLookup.Get(46036);
			this.amountSpin.Properties.DisplayFormat.FormatString = StringLookup.Get(4154);
			this.amountSpin.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntLookup.Get(46040);
			this.amountSpin.Properties.EditFormat.FormatString = StringLookup.Get(4154);
			this.amountSpin.Properties.EditFormat.FormatType = (DevExpress.Utils.FormatType)IntLookup.Get(46044);
			this.amountSpin.Properties.Increment = new decimal(IntArrays.CreateArray(IntLookup.Get(46048)));
			this.amountSpin.Size = new System.Drawing.Size(IntLookup.Get(46052), IntLookup.Get(46056));
			toolTipTitleItem19.Text = StringLookup.Get(4128);
			toolTipItem19.LeftIndent = IntLookup.Get(46060);
			toolTipItem19.Text = StringLookup.Get(41235);
			superToolTip19.Items.Add(toolTipTitleItem19);
			superToolTip19.Items.Add(toolTipItem19);
			this.amountSpin.SuperTip = superToolTip19;
			this.amountSpin.TabIndex = IntLookup.Get(46064);
			this.amountSpin.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
			this.amountSpin.Enter += new System.EventHandler(this.OnAmountEnter);
			this.amountSpin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyDown);
			// 
			// yearLabel
			// 
			this.yearLabel.Location = new System.Drawing.Point(IntLookup.Get(46068), IntLookup.Get(46072));
			this.yearLabel.Name = StringLookup.Get(3857);
			this.yearLabel.Size = new System.Drawing.Size(IntLookup.Get(46076), IntLookup.Get(46080));
			this.yearLabel.TabIndex = IntLookup.Get(46084);
			this.yearLabel.Text = StringLookup.Get(4128);
			// 
			// methodCombo
			// 
			this.methodCombo.Location = new System.Drawing.Point(IntLookup.Get(46088), IntLookup.Get(46092));
			this.methodCombo.MenuManager = this.barManager;
			this.methodCombo.Name = StringLookup.Get(27549);
			this.methodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntLookup.Get(46104))});
			this.methodCombo.Size = new System.Drawing.Size(IntLookup.Get(46108), IntLookup.Get(46112));
			toolTipTitleItem20.Text = StringLookup.Get(31135);
			toolTipItem20.Appearance.Options.UseImage = IntLookup.Get(46116) != 0;
			toolTipItem20.LeftIndent = IntLookup.Get(46120);
			toolTipItem20.Text = StringLookup.Get(41344);
			superToolTip20.Items.Add(toolTipTitleItem20);
			superToolTip20.Items.Add(toolTipItem20);
			this.methodCombo.SuperTip = superToolTip20;
			this.methodCombo.TabIndex = IntLookup.Get(46124);
			this.methodCombo.EditValueChanged += new System.EventHandler(this.OnMethodChanged);
			// 
			// footerPanel
			// 
			this.footerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntLookup.Get(46128);
			this.footerPanel.Controls.Add(this.progressBar);
			this.footerPanel.Dock = (System.Windows.Forms.DockStyle)IntLookup.Get(46132);
			this.footerPanel.Location = new System.Drawing.Point(IntLookup.Get(46136), IntLookup.Get(46140));
			this.footerPanel.Name = StringLookup.Get(6483);
			this.footerPanel.Size = new System.Drawing.Size(IntLookup.Get(46144), IntLookup.Get(46148));
			this.footerPanel.TabIndex = IntLookup.Get(46152);
			// 
			// progressBar
			// 
			this.progressBar.Anchor = (System.Windows.Forms.AnchorStyles)IntLookup.Get(46156);
			this.progressBar.Location = new System.Drawing.Point(IntLookup.Get(46160), IntLookup.Get(46164));
			this.progressBar.Name = StringLookup.Get(6496);
			this.progressBar.Size = new System.Drawing.Size(IntLookup.Get(46168), IntLookup.Get(46172));
			this.progressBar.TabIndex = IntLookup.Get(46176);
			// 
			// printingSystem
			// 
			this.printingSystem.Links.AddRange(new object[] {
				this.printableLink});
			this.printingSystem.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(this.OnReportValueChanged);
			// 
			// printableLink
			// 
			this.printableLink.Component = this.slipGrid;
			this.printableLink.Landscape = IntLookup.Get(46188) != 0;
			this.printableLink.PaperKind = (System.Drawing.Printing.PaperKind)IntLookup.Get(46192);
			this.printableLink.PrintingSystemBase = this.printingSystem;
			// 
			// SlipOutput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(IntLookup.GetSingle(46196), IntLookup.GetSingle(46200));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntLookup.Get(46204);
			this.ClientSize = new System.Drawing.Size(IntLookup.Get(46208), IntLookup.Get(46212));
			this.Controls.Add(this.slipGrid);
			this.Controls.Add(this.footerPanel);
			this.Controls.Add(this.filterPanel);
			this.Controls.Add(this.dockPanel);
			this.Controls.Add(this.leftDock);
			this.Controls.Add(this.rightDock);
			this.Controls.Add(this.bottomDock);
			this.Controls.Add(this.topDock);
			this.ImeMode = (System.Windows.Forms.ImeMode)IntLookup.Get(46216);
			this.Name = StringLookup.Get(41445);
			this.Text = StringLookup.Get(41466);
			this.Load += new System.EventHandler(this.OnFormIdle);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateRepository.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
			this.dockPanel.ResumeLayout(IntLookup.Get(46220) != 0);
			this.dockContainer.ResumeLayout(IntLookup.Get(46224) != 0);
			((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listGridView)).EndInit();
			this.contentPanel.ResumeLayout(IntLookup.Get(46228) != 0);
			((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.monthRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slipGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slipGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
			this.filterPanel.ResumeLayout(IntLookup.Get(46232) != 0);
			this.filterPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listFilterEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.postCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailGroup)).EndInit();
			this.detailGroup.ResumeLayout(IntLookup.Get(46236) != 0);
			this.detailGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filterEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accountEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amountSpin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.methodCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
			this.footerPanel.ResumeLayout(IntLookup.Get(46240) != 0);
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
			this.ResumeLayout(IntLookup.Get(46244) != 0);
			this.PerformLayout();
		}
	}
}
