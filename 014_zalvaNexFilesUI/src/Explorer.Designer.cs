namespace zalvaNex.Files.UI
{
    public partial class Explorer : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Explorer));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.myFolderLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.shareFolderLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.myFolderButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.newFolderButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.uploadButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveButton = new DevExpress.XtraEditors.SimpleButton();
            this.myFolderGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.myFolderGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.myFolderTreeList = new DevExpress.XtraTreeList.TreeList();
            this.myFolderNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.myFolderInfoColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.myFolderNameLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.myFolderInfoLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.myFolderTreeButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.folderImageList = new System.Windows.Forms.ImageList(this.components);
            this.myFolderPanel = new DevExpress.XtraEditors.PanelControl();
            this.myFolderNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.previousButton = new DevExpress.XtraEditors.SimpleButton();
            this.nextButton = new DevExpress.XtraEditors.SimpleButton();
            this.myFolderDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.shareFolderGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.shareFolderGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.shareFolderTreeList = new DevExpress.XtraTreeList.TreeList();
            this.shareFolderNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.shareFolderInfoColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.shareFolderNameLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.shareFolderInfoLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.shareFolderTreeButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.shareFolderPanel = new DevExpress.XtraEditors.PanelControl();
            this.shareFolderNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.lastButton = new DevExpress.XtraEditors.SimpleButton();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.shareFolderDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveItem = new DevExpress.XtraBars.BarButtonItem();
            this.uploadItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.openItem = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.shareGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.iconImageList = new System.Windows.Forms.ImageList(this.components);
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ownerGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.typeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pathGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectAllCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.notePanel = new DevExpress.Utils.Frames.NotePanel();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.settingsButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.uploadFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderButtonEdit)).BeginInit();
            this.myFolderGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderNameLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderInfoLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderTreeButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderPanel)).BeginInit();
            this.myFolderPanel.SuspendLayout();
            this.shareFolderGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderNameLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderInfoLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderTreeButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderPanel)).BeginInit();
            this.shareFolderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectAllCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "containernavbar_16x16.png");
            this.imageCollection.Images.SetKeyName(1, "navigationpane_16x16.png");
            this.imageCollection.Images.SetKeyName(2, "navigation_16x16.png");
            this.imageCollection.Images.SetKeyName(3, "show_16x16.png");
            this.imageCollection.Images.SetKeyName(4, "URL_16x16.png");
            this.imageCollection.Images.SetKeyName(5, "upload_16x16.png");
            this.imageCollection.Images.SetKeyName(6, "download_16x16.png");
            this.imageCollection.Images.SetKeyName(7, "connect_16x16.png");
            this.imageCollection.Images.SetKeyName(8, "move_16x16.png");
            this.imageCollection.Images.SetKeyName(9, "linenumbers_16x16.png");
            this.imageCollection.Images.SetKeyName(10, "numbering_16x16.png");
            this.imageCollection.Images.SetKeyName(11, "preferences_16x16.png");
            this.imageCollection.Images.SetKeyName(12, "info_16x16.png");
            this.imageCollection.Images.SetKeyName(13, "bookmarks_16x16.png");
            this.imageCollection.Images.SetKeyName(14, "keyboard_16x16.png");
            this.imageCollection.Images.SetKeyName(15, "link_16x16.png");
            this.imageCollection.Images.SetKeyName(16, "listbox_16x16.png");
            this.imageCollection.Images.SetKeyName(17, "addbookmark1_16x16.png");
            this.imageCollection.Images.SetKeyName(18, "navigator_shadow_16x16.png");
            this.imageCollection.Images.SetKeyName(19, "HyperlinkDialog_16x16.png");
            this.imageCollection.Images.SetKeyName(20, "errorlevel_16x16.png");
            this.imageCollection.Images.SetKeyName(21, "NextMouseCursor_16x16.png");
            this.imageCollection.Images.SetKeyName(22, "Copy_16x16.png");
            this.imageCollection.Images.SetKeyName(23, "Apply_16x16.png");
            this.imageCollection.Images.SetKeyName(24, "Replace_16x16.png");
            this.imageCollection.Images.SetKeyName(25, "unfinishedbookmarks_16x16.png");
            this.imageCollection.Images.SetKeyName(26, "clonerole_16x16.png");
            this.imageCollection.Images.SetKeyName(27, "Reset_16x16.png");
            this.imageCollection.Images.SetKeyName(28, "slashes_16x16.png");
            this.imageCollection.Images.SetKeyName(29, "autonumbering_16x16.png");
            this.imageCollection.Images.SetKeyName(30, "structureledpanel_16x16.png");
            this.imageCollection.Images.SetKeyName(31, "tabledeleterowsabove_16x16.png");
            this.imageCollection.Images.SetKeyName(32, "tabledeleterowsbelow_16x16.png");
            this.imageCollection.Images.SetKeyName(33, "taskpane_16x16.png");
            this.imageCollection.Images.SetKeyName(34, "language_16x16.png");
            this.imageCollection.Images.SetKeyName(35, "export_16x16.png");
            this.imageCollection.Images.SetKeyName(36, "settings_16x16.png");
            this.imageCollection.Images.SetKeyName(37, "renumberauto_16x16.png");
            this.imageCollection.Images.SetKeyName(38, "copy_16x16.png");
            this.imageCollection.Images.SetKeyName(39, "add_16x16.png");
            this.imageCollection.Images.SetKeyName(40, "edit_16x16.png");
            this.imageCollection.Images.SetKeyName(41, "movefavoritesdown_16x16.png");
            this.imageCollection.Images.SetKeyName(42, "movefavoritesup_16x16.png");
            this.imageCollection.Images.SetKeyName(43, "deleteitem_16x16.png");
            this.imageCollection.Images.SetKeyName(44, "dataoperations_16x16.png");
            this.imageCollection.Images.SetKeyName(45, "tabledeletecolumns_16x16.png");
            this.imageCollection.Images.SetKeyName(46, "orientation_16x16.png");
            this.imageCollection.Images.SetKeyName(47, "password_16x16.png");
            this.imageCollection.Images.SetKeyName(48, "folderopen_16x16.png");
            this.imageCollection.Images.SetKeyName(49, "delete_16x16.png");
            this.imageCollection.Images.SetKeyName(50, "documentphysicallyinfo_16x16.png");
            this.imageCollection.Images.SetKeyName(51, "ParagraphLineSpacing_16x16.png");
            this.imageCollection.Images.SetKeyName(52, "inserttable_16x16.png");
            this.imageCollection.Images.SetKeyName(53, "tablecellmergealign_16x16.png");
            this.imageCollection.Images.SetKeyName(54, "bookmark_16x16.png");
            this.imageCollection.Images.SetKeyName(55, "wordart_16x16.png");
            this.imageCollection.Images.SetKeyName(56, "delete2_16x16.png");
            this.imageCollection.Images.SetKeyName(57, "browser_16x16.png");
            this.imageCollection.Images.SetKeyName(58, "tabledeletecolumns_16x161.png");
            this.imageCollection.Images.SetKeyName(59, "copyitem_16x16.png");
            this.imageCollection.Images.SetKeyName(60, "contacts_16x16.png");
            // 
            // myFolderLinkEdit
            // 
            this.myFolderLinkEdit.AutoHeight = false;
            this.myFolderLinkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.myFolderLinkEdit.Name = "repositoryItemHyperLinkEdit1";
            // 
            // shareFolderLinkEdit
            // 
            this.shareFolderLinkEdit.AutoHeight = false;
            this.shareFolderLinkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.shareFolderLinkEdit.Name = "repositoryItemHyperLinkEdit3";
            // 
            // myFolderButtonEdit
            // 
            this.myFolderButtonEdit.AutoHeight = false;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject3.Options.UseForeColor = true;
            toolTipTitleItem1.Text = "";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Choose an item from the list.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.myFolderButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, superToolTip1, true)});
            this.myFolderButtonEdit.Name = "repositoryItemButtonEdit7";
            // 
            // newFolderButton
            // 
            this.newFolderButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.newFolderButton.ImageIndex = 5;
            this.newFolderButton.ImageList = this.imageCollection;
            this.newFolderButton.Location = new System.Drawing.Point(0, 0);
            this.newFolderButton.Name = "simpleButton31";
            this.newFolderButton.Size = new System.Drawing.Size(50, 50);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Text = "Checkout";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "<b>Checkout</b> <br>\r\nMake a local copy of the document and mark it as carried of" +
    "ut for editing.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.newFolderButton.SuperTip = superToolTip2;
            this.newFolderButton.TabIndex = 10;
            this.newFolderButton.Text = "Checkout";
            this.newFolderButton.Visible = false;
            // 
            // renameButton
            // 
            this.renameButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.renameButton.ImageIndex = 6;
            this.renameButton.ImageList = this.imageCollection;
            this.renameButton.Location = new System.Drawing.Point(50, 0);
            this.renameButton.Name = "simpleButton32";
            this.renameButton.Size = new System.Drawing.Size(50, 50);
            toolTipTitleItem3.Text = "Undo Checkout";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "<b>Undo check out</b> \r\n<br>Undo document modifications since checkout.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.renameButton.SuperTip = superToolTip3;
            this.renameButton.TabIndex = 11;
            this.renameButton.ToolTip = "Undo Checkout";
            // 
            // deleteButton
            // 
            this.deleteButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.deleteButton.ImageIndex = 7;
            this.deleteButton.ImageList = this.imageCollection;
            this.deleteButton.Location = new System.Drawing.Point(100, 0);
            this.deleteButton.Name = "simpleButton33";
            this.deleteButton.Size = new System.Drawing.Size(50, 50);
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.Text = "Check In";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "<b>Check In</b> <br>\r\nUpload your local changes to the document.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.deleteButton.SuperTip = superToolTip4;
            this.deleteButton.TabIndex = 12;
            this.deleteButton.ToolTip = "Check In";
            // 
            // uploadButton
            // 
            this.uploadButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.uploadButton.ImageIndex = 8;
            this.uploadButton.ImageList = this.imageCollection;
            this.uploadButton.Location = new System.Drawing.Point(150, 0);
            this.uploadButton.Name = "simpleButton34";
            this.uploadButton.Size = new System.Drawing.Size(50, 50);
            superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem5.Text = "Downlad";
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "<b>Downlad</b> <br>\r\nDownload the document to your computer.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.uploadButton.SuperTip = superToolTip5;
            this.uploadButton.TabIndex = 13;
            this.uploadButton.Text = "Checkout";
            this.uploadButton.Visible = false;
            // 
            // refreshButton
            // 
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.refreshButton.ImageIndex = 108;
            this.refreshButton.ImageList = this.imageCollection;
            this.refreshButton.Location = new System.Drawing.Point(200, 0);
            this.refreshButton.Name = "simpleButton35";
            this.refreshButton.Size = new System.Drawing.Size(87, 50);
            toolTipTitleItem6.Text = "Approve Minutes";
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "<b>Approve Minutes</b><br>\r\nApprove the meeting minutes.<br>\r\nThis will move the me" +
    "etings\'s materials and publish the minutes.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.refreshButton.SuperTip = superToolTip6;
            this.refreshButton.TabIndex = 15;
            this.refreshButton.ToolTip = "Approve minutes";
            // 
            // moveButton
            // 
            this.moveButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.moveButton.ImageIndex = 106;
            this.moveButton.ImageList = this.imageCollection;
            this.moveButton.Location = new System.Drawing.Point(287, 0);
            this.moveButton.Name = "simpleButton36";
            this.moveButton.Size = new System.Drawing.Size(50, 50);
            superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem7.Text = "Version History";
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "<b>Version History</b> <br>\r\nShows the version history of the document.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.moveButton.SuperTip = superToolTip7;
            this.moveButton.TabIndex = 16;
            this.moveButton.ToolTip = "Version History";
            // 
            // myFolderGroup
            // 
            this.myFolderGroup.Caption = "Documents";
            this.myFolderGroup.ControlContainer = this.myFolderGroupContainer;
            this.myFolderGroup.Expanded = true;
            this.myFolderGroup.GroupClientHeight = 506;
            this.myFolderGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.myFolderGroup.Name = "groupMy";
            // 
            // myFolderGroupContainer
            // 
            this.myFolderGroupContainer.Controls.Add(this.myFolderTreeList);
            this.myFolderGroupContainer.Controls.Add(this.myFolderPanel);
            this.myFolderGroupContainer.Name = "navBarGroupControlContainer1";
            this.myFolderGroupContainer.Size = new System.Drawing.Size(325, 508);
            this.myFolderGroupContainer.TabIndex = 12;
            // 
            // myFolderTreeList
            // 
            this.myFolderTreeList.AllowDrop = true;
            this.myFolderTreeList.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.myFolderTreeList.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.myFolderTreeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.myFolderTreeList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.myFolderTreeList.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
            this.myFolderTreeList.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.myFolderTreeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.myFolderTreeList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.myFolderTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.myFolderNameColumn,
            this.myFolderInfoColumn});
            this.myFolderTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myFolderTreeList.Location = new System.Drawing.Point(0, 52);
            this.myFolderTreeList.Name = "DocumentsTreeList";
            this.myFolderTreeList.OptionsBehavior.DragNodes = true;
            this.myFolderTreeList.OptionsView.ShowColumns = false;
            this.myFolderTreeList.OptionsView.ShowHorzLines = false;
            this.myFolderTreeList.OptionsView.ShowIndicator = false;
            this.myFolderTreeList.OptionsView.ShowVertLines = false;
            this.myFolderTreeList.PreviewFieldName = "Text";
            this.myFolderTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.myFolderNameLinkEdit,
            this.myFolderInfoLinkEdit,
            this.myFolderTreeButtonEdit});
            this.myFolderTreeList.SelectImageList = this.folderImageList;
            this.myFolderTreeList.Size = new System.Drawing.Size(325, 456);
            this.myFolderTreeList.TabIndex = 9;
            this.myFolderTreeList.SelectionChanged += new System.EventHandler(this.OnGridPlaceholderClick);
            this.myFolderTreeList.Click += new System.EventHandler(this.MyFolderTreeList_Click);
            this.myFolderTreeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyFolderTreeList_MouseUp);
            // 
            // myFolderNameColumn
            // 
            this.myFolderNameColumn.Caption = "Name";
            this.myFolderNameColumn.FieldName = "FileName";
            this.myFolderNameColumn.MinWidth = 400;
            this.myFolderNameColumn.Name = "colText";
            this.myFolderNameColumn.OptionsColumn.AllowEdit = false;
            this.myFolderNameColumn.Visible = true;
            this.myFolderNameColumn.VisibleIndex = 0;
            // 
            // myFolderInfoColumn
            // 
            this.myFolderInfoColumn.Caption = "ParentKey";
            this.myFolderInfoColumn.FieldName = "ParentKey";
            this.myFolderInfoColumn.Name = "colParentKey";
            // 
            // myFolderNameLinkEdit
            // 
            this.myFolderNameLinkEdit.AutoHeight = false;
            this.myFolderNameLinkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.myFolderNameLinkEdit.Name = "repositoryItemHyperLinkEdit5";
            // 
            // myFolderInfoLinkEdit
            // 
            this.myFolderInfoLinkEdit.AutoHeight = false;
            this.myFolderInfoLinkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.myFolderInfoLinkEdit.Name = "repositoryItemHyperLinkEdit7";
            // 
            // myFolderTreeButtonEdit
            // 
            this.myFolderTreeButtonEdit.AutoHeight = false;
            serializableAppearanceObject6.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject6.Options.UseForeColor = true;
            toolTipTitleItem8.Text = "";
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Choose an item from the list.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.myFolderTreeButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, superToolTip8, true)});
            this.myFolderTreeButtonEdit.Name = "repositoryItemButtonEdit2";
            // 
            // folderImageList
            // 
            this.folderImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeListImageList.ImageStream")));
            this.folderImageList.TransparentColor = System.Drawing.Color.Magenta;
            // (the names of its images: the images were not in the checkout, the list stays empty)
            // 
            // myFolderPanel
            // 
            this.myFolderPanel.Controls.Add(this.myFolderNewButton);
            this.myFolderPanel.Controls.Add(this.previousButton);
            this.myFolderPanel.Controls.Add(this.nextButton);
            this.myFolderPanel.Controls.Add(this.myFolderDeleteButton);
            this.myFolderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.myFolderPanel.Location = new System.Drawing.Point(0, 0);
            this.myFolderPanel.Name = "MeetingPanel";
            this.myFolderPanel.Size = new System.Drawing.Size(325, 52);
            this.myFolderPanel.TabIndex = 10;
            // 
            // myFolderNewButton
            // 
            this.myFolderNewButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.myFolderNewButton.ImageIndex = 0;
            this.myFolderNewButton.ImageList = this.imageCollection;
            this.myFolderNewButton.Location = new System.Drawing.Point(100, 0);
            this.myFolderNewButton.Name = "simpleButton5";
            this.myFolderNewButton.Size = new System.Drawing.Size(50, 50);
            toolTipTitleItem9.Text = "Undo Checkout";
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "<b>Undo check out</b> \r\n<br>Undo document modifications since checkout.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.myFolderNewButton.SuperTip = superToolTip9;
            this.myFolderNewButton.TabIndex = 2;
            this.myFolderNewButton.Text = "simpleButton1";
            this.myFolderNewButton.ToolTip = "Undo Checkout";
            this.myFolderNewButton.Click += new System.EventHandler(this.OnMyFolderClick);
            // 
            // previousButton
            // 
            this.previousButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.previousButton.ImageIndex = 11;
            this.previousButton.ImageList = this.imageCollection;
            this.previousButton.Location = new System.Drawing.Point(50, 0);
            this.previousButton.Name = "simpleButton4";
            this.previousButton.Size = new System.Drawing.Size(50, 50);
            superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem10.Text = "Check In";
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "<b>Check In</b> <br>\r\nUpload your local changes to the document.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.previousButton.SuperTip = superToolTip10;
            this.previousButton.TabIndex = 1;
            this.previousButton.Text = "simpleButton3";
            this.previousButton.ToolTip = "Actual";
            this.previousButton.Click += new System.EventHandler(this.CopyMenuClick);
            // 
            // nextButton
            // 
            this.nextButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.nextButton.ImageIndex = 47;
            this.nextButton.ImageList = this.imageCollection;
            this.nextButton.Location = new System.Drawing.Point(0, 0);
            this.nextButton.Name = "simpleButton3";
            this.nextButton.Size = new System.Drawing.Size(50, 50);
            superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem11.Text = "Overview";
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "<b>Overview</b><br>\r\nShow a material overview.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.nextButton.SuperTip = superToolTip11;
            this.nextButton.TabIndex = 0;
            this.nextButton.Text = "Options";
            this.nextButton.ToolTip = "Settings";
            this.nextButton.Click += new System.EventHandler(this.MoveMenuClick);
            // 
            // myFolderDeleteButton
            // 
            this.myFolderDeleteButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.myFolderDeleteButton.ImageIndex = 36;
            this.myFolderDeleteButton.ImageList = this.imageCollection;
            this.myFolderDeleteButton.Location = new System.Drawing.Point(150, 0);
            this.myFolderDeleteButton.Name = "simpleButton2";
            this.myFolderDeleteButton.Size = new System.Drawing.Size(50, 50);
            superToolTip12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem12.Text = "Check In";
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "<b>Check In</b> <br>\r\nUpload your local changes to the document.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.myFolderDeleteButton.SuperTip = superToolTip12;
            this.myFolderDeleteButton.TabIndex = 16;
            this.myFolderDeleteButton.Text = "Check In";
            this.myFolderDeleteButton.ToolTip = "Settings";
            this.myFolderDeleteButton.Click += new System.EventHandler(this.OnNewFolderClick);
            // 
            // shareFolderGroup
            // 
            this.shareFolderGroup.Caption = "Meetings";
            this.shareFolderGroup.ControlContainer = this.shareFolderGroupContainer;
            this.shareFolderGroup.GroupClientHeight = 506;
            this.shareFolderGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.shareFolderGroup.Name = "navBarGroup2";
            // 
            // shareFolderGroupContainer
            // 
            this.shareFolderGroupContainer.Controls.Add(this.shareFolderTreeList);
            this.shareFolderGroupContainer.Controls.Add(this.shareFolderPanel);
            this.shareFolderGroupContainer.Name = "navBarGroupControlContainer2";
            this.shareFolderGroupContainer.Size = new System.Drawing.Size(325, 508);
            this.shareFolderGroupContainer.TabIndex = 13;
            // 
            // shareFolderTreeList
            // 
            this.shareFolderTreeList.AllowDrop = true;
            this.shareFolderTreeList.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.shareFolderTreeList.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.shareFolderTreeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.shareFolderTreeList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.shareFolderTreeList.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
            this.shareFolderTreeList.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.shareFolderTreeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.shareFolderTreeList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.shareFolderTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.shareFolderNameColumn,
            this.shareFolderInfoColumn});
            this.shareFolderTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shareFolderTreeList.Location = new System.Drawing.Point(0, 52);
            this.shareFolderTreeList.Name = "MeetingListView";
            this.shareFolderTreeList.OptionsBehavior.DragNodes = true;
            this.shareFolderTreeList.OptionsView.ShowColumns = false;
            this.shareFolderTreeList.OptionsView.ShowHorzLines = false;
            this.shareFolderTreeList.OptionsView.ShowIndicator = false;
            this.shareFolderTreeList.OptionsView.ShowVertLines = false;
            this.shareFolderTreeList.PreviewFieldName = "Text";
            this.shareFolderTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.shareFolderNameLinkEdit,
            this.shareFolderInfoLinkEdit,
            this.shareFolderTreeButtonEdit});
            this.shareFolderTreeList.SelectImageList = this.folderImageList;
            this.shareFolderTreeList.Size = new System.Drawing.Size(325, 456);
            this.shareFolderTreeList.TabIndex = 9;
            this.shareFolderTreeList.Click += new System.EventHandler(this.ShareFolderTreeList_Click);
            this.shareFolderTreeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShareFolderTreeList_MouseUp);
            // 
            // shareFolderNameColumn
            // 
            this.shareFolderNameColumn.Caption = "Name";
            this.shareFolderNameColumn.FieldName = "FileName";
            this.shareFolderNameColumn.MinWidth = 400;
            this.shareFolderNameColumn.Name = "treeListColumn1";
            this.shareFolderNameColumn.OptionsColumn.AllowEdit = false;
            this.shareFolderNameColumn.Visible = true;
            this.shareFolderNameColumn.VisibleIndex = 0;
            // 
            // shareFolderInfoColumn
            // 
            this.shareFolderInfoColumn.Caption = "ParentKey";
            this.shareFolderInfoColumn.FieldName = "ParentKey";
            this.shareFolderInfoColumn.Name = "treeListColumn2";
            // 
            // shareFolderNameLinkEdit
            // 
            this.shareFolderNameLinkEdit.AutoHeight = false;
            this.shareFolderNameLinkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.shareFolderNameLinkEdit.Name = "repositoryItemHyperLinkEdit1";
            // 
            // shareFolderInfoLinkEdit
            // 
            this.shareFolderInfoLinkEdit.AutoHeight = false;
            this.shareFolderInfoLinkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.shareFolderInfoLinkEdit.Name = "repositoryItemHyperLinkEdit2";
            // 
            // shareFolderTreeButtonEdit
            // 
            this.shareFolderTreeButtonEdit.AutoHeight = false;
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject9.Options.UseForeColor = true;
            toolTipTitleItem13.Text = "";
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Choose an item from the list.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.shareFolderTreeButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, superToolTip13, true)});
            this.shareFolderTreeButtonEdit.Name = "repositoryItemButtonEdit1";
            // 
            // shareFolderPanel
            // 
            this.shareFolderPanel.Controls.Add(this.shareFolderNewButton);
            this.shareFolderPanel.Controls.Add(this.lastButton);
            this.shareFolderPanel.Controls.Add(this.printButton);
            this.shareFolderPanel.Controls.Add(this.shareFolderDeleteButton);
            this.shareFolderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.shareFolderPanel.Location = new System.Drawing.Point(0, 0);
            this.shareFolderPanel.Name = "MeetingPanel2";
            this.shareFolderPanel.Size = new System.Drawing.Size(325, 52);
            this.shareFolderPanel.TabIndex = 10;
            // 
            // shareFolderNewButton
            // 
            this.shareFolderNewButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.shareFolderNewButton.ImageIndex = 0;
            this.shareFolderNewButton.ImageList = this.imageCollection;
            this.shareFolderNewButton.Location = new System.Drawing.Point(100, 0);
            this.shareFolderNewButton.Name = "simpleButton6";
            this.shareFolderNewButton.Size = new System.Drawing.Size(50, 50);
            toolTipTitleItem14.Text = "Undo Checkout";
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "<b>Undo check out</b> \r\n<br>Undo document modifications since checkout.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.shareFolderNewButton.SuperTip = superToolTip14;
            this.shareFolderNewButton.TabIndex = 2;
            this.shareFolderNewButton.ToolTip = "Undo Checkout";
            this.shareFolderNewButton.Click += new System.EventHandler(this.OnShareFolderClick);
            // 
            // lastButton
            // 
            this.lastButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.lastButton.ImageIndex = 11;
            this.lastButton.ImageList = this.imageCollection;
            this.lastButton.Location = new System.Drawing.Point(50, 0);
            this.lastButton.Name = "simpleButton7";
            this.lastButton.Size = new System.Drawing.Size(50, 50);
            superToolTip15.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem15.Text = "Check In";
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "<b>Check In</b> <br>\r\nUpload your local changes to the document.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.lastButton.SuperTip = superToolTip15;
            this.lastButton.TabIndex = 1;
            this.lastButton.Text = "simpleButton3";
            this.lastButton.ToolTip = "Actual";
            this.lastButton.Click += new System.EventHandler(this.CopyButtonClick);
            // 
            // printButton
            // 
            this.printButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.printButton.ImageIndex = 36;
            this.printButton.ImageList = this.imageCollection;
            this.printButton.Location = new System.Drawing.Point(150, 0);
            this.printButton.Name = "simpleButton8";
            this.printButton.Size = new System.Drawing.Size(50, 50);
            superToolTip16.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem16.Text = "Check In";
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "<b>Check In</b> <br>\r\nUpload your local changes to the document.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.printButton.SuperTip = superToolTip16;
            this.printButton.TabIndex = 16;
            this.printButton.Text = "Options";
            this.printButton.ToolTip = "Settings";
            this.printButton.Click += new System.EventHandler(this.MoveButtonClick);
            // 
            // shareFolderDeleteButton
            // 
            this.shareFolderDeleteButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.shareFolderDeleteButton.ImageIndex = 47;
            this.shareFolderDeleteButton.ImageList = this.imageCollection;
            this.shareFolderDeleteButton.Location = new System.Drawing.Point(0, 0);
            this.shareFolderDeleteButton.Name = "simpleButton1";
            this.shareFolderDeleteButton.Size = new System.Drawing.Size(50, 50);
            superToolTip17.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem17.Text = "Check In";
            toolTipItem17.Appearance.Options.UseImage = true;
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "<b>Check In</b> <br>\r\nUpload your local changes to the document.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.shareFolderDeleteButton.SuperTip = superToolTip17;
            this.shareFolderDeleteButton.TabIndex = 0;
            this.shareFolderDeleteButton.Text = "Check In";
            this.shareFolderDeleteButton.ToolTip = "Check In";
            this.shareFolderDeleteButton.Click += new System.EventHandler(this.OnShareNewFolderClick);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.myFolderGroup;
            this.navBarControl.Controls.Add(this.shareFolderGroupContainer);
            this.navBarControl.Controls.Add(this.myFolderGroupContainer);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.myFolderGroup,
            this.shareFolderGroup});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "NavigationBar";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 325;
            this.navBarControl.Size = new System.Drawing.Size(325, 508);
            this.navBarControl.TabIndex = 13;
            this.navBarControl.Text = "Documents";
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2010 Blue");
            this.navBarControl.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.OnNavBarGroupChanged);
            this.navBarControl.TabIndexChanged += new System.EventHandler(this.OnToolbarPlaceholderClick);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.uploadItem)});
            this.contextMenu.Manager = this.barManager;
            this.contextMenu.Name = "contextMenu1";
            // 
            // deleteItem
            // 
            this.deleteItem.Caption = "Refresh";
            this.deleteItem.Id = 0;
            this.deleteItem.Name = "barButtonItem9";
            this.deleteItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Copy";
            this.refreshItem.Id = 4;
            this.refreshItem.Name = "barButtonItem10";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarRefresh_ItemClick);
            // 
            // moveItem
            // 
            this.moveItem.Caption = "Upload";
            this.moveItem.Id = 5;
            this.moveItem.Name = "barButtonItem11";
            this.moveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoveBarItemClick);
            // 
            // uploadItem
            // 
            this.uploadItem.Caption = "Delete";
            this.uploadItem.Id = 6;
            this.uploadItem.Name = "barButtonItem12";
            this.uploadItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyBarItemClick);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.openItem,
            this.deleteItem,
            this.refreshItem,
            this.moveItem,
            this.uploadItem});
            this.barManager.MaxItemId = 3;
            this.barManager.StatusBar = this.mainBar;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Custom 2";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Custom 2";
            // 
            // topDock
            // 
            this.topDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.topDock.Location = new System.Drawing.Point(0, 0);
            this.topDock.Size = new System.Drawing.Size(906, 0);
            // 
            // bottomDock
            // 
            this.bottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomDock.Location = new System.Drawing.Point(0, 508);
            this.bottomDock.Size = new System.Drawing.Size(906, 0);
            // 
            // leftDock
            // 
            this.leftDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftDock.Location = new System.Drawing.Point(0, 0);
            this.leftDock.Size = new System.Drawing.Size(0, 508);
            // 
            // rightDock
            // 
            this.rightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightDock.Location = new System.Drawing.Point(906, 0);
            this.rightDock.Size = new System.Drawing.Size(0, 508);
            // 
            // openItem
            // 
            this.openItem.Caption = "Attachments";
            this.openItem.Id = 0;
            this.openItem.Name = "barButtonItem1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 50);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl1";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.statusComboBox,
            this.selectAllCheckEdit});
            this.gridControl.Size = new System.Drawing.Size(573, 456);
            this.gridControl.TabIndex = 13;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Click += new System.EventHandler(this.ExplorerLoad);
            this.gridControl.DoubleClick += new System.EventHandler(this.OpenSelectedFile);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.shareGridColumn,
            this.nameGridColumn,
            this.sizeGridColumn,
            this.dateGridColumn,
            this.ownerGridColumn,
            this.statusGridColumn,
            this.typeGridColumn,
            this.pathGridColumn});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Images = this.imageCollection;
            this.gridView.Name = "gridView1";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorzLines = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVertLines = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dateGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
            // 
            // shareGridColumn
            // 
            this.shareGridColumn.Caption = "Document Name";
            this.shareGridColumn.ColumnEdit = this.statusComboBox;
            this.shareGridColumn.FieldName = "Icon";
            this.shareGridColumn.Name = "gridColumn1";
            this.shareGridColumn.OptionsColumn.AllowEdit = false;
            this.shareGridColumn.OptionsColumn.AllowFocus = false;
            this.shareGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.shareGridColumn.OptionsColumn.AllowMove = false;
            this.shareGridColumn.OptionsColumn.AllowSize = false;
            this.shareGridColumn.OptionsColumn.FixedWidth = true;
            this.shareGridColumn.OptionsColumn.ReadOnly = false;
            this.shareGridColumn.OptionsColumn.ShowCaption = false;
            this.shareGridColumn.Visible = true;
            this.shareGridColumn.VisibleIndex = 0;
            this.shareGridColumn.Width = 50;
            // 
            // statusComboBox
            // 
            this.statusComboBox.AutoHeight = false;
            this.statusComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 106, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 105, 0)});
            this.statusComboBox.Name = "repositoryItemImageComboBox1";
            this.statusComboBox.SmallImages = this.iconImageList;
            // 
            // iconImageList
            // 
            this.iconImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.iconImageList.TransparentColor = System.Drawing.Color.Magenta;
            // (the names of its images: the images were not in the checkout, the list stays empty)
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Date";
            this.nameGridColumn.FieldName = "FileName";
            this.nameGridColumn.Name = "gridColumn5";
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 1;
            this.nameGridColumn.Width = 187;
            // 
            // sizeGridColumn
            // 
            this.sizeGridColumn.Caption = "Latest Version";
            this.sizeGridColumn.FieldName = "FileSize";
            this.sizeGridColumn.Name = "colFileSize";
            this.sizeGridColumn.Visible = true;
            this.sizeGridColumn.VisibleIndex = 2;
            this.sizeGridColumn.Width = 147;
            // 
            // dateGridColumn
            // 
            this.dateGridColumn.Caption = "File Date";
            this.dateGridColumn.DisplayFormat.FormatString = "dd-MMM-yyyy hh:mm:ss";
            this.dateGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateGridColumn.FieldName = "Createdt";
            this.dateGridColumn.Name = "colFileDate";
            this.dateGridColumn.Visible = true;
            this.dateGridColumn.VisibleIndex = 3;
            this.dateGridColumn.Width = 158;
            // 
            // ownerGridColumn
            // 
            this.ownerGridColumn.Caption = "ID";
            this.ownerGridColumn.DisplayFormat.FormatString = "dd-MMM-yyyy hh:mm:ss";
            this.ownerGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ownerGridColumn.FieldName = "OwnerUserID";
            this.ownerGridColumn.Name = "ColKey";
            this.ownerGridColumn.Visible = true;
            this.ownerGridColumn.VisibleIndex = 4;
            this.ownerGridColumn.Width = 90;
            // 
            // statusGridColumn
            // 
            this.statusGridColumn.Caption = "Document Key";
            this.statusGridColumn.FieldName = "DocumentKey";
            this.statusGridColumn.Name = "gridColumn9";
            this.statusGridColumn.Visible = true;
            this.statusGridColumn.VisibleIndex = 5;
            this.statusGridColumn.Width = 231;
            // 
            // typeGridColumn
            // 
            this.typeGridColumn.Caption = "Checked Out for";
            this.typeGridColumn.FieldName = "FileType";
            this.typeGridColumn.Name = "colCheckedOutFor";
            this.typeGridColumn.Width = 102;
            // 
            // pathGridColumn
            // 
            this.pathGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.pathGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pathGridColumn.Caption = "Download Time";
            this.pathGridColumn.DisplayFormat.FormatString = "n0";
            this.pathGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pathGridColumn.FieldName = "DiskPath";
            this.pathGridColumn.Name = "colDownloadTime";
            this.pathGridColumn.Visible = true;
            this.pathGridColumn.VisibleIndex = 6;
            this.pathGridColumn.Width = 78;
            // 
            // selectAllCheckEdit
            // 
            this.selectAllCheckEdit.AutoHeight = false;
            this.selectAllCheckEdit.Name = "repositoryItemCheckEdit1";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(325, 0);
            this.splitContainer.Name = "splitContainerControl1";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.navBarControl);
            this.splitContainer.Panel1.Text = "Panel1";
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.gridControl);
            this.splitContainer.Panel2.Controls.Add(this.notePanel);
            this.splitContainer.Panel2.Controls.Add(this.buttonPanel);
            this.splitContainer.Panel2.Text = "Panel2";
            this.splitContainer.Size = new System.Drawing.Size(581, 508);
            this.splitContainer.SplitterPosition = 325;
            this.splitContainer.TabIndex = 15;
            this.splitContainer.Text = "splitContainerControl1";
            // 
            // notePanel
            // 
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.notePanel.Font = new System.Drawing.Font("Tahoma", 13.8F);
            this.notePanel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.notePanel.Location = new System.Drawing.Point(0, 0);
            this.notePanel.MaxRows = 2;
            this.notePanel.Name = "notePanel1";
            this.notePanel.Padding = new System.Windows.Forms.Padding(10);
            this.notePanel.Size = new System.Drawing.Size(5, 5);
            this.notePanel.TabIndex = 3;
            this.notePanel.TabStop = false;
            this.notePanel.Text = "notePanel1";
            this.notePanel.UseWaitCursor = true;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.exportButton);
            this.buttonPanel.Controls.Add(this.settingsButton);
            this.buttonPanel.Controls.Add(this.searchButton);
            this.buttonPanel.Controls.Add(this.helpButton);
            this.buttonPanel.Controls.Add(this.statusLabel);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.progressBar);
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "panelControl1";
            this.buttonPanel.Size = new System.Drawing.Size(573, 50);
            this.buttonPanel.TabIndex = 13;
            // 
            // exportButton
            // 
            this.exportButton.ImageIndex = 35;
            this.exportButton.ImageList = this.imageCollection;
            this.exportButton.Location = new System.Drawing.Point(250, 2);
            this.exportButton.Name = "btnChangeBackColor";
            this.exportButton.Size = new System.Drawing.Size(50, 46);
            this.exportButton.TabIndex = 22;
            this.exportButton.Tag = "";
            this.exportButton.ToolTip = "Export";
            this.exportButton.Click += new System.EventHandler(this.ShowCopyDialog);
            // 
            // settingsButton
            // 
            this.settingsButton.ImageIndex = 14;
            this.settingsButton.ImageList = this.imageCollection;
            this.settingsButton.Location = new System.Drawing.Point(200, 2);
            this.settingsButton.Name = "btnDownloadMaterial";
            this.settingsButton.Size = new System.Drawing.Size(50, 46);
            this.settingsButton.TabIndex = 21;
            this.settingsButton.Tag = "";
            this.settingsButton.ToolTip = "Download all material";
            this.settingsButton.Click += new System.EventHandler(this.ShowMoveDialog);
            // 
            // searchButton
            // 
            this.searchButton.ImageIndex = 7;
            this.searchButton.ImageList = this.imageCollection;
            this.searchButton.Location = new System.Drawing.Point(100, 2);
            this.searchButton.Name = "fillFromGoogleBtn";
            this.searchButton.Size = new System.Drawing.Size(50, 46);
            this.searchButton.TabIndex = 20;
            this.searchButton.Text = "Undo Checkout";
            this.searchButton.ToolTip = "Fill all material from Google Drive";
            this.searchButton.Click += new System.EventHandler(this.ReloadFolderClick);
            // 
            // helpButton
            // 
            this.helpButton.ImageIndex = 5;
            this.helpButton.ImageList = this.imageCollection;
            this.helpButton.Location = new System.Drawing.Point(50, 2);
            this.helpButton.Name = "allAllMaterialBtn";
            this.helpButton.Size = new System.Drawing.Size(50, 46);
            this.helpButton.TabIndex = 19;
            this.helpButton.Text = "simpleButton3";
            this.helpButton.Click += new System.EventHandler(this.MoveSelectedRowsToTrash);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(0, 29);
            this.statusLabel.Name = "progressLabel";
            this.statusLabel.Size = new System.Drawing.Size(534, 19);
            this.statusLabel.TabIndex = 18;
            this.statusLabel.Text = "Downloading...";
            // 
            // cancelButton
            // 
            this.cancelButton.ImageIndex = 49;
            this.cancelButton.ImageList = this.imageCollection;
            this.cancelButton.Location = new System.Drawing.Point(0, 2);
            this.cancelButton.Name = "deleteMaterialBtn";
            this.cancelButton.Size = new System.Drawing.Size(50, 46);
            this.cancelButton.TabIndex = 17;
            this.cancelButton.Text = "Send";
            this.cancelButton.Click += new System.EventHandler(this.SendSelectedFile);
            // 
            // progressBar
            // 
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(0, 2);
            this.progressBar.MenuManager = this.barManager;
            this.progressBar.Name = "progressBarControl";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(534, 27);
            this.progressBar.TabIndex = 16;
            // 
            // closeButton
            // 
            this.closeButton.ImageIndex = 2;
            this.closeButton.ImageList = this.imageCollection;
            this.closeButton.Location = new System.Drawing.Point(534, 2);
            this.closeButton.Name = "simpleButton37";
            this.closeButton.Size = new System.Drawing.Size(37, 46);
            this.closeButton.TabIndex = 9;
            this.closeButton.Text = "Upload";
            this.closeButton.Click += new System.EventHandler(this.OnUploadFileClick);
            // 
            // uploadFileDialog
            // 
            this.uploadFileDialog.FileName = "openFileDialog1";
            this.uploadFileDialog.Multiselect = true;
            // 
            // Explorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(906, 508);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.Name = "Explorer";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderButtonEdit)).EndInit();
            this.myFolderGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myFolderTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderNameLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderInfoLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderTreeButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myFolderPanel)).EndInit();
            this.myFolderPanel.ResumeLayout(false);
            this.shareFolderGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderNameLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderInfoLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderTreeButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareFolderPanel)).EndInit();
            this.shareFolderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectAllCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
