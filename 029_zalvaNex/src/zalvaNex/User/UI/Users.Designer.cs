namespace zalvaNex.User.UI
{
    partial class Users
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Users));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupRoleGrid = new DevExpress.XtraGrid.GridControl();
            this.focusedGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupDescCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupCreatedCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupUpdatedCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.firstTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.permissionGrid = new DevExpress.XtraGrid.GridControl();
            this.firstGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.readCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.readRepoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editRepoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.deleteCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteRepoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.reportCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reportRepoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.secondTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.formGrid = new DevExpress.XtraGrid.GridControl();
            this.secondGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.readColForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.readRepoCheckForm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editColForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editRepoCheckForm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.deleteColForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteRepoCheckForm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.approveColForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.approveRepoCheckForm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.nodeTree = new DevExpress.XtraTreeList.TreeList();
            this.colActivity = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Date = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.BranchGotoPortId_ReItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.fourthTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.userGrid = new DevExpress.XtraGrid.GridControl();
            this.fourthGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.readColUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.readRepoCheckUser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editColUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editRepoCheckUser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.deleteColUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteRepoCheckUser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.reportColUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reportRepoCheckUser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.upPanel = new DevExpress.XtraEditors.PanelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.saveBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.recordBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.updatePortalBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.checkAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnPanel = new DevExpress.XtraEditors.PanelControl();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.notePanel = new DevExpress.Utils.Frames.NotePanel();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.mainMessageLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRoleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.firstTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permissionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRepoCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepoCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRepoCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportRepoCheck)).BeginInit();
            this.secondTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRepoCheckForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepoCheckForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRepoCheckForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approveRepoCheckForm)).BeginInit();
            this.treeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nodeTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGotoPortId_ReItemButtonEdit)).BeginInit();
            this.fourthTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRepoCheckUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepoCheckUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRepoCheckUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportRepoCheckUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upPanel)).BeginInit();
            this.upPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanel2)).BeginInit();
            this.btnPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanel)).BeginInit();
            this.btnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupRoleGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.upPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(850, 584);
            this.splitContainerControl1.SplitterPosition = 193;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupRoleGrid
            // 
            this.groupRoleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRoleGrid.Location = new System.Drawing.Point(0, 0);
            this.groupRoleGrid.MainView = this.focusedGrid;
            this.groupRoleGrid.Name = "groupRoleGrid";
            this.groupRoleGrid.Size = new System.Drawing.Size(190, 584);
            this.groupRoleGrid.TabIndex = 1;
            this.groupRoleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.focusedGrid});
            // 
            // focusedGrid
            // 
            this.focusedGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.groupNameCol,
            this.groupDescCol,
            this.groupCreatedCol,
            this.groupUpdatedCol});
            this.focusedGrid.GridControl = this.groupRoleGrid;
            this.focusedGrid.Name = "groupRoleView";
            this.focusedGrid.OptionsBehavior.Editable = false;
            this.focusedGrid.OptionsView.ShowGroupPanel = false;
            this.focusedGrid.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.groupRoleView_FocusedRowChanged);
            this.focusedGrid.DoubleClick += new System.EventHandler(this.roles_DoubleClick);
            // 
            // groupNameCol
            // 
            this.groupNameCol.Caption = "Name";
            this.groupNameCol.FieldName = "GroupName";
            this.groupNameCol.Name = "groupNameCol";
            this.groupNameCol.Visible = true;
            this.groupNameCol.VisibleIndex = 0;
            // 
            // groupDescCol
            // 
            this.groupDescCol.Caption = "Description";
            this.groupDescCol.FieldName = "Description";
            this.groupDescCol.Name = "groupDescCol";
            this.groupDescCol.Visible = true;
            this.groupDescCol.VisibleIndex = 1;
            // 
            // groupCreatedCol
            // 
            this.groupCreatedCol.Caption = "Created";
            this.groupCreatedCol.FieldName = "Created";
            this.groupCreatedCol.Name = "groupCreatedCol";
            this.groupCreatedCol.Visible = true;
            this.groupCreatedCol.VisibleIndex = 2;
            // 
            // groupUpdatedCol
            // 
            this.groupUpdatedCol.Caption = "Updated";
            this.groupUpdatedCol.FieldName = "Updated";
            this.groupUpdatedCol.Name = "groupUpdatedCol";
            this.groupUpdatedCol.Visible = true;
            this.groupUpdatedCol.VisibleIndex = 3;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.firstTabPage;
            this.tabControl.Size = new System.Drawing.Size(650, 584);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.firstTabPage,
            this.secondTabPage,
            this.treeTabPage,
            this.fourthTabPage});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // firstTabPage
            // 
            this.firstTabPage.Controls.Add(this.permissionGrid);
            this.firstTabPage.Name = "tbPagePermission";
            this.firstTabPage.Size = new System.Drawing.Size(644, 556);
            this.firstTabPage.Text = "Permission";
            // 
            // permissionGrid
            // 
            this.permissionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionGrid.Location = new System.Drawing.Point(0, 0);
            this.permissionGrid.MainView = this.firstGrid;
            this.permissionGrid.Name = "permissionGrid";
            this.permissionGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.readRepoCheck,
            this.editRepoCheck,
            this.deleteRepoCheck,
            this.reportRepoCheck});
            this.permissionGrid.Size = new System.Drawing.Size(644, 556);
            this.permissionGrid.TabIndex = 2;
            this.permissionGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.firstGrid});
            // 
            // firstGrid
            // 
            this.firstGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameCol,
            this.readCol,
            this.editCol,
            this.deleteCol,
            this.reportCol});
            this.firstGrid.GridControl = this.permissionGrid;
            this.firstGrid.Name = "permissionView";
            this.firstGrid.OptionsView.ShowGroupPanel = false;
            this.firstGrid.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.permissionView_RowCellClick);
            this.firstGrid.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.permissionView_RowCellStyle);
            this.firstGrid.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.permissionView_CellValueChanged);
            this.firstGrid.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.permissionView_CellValueChanging);
            // 
            // nameCol
            // 
            this.nameCol.Caption = "Form";
            this.nameCol.FieldName = "Form";
            this.nameCol.Name = "nameCol";
            this.nameCol.OptionsColumn.AllowEdit = false;
            this.nameCol.OptionsColumn.ReadOnly = true;
            this.nameCol.Visible = true;
            this.nameCol.VisibleIndex = 0;
            // 
            // readCol
            // 
            this.readCol.Caption = "Read";
            this.readCol.ColumnEdit = this.readRepoCheck;
            this.readCol.FieldName = "Use_Re";
            this.readCol.Name = "readCol";
            this.readCol.Visible = true;
            this.readCol.VisibleIndex = 1;
            // 
            // readRepoCheck
            // 
            this.readRepoCheck.AutoHeight = false;
            this.readRepoCheck.Name = "readRepoCheck";
            this.readRepoCheck.ValueChecked = 1;
            this.readRepoCheck.ValueGrayed = 0;
            this.readRepoCheck.ValueUnchecked = 0;
            this.readRepoCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.readRepoCheck_EditValueChanging);
            // 
            // editCol
            // 
            this.editCol.Caption = "Add/Edit";
            this.editCol.ColumnEdit = this.editRepoCheck;
            this.editCol.FieldName = "Use_Up";
            this.editCol.Name = "editCol";
            this.editCol.Visible = true;
            this.editCol.VisibleIndex = 2;
            // 
            // editRepoCheck
            // 
            this.editRepoCheck.AutoHeight = false;
            this.editRepoCheck.Name = "editRepoCheck";
            this.editRepoCheck.ValueChecked = 1;
            this.editRepoCheck.ValueGrayed = 0;
            this.editRepoCheck.ValueUnchecked = 0;
            this.editRepoCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editRepoCheck_EditValueChanging);
            // 
            // deleteCol
            // 
            this.deleteCol.Caption = "Delete";
            this.deleteCol.ColumnEdit = this.deleteRepoCheck;
            this.deleteCol.FieldName = "Use_De";
            this.deleteCol.Name = "deleteCol";
            this.deleteCol.Visible = true;
            this.deleteCol.VisibleIndex = 3;
            // 
            // deleteRepoCheck
            // 
            this.deleteRepoCheck.AutoHeight = false;
            this.deleteRepoCheck.Name = "deleteRepoCheck";
            this.deleteRepoCheck.ValueChecked = 1;
            this.deleteRepoCheck.ValueGrayed = 0;
            this.deleteRepoCheck.ValueUnchecked = 0;
            this.deleteRepoCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.deleteRepoCheck_EditValueChanging);
            // 
            // reportCol
            // 
            this.reportCol.Caption = "Report";
            this.reportCol.ColumnEdit = this.reportRepoCheck;
            this.reportCol.FieldName = "Use_Cr";
            this.reportCol.Name = "reportCol";
            this.reportCol.Visible = true;
            this.reportCol.VisibleIndex = 4;
            // 
            // reportRepoCheck
            // 
            this.reportRepoCheck.AutoHeight = false;
            this.reportRepoCheck.Name = "reportRepoCheck";
            this.reportRepoCheck.ValueChecked = 1;
            this.reportRepoCheck.ValueGrayed = 0;
            this.reportRepoCheck.ValueUnchecked = 0;
            this.reportRepoCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.reportRepoCheck_EditValueChanging);
            // 
            // secondTabPage
            // 
            this.secondTabPage.Controls.Add(this.formGrid);
            this.secondTabPage.Name = "tbPageForm";
            this.secondTabPage.Size = new System.Drawing.Size(644, 556);
            this.secondTabPage.Text = "Form Definition";
            // 
            // formGrid
            // 
            this.formGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formGrid.Location = new System.Drawing.Point(0, 0);
            this.formGrid.MainView = this.secondGrid;
            this.formGrid.Name = "formGrid";
            this.formGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.readRepoCheckForm,
            this.editRepoCheckForm,
            this.deleteRepoCheckForm,
            this.approveRepoCheckForm});
            this.formGrid.Size = new System.Drawing.Size(644, 556);
            this.formGrid.TabIndex = 3;
            this.formGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.secondGrid});
            // 
            // secondGrid
            // 
            this.secondGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColForm,
            this.readColForm,
            this.editColForm,
            this.deleteColForm,
            this.approveColForm});
            this.secondGrid.GridControl = this.formGrid;
            this.secondGrid.Name = "formView";
            this.secondGrid.OptionsView.ShowGroupPanel = false;
            // 
            // nameColForm
            // 
            this.nameColForm.Caption = "Form";
            this.nameColForm.FieldName = "Form";
            this.nameColForm.Name = "nameColForm";
            this.nameColForm.OptionsColumn.AllowEdit = false;
            this.nameColForm.OptionsColumn.ReadOnly = true;
            this.nameColForm.Visible = true;
            this.nameColForm.VisibleIndex = 0;
            // 
            // readColForm
            // 
            this.readColForm.Caption = "Read";
            this.readColForm.ColumnEdit = this.readRepoCheckForm;
            this.readColForm.FieldName = "Use_Re";
            this.readColForm.Name = "readColForm";
            this.readColForm.Visible = true;
            this.readColForm.VisibleIndex = 1;
            // 
            // readRepoCheckForm
            // 
            this.readRepoCheckForm.AutoHeight = false;
            this.readRepoCheckForm.Name = "readRepoCheckForm";
            this.readRepoCheckForm.ValueChecked = 1;
            this.readRepoCheckForm.ValueGrayed = 0;
            this.readRepoCheckForm.ValueUnchecked = 0;
            this.readRepoCheckForm.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.readRepoCheckForm_EditValueChanging);
            // 
            // editColForm
            // 
            this.editColForm.Caption = "Add/Edit";
            this.editColForm.ColumnEdit = this.editRepoCheckForm;
            this.editColForm.FieldName = "Use_Up";
            this.editColForm.Name = "editColForm";
            this.editColForm.Visible = true;
            this.editColForm.VisibleIndex = 2;
            // 
            // editRepoCheckForm
            // 
            this.editRepoCheckForm.AutoHeight = false;
            this.editRepoCheckForm.Name = "editRepoCheckForm";
            this.editRepoCheckForm.ValueChecked = 1;
            this.editRepoCheckForm.ValueGrayed = 0;
            this.editRepoCheckForm.ValueUnchecked = 0;
            this.editRepoCheckForm.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editRepoCheckForm_EditValueChanging);
            // 
            // deleteColForm
            // 
            this.deleteColForm.Caption = "Delete";
            this.deleteColForm.ColumnEdit = this.deleteRepoCheckForm;
            this.deleteColForm.FieldName = "Use_De";
            this.deleteColForm.Name = "deleteColForm";
            this.deleteColForm.Visible = true;
            this.deleteColForm.VisibleIndex = 3;
            // 
            // deleteRepoCheckForm
            // 
            this.deleteRepoCheckForm.AutoHeight = false;
            this.deleteRepoCheckForm.Name = "deleteRepoCheckForm";
            this.deleteRepoCheckForm.ValueChecked = 1;
            this.deleteRepoCheckForm.ValueGrayed = 0;
            this.deleteRepoCheckForm.ValueUnchecked = 0;
            this.deleteRepoCheckForm.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.deleteRepoCheckForm_EditValueChanging);
            // 
            // approveColForm
            // 
            this.approveColForm.Caption = "Report";
            this.approveColForm.ColumnEdit = this.approveRepoCheckForm;
            this.approveColForm.FieldName = "Use_Cr";
            this.approveColForm.Name = "approveColForm";
            this.approveColForm.Visible = true;
            this.approveColForm.VisibleIndex = 4;
            // 
            // approveRepoCheckForm
            // 
            this.approveRepoCheckForm.AutoHeight = false;
            this.approveRepoCheckForm.Name = "approveRepoCheckForm";
            this.approveRepoCheckForm.ValueChecked = 1;
            this.approveRepoCheckForm.ValueGrayed = 0;
            this.approveRepoCheckForm.ValueUnchecked = 0;
            this.approveRepoCheckForm.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.approveRepoCheckForm_EditValueChanging);
            // 
            // treeTabPage
            // 
            this.treeTabPage.Controls.Add(this.nodeTree);
            this.treeTabPage.Name = "tbPageForm1";
            this.treeTabPage.Size = new System.Drawing.Size(644, 556);
            this.treeTabPage.Text = "Approval";
            // 
            // nodeTree
            // 
            this.nodeTree.AllowDrop = true;
            this.nodeTree.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.nodeTree.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.nodeTree.Appearance.FocusedCell.Options.UseBackColor = true;
            this.nodeTree.Appearance.FocusedCell.Options.UseForeColor = true;
            this.nodeTree.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
            this.nodeTree.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nodeTree.Appearance.FocusedRow.Options.UseBackColor = true;
            this.nodeTree.Appearance.FocusedRow.Options.UseForeColor = true;
            this.nodeTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colActivity,
            this.Date});
            this.nodeTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.nodeTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nodeTree.Location = new System.Drawing.Point(0, 0);
            this.nodeTree.Name = "tree";
            this.nodeTree.OptionsView.AutoWidth = false;
            this.nodeTree.OptionsView.ShowHorzLines = false;
            this.nodeTree.OptionsView.ShowIndicator = false;
            this.nodeTree.OptionsView.ShowVertLines = false;
            this.nodeTree.PreviewFieldName = "LogDateTemp";
            this.nodeTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit3,
            this.BranchGotoPortId_ReItemButtonEdit,
            this.repositoryItemCheckEdit1});
            this.nodeTree.SelectImageList = this.imgList;
            this.nodeTree.Size = new System.Drawing.Size(644, 556);
            this.nodeTree.TabIndex = 0;
            this.nodeTree.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tree_CellValueChanging);
            this.nodeTree.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tree_CellValueChanged);
            // 
            // colActivity
            // 
            this.colActivity.Caption = "Name";
            this.colActivity.FieldName = "ApprovalLevel";
            this.colActivity.MinWidth = 49;
            this.colActivity.Name = "colActivity";
            this.colActivity.OptionsColumn.AllowEdit = false;
            this.colActivity.Visible = true;
            this.colActivity.VisibleIndex = 0;
            this.colActivity.Width = 190;
            // 
            // Date
            // 
            this.Date.Caption = "Approve";
            this.Date.ColumnEdit = this.repositoryItemCheckEdit1;
            this.Date.FieldName = "Status";
            this.Date.MinWidth = 49;
            this.Date.Name = "Date";
            this.Date.Visible = true;
            this.Date.VisibleIndex = 1;
            this.Date.Width = 250;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Go To Portfolio", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Go To Portfolio", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // BranchGotoPortId_ReItemButtonEdit
            // 
            this.BranchGotoPortId_ReItemButtonEdit.AutoHeight = false;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject3.Options.UseForeColor = true;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject4.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject6.ForeColor = System.Drawing.Color.LightGray;
            serializableAppearanceObject6.Options.UseForeColor = true;
            toolTipTitleItem1.Text = "Go To Portfolio";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "For detailed view click on the record.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.BranchGotoPortId_ReItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Go To Portfolio", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, superToolTip1, true)});
            this.BranchGotoPortId_ReItemButtonEdit.Name = "BranchGotoPortId_ReItemButtonEdit";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Magenta;
            // (the names of its images: the images were not in the checkout, the list stays empty)
            // 
            // fourthTabPage
            // 
            this.fourthTabPage.Controls.Add(this.userGrid);
            this.fourthTabPage.Controls.Add(this.mainPanel);
            this.fourthTabPage.Name = "tabPage3";
            this.fourthTabPage.Size = new System.Drawing.Size(644, 556);
            this.fourthTabPage.Text = "Assign To Users";
            // 
            // userGrid
            // 
            this.userGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userGrid.Location = new System.Drawing.Point(0, 0);
            this.userGrid.MainView = this.fourthGrid;
            this.userGrid.Name = "userGrid";
            this.userGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.readRepoCheckUser,
            this.editRepoCheckUser,
            this.deleteRepoCheckUser,
            this.reportRepoCheckUser});
            this.userGrid.Size = new System.Drawing.Size(644, 556);
            this.userGrid.TabIndex = 4;
            this.userGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fourthGrid});
            // 
            // fourthGrid
            // 
            this.fourthGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColUser,
            this.readColUser,
            this.editColUser,
            this.deleteColUser,
            this.reportColUser});
            this.fourthGrid.GridControl = this.userGrid;
            this.fourthGrid.Name = "userView";
            this.fourthGrid.OptionsView.ShowGroupPanel = false;
            // 
            // nameColUser
            // 
            this.nameColUser.Caption = "Form";
            this.nameColUser.FieldName = "Form";
            this.nameColUser.Name = "nameColUser";
            this.nameColUser.OptionsColumn.AllowEdit = false;
            this.nameColUser.OptionsColumn.ReadOnly = true;
            this.nameColUser.Visible = true;
            this.nameColUser.VisibleIndex = 0;
            // 
            // readColUser
            // 
            this.readColUser.Caption = "Read";
            this.readColUser.ColumnEdit = this.readRepoCheckUser;
            this.readColUser.FieldName = "Use_Re";
            this.readColUser.Name = "readColUser";
            this.readColUser.Visible = true;
            this.readColUser.VisibleIndex = 1;
            // 
            // readRepoCheckUser
            // 
            this.readRepoCheckUser.AutoHeight = false;
            this.readRepoCheckUser.Name = "readRepoCheckUser";
            this.readRepoCheckUser.ValueChecked = 1;
            this.readRepoCheckUser.ValueGrayed = 0;
            this.readRepoCheckUser.ValueUnchecked = 0;
            // 
            // editColUser
            // 
            this.editColUser.Caption = "Add/Edit";
            this.editColUser.ColumnEdit = this.editRepoCheckUser;
            this.editColUser.FieldName = "Use_Up";
            this.editColUser.Name = "editColUser";
            this.editColUser.Visible = true;
            this.editColUser.VisibleIndex = 2;
            // 
            // editRepoCheckUser
            // 
            this.editRepoCheckUser.AutoHeight = false;
            this.editRepoCheckUser.Name = "editRepoCheckUser";
            this.editRepoCheckUser.ValueChecked = 1;
            this.editRepoCheckUser.ValueGrayed = 0;
            this.editRepoCheckUser.ValueUnchecked = 0;
            // 
            // deleteColUser
            // 
            this.deleteColUser.Caption = "Delete";
            this.deleteColUser.ColumnEdit = this.deleteRepoCheckUser;
            this.deleteColUser.FieldName = "Use_De";
            this.deleteColUser.Name = "deleteColUser";
            this.deleteColUser.Visible = true;
            this.deleteColUser.VisibleIndex = 3;
            // 
            // deleteRepoCheckUser
            // 
            this.deleteRepoCheckUser.AutoHeight = false;
            this.deleteRepoCheckUser.Name = "deleteRepoCheckUser";
            this.deleteRepoCheckUser.ValueChecked = 1;
            this.deleteRepoCheckUser.ValueGrayed = 0;
            this.deleteRepoCheckUser.ValueUnchecked = 0;
            // 
            // reportColUser
            // 
            this.reportColUser.Caption = "Report";
            this.reportColUser.ColumnEdit = this.reportRepoCheckUser;
            this.reportColUser.FieldName = "Use_Cr";
            this.reportColUser.Name = "reportColUser";
            this.reportColUser.Visible = true;
            this.reportColUser.VisibleIndex = 4;
            // 
            // reportRepoCheckUser
            // 
            this.reportRepoCheckUser.AutoHeight = false;
            this.reportRepoCheckUser.Name = "reportRepoCheckUser";
            this.reportRepoCheckUser.ValueChecked = 1;
            this.reportRepoCheckUser.ValueGrayed = 0;
            this.reportRepoCheckUser.ValueUnchecked = 0;
            // 
            // upPanel
            // 
            this.upPanel.Controls.Add(this.progressBar);
            this.upPanel.Controls.Add(this.btnPanel2);
            this.upPanel.Controls.Add(this.btnPanel);
            this.upPanel.Controls.Add(this.closeButton);
            this.upPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.upPanel.Location = new System.Drawing.Point(0, 271);
            this.upPanel.Name = "upPanel";
            this.upPanel.Size = new System.Drawing.Size(650, 313);
            this.upPanel.TabIndex = 3;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.progressBar.Location = new System.Drawing.Point(0, -2);
            this.progressBar.MenuManager = this.barManager;
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(272, 42);
            this.progressBar.TabIndex = 3;
            this.progressBar.Visible = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3,
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveBarItem,
            this.refreshBarItem,
            this.recordBarItem,
            this.updatePortalBarItem});
            this.barManager.MainMenu = this.bar3;
            this.barManager.MaxItemId = 16;
            this.barManager.StatusBar = this.bar2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveBarItem, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshBarItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.recordBarItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.updatePortalBarItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // saveBarItem
            // 
            this.saveBarItem.Caption = "Save";
            this.saveBarItem.Id = 7;
            this.saveBarItem.ImageOptions.ImageIndex = 0;
            this.saveBarItem.Name = "saveBarItem";
            this.saveBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarItem_ItemClick);
            // 
            // refreshBarItem
            // 
            this.refreshBarItem.Caption = "Refresh";
            this.refreshBarItem.Id = 9;
            this.refreshBarItem.ImageOptions.ImageIndex = 1;
            this.refreshBarItem.Name = "refreshBarItem";
            this.refreshBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarItem_ItemClick);
            // 
            // recordBarItem
            // 
            this.recordBarItem.Caption = "Record";
            this.recordBarItem.Id = 11;
            this.recordBarItem.ImageOptions.ImageIndex = 6;
            this.recordBarItem.Name = "recordBarItem";
            this.recordBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordBarItem_ItemClick_1);
            // 
            // updatePortalBarItem
            // 
            this.updatePortalBarItem.Caption = "UpdateToPortal";
            this.updatePortalBarItem.Id = 15;
            this.updatePortalBarItem.ImageOptions.ImageIndex = 5;
            this.updatePortalBarItem.Name = "updatePortalBarItem";
            this.updatePortalBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar2
            // 
            this.bar2.BarName = "Status bar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            this.bar3.Visible = false;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(850, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 584);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(850, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 558);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(850, 26);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 558);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "checkbox_unchecked_16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "checkbox_checked_16x16.png");
            this.imageCollection1.Images.SetKeyName(2, "blue tree.png");
            this.imageCollection1.Images.SetKeyName(3, "red tree.png");
            this.imageCollection1.Images.SetKeyName(4, "yelow tree.png");
            // 
            // btnPanel2
            // 
            this.btnPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPanel2.Controls.Add(this.checkAll);
            this.btnPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPanel2.Location = new System.Drawing.Point(0, 2);
            this.btnPanel2.Name = "btnPanel2";
            this.btnPanel2.Size = new System.Drawing.Size(281, 43);
            this.btnPanel2.TabIndex = 4;
            // 
            // checkAll
            // 
            this.checkAll.Location = new System.Drawing.Point(5, 11);
            this.checkAll.MenuManager = this.barManager;
            this.checkAll.Name = "chkNotifyMemberAccountCreation";
            this.checkAll.Properties.Caption = "Notify new user";
            this.checkAll.Size = new System.Drawing.Size(145, 19);
            this.checkAll.TabIndex = 0;
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnPanel
            // 
            this.btnPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPanel.Controls.Add(this.messageLabel);
            this.btnPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPanel.Location = new System.Drawing.Point(281, 2);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Size = new System.Drawing.Size(367, 43);
            this.btnPanel.TabIndex = 4;
            // 
            // messageLabel
            // 
            this.messageLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.messageLabel.Appearance.Options.UseFont = true;
            this.messageLabel.Location = new System.Drawing.Point(5, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(0, 14);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "";
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.closeButton.ImageIndex = 1;
            this.closeButton.ImageList = this.imageCollection1;
            this.closeButton.Location = new System.Drawing.Point(1823, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(100, 43);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // notePanel
            // 
            this.notePanel.BackColor = System.Drawing.SystemColors.Highlight;
            this.notePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notePanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.notePanel.ForeColor = System.Drawing.Color.White;
            this.notePanel.ImageIndex = 3;
            this.notePanel.Location = new System.Drawing.Point(0, 0);
            this.notePanel.Name = "notePanel";
            this.notePanel.Size = new System.Drawing.Size(648, 40);
            this.notePanel.TabIndex = 0;
            this.notePanel.TabStop = false;
            this.notePanel.Text = "Create new user or update existing user information";
            // 
            // mainPanel
            // 
            this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mainPanel.Controls.Add(this.mainMessageLabel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainPanel.Location = new System.Drawing.Point(26, 500);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(863, 42);
            this.mainPanel.TabIndex = 5;
            // 
            // mainMessageLabel
            // 
            this.mainMessageLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mainMessageLabel.Appearance.Options.UseFont = true;
            this.mainMessageLabel.Location = new System.Drawing.Point(9, 10);
            this.mainMessageLabel.Name = "mainMessageLabel";
            this.mainMessageLabel.Size = new System.Drawing.Size(0, 14);
            this.mainMessageLabel.TabIndex = 0;
            this.mainMessageLabel.Text = "";
            // 
            // Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 608);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.notePanel);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "Users";
            this.Text = "User";
            this.Load += new System.EventHandler(this.Users_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupRoleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.firstTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.permissionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRepoCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepoCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRepoCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportRepoCheck)).EndInit();
            this.secondTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRepoCheckForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepoCheckForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRepoCheckForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approveRepoCheckForm)).EndInit();
            this.treeTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nodeTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGotoPortId_ReItemButtonEdit)).EndInit();
            this.fourthTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRepoCheckUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRepoCheckUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteRepoCheckUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportRepoCheckUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upPanel)).EndInit();
            this.upPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanel2)).EndInit();
            this.btnPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanel)).EndInit();
            this.btnPanel.ResumeLayout(false);
            this.btnPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
