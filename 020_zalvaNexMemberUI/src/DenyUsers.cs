/*
 * Manages a per-role list of denied users: a role combo chooses the role, a popup grid picks a
 * user, Add creates an entry and Remove deletes the focused one. The role's text is the key
 * everywhere, and after each change LoadData reloads the list for that role. The field
 * gridView2FocusRow carries the user picked in the popup to the Add button and to the next popup
 * opening. Handlers catch exceptions and show them in a message box instead of throwing.
 */
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace zalvaNex.Member.UI
{
    public partial class DenyUsers : DevExpress.XtraEditors.XtraForm
    {
        private DataSet dsMain;
        private DataSet dsView;
        private SimpleButton btnExit;
        private ComboBoxEdit cmbRole;
        private LabelControl labelControl1;
        private SimpleButton button1;
        private SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colPopupUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colPopupLoginName;
        private DevExpress.XtraGrid.Columns.GridColumn colPopupUserFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colPopupEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colPopupPhone;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private NotePanel panStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private ClientUserManagerDoc cmDoc = new ClientUserManagerDoc();
        /// <summary>
        /// Shared by Add and Remove: Add sets CommandName and DenyUserID before Create, and Remove
        /// fills it from a list row via Row2Doc before Delete.
        /// </summary>
        private DenyUsersDoc wiDoc = new DenyUsersDoc();
        /// <summary>
        /// Handle of the popup row the user last clicked; -1 until the first click, which makes Add
        /// refuse to run.
        /// </summary>
        private int gridView2FocusRow = -1;
        #region IContainer Support
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Replaces the designer's combo items with a list that also holds "Report" as the third
        /// entry, so index 0 is "HR".
        /// </summary>
        public DenyUsers()
        {
            this.InitializeComponent();
            this.cmbRole.Properties.Items.Clear();
            this.cmbRole.Text = "";
            int index = this.cmbRole.Properties.Items.Add("HR");
            index = this.cmbRole.Properties.Items.Add("Finance");
            index = this.cmbRole.Properties.Items.Add("Report");
            index = this.cmbRole.Properties.Items.Add("Bible Fellowship");
            index = this.cmbRole.Properties.Items.Add("Rescucers");
            index = this.cmbRole.Properties.Items.Add("Stewards");
        }

        /// <summary>
        /// Refocuses and selects the remembered row, so reopening the popup shows the last pick.
        /// </summary>
        private void popupContainerEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                int rowHandle = this.gridView2FocusRow;
                this.gridView2.FocusedRowHandle = rowHandle;
                this.gridView2.SelectRow(rowHandle);
            }
            catch (Exception exception)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the editor text as full name plus login in brackets, e.g. "Ann Lee" and "alee"
        /// give "Ann Lee[alee]".
        /// </summary>
        private void popupContainerEdit1_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            try
            {
                e.Value = this.gridView2.GetFocusedDataRow()["UserFullName"] + "[" + this.gridView2.GetFocusedDataRow()["LoginName"] + "]";
            }
            catch (Exception exception)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The login, not the full name, is stored as DenyUserID, paired with the current role
        /// text; the list is reloaded so the new entry appears.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gridView2FocusRow < 0)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("No selected ", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    string userID = this.gridView2.GetDataRow(this.gridView2FocusRow)["LoginName"].ToString();
                    string fullName = this.gridView2.GetDataRow(this.gridView2FocusRow)["UserFullName"].ToString();
                    this.wiDoc.CommandName = this.cmbRole.Text;
                    this.wiDoc.DenyUserID = userID;
                    wiDoc.Create();
                    this.LoadData(this.cmbRole.Text);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Does nothing when no data row is focused (negative handle); Row2Doc must run before
        /// Delete so the document names the row to remove.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gridView1.FocusedRowHandle >= 0)
                {
                    this.wiDoc.Row2Doc(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle));
                    this.wiDoc.Delete();
                    this.LoadData(this.cmbRole.Text);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Records the clicked row for Add and QueryPopUp, then closes the popup.
        /// </summary>
        private void gridView2_Click(object sender, System.EventArgs e)
        {
            this.gridView2FocusRow = this.gridView2.FocusedRowHandle;
            this.popupContainerEdit1.ClosePopup();
        }

        /// <summary>
        /// Users must be loaded first; setting index 0 changes the combo value from empty, which
        /// raises EditValueChanged and loads the "HR" list.
        /// </summary>
        private void DenyUsers_Load(object sender, System.EventArgs e)
        {
            this.LoadUsers();
            this.cmbRole.SelectedIndex = 0;
        }

        /// <summary>
        /// Every role change reloads the list for the new role's text.
        /// </summary>
        private void cmbRole_EditValueChanged(object sender, System.EventArgs e)
        {
            this.LoadData(this.cmbRole.Text);
        }

        /// <summary>
        /// Closing comes from the button's DialogResult of Cancel, not from this handler.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Designer layout; the combo items set here are replaced in the constructor, and the popup
        /// grid is read-only with UserID, Email and Phone columns hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExit = new SimpleButton();
            this.cmbRole = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.button1 = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.labelControl2 = new LabelControl();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPopupUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPopupLoginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPopupUserFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPopupEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPopupPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit1 = new PopupContainerEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panStatus = new NotePanel();
            this.cmbRole.Properties.BeginInit();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            this.repositoryItemCheckEdit1.BeginInit();
            this.popupContainerControl1.BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.gridControl2.BeginInit();
            this.gridView2.BeginInit();
            this.popupContainerEdit1.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(680, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(104, 32);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "&Close";
            this.btnExit.Click += new System.EventHandler(btnExit_Click);
            this.cmbRole.Location = new System.Drawing.Point(56, 8);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.cmbRole.Properties.Items.AddRange(new object[]
            {
                "HR",
                "Finance",
                "Bible Fellowship",
                "Rescucers",
                "Stewards"
            });
            this.cmbRole.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbRole.Size = new System.Drawing.Size(128, 22);
            this.cmbRole.TabIndex = 33;
            this.cmbRole.EditValueChanged += new System.EventHandler(cmbRole_EditValueChanged);
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 14);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Role";
            this.button1.Location = new System.Drawing.Point(416, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Remove";
            this.button1.Click += new System.EventHandler(button1_Click);
            this.btnAdd.Location = new System.Drawing.Point(544, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(128, 32);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add To";
            this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "{0}/{1}";
            this.gridControl1.Location = new System.Drawing.Point(5, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemCheckEdit1
            });
            this.gridControl1.Size = new System.Drawing.Size(777, 260);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridView1
            });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colLoginName,
                this.colUserFullName,
                this.colUserName,
                this.colCreateDate
            });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLoginName, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            this.colLoginName.Caption = "Login";
            this.colLoginName.FieldName = "LoginName";
            this.colLoginName.Name = "colLoginNameMx0024Column3";
            this.colLoginName.OptionsColumn.AllowEdit = false;
            this.colLoginName.OptionsColumn.ReadOnly = true;
            this.colLoginName.SummaryItem.DisplayFormat = "Total records={0}";
            this.colLoginName.SummaryItem.FieldName = "LoginName";
            this.colLoginName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colLoginName.Visible = true;
            this.colLoginName.VisibleIndex = 0;
            this.colLoginName.Width = 240;
            this.colUserFullName.Caption = "User FullName";
            this.colUserFullName.FieldName = "UserFullName";
            this.colUserFullName.Name = "colUserFullNameMx0024Column3";
            this.colUserFullName.OptionsColumn.AllowEdit = false;
            this.colUserFullName.OptionsColumn.ReadOnly = true;
            this.colUserFullName.Visible = true;
            this.colUserFullName.VisibleIndex = 1;
            this.colUserFullName.Width = 180;
            this.colUserName.Caption = "Role";
            this.colUserName.FieldName = "CommandName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colCreateDate.Caption = "Create date";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 3;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.labelControl2.Location = new System.Drawing.Point(160, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "User";
            this.popupContainerControl1.Controls.Add(this.gridControl2);
            this.popupContainerControl1.Location = new System.Drawing.Point(168, 272);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(120, 176);
            this.popupContainerControl1.TabIndex = 36;
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(120, 176);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridView2
            });
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colPopupUserID,
                this.colPopupLoginName,
                this.colPopupUserFullName,
                this.colPopupEmail,
                this.colPopupPhone
            });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPopupLoginName, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            this.gridView2.Click += new System.EventHandler(gridView2_Click);
            this.colPopupUserID.Caption = "User ID";
            this.colPopupUserID.FieldName = "UserID";
            this.colPopupUserID.Name = "colPopupUserID";
            this.colPopupUserID.Width = 60;
            this.colPopupLoginName.Caption = "Login";
            this.colPopupLoginName.FieldName = "LoginName";
            this.colPopupLoginName.Name = "colLoginNameMx0024Column2";
            this.colPopupLoginName.Visible = true;
            this.colPopupLoginName.VisibleIndex = 0;
            this.colPopupLoginName.Width = 90;
            this.colPopupUserFullName.Caption = "User FullName";
            this.colPopupUserFullName.FieldName = "UserFullName";
            this.colPopupUserFullName.Name = "colPopupUserFullName";
            this.colPopupUserFullName.Visible = true;
            this.colPopupUserFullName.VisibleIndex = 1;
            this.colPopupUserFullName.Width = 120;
            this.colPopupEmail.Caption = "Email";
            this.colPopupEmail.FieldName = "Email";
            this.colPopupEmail.Name = "colPopupEmail";
            this.colPopupEmail.Width = 120;
            this.colPopupPhone.Caption = "Phone";
            this.colPopupPhone.FieldName = "Phone";
            this.colPopupPhone.Name = "colPopupPhone";
            this.colPopupPhone.Width = 100;
            this.popupContainerEdit1.Location = new System.Drawing.Point(192, 8);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.popupContainerEdit1.Properties.NullText = "No selected ";
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Size = new System.Drawing.Size(216, 26);
            this.popupContainerEdit1.TabIndex = 37;
            this.popupContainerEdit1.QueryResultValue += new QueryResultValueEventHandler(popupContainerEdit1_QueryResultValue);
            this.popupContainerEdit1.QueryPopUp += new System.ComponentModel.CancelEventHandler(popupContainerEdit1_QueryPopUp);
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 40);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(787, 288);
            this.groupControl1.TabIndex = 38;
            this.groupControl1.Text = "List";
            this.panStatus.Dock = DockStyle.Bottom;
            this.panStatus.Font = new System.Drawing.Font("Tahoma", 9f);
            this.panStatus.ForeColor = System.Drawing.Color.Black;
            this.panStatus.ImageIndex = 11;
            this.panStatus.Location = new System.Drawing.Point(0, 335);
            this.panStatus.MaxRows = 4;
            this.panStatus.Name = "panStatus";
            this.panStatus.Size = new System.Drawing.Size(805, 22);
            this.panStatus.TabIndex = 39;
            this.panStatus.TabStop = false;
            this.panStatus.Text = "DenyUsers";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(805, 357);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.popupContainerEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.panStatus);
            this.Controls.Add(this.cmbRole);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "DenyUsers";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DenyUsers";
            this.Load += new System.EventHandler(DenyUsers_Load);
            this.cmbRole.Properties.EndInit();
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            this.repositoryItemCheckEdit1.EndInit();
            this.popupContainerControl1.EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.gridControl2.EndInit();
            this.gridView2.EndInit();
            this.popupContainerEdit1.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
