using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;
using DevExpress.XtraPrinting;

namespace zalvaNex.Member.UI
{
    using Resources = zalvaNex.Member.UI.FamilyChangesResources;
    /// <summary>
    /// 用户控件：家庭变动。
    /// 显示、编辑、删除、导出。
    /// </summary>
    public partial class FamilyChanges : XtraUserControl
    {
        #region Internal Variables

        private FamilyChangesDoc _document;
        private int _familyInfoID;
        private DataSet _dataSource;
        private String[,] _exportFiles;

        private SettingDoc _settingDoc;
        private MemberDoc _MemberDoc;

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// 初始化用户控件实例。
        /// </summary>
        public FamilyChanges()
        {
            _document = new FamilyChangesDoc();
            _familyInfoID = Toolkit.ToInt32(eums_SQLCommand.FindKeyID);
            _dataSource = null;
            _exportFiles = new string[,]{ 
					{Resources.exportHTM, Resources.exportHTMfilter, Resources.exportHTMformat},  
					{Resources.exportCSV, Resources.exportCSVFilter, Resources.exportCSVformat}, 
					{Resources.exportXLSX, Resources.exportXLSXFilter, Resources.exportXLSXformat}, 
					{Resources.exportXLS, Resources.exportXLSfilter, Resources.exportXLSformat}, 
					{Resources.exportRTF, Resources.exportRTFfilter, Resources.exportRTFformat}, 
					{Resources.exportMHT, Resources.exportMHTfilter, Resources.exportMHTformat}, 
					{Resources.exportTXT, Resources.exportTXTfilter, Resources.exportTXTformat} 
			};
            _settingDoc = new SettingDoc();
            _MemberDoc = new MemberDoc();

            InitializeComponent();
        }

        /// <summary>
        /// 获取家庭ID。
        /// </summary>
        /// <value>家庭ID。</value>
        public Int32 FamilyInfoID
        {
            get
            {
                return _familyInfoID;
            }
            set
            {
                _familyInfoID = value;
            }
        }

        #region 表格命令

        #region 响应

        /// <summary>
        /// 实现表格的RowUpdated事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void FamilyChangesView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Int32 index = e.RowHandle;
            DataRow row = FamilyChangesView.GetDataRow(e.RowHandle);
        }

