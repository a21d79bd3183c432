/*
 * Shows client users in a read-only DevExpress grid, with a toolbar to add, edit, stop or reload
 * them. Add and edit open ClientUserDlg modally and call LoadData only when it returns OK. Stop
 * goes through ClientUserDoc first and falls back to ClientUserManagerDoc. RowStyle grays rows
 * whose IsStop value is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    public partial class ClientUserList : DevExpress.XtraEditors.XtraForm
    {
        private DataSet ds;
        private DevExpress.XtraGrid.GridControl grdClientUser;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colClientUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colLastLogonTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStop;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIsStop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem btnAddClientUser;
        private DevExpress.XtraBars.BarButtonItem btnEditClientUser;
        private DevExpress.XtraBars.BarButtonItem btnDeleteClientUser;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used only by the stop handler, through StopByUserID.
        /// </summary>
        private ClientUserDoc _ClientUserDoc = new ClientUserDoc();
        /// <summary>
        /// Shared by edit and stop. Edit replaces it with a fresh instance before filling it from
        /// the focused row, while stop refills the existing instance.
        /// </summary>
        private ClientUserManagerDoc _ClientUserManagerDoc = new ClientUserManagerDoc();
        private GridColumn colCanEditReservePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCanEditReservePrice;
        private GridColumn colCanApprovePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCanApprovePrice;
        private GridColumn colCanPublishPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCanPublishPrice;
        private GridColumn colCanModifyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCanModifyPrice;
        private GridColumn colCanAuthor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCanAuthor;
        private GridColumn colCanViewPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCanViewPrice;

        #region 构造
        public ClientUserList() {
            InitializeComponent();
        }
        #endregion

        #region 私有事件处理子过程
        /// <summary>
        /// Sets the wait cursor and returns on a negative handle, which means no data row is
        /// focused. The finally block restores the default cursor either way, so the handler has no
        /// other visible effect.
        /// </summary>
        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                if (this.GridView1.FocusedRowHandle < 0) {
                    return;
                }
            }
            catch (Exception ex) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the grid when the form first opens, through the same LoadData call that refresh
        /// uses.
        /// </summary>
        private void frmClientUserList_Load(object sender, EventArgs e) {
            this.LoadData();
        }

        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e) {
        }

        /// <summary>
        /// Paints stopped users Gainsboro. Negative handles are skipped because they do not map to
        /// a data row. Any exception, such as an IsStop value that Convert.ToBoolean cannot turn
        /// into a bool, is shown in a message box.
        /// </summary>
        private void GridView1_RowStyle(object sender, RowStyleEventArgs e) {
            try {
                if (e.RowHandle < 0) {
                    return;
                }

                if (Convert.ToBoolean(this.GridView1.GetDataRow(e.RowHandle)["IsStop"])) {
                    e.Appearance.BackColor = Color.Gainsboro;
                }
            }
            catch (Exception ex) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Wired to the grid control's DoubleClick and left empty. Editing on double-click is
        /// handled by GridView1_DoubleClick_1 on the view.
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e) {

        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            this.LoadData();
        }

        /// <summary>
        /// Passes -1 to the dialog where the edit handler passes an existing ClientUserID. The list
        /// reloads only if the dialog returns OK.
        /// </summary>
        private void btnAddClientUser_ItemClick(object sender, ItemClickEventArgs e) {
            ClientUserDlg dlg = new ClientUserDlg();
            dlg.LoadData(-1);
            if (dlg.ShowDialog() == DialogResult.OK) {
                this.LoadData();
            }
        }

        /// <summary>
        /// Does nothing without a focused data row. The row is copied into a new
        /// ClientUserManagerDoc so the dialog receives that row's _ClientUserID.
        /// </summary>
        private void btnEditClientUser_ItemClick(object sender, ItemClickEventArgs e) {
            if (this.GridView1.GetFocusedDataRow() == null) {
                return;
            }

            this._ClientUserManagerDoc = new ClientUserManagerDoc();
            _ClientUserManagerDoc.Row2Doc(this.GridView1.GetFocusedDataRow());

            ClientUserDlg dlg = new ClientUserDlg();
            dlg.LoadData(_ClientUserManagerDoc._ClientUserID);
            if (dlg.ShowDialog() == DialogResult.OK) {
                this.LoadData();
            }
        }

        /// <summary>
        /// Asks for confirmation, then calls StopByUserID with the focused row's UserID. When that
        /// returns true, a second OK/Cancel prompt is shown and the method ends without reloading.
        /// When it returns false, the row is copied into _ClientUserManagerDoc, Stop is called with
        /// its _UserID and the list reloads.
        /// </summary>
        private void btnDeleteClientUser_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                if (this.GridView1.GetFocusedDataRow() == null) {
                    return;
                }

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确定要停用选中的系统用户吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result != DialogResult.OK) {
                    return;
                }

                if (this._ClientUserDoc.StopByUserID(Convert.ToString(this.GridView1.GetFocusedDataRow()["UserID"]))) {
                    result = DevExpress.XtraEditors.XtraMessageBox.Show("停用系统用户，与系统用户关联的用户将从众销宝中解除", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                } else {
                    _ClientUserManagerDoc.Row2Doc(this.GridView1.GetFocusedDataRow());
                    _ClientUserManagerDoc.Stop(_ClientUserManagerDoc._UserID);
                    this.LoadData();
                }
            }
            catch (Exception ex) {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        #region GridView1_DoubleClick
        /// <summary>
        /// Calls the edit handler with null event args, which works because that handler never
        /// reads e.
        /// </summary>
        private void GridView1_DoubleClick_1(object sender, EventArgs e) {
            btnEditClientUser_ItemClick(sender, null);
        }
        #endregion
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// GridView1 is not editable, so the check-box editors only display values. The six
        /// permission columns map 1 to checked and 0 to unchecked, while chkIsStop keeps its
        /// default boolean values. Rows sort by UserID descending, and the Email and last-logon
        /// columns are never set visible, so they start hidden. Toolbar buttons use
        /// imageCollection1 indexes 1 to 4.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientUserList));
            this.grdClientUser = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClientUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastLogonTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsStop = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanEditReservePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCanEditReservePrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanApprovePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCanApprovePrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanPublishPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCanPublishPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanModifyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCanModifyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCanAuthor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanViewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCanViewPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAddClientUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditClientUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteClientUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanEditReservePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanApprovePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanPublishPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanModifyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanViewPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdClientUser
            // 
            this.grdClientUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClientUser.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdClientUser.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdClientUser.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdClientUser.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdClientUser.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdClientUser.Location = new System.Drawing.Point(0, 43);
            this.grdClientUser.MainView = this.GridView1;
            this.grdClientUser.Name = "grdClientUser";
            this.grdClientUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkIsStop,
            this.chkCanEditReservePrice,
            this.chkCanApprovePrice,
            this.chkCanPublishPrice,
            this.chkCanModifyPrice,
            this.chkCanAuthor,
            this.chkCanViewPrice});
            this.grdClientUser.Size = new System.Drawing.Size(815, 514);
            this.grdClientUser.TabIndex = 4;
            this.grdClientUser.UseEmbeddedNavigator = true;
            this.grdClientUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            this.grdClientUser.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick);
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClientUserID,
            this.colUserID,
            this.colFullName,
            this.colEmailAddress,
            this.colLastLogonTime,
            this.colIsStop,
            this.colCanEditReservePrice,
            this.colCanApprovePrice,
            this.colCanPublishPrice,
            this.colCanModifyPrice,
            this.colCanAuthor,
            this.colCanViewPrice});
            this.GridView1.GridControl = this.grdClientUser;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsBehavior.Editable = false;
            this.GridView1.OptionsView.ColumnAutoWidth = false;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            this.GridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUserID, DevExpress.Data.ColumnSortOrder.Descending)});
            this.GridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView1_RowCellStyle);
            this.GridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GridView1_RowStyle);
            this.GridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
            this.GridView1.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick_1);
            // 
            // colClientUserID
            // 
            this.colClientUserID.Caption = "编号";
            this.colClientUserID.FieldName = "ClientUserID";
            this.colClientUserID.Name = "colClientUserID";
            this.colClientUserID.Visible = true;
            this.colClientUserID.VisibleIndex = 0;
            this.colClientUserID.Width = 70;
            // 
            // colUserID
            // 
            this.colUserID.Caption = "系统用户编号";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 1;
            this.colUserID.Width = 90;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "姓名";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 2;
            this.colFullName.Width = 90;
            // 
            // colEmailAddress
            // 
            this.colEmailAddress.Caption = "Email地址";
            this.colEmailAddress.FieldName = "EmailAddress";
            this.colEmailAddress.Name = "colEmailAddress";
            this.colEmailAddress.Width = 200;
            // 
            // colLastLogonTime
            // 
            this.colLastLogonTime.Caption = "上次登录时间";
            this.colLastLogonTime.FieldName = "LastLogonTime";
            this.colLastLogonTime.Name = "colLastLogonTime";
            this.colLastLogonTime.Width = 140;
            // 
            // colIsStop
            // 
            this.colIsStop.Caption = "已停用";
            this.colIsStop.ColumnEdit = this.chkIsStop;
            this.colIsStop.FieldName = "IsStop";
            this.colIsStop.Name = "colIsStop";
            this.colIsStop.Visible = true;
            this.colIsStop.VisibleIndex = 5;
            // 
            // chkIsStop
            // 
            this.chkIsStop.AutoHeight = false;
            this.chkIsStop.Name = "chkIsStop";
            // 
            // colCanEditReservePrice
            // 
            this.colCanEditReservePrice.Caption = "可修改保留价";
            this.colCanEditReservePrice.ColumnEdit = this.chkCanEditReservePrice;
            this.colCanEditReservePrice.FieldName = "CanEditReservePrice";
            this.colCanEditReservePrice.Name = "colCanEditReservePrice";
            this.colCanEditReservePrice.Visible = true;
            this.colCanEditReservePrice.VisibleIndex = 6;
            this.colCanEditReservePrice.Width = 90;
            // 
            // chkCanEditReservePrice
            // 
            this.chkCanEditReservePrice.AutoHeight = false;
            this.chkCanEditReservePrice.Name = "chkCanEditReservePrice";
            this.chkCanEditReservePrice.ValueChecked = 1;
            this.chkCanEditReservePrice.ValueUnchecked = 0;
            // 
            // colCanApprovePrice
            // 
            this.colCanApprovePrice.Caption = "可审批价格";
            this.colCanApprovePrice.ColumnEdit = this.chkCanApprovePrice;
            this.colCanApprovePrice.FieldName = "CanApprovePrice";
            this.colCanApprovePrice.Name = "colCanApprovePrice";
            this.colCanApprovePrice.Visible = true;
            this.colCanApprovePrice.VisibleIndex = 7;
            this.colCanApprovePrice.Width = 90;
            // 
            // chkCanApprovePrice
            // 
            this.chkCanApprovePrice.AutoHeight = false;
            this.chkCanApprovePrice.Name = "chkCanApprovePrice";
            this.chkCanApprovePrice.ValueChecked = 1;
            this.chkCanApprovePrice.ValueUnchecked = 0;
            // 
            // colCanPublishPrice
            // 
            this.colCanPublishPrice.Caption = "可发布价格";
            this.colCanPublishPrice.ColumnEdit = this.chkCanPublishPrice;
            this.colCanPublishPrice.FieldName = "CanPublishPrice";
            this.colCanPublishPrice.Name = "colCanPublishPrice";
            this.colCanPublishPrice.Visible = true;
            this.colCanPublishPrice.VisibleIndex = 8;
            this.colCanPublishPrice.Width = 90;
            // 
            // chkCanPublishPrice
            // 
            this.chkCanPublishPrice.AutoHeight = false;
            this.chkCanPublishPrice.Name = "chkCanPublishPrice";
            this.chkCanPublishPrice.ValueChecked = 1;
            this.chkCanPublishPrice.ValueUnchecked = 0;
            // 
            // colCanModifyPrice
            // 
            this.colCanModifyPrice.Caption = "可修改价格";
            this.colCanModifyPrice.ColumnEdit = this.chkCanModifyPrice;
            this.colCanModifyPrice.FieldName = "CanModifyPrice";
            this.colCanModifyPrice.Name = "colCanModifyPrice";
            this.colCanModifyPrice.Visible = true;
            this.colCanModifyPrice.VisibleIndex = 9;
            this.colCanModifyPrice.Width = 90;
            // 
            // chkCanModifyPrice
            // 
            this.chkCanModifyPrice.AutoHeight = false;
            this.chkCanModifyPrice.Name = "chkCanModifyPrice";
            this.chkCanModifyPrice.ValueChecked = 1;
            this.chkCanModifyPrice.ValueUnchecked = 0;
            // 
            // colCanAuthor
            // 
            this.colCanAuthor.Caption = "可编撰信息";
            this.colCanAuthor.ColumnEdit = this.chkCanAuthor;
            this.colCanAuthor.FieldName = "CanAuthor";
            this.colCanAuthor.Name = "colCanAuthor";
            this.colCanAuthor.Visible = true;
            this.colCanAuthor.VisibleIndex = 10;
            this.colCanAuthor.Width = 90;
            // 
            // chkCanAuthor
            // 
            this.chkCanAuthor.AutoHeight = false;
            this.chkCanAuthor.Name = "chkCanAuthor";
            this.chkCanAuthor.ValueChecked = 1;
            this.chkCanAuthor.ValueUnchecked = 0;
            // 
            // colCanViewPrice
            // 
            this.colCanViewPrice.Caption = "可查看价格";
            this.colCanViewPrice.ColumnEdit = this.chkCanViewPrice;
            this.colCanViewPrice.FieldName = "CanViewPrice";
            this.colCanViewPrice.Name = "colCanViewPrice";
            this.colCanViewPrice.Visible = true;
            this.colCanViewPrice.VisibleIndex = 11;
            this.colCanViewPrice.Width = 90;
            // 
            // chkCanViewPrice
            // 
            this.chkCanViewPrice.AutoHeight = false;
            this.chkCanViewPrice.Name = "chkCanViewPrice";
            this.chkCanViewPrice.ValueChecked = 1;
            this.chkCanViewPrice.ValueUnchecked = 0;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddClientUser,
            this.btnEditClientUser,
            this.btnDeleteClientUser,
            this.btnRefresh});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnAddClientUser, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnEditClientUser, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnDeleteClientUser, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "工具栏";
            // 
            // btnAddClientUser
            // 
            this.btnAddClientUser.Caption = "添加(&A)";
            this.btnAddClientUser.Id = 0;
            this.btnAddClientUser.ImageOptions.ImageIndex = 1;
            this.btnAddClientUser.Name = "btnAddClientUser";
            this.btnAddClientUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddClientUser_ItemClick);
            // 
            // btnEditClientUser
            // 
            this.btnEditClientUser.Caption = "修改(&E)";
            this.btnEditClientUser.Id = 1;
            this.btnEditClientUser.ImageOptions.ImageIndex = 2;
            this.btnEditClientUser.Name = "btnEditClientUser";
            this.btnEditClientUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditClientUser_ItemClick);
            // 
            // btnDeleteClientUser
            // 
            this.btnDeleteClientUser.Caption = "停用(&D)";
            this.btnDeleteClientUser.Id = 2;
            this.btnDeleteClientUser.ImageOptions.ImageIndex = 3;
            this.btnDeleteClientUser.Name = "btnDeleteClientUser";
            this.btnDeleteClientUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteClientUser_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新(&R)";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.ImageIndex = 4;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(815, 43);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 557);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(815, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 43);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 514);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(815, 43);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 514);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "refresh.16x16");
            this.imageCollection1.Images.SetKeyName(1, "AddItem.png");
            this.imageCollection1.Images.SetKeyName(2, "Edit2.bmp");
            this.imageCollection1.Images.SetKeyName(3, "Edit2.bmp");
            this.imageCollection1.Images.SetKeyName(4, "Refresh2.bmp");
            this.imageCollection1.Images.SetKeyName(5, "Edit.bmp");
            this.imageCollection1.Images.SetKeyName(6, "Delete2.bmp");
            this.imageCollection1.Images.SetKeyName(7, "Delete16.ico");
            this.imageCollection1.Images.SetKeyName(8, "Delete1.bmp");
            this.imageCollection1.Images.SetKeyName(9, "Delete3.ico");
            this.imageCollection1.Images.SetKeyName(10, "Close");
            // 
            // ClientUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 557);
            this.Controls.Add(this.grdClientUser);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ClientUserList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统用户列表";
            this.Load += new System.EventHandler(this.frmClientUserList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdClientUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanEditReservePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanApprovePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanPublishPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanModifyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanViewPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
