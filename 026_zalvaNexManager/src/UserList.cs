/*
 * Shows a dialog for managing user accounts, with a grid of active users and a grid of stopped
 * users on two tabs, and buttons to stop or revive a user, set the manager flag and reset a
 * password. Each action reads UserID (and, for revival, OrgPSN) from the focused row of the
 * relevant grid view and hands the work to ClientUserDoc or ClientUserManagerDoc. It then calls
 * LoadData again. On load, the manager and password buttons are enabled only when
 * ClientUserDoc.IsManager is true, and the tab handler swaps which of stop and revive is enabled.
 * managerCheckEdit follows the focused active row, so the manager button has a value to send.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using zalvaNex.Common.Biz;

#pragma warning disable 618,612

namespace zalvaNex.Manager
{
	public partial class UserList : DevExpress.XtraEditors.XtraForm
	{
        private System.Data.DataSet dataSet1;
        private System.Data.DataSet dataSet2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton reviveButton;
        private DevExpress.XtraEditors.SimpleButton stopButton;
        private DevExpress.XtraGrid.GridControl userGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView userView;
        private DevExpress.XtraGrid.Columns.GridColumn userIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn orgPsnColumn;
        private DevExpress.XtraGrid.Columns.GridColumn userMailColumn;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem stopButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem reviveButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem okButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn managerRightColumn;
        private DevExpress.XtraGrid.Columns.GridColumn loginTimeColumn;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn isManagerColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit userCheckEdit;
        private DevExpress.XtraEditors.CheckEdit managerCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem managerCheckItem;
        private DevExpress.XtraEditors.SimpleButton managerButton;
        private DevExpress.XtraLayout.LayoutControlItem managerButtonItem;
        private DevExpress.XtraLayout.TabbedControlGroup actionTabs;
        private DevExpress.XtraLayout.LayoutControlGroup activeUsersPage;
        private DevExpress.XtraLayout.LayoutControlItem userGridItem;
        private DevExpress.XtraLayout.LayoutControlGroup stoppedUsersPage;
        private DevExpress.XtraGrid.GridControl stoppedGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView stoppedView;
        private DevExpress.XtraGrid.Columns.GridColumn stoppedUserIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stoppedOrgPsnColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stoppedUserMailColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stoppedManagerRightColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stoppedLoginTimeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stoppedIsManagerColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit stoppedCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem stoppedGridItem;
        private DevExpress.XtraEditors.SimpleButton resetPasswordButton;
        private DevExpress.XtraLayout.LayoutControlItem resetPasswordItem;
        /// <summary>
        /// Used only by stop and revive; ClientUserDoc.IsManager and ClientUserDoc.UserID are
        /// static and are read off the type, not this instance.
        /// </summary>
        private ClientUserDoc clientUserDoc = new ClientUserDoc();
        /// <summary>
        /// Shared by managerButton_Click and resetPasswordButton_Click; each calls FindByUserID
        /// before changing fields and calling Update, and that order must be kept when editing
        /// either handler.
        /// </summary>
        private ClientUserManagerDoc clientUserManagerDoc = new ClientUserManagerDoc();
        private System.ComponentModel.IContainer components = null;

        public UserList()
        {
            InitializeComponent();
        }

        private void stopButton_Click(object s, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the focus check, and the finally block restores
                // the default cursor even on the early returns below.
                Cursor = Cursors.WaitCursor;

                // Negative handles are not data rows (nothing focused, or a group row), so
                // GetFocusedDataRow would have no row to read.
                if (userView.FocusedRowHandle < 0)
                {
                    return;
                }

                // Button1 (Yes) is the default, so Enter confirms; answering No leaves without any
                // change.
                if (XtraMessageBox.Show("停用\n從列表抹除！\n請問要繼續操作？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

                // StopByUserID reports success as a bool; only on true is the list reloaded,
                // otherwise an error box is shown and the grids keep their current rows.
                if (clientUserDoc.StopByUserID(Convert.ToString(userView.GetFocusedDataRow()["UserID"])))
                {
                    LoadData();
                }
                else
                {
                    XtraMessageBox.Show("作業無法完成！", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing UserID column or a failing call, is shown as
                // full text instead of being rethrown, so the form stays open.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps managerCheckEdit in step with the focused active user. managerButton_Click takes
        /// the flag from this checkbox, not from the grid.
        /// </summary>
        private void userView_FocusedRowChanged(object s, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (userView.FocusedRowHandle < 0)
                {
                    return;
                }

                // The value comes from the stored row, so the checkbox shows the saved flag until
                // the user toggles it.
                managerCheckEdit.Checked = Convert.ToBoolean(userView.GetFocusedDataRow()["IsManager"]);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void reviveButton_Click(object s, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Revival reads stoppedView, not userView, so it only acts on a row chosen on the
                // second tab.
                if (stoppedView.FocusedRowHandle < 0)
                {
                    return;
                }

                if (XtraMessageBox.Show("啟動\n成為使用者！\n請問要繼續操作？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

                // Both UserID and OrgPSN from the stopped row are passed; the call's result is not
                // inspected, so LoadData runs whenever the call returns without throwing.
                clientUserDoc.RevivalByUserID(Convert.ToString(stoppedView.GetFocusedDataRow()["UserID"]), Convert.ToString(stoppedView.GetFocusedDataRow()["OrgPSN"]));

                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void UserList_Load(object s, EventArgs e)
        {
            // The grids are loaded before the rights check, so a non-manager still sees both
            // lists.
            LoadData();

            // Only the manager-flag and password-reset buttons are gated here; stop and revive
            // follow the selected tab instead.
            if (ClientUserDoc.IsManager)
            {
                managerButton.Enabled = true;
                resetPasswordButton.Enabled = true;
            }
            else
            {
                managerButton.Enabled = false;
                resetPasswordButton.Enabled = false;
            }
        }

        private void userView_RowCellStyle(object s, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void userView_RowStyle(object s, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0)
                {
                    return;
                }

                // Rows whose IsStop converts to true are painted Gainsboro, and other rows keep
                // the default look; a conversion error surfaces as a message box from inside row
                // painting.
                if (Convert.ToBoolean(userView.GetDataRow(e.RowHandle)["IsStop"]))
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void okButton_Click(object s, EventArgs e)
        {
        }

        private void userGrid_DoubleClick(object s, EventArgs e)
        {
        }

        private void managerButton_Click(object s, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (userView.FocusedRowHandle < 0)
                {
                    return;
                }

                // The stored record is loaded first, and then only its manager flag is overwritten
                // with the checkbox value, which userView_FocusedRowChanged set from the grid and
                // the user may since have toggled.
                clientUserManagerDoc.FindByUserID(Convert.ToString(userView.GetFocusedDataRow()["UserID"]));
                clientUserManagerDoc._IsManager = managerCheckEdit.Checked;

                // The self-edit check comes after the flag is changed in memory; Update is
                // skipped, so nothing is saved, but clientUserManagerDoc holds the altered flag
                // until the next FindByUserID.
                if (clientUserManagerDoc._UserID.Equals(ClientUserDoc.UserID))
                {
                    XtraMessageBox.Show("不可修改自已的群組屬性！", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                clientUserManagerDoc.Update();
                XtraMessageBox.Show("修改成功！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void actionTabs_SelectedPageChanged(object s, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Index 1 is stoppedUsersPage, the second page added to actionTabs, so stop works only
            // on active users and revive only on stopped ones; the designer starts with revive
            // disabled to match page 0.
            if (actionTabs.SelectedTabPageIndex == 1)
            {
                stopButton.Enabled = false;
                reviveButton.Enabled = true;
            }
            else
            {
                stopButton.Enabled = true;
                reviveButton.Enabled = false;
            }
        }

        private void resetPasswordButton_Click(object s, EventArgs e)
        {
            try
            {
                // The question comes before the wait cursor and the focus check, so with no
                // focused row the user can confirm and then nothing happens.
                if (XtraMessageBox.Show("確定要重設密碼？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

                Cursor = Cursors.WaitCursor;

                if (userView.FocusedRowHandle < 0) return;

                // The user is taken from userView, so passwords can be reset only for users on the
                // active tab.
                clientUserManagerDoc.FindByUserID(Convert.ToString(userView.GetFocusedDataRow()["UserID"]));
                // Update is given the manager flag stored in the focused row, so a reset leaves
                // this user's manager rights as they were.
                clientUserManagerDoc._IsManager = Convert.ToBoolean(userView.GetFocusedDataRow()["IsManager"]);
                clientUserManagerDoc._UserPassword = "";
                clientUserManagerDoc.Update();
                // The message names the user by the _UserID that FindByUserID loaded into the
                // shared document.
                XtraMessageBox.Show(clientUserManagerDoc._UserID + "\n密碼重設成功！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region Windows Form Designer generated code
		/// <summary>
		/// 設計工具支援所需的方法 - 請勿使用程式碼編輯器
		/// 修改這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserList));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.resetPasswordButton = new DevExpress.XtraEditors.SimpleButton();
            this.stoppedGrid = new DevExpress.XtraGrid.GridControl();
            this.stoppedView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stoppedUserIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stoppedOrgPsnColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stoppedUserMailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stoppedManagerRightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stoppedLoginTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stoppedIsManagerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stoppedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.managerButton = new DevExpress.XtraEditors.SimpleButton();
            this.managerCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.reviveButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.userGrid = new DevExpress.XtraGrid.GridControl();
            this.userView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.userIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orgPsnColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userMailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.managerRightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loginTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isManagerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.stopButton = new DevExpress.XtraEditors.SimpleButton();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.okButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.managerCheckItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.managerButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.actionTabs = new DevExpress.XtraLayout.TabbedControlGroup();
            this.activeUsersPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.userGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stoppedUsersPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.stoppedGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stopButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.reviveButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.resetPasswordItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerCheckItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeUsersPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedUsersPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviveButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetPasswordItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.resetPasswordButton);
            this.layoutControl1.Controls.Add(this.stoppedGrid);
            this.layoutControl1.Controls.Add(this.managerButton);
            this.layoutControl1.Controls.Add(this.managerCheckEdit);
            this.layoutControl1.Controls.Add(this.okButton);
            this.layoutControl1.Controls.Add(this.reviveButton);
            this.layoutControl1.Controls.Add(this.userGrid);
            this.layoutControl1.Controls.Add(this.stopButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.rootGroup;
            this.layoutControl1.Size = new System.Drawing.Size(469, 563);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // resetPasswordButton
            // 
            this.resetPasswordButton.Location = new System.Drawing.Point(12, 507);
            this.resetPasswordButton.Name = "resetPasswordButton";
            this.resetPasswordButton.Size = new System.Drawing.Size(220, 44);
            this.resetPasswordButton.StyleController = this.layoutControl1;
            this.resetPasswordButton.TabIndex = 5;
            this.resetPasswordButton.Text = "重設 密碼";
            this.resetPasswordButton.Click += new System.EventHandler(this.resetPasswordButton_Click);
            // 
            // stoppedGrid
            // 
            this.stoppedGrid.Location = new System.Drawing.Point(12, 12);
            this.stoppedGrid.MainView = this.stoppedView;
            this.stoppedGrid.Name = "stoppedGrid";
            this.stoppedGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.stoppedCheckEdit});
            this.stoppedGrid.Size = new System.Drawing.Size(445, 313);
            this.stoppedGrid.TabIndex = 4;
            this.stoppedGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stoppedView});
            // 
            // stoppedView
            // 
            this.stoppedView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.stoppedUserIdColumn,
            this.stoppedOrgPsnColumn,
            this.stoppedUserMailColumn,
            this.stoppedManagerRightColumn,
            this.stoppedLoginTimeColumn,
            this.stoppedIsManagerColumn});
            this.stoppedView.GridControl = this.stoppedGrid;
            this.stoppedView.Name = "stoppedView";
            this.stoppedView.OptionsBehavior.Editable = false;
            this.stoppedView.OptionsView.ShowGroupPanel = false;
            this.stoppedView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.stoppedOrgPsnColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // stoppedUserIdColumn
            // 
            this.stoppedUserIdColumn.Caption = "登入名稱";
            this.stoppedUserIdColumn.FieldName = "UserID";
            this.stoppedUserIdColumn.Name = "cUserID";
            this.stoppedUserIdColumn.Visible = true;
            this.stoppedUserIdColumn.VisibleIndex = 0;
            this.stoppedUserIdColumn.Width = 137;
            // 
            // stoppedOrgPsnColumn
            // 
            this.stoppedOrgPsnColumn.Caption = "教會帳號";
            this.stoppedOrgPsnColumn.FieldName = "OrgPSN";
            this.stoppedOrgPsnColumn.Name = "cOrgPSN";
            this.stoppedOrgPsnColumn.Visible = true;
            this.stoppedOrgPsnColumn.VisibleIndex = 1;
            this.stoppedOrgPsnColumn.Width = 115;
            // 
            // stoppedUserMailColumn
            // 
            this.stoppedUserMailColumn.Caption = "電子郵件";
            this.stoppedUserMailColumn.FieldName = "UserMail";
            this.stoppedUserMailColumn.Name = "cUserMail";
            this.stoppedUserMailColumn.Visible = true;
            this.stoppedUserMailColumn.VisibleIndex = 2;
            this.stoppedUserMailColumn.Width = 121;
            // 
            // stoppedManagerRightColumn
            // 
            this.stoppedManagerRightColumn.Caption = "管理權限";
            this.stoppedManagerRightColumn.FieldName = "IsManager";
            this.stoppedManagerRightColumn.Name = "cManagerRight";
            this.stoppedManagerRightColumn.Visible = true;
            this.stoppedManagerRightColumn.VisibleIndex = 3;
            this.stoppedManagerRightColumn.Width = 80;
            // 
            // stoppedLoginTimeColumn
            // 
            this.stoppedLoginTimeColumn.Caption = "上次登入";
            this.stoppedLoginTimeColumn.FieldName = "LoginTime";
            this.stoppedLoginTimeColumn.Name = "cLoginTime";
            this.stoppedLoginTimeColumn.Visible = true;
            this.stoppedLoginTimeColumn.VisibleIndex = 4;
            this.stoppedLoginTimeColumn.Width = 101;
            // 
            // stoppedIsManagerColumn
            // 
            this.stoppedIsManagerColumn.Caption = "群組啟動";
            this.stoppedIsManagerColumn.ColumnEdit = this.stoppedCheckEdit;
            this.stoppedIsManagerColumn.FieldName = "IsManager";
            this.stoppedIsManagerColumn.Name = "cIsManager";
            this.stoppedIsManagerColumn.Visible = true;
            this.stoppedIsManagerColumn.VisibleIndex = 5;
            // 
            // stoppedCheckEdit
            // 
            this.stoppedCheckEdit.AutoHeight = false;
            this.stoppedCheckEdit.Name = "stoppedCheckEdit";
            // 
            // managerButton
            // 
            this.managerButton.Location = new System.Drawing.Point(236, 463);
            this.managerButton.Name = "managerButton";
            this.managerButton.Size = new System.Drawing.Size(221, 26);
            this.managerButton.StyleController = this.layoutControl1;
            this.managerButton.TabIndex = 8;
            this.managerButton.Text = "管 理 權 限";
            this.managerButton.Click += new System.EventHandler(this.managerButton_Click);
            // 
            // managerCheckEdit
            // 
            this.managerCheckEdit.Location = new System.Drawing.Point(12, 468);
            this.managerCheckEdit.Name = "managerCheckEdit";
            this.managerCheckEdit.Properties.Caption = "管理者";
            this.managerCheckEdit.Size = new System.Drawing.Size(220, 19);
            this.managerCheckEdit.StyleController = this.layoutControl1;
            this.managerCheckEdit.TabIndex = 7;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(12, 513);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(445, 38);
            this.okButton.StyleController = this.layoutControl1;
            this.okButton.TabIndex = 4;
            this.okButton.Text = "確定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // reviveButton
            // 
            this.reviveButton.Enabled = false;
            this.reviveButton.ImageIndex = 16;
            this.reviveButton.ImageList = this.imageCollection1;
            this.reviveButton.Location = new System.Drawing.Point(12, 429);
            this.reviveButton.Name = "reviveButton";
            this.reviveButton.Size = new System.Drawing.Size(220, 30);
            this.reviveButton.StyleController = this.layoutControl1;
            this.reviveButton.TabIndex = 6;
            this.reviveButton.Text = "同 步";
            this.reviveButton.Click += new System.EventHandler(this.reviveButton_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Tasks.ico");
            this.imageCollection1.Images.SetKeyName(1, "table.ico");
            this.imageCollection1.Images.SetKeyName(2, "Load.ico");
            this.imageCollection1.Images.SetKeyName(3, "Backup.ico");
            this.imageCollection1.Images.SetKeyName(4, "Data_Backup.ico");
            this.imageCollection1.Images.SetKeyName(5, "Transaction_Log.ico");
            this.imageCollection1.Images.SetKeyName(6, "Query.ico");
            this.imageCollection1.Images.SetKeyName(7, "Query2.ico");
            this.imageCollection1.Images.SetKeyName(8, "Install_II.ico");
            this.imageCollection1.Images.SetKeyName(9, "Exchange.ico");
            this.imageCollection1.Images.SetKeyName(10, "rebuild.ico");
            this.imageCollection1.Images.SetKeyName(11, "tool.ico");
            this.imageCollection1.Images.SetKeyName(12, "Excute.ico");
            this.imageCollection1.Images.SetKeyName(13, "toolbox.ico");
            this.imageCollection1.Images.SetKeyName(14, "Save.ico");
            this.imageCollection1.Images.SetKeyName(15, "Save_03.ico");
            this.imageCollection1.Images.SetKeyName(16, "s_aid043.gif");
            this.imageCollection1.Images.SetKeyName(17, "CD_Break.ico");
            this.imageCollection1.Images.SetKeyName(18, "Delete.ico");
            this.imageCollection1.Images.SetKeyName(19, "process_c.bmp");
            this.imageCollection1.Images.SetKeyName(20, "process_r.bmp");
            this.imageCollection1.Images.SetKeyName(21, "red_sh.bmp");
            this.imageCollection1.Images.SetKeyName(22, "blue_ado.bmp");
            this.imageCollection1.Images.SetKeyName(23, "key.ico");
            this.imageCollection1.Images.SetKeyName(24, "Import1.ico");
            this.imageCollection1.Images.SetKeyName(25, "Export1.ico");
            this.imageCollection1.Images.SetKeyName(26, "button1.ico");
            this.imageCollection1.Images.SetKeyName(27, "List1.ico");
            this.imageCollection1.Images.SetKeyName(28, "House1.ico");
            this.imageCollection1.Images.SetKeyName(29, "help.ico");
            this.imageCollection1.Images.SetKeyName(30, "Config1.ico");
            // 
            // userGrid
            // 
            this.userGrid.Location = new System.Drawing.Point(12, 12);
            this.userGrid.MainView = this.userView;
            this.userGrid.Name = "userGrid";
            this.userGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.userCheckEdit});
            this.userGrid.Size = new System.Drawing.Size(445, 408);
            this.userGrid.TabIndex = 4;
            this.userGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.userView});
            this.userGrid.DoubleClick += new System.EventHandler(this.userGrid_DoubleClick);
            // 
            // userView
            // 
            this.userView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.userIdColumn,
            this.orgPsnColumn,
            this.userMailColumn,
            this.managerRightColumn,
            this.loginTimeColumn,
            this.isManagerColumn});
            this.userView.GridControl = this.userGrid;
            this.userView.Name = "userView";
            this.userView.OptionsBehavior.Editable = false;
            this.userView.OptionsView.ShowGroupPanel = false;
            this.userView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.orgPsnColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.userView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.userView_RowCellStyle);
            this.userView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.userView_RowStyle);
            this.userView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.userView_FocusedRowChanged);
            // 
            // userIdColumn
            // 
            this.userIdColumn.Caption = "登入名稱";
            this.userIdColumn.FieldName = "UserID";
            this.userIdColumn.Name = "eUserID";
            this.userIdColumn.Visible = true;
            this.userIdColumn.VisibleIndex = 0;
            this.userIdColumn.Width = 129;
            // 
            // orgPsnColumn
            // 
            this.orgPsnColumn.Caption = "教會帳號";
            this.orgPsnColumn.FieldName = "OrgPSN";
            this.orgPsnColumn.Name = "eOrgPSN";
            this.orgPsnColumn.Visible = true;
            this.orgPsnColumn.VisibleIndex = 1;
            this.orgPsnColumn.Width = 110;
            // 
            // userMailColumn
            // 
            this.userMailColumn.Caption = "電子郵件";
            this.userMailColumn.FieldName = "UserMail";
            this.userMailColumn.Name = "eUserMail";
            this.userMailColumn.Visible = true;
            this.userMailColumn.VisibleIndex = 2;
            this.userMailColumn.Width = 117;
            // 
            // managerRightColumn
            // 
            this.managerRightColumn.Caption = "管理權限";
            this.managerRightColumn.FieldName = "IsManager";
            this.managerRightColumn.Name = "eIsManager";
            this.managerRightColumn.Visible = true;
            this.managerRightColumn.VisibleIndex = 3;
            this.managerRightColumn.Width = 80;
            // 
            // loginTimeColumn
            // 
            this.loginTimeColumn.Caption = "上次登入";
            this.loginTimeColumn.FieldName = "LoginTime";
            this.loginTimeColumn.Name = "eLoginTime";
            this.loginTimeColumn.Visible = true;
            this.loginTimeColumn.VisibleIndex = 4;
            this.loginTimeColumn.Width = 101;
            // 
            // isManagerColumn
            // 
            this.isManagerColumn.Caption = "群組啟動";
            this.isManagerColumn.ColumnEdit = this.userCheckEdit;
            this.isManagerColumn.FieldName = "IsManager";
            this.isManagerColumn.Name = "eGroupActive";
            this.isManagerColumn.Visible = true;
            this.isManagerColumn.VisibleIndex = 5;
            // 
            // userCheckEdit
            // 
            this.userCheckEdit.AutoHeight = false;
            this.userCheckEdit.Name = "userCheckEdit";
            // 
            // stopButton
            // 
            this.stopButton.ImageIndex = 12;
            this.stopButton.ImageList = this.imageCollection1;
            this.stopButton.Location = new System.Drawing.Point(236, 429);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(221, 30);
            this.stopButton.StyleController = this.layoutControl1;
            this.stopButton.TabIndex = 5;
            this.stopButton.Text = "資 料 設 定";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = "Root";
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.okButtonItem,
            this.emptySpaceItem1,
            this.managerCheckItem,
            this.managerButtonItem,
            this.actionTabs,
            this.stopButtonItem,
            this.reviveButtonItem,
            this.resetPasswordItem});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = "Root";
            this.rootGroup.Size = new System.Drawing.Size(469, 563);
            this.rootGroup.TextVisible = false;
            // 
            // okButtonItem
            // 
            this.okButtonItem.Control = this.okButton;
            this.okButtonItem.CustomizationFormText = "OKButtonItem";
            this.okButtonItem.Location = new System.Drawing.Point(0, 501);
            this.okButtonItem.Name = "OKButtonItem";
            this.okButtonItem.Size = new System.Drawing.Size(449, 42);
            this.okButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.okButtonItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = true;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 543);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(449, 0);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // managerCheckItem
            // 
            this.managerCheckItem.Control = this.managerCheckEdit;
            this.managerCheckItem.CustomizationFormText = "layoutControlItem4";
            this.managerCheckItem.Location = new System.Drawing.Point(0, 456);
            this.managerCheckItem.Name = "layoutControlItem4";
            this.managerCheckItem.Size = new System.Drawing.Size(224, 45);
            this.managerCheckItem.TextSize = new System.Drawing.Size(0, 0);
            this.managerCheckItem.TextVisible = false;
            // 
            // managerButtonItem
            // 
            this.managerButtonItem.Control = this.managerButton;
            this.managerButtonItem.CustomizationFormText = "layoutControlItem1";
            this.managerButtonItem.Location = new System.Drawing.Point(224, 456);
            this.managerButtonItem.Name = "layoutControlItem1";
            this.managerButtonItem.Size = new System.Drawing.Size(225, 45);
            this.managerButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.managerButtonItem.TextVisible = false;
            // 
            // actionTabs
            // 
            this.actionTabs.CustomizationFormText = "actionTabs";
            this.actionTabs.Location = new System.Drawing.Point(0, 0);
            this.actionTabs.Name = "actionTabs";
            this.actionTabs.SelectedTabPage = this.activeUsersPage;
            this.actionTabs.SelectedTabPageIndex = 0;
            this.actionTabs.Size = new System.Drawing.Size(449, 417);
            this.actionTabs.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.actionTabs_SelectedPageChanged);
            this.actionTabs.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.activeUsersPage,
            this.stoppedUsersPage});
            // 
            // activeUsersPage
            // 
            this.activeUsersPage.CustomizationFormText = "群 組 啟 動";
            this.activeUsersPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.userGridItem});
            this.activeUsersPage.Location = new System.Drawing.Point(0, 0);
            this.activeUsersPage.Name = "activeUsersPage";
            this.activeUsersPage.Size = new System.Drawing.Size(425, 349);
            this.activeUsersPage.Text = "群 組 啟 動";
            // 
            // userGridItem
            // 
            this.userGridItem.Control = this.userGrid;
            this.userGridItem.CustomizationFormText = "layoutControlItem2";
            this.userGridItem.Location = new System.Drawing.Point(0, 0);
            this.userGridItem.Name = "layoutControlItem2";
            this.userGridItem.Size = new System.Drawing.Size(425, 349);
            this.userGridItem.TextSize = new System.Drawing.Size(0, 0);
            this.userGridItem.TextVisible = false;
            // 
            // stoppedUsersPage
            // 
            this.stoppedUsersPage.CustomizationFormText = "帳 號 資 料";
            this.stoppedUsersPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.stoppedGridItem});
            this.stoppedUsersPage.Location = new System.Drawing.Point(0, 0);
            this.stoppedUsersPage.Name = "stoppedUsersPage";
            this.stoppedUsersPage.Size = new System.Drawing.Size(425, 349);
            this.stoppedUsersPage.Text = "帳 號 資 料";
            // 
            // stoppedGridItem
            // 
            this.stoppedGridItem.Control = this.stoppedGrid;
            this.stoppedGridItem.CustomizationFormText = "layoutControlItem3";
            this.stoppedGridItem.Location = new System.Drawing.Point(0, 0);
            this.stoppedGridItem.Name = "layoutControlItem3";
            this.stoppedGridItem.Size = new System.Drawing.Size(425, 349);
            this.stoppedGridItem.TextSize = new System.Drawing.Size(0, 0);
            this.stoppedGridItem.TextVisible = false;
            // 
            // stopButtonItem
            // 
            this.stopButtonItem.Control = this.stopButton;
            this.stopButtonItem.CustomizationFormText = "layoutControlItem7";
            this.stopButtonItem.Location = new System.Drawing.Point(224, 417);
            this.stopButtonItem.Name = "layoutControlItem7";
            this.stopButtonItem.Size = new System.Drawing.Size(225, 39);
            this.stopButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.stopButtonItem.TextVisible = false;
            // 
            // reviveButtonItem
            // 
            this.reviveButtonItem.Control = this.reviveButton;
            this.reviveButtonItem.CustomizationFormText = "layoutControlItem5";
            this.reviveButtonItem.Location = new System.Drawing.Point(0, 417);
            this.reviveButtonItem.Name = "layoutControlItem5";
            this.reviveButtonItem.Size = new System.Drawing.Size(224, 39);
            this.reviveButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.reviveButtonItem.TextVisible = false;
            // 
            // resetPasswordItem
            // 
            this.resetPasswordItem.Control = this.resetPasswordButton;
            this.resetPasswordItem.CustomizationFormText = "layoutControlItem6";
            this.resetPasswordItem.Location = new System.Drawing.Point(0, 495);
            this.resetPasswordItem.Name = "layoutControlItem6";
            this.resetPasswordItem.Size = new System.Drawing.Size(224, 48);
            this.resetPasswordItem.TextSize = new System.Drawing.Size(0, 0);
            this.resetPasswordItem.TextVisible = false;
            // 
            // UserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 563);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UserList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "使用者帳號管理";
            this.Load += new System.EventHandler(this.UserList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stoppedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerCheckItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeUsersPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedUsersPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stoppedGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviveButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetPasswordItem)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