        /// <summary>
        /// 实现表格的DoubleClick事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void FamilyChangesView_DoubleClick(object sender, EventArgs e)
        {
            if (FamilyChangesView.FocusedRowHandle < 0)
            {
                return;
            }

            _MemberDoc.Row2Doc(FamilyChangesView.GetDataRow(FamilyChangesView.FocusedRowHandle));

            try
            {
                this.Cursor = Cursors.WaitCursor;

                MemberForm form = new MemberForm();
                form.Name = System.Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;

                //读入被编辑到对话框内部
                form.LoadData(_MemberDoc.MemberID);

                //显示用户对话框
                form.MdiParent = this.ParentForm.ParentForm;
                form.Show();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 实现工具栏增加按钮Click事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void AddButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                _document = new FamilyChangesDoc();

                _document.FamilyInfoID = this.FamilyInfoID;

                //实例化对话框
                FamilyChangesDlg dlg = new FamilyChangesDlg();
                dlg.LoadData(_document);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    //保存
                    _document.Create();

                    LoadData();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 实现工具栏删除按钮Click事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void DelButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            //保证有1条明细被选择，否则就直接返回
            if (FamilyChangesView.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show(Resources.nofocusrow, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //确认用户是否真想删除当前选择的代码
            if (XtraMessageBox.Show(Resources.confirmdelete, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    //从当前行获取该项业务对象
                    _document.Row2Doc(FamilyChangesView.GetDataRow(FamilyChangesView.FocusedRowHandle));

                    //删除该项业务对象
                    _document.Delete();

                    //删除当前焦点的行
                    FamilyChangesView.DeleteRow(FamilyChangesView.FocusedRowHandle);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 实现工具栏刷新按钮Click事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void RefreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 实现工具栏修改按钮Click事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void ModifyButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            //保证有1条明细被选择，否则就直接返回
            if (FamilyChangesView.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show(Resources.nofocusrow, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                //从当前行获取该项业务对象
                _document.Row2Doc(FamilyChangesView.GetDataRow(FamilyChangesView.FocusedRowHandle));

                //重新查找该项业务对象
                DataRow r = _document.FindByID(_document.FamilyChangesID);

                //实例化对话框
                FamilyChangesDlg dlg = new FamilyChangesDlg();
                dlg.LoadData(_document);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    //保存
                    _document.Update();

                    LoadData();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 实现菜单中的导出项Click事件的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息，其中的序号就是用户选择的文件格式的序号。</param>
        private void Export(object sender, ListItemClickEventArgs e)
        {
            Int32 index = e.Index;

            // 序号是否有效

            if (index < 0)
            {
                return;
            }

            string fileName = SaveChanges(_exportFiles.GetValue(index, 0).ToString(), _exportFiles.GetValue(index, 1).ToString());

            if (string.Empty == fileName)
            {
                return;
            }

            if (_exportFiles.GetValue(index, 2).Equals(Resources.exportCSVformat))
            {
                FamilyChangesView.ExportToText(fileName, new TextExportOptions(","));
                PromptShowExcelFile(fileName);
            }
            else
            {
                toFormatFromView(fileName, _exportFiles.GetValue(index, 2).ToString(), FamilyChangesView);
                PromptShowExcelFile(fileName);
            }
        }

        #endregion


        #endregion

        #region 私有函数

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip tspAdd = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tps_AddTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem tps_AddContent = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tspDel = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tps_DelTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem tps_DelContent = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tspRefresh = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tps_RefreshTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem tps_RefreshContent = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tspPrint = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tps_PrintTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem tps_PrintContent = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tspExport = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tps_ExportTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem tps_ExportContent = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FamilyChanges));
            this.FamilyChangesGrid = new DevExpress.XtraGrid.GridControl();
            this.FamilyChangesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_InputTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_JoinFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Inused = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.reporitemCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.stBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.AddButton = new DevExpress.XtraBars.BarButtonItem();
            this.ModifyButton = new DevExpress.XtraBars.BarButtonItem();
            this.DelButton = new DevExpress.XtraBars.BarButtonItem();
            this.RefreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.PrintButton = new DevExpress.XtraBars.BarButtonItem();
            this.ExportButton = new DevExpress.XtraBars.BarListItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ImagesList = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_showmodal = new DevExpress.XtraBars.BarButtonItem();
            this.exportOpProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FamilyChangesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyChangesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporitemCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportOpProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink2.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // FamilyChangesGrid
            // 
            this.FamilyChangesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FamilyChangesGrid.EmbeddedNavigator.Buttons.Append.Hint = "新增";
            this.FamilyChangesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.FamilyChangesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.FamilyChangesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.FamilyChangesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.FamilyChangesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.FamilyChangesGrid.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.FamilyChangesGrid.EmbeddedNavigator.TextStringFormat = "第 {0} 项，共 {1} 项";
            this.FamilyChangesGrid.Location = new System.Drawing.Point(0, 0);
            this.FamilyChangesGrid.MainView = this.FamilyChangesView;
            this.FamilyChangesGrid.Name = "FamilyChangesGrid";
            this.FamilyChangesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit,
            this.reporitemCombo,
            this.repositoryItemDateEdit,
            this.repositoryItemMemoExEdit1});
            this.FamilyChangesGrid.Size = new System.Drawing.Size(1364, 758);
            this.FamilyChangesGrid.TabIndex = 10;
            this.FamilyChangesGrid.ToolTipController = this.toolTipController;
            this.FamilyChangesGrid.UseEmbeddedNavigator = true;
            this.FamilyChangesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FamilyChangesView});
            // 
            // FamilyChangesView
            // 
            this.FamilyChangesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_InputTime,
            this.gridColumn_Reason,
            this.gridColumn_Name,
            this.gridColumn_JoinFlag,
            this.gridColumn_Inused,
            this.gridColumn1});
            this.FamilyChangesView.GridControl = this.FamilyChangesGrid;
            this.FamilyChangesView.GroupPanelText = "请拖动表头到这里分组。";
            this.FamilyChangesView.Name = "FamilyChangesView";
            this.FamilyChangesView.NewItemRowText = "添加一个...";
            this.FamilyChangesView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.FamilyChangesView.OptionsBehavior.Editable = false;
            this.FamilyChangesView.OptionsNavigation.AutoFocusNewRow = true;
            this.FamilyChangesView.OptionsNavigation.EnterMoveNextColumn = true;
            this.FamilyChangesView.OptionsView.ColumnAutoWidth = false;
            this.FamilyChangesView.OptionsView.RowAutoHeight = true;
            this.FamilyChangesView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.FamilyChangesView_RowUpdated);
            this.FamilyChangesView.DoubleClick += new System.EventHandler(this.FamilyChangesView_DoubleClick);
            // 
            // gridColumn_InputTime
            // 
            this.gridColumn_InputTime.Caption = "日期";
            this.gridColumn_InputTime.FieldName = "JoinDate";
            this.gridColumn_InputTime.Name = "gridColumn_InputTime";
            this.gridColumn_InputTime.Visible = true;
            this.gridColumn_InputTime.VisibleIndex = 0;
            this.gridColumn_InputTime.Width = 111;
            // 
            // gridColumn_Reason
            // 
            this.gridColumn_Reason.Caption = "事件";
            this.gridColumn_Reason.FieldName = "Reason";
            this.gridColumn_Reason.Name = "gridColumn_Reason";
            this.gridColumn_Reason.Visible = true;
            this.gridColumn_Reason.VisibleIndex = 1;
            this.gridColumn_Reason.Width = 235;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.Caption = "姓名";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 3;
            this.gridColumn_Name.Width = 260;
            // 
            // gridColumn_JoinFlag
            // 
            this.gridColumn_JoinFlag.Caption = "类型";
            this.gridColumn_JoinFlag.DisplayFormat.FormatString = "[动态]自动拆小组类型为分配，审批时、组管理，自动分配";
            this.gridColumn_JoinFlag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_JoinFlag.FieldName = "JoinFlag";
            this.gridColumn_JoinFlag.Name = "gridColumn_JoinFlag";
            this.gridColumn_JoinFlag.Visible = true;
            this.gridColumn_JoinFlag.VisibleIndex = 2;
            this.gridColumn_JoinFlag.Width = 272;
            // 
            // gridColumn_Inused
            // 
            this.gridColumn_Inused.Caption = "是否有效";
            this.gridColumn_Inused.FieldName = "Inused";
            this.gridColumn_Inused.Name = "gridColumn_Inused";
            this.gridColumn_Inused.Visible = true;
            this.gridColumn_Inused.VisibleIndex = 5;
            this.gridColumn_Inused.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "备注";
            this.gridColumn1.FieldName = "Remark";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 212;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // reporitemCombo
            // 
            this.reporitemCombo.AutoHeight = false;
            this.reporitemCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reporitemCombo.Name = "reporitemCombo";
            // 
            // repositoryItemDateEdit
            // 
            this.repositoryItemDateEdit.AutoHeight = false;
            this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            // 
            // repositoryItemDateEdit.VistaTimeProperties
            // 
            this.repositoryItemDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.PopupFormSize = new System.Drawing.Size(350, 400);
            // 
            // stBarManager
            // 
            this.stBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.stBarManager.DockControls.Add(this.barDockControlTop);
            this.stBarManager.DockControls.Add(this.barDockControlBottom);
            this.stBarManager.DockControls.Add(this.barDockControlLeft);
            this.stBarManager.DockControls.Add(this.barDockControlRight);
            this.stBarManager.Form = this;
            this.stBarManager.Images = this.ImagesList;
            this.stBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AddButton,
            this.DelButton,
            this.PrintButton,
            this.barButtonItem_showmodal,
            this.RefreshButton,
            this.ExportButton,
            this.ModifyButton});
            this.stBarManager.MainMenu = this.bar2;
            this.stBarManager.MaxItemId = 14;
            this.stBarManager.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.AddButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.ModifyButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.DelButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.RefreshButton, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.PrintButton, "", false, false, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.ExportButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "工具";
            // 
            // AddButton
            // 
            this.AddButton.Caption = "增加";
            this.AddButton.Id = 0;
            this.AddButton.ImageIndex = 0;
            this.AddButton.Name = "AddButton";
            tps_AddTitle.Text = "增加";
            tps_AddContent.Appearance.Options.UseImage = true;
            tps_AddContent.LeftIndent = 6;
            tps_AddContent.Text = "添加一个科目条目";
            tspAdd.Items.Add(tps_AddTitle);
            tspAdd.Items.Add(tps_AddContent);
            this.AddButton.SuperTip = tspAdd;
            this.AddButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddButton_ItemClick);
            // 
            // ModifyButton
            // 
            this.ModifyButton.Caption = "显示";
            this.ModifyButton.Id = 1;
            this.ModifyButton.ImageIndex = 1;
            this.ModifyButton.Name = "ModifyButton";
            this.ModifyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ModifyButton_ItemClick);
            // 
            // DelButton
            // 
            this.DelButton.Caption = "删除";
            this.DelButton.Id = 3;
            this.DelButton.ImageIndex = 2;
            this.DelButton.Name = "DelButton";
            tps_DelTitle.Text = "删除";
            tps_DelContent.Appearance.Options.UseImage = true;
            tps_DelContent.LeftIndent = 6;
            tps_DelContent.Text = "删除当前选定的条目";
            tspDel.Items.Add(tps_DelTitle);
            tspDel.Items.Add(tps_DelContent);
            this.DelButton.SuperTip = tspDel;
            this.DelButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelButton_ItemClick);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Caption = "刷新";
            this.RefreshButton.Id = 4;
            this.RefreshButton.ImageIndex = 3;
            this.RefreshButton.Name = "RefreshButton";
            tps_RefreshTitle.Text = "刷新";
            tps_RefreshContent.Appearance.Options.UseImage = true;
            tps_RefreshContent.LeftIndent = 6;
            tps_RefreshContent.Text = "刷新当前的数据";
            tspRefresh.Items.Add(tps_RefreshTitle);
            tspRefresh.Items.Add(tps_RefreshContent);
            this.RefreshButton.SuperTip = tspRefresh;
            this.RefreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshButton_ItemClick);
            // 
            // PrintButton
            // 
            this.PrintButton.Caption = "打印";
            this.PrintButton.Id = 5;
            this.PrintButton.ImageIndex = 4;
            this.PrintButton.Name = "PrintButton";
            tps_PrintTitle.Text = "打印";
            tps_PrintContent.Appearance.Options.UseImage = true;
            tps_PrintContent.LeftIndent = 6;
            tps_PrintContent.Text = "打印当前的数据";
            tspPrint.Items.Add(tps_PrintTitle);
            tspPrint.Items.Add(tps_PrintContent);
            this.PrintButton.SuperTip = tspPrint;
            this.PrintButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ExportButton
            // 
            this.ExportButton.Caption = "导出";
            this.ExportButton.Id = 6;
            this.ExportButton.ImageIndex = 5;
            this.ExportButton.Name = "ExportButton";
            tps_ExportTitle.Text = "导出";
            tps_ExportContent.Appearance.Options.UseImage = true;
            tps_ExportContent.LeftIndent = 6;
            tps_ExportContent.Text = "导出到文件";
            tspExport.Items.Add(tps_ExportTitle);
            tspExport.Items.Add(tps_ExportContent);
            this.ExportButton.SuperTip = tspExport;
            this.ExportButton.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.Export);
            // 
            // bar2
            // 
            this.bar2.BarName = "菜单";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "菜单";
            this.bar2.Visible = false;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1364, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 758);
            this.barDockControlBottom.Size = new System.Drawing.Size(1364, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 731);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1364, 27);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 731);
            // 
            // ImagesList
            // 
            this.ImagesList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesList.ImageStream")));
            this.ImagesList.Images.SetKeyName(0, "1_add.ico");
            this.ImagesList.Images.SetKeyName(1, "2_search.ico");
            this.ImagesList.Images.SetKeyName(2, "3_del.ico");
            this.ImagesList.Images.SetKeyName(3, "3_del.ico");
            this.ImagesList.Images.SetKeyName(4, "print.gif");
            this.ImagesList.Images.SetKeyName(5, "save.gif");
            this.ImagesList.Images.SetKeyName(6, "fix.ico");
            this.ImagesList.Images.SetKeyName(7, "sp.ico");
            this.ImagesList.Images.SetKeyName(8, "class.ico");
            this.ImagesList.Images.SetKeyName(9, "broken.ico");
            this.ImagesList.Images.SetKeyName(10, "sp_light.gif");
            // 
            // barButtonItem_showmodal
            // 
            this.barButtonItem_showmodal.Caption = "显示";
            this.barButtonItem_showmodal.Id = 12;
            this.barButtonItem_showmodal.Name = "barButtonItem_showmodal";
            // 
            // exportOpProgressBar
            // 
            this.exportOpProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exportOpProgressBar.Location = new System.Drawing.Point(0, 740);
            this.exportOpProgressBar.Name = "exportOpProgressBar";
            this.exportOpProgressBar.Size = new System.Drawing.Size(1364, 18);
            this.exportOpProgressBar.TabIndex = 11;
            // 
            // printingSystem
            // 
            this.printingSystem.Links.AddRange(new object[] {
            this.printableComponentLink2});
            this.printingSystem.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(this.printingSystem_ChangeEvent);
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.Component = this.FamilyChangesGrid;
            this.printableComponentLink2.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink2.ImageCollection.ImageStream")));
            this.printableComponentLink2.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printableComponentLink2.PrintingSystem = this.printingSystem;
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem;
            // 
            // FamilyChanges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FamilyChangesGrid);
            this.Controls.Add(this.exportOpProgressBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FamilyChanges";
            this.Size = new System.Drawing.Size(1364, 758);
            this.Load += new System.EventHandler(this.FamilyChanges_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FamilyChangesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyChangesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporitemCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportOpProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink2.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #region 事件响应

        /// <summary>
        /// 实现导出进度变化时的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void exportLink_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Writing)
            {
                ChangeProgressBar(e.Position);
            }
        }

        /// <summary>
        /// 实现导出引擎状态改变时的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void printingSystem_ChangeEvent(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            if (e.EventName.Equals(Resources.eventstatechange))
            {
                ChangeProgressBar(Toolkit.ToInt32(e.ValueOf(Resources.property)));
            }
        }

        /// <summary>
        /// 实现控件加载时的响应代码。
        /// </summary>
        /// <param name="sender">事件发出者。</param>
        /// <param name="e">与事件关联的状态信息。</param>
        private void FamilyChanges_Load(object sender, EventArgs e)
        {
            try
            {
                // 更新工具栏

                SetBarGroup();
            }
            catch
            {
                XtraMessageBox.Show(this, Resources.alert, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        #endregion

        #region 其他函数

        /// <summary>
        /// 设置导出菜单中可选的文件格式。
        /// </summary>
        private void SetBarGroup()
        {
            int i = 0;
            while (i < _exportFiles.GetLength(0))
            {
                int j = ExportButton.Strings.Add(_exportFiles.GetValue(i, 0).ToString());
                i += 1;
            }
        }

        /// <summary>
        /// 通过导出提供者导出表格。
        /// </summary>
        /// <param name="provider">导出提供者。</param>
        private void ToCSV(IExportProvider provider)
        {
            // 导出

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            FindForm().Refresh();

            BaseExportLink xlsLink = FamilyChangesView.CreateExportLink(provider);
            ((GridViewExportLink)xlsLink).ExpandAll = false;
            xlsLink.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(exportLink_Progress);
            xlsLink.ExportTo(true);
            ((IDisposable)provider).Dispose();

            // 完成导出

            xlsLink.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(exportLink_Progress);
            Cursor.Current = currentCursor;
        }

        /// <summary>
        /// 导出表格到某种类型的文件。
        /// </summary>
        /// <param name="fileName">文件名。</param>
        /// <param name="selectListItem">选择了哪个菜单项</param>
        /// <param name="view">导出报表的样式</param>
        private void toFormatFromView(string fileName, string selectListItem, DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            // 导出

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // 根据选择的文件类型导出

          if (selectListItem.Equals(Resources.exportRTFformat))
          {
              view.ExportToRtf(fileName);
          }
          if (selectListItem.Equals(Resources.exportMHTformat))
          {
              view.ExportToMht(fileName);
          }
          if (selectListItem.Equals(Resources.exportHTMformat))
          {
              view.ExportToHtml(fileName);
          }
          if (selectListItem.Equals(Resources.exportTXTformat))
          {
              view.ExportToText(fileName);
          }
          if (selectListItem.Equals(Resources.exportXLSformat))
          {
              view.ExportToXls(fileName);
          }
          if (selectListItem.Equals(Resources.exportXLSXformat))
          {
              view.ExportToXlsx(fileName);
          }

            // 完成导出

            Cursor.Current = currentCursor;
        }

        /// <summary>
        /// 打开用户选择导出到哪个文件的对话框。
        /// </summary>
        /// <param name="title">要保存内容的文件名说明。</param>
        /// <param name="filter">要保存内容的文件名的扩展名。</param>
        private string SaveChanges(string title, string filter)
        {
            // 创建对话框

            SaveFileDialog dialog = new SaveFileDialog();
            string productName = Application.ProductName;

            if (-1 < productName.LastIndexOf(Resources.configpathdelimiter))
            {
                productName = productName.Substring(productName.LastIndexOf(Resources.configpathdelimiter) + 1, productName.Length - productName.LastIndexOf(Resources.configpathdelimiter) - 1);
            }
            dialog.Title = string.Format(Resources.savedialogtitle, title);
            dialog.FileName = productName;
            dialog.Filter = filter;

            // 用户确认后返回选择的文件名

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.FileName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 更改进度条的当前值。
        /// </summary>
        private void ChangeProgressBar(int position)
        {
            exportOpProgressBar.Position = position;
            Update();
        }

        /// <summary>
        /// 导出成功时，显示导出成功的消息。
        /// </summary>
        private void PromptShowExcelFile(String fileName)
        {
            // 如果用户选择立即打开出口文件，一旦导出完成, 它被打开

            if (XtraMessageBox.Show(Resources.exportsuccessprompt, Resources.exportsuccess, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // 使用默认应用程序打开导出文件

                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = Resources.verb;
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, Resources.alert, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // 完成导出

            exportOpProgressBar.Position = 0;
        }



        #endregion

        #region IDE Controls

        #region 工作区：命令区

        private DevExpress.XtraBars.BarManager stBarManager;
        private DevExpress.XtraBars.BarButtonItem AddButton;
        private DevExpress.XtraBars.BarButtonItem ModifyButton;
        private DevExpress.XtraBars.BarButtonItem DelButton;
        private DevExpress.XtraBars.BarButtonItem RefreshButton;
        private DevExpress.XtraBars.BarButtonItem PrintButton;
        private DevExpress.XtraBars.BarListItem ExportButton;
        //编辑框风格
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox reporitemCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit;
        private DevExpress.XtraGrid.GridControl FamilyChangesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView FamilyChangesView;
        //工具栏条
        private DevExpress.XtraBars.Bar bar1;
        //菜单条
        private DevExpress.XtraBars.Bar bar2;
        //状态条
        private DevExpress.XtraBars.Bar bar3;
        //填充
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_showmodal;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
       private DevExpress.Utils.ToolTipController toolTipController;

        #endregion

        #region 工作区

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InputTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_JoinFlag;
        private DevExpress.XtraEditors.ProgressBarControl exportOpProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;


        #endregion

        #region Image Lists

        private DevExpress.Utils.ImageCollection ImagesList;

        #endregion

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Inused;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        #endregion
    }
}
