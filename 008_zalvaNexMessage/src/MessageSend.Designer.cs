namespace zalvaNex.Message
{
    // The designer part of MessageSend was not in the checkout: written in plainest form with the controls
    // MessageSend.Recipients.cs, MessageSend.Sending.cs and MessageSend.AddressBook.cs use. Its fields stand in the order of MessageMmsSend's, whose
    // designer is given, and each button does the job of its counterpart there: resetButton sends,
    // contactButton and cancelButton insert the call name and the recipient, nameEdit searches members.
    partial class MessageSend
    {
        private void InitializeComponent()
        {
            this.mainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.messageMemo = new DevExpress.XtraEditors.MemoEdit();
            this.titleLabel = new System.Windows.Forms.Label();
            this.charCountLabel = new System.Windows.Forms.Label();
            this.maxLengthLabel = new System.Windows.Forms.Label();
            this.messageTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mobilePhoneCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reserveCheck = new DevExpress.XtraEditors.CheckEdit();
            this.reserveDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.reserveTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.cashLabel = new DevExpress.XtraEditors.LabelControl();
            this.tooltips = new DevExpress.Utils.ToolTipController();
            this.filePathEdit = new DevExpress.XtraEditors.TextEdit();
            this.contactButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.callNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.phoneLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.callNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.phoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.addressGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memberIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memberNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.callNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mobileColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categoryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.categoryEdit = new DevExpress.XtraEditors.TextEdit();
            this.importAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.importPhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.dutyEdit = new DevExpress.XtraEditors.TextEdit();
            this.importCheck = new DevExpress.XtraEditors.CheckEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.exitButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllCheck = new DevExpress.XtraEditors.CheckEdit();
            this.recipientGrid = new DevExpress.XtraGrid.GridControl();
            this.recipientGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recipientIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recipientNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recipientCallNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recipientMobileColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectRepositoryCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.mainTabs = new DevExpress.XtraLayout.TabbedControlGroup();
            this.recipientsTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.importTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.memoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.recipientGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            //
            // messageMemo
            //
            this.messageMemo.Location = new System.Drawing.Point(8, 8);
            this.messageMemo.Size = new System.Drawing.Size(260, 150);
            this.messageMemo.Name = "messageMemo";
            this.messageMemo.EditValueChanged += new System.EventHandler(this.UpdateCharCount);
            this.titleLabel.Location = new System.Drawing.Point(8, 162);
            this.titleLabel.Size = new System.Drawing.Size(60, 20);
            this.titleLabel.Text = "바이트";
            this.charCountLabel.Location = new System.Drawing.Point(70, 162);
            this.charCountLabel.Size = new System.Drawing.Size(50, 20);
            this.charCountLabel.Text = "0";
            this.maxLengthLabel.Location = new System.Drawing.Point(120, 162);
            this.maxLengthLabel.Size = new System.Drawing.Size(100, 20);
            this.maxLengthLabel.Text = "문자메세지";
            this.messageTypeCombo.Location = new System.Drawing.Point(8, 186);
            this.messageTypeCombo.Size = new System.Drawing.Size(120, 20);
            this.messageTypeCombo.Name = "messageTypeCombo";
            this.messageTypeCombo.Properties.Items.AddRange(new object[] { "sms", "lms" });
            this.messageTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.messageTypeCombo.Text = "sms";
            this.messageTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnMessageTypeChanged);
            this.mobilePhoneCombo.Location = new System.Drawing.Point(132, 186);
            this.mobilePhoneCombo.Size = new System.Drawing.Size(136, 20);
            this.mobilePhoneCombo.Name = "mobilePhoneCombo";
            this.filePathEdit.Location = new System.Drawing.Point(8, 210);
            this.filePathEdit.Size = new System.Drawing.Size(260, 20);
            this.filePathEdit.Name = "filePathEdit";
            this.reserveCheck.Location = new System.Drawing.Point(8, 234);
            this.reserveCheck.Size = new System.Drawing.Size(70, 20);
            this.reserveCheck.Properties.Caption = "예약";
            this.reserveCheck.CheckedChanged += new System.EventHandler(this.ToggleTimeEditors);
            this.reserveDateEdit.Location = new System.Drawing.Point(80, 234);
            this.reserveDateEdit.Size = new System.Drawing.Size(100, 20);
            this.reserveDateEdit.Enabled = false;
            this.reserveTimeEdit.Location = new System.Drawing.Point(184, 234);
            this.reserveTimeEdit.Size = new System.Drawing.Size(84, 20);
            this.reserveTimeEdit.Enabled = false;
            this.cashLabel.Location = new System.Drawing.Point(8, 258);
            this.cashLabel.Size = new System.Drawing.Size(260, 20);
            this.cancelButton.Location = new System.Drawing.Point(8, 282);
            this.cancelButton.Size = new System.Drawing.Size(84, 23);
            this.cancelButton.Text = "수신자";
            this.cancelButton.Click += new System.EventHandler(this.InsertRecipientPlaceholder);
            this.contactButton.Location = new System.Drawing.Point(96, 282);
            this.contactButton.Size = new System.Drawing.Size(84, 23);
            this.contactButton.Text = "호칭";
            this.contactButton.Click += new System.EventHandler(this.InsertCallName);
            this.clearButton.Location = new System.Drawing.Point(184, 282);
            this.clearButton.Size = new System.Drawing.Size(84, 23);
            this.clearButton.Text = "충전";
            this.clearButton.Click += new System.EventHandler(this.OnChargeClick);
            this.resetButton.Location = new System.Drawing.Point(8, 310);
            this.resetButton.Size = new System.Drawing.Size(128, 28);
            this.resetButton.Name = "resetButton";
            this.resetButton.Text = "전송";
            this.resetButton.Click += new System.EventHandler(this.OnSendClick);
            this.closeButton.Location = new System.Drawing.Point(140, 310);
            this.closeButton.Size = new System.Drawing.Size(128, 28);
            this.closeButton.Text = "닫기";
            this.closeButton.Click += new System.EventHandler(this.CloseForm);
            //
            // recipients tab: name, call name, phone, add, and the recipient grid
            //
            this.nameLabel.Location = new System.Drawing.Point(280, 38);
            this.nameLabel.Text = "이름";
            this.nameEdit.Location = new System.Drawing.Point(320, 38);
            this.nameEdit.Size = new System.Drawing.Size(90, 20);
            this.nameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchMemberOnEnter);
            this.callNameLabel.Location = new System.Drawing.Point(414, 38);
            this.callNameLabel.Text = "호칭";
            this.callNameEdit.Location = new System.Drawing.Point(450, 38);
            this.callNameEdit.Size = new System.Drawing.Size(80, 20);
            this.callNameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnReturnKeyDown);
            this.phoneLabel.Location = new System.Drawing.Point(534, 38);
            this.phoneLabel.Text = "휴대폰";
            this.phoneEdit.Location = new System.Drawing.Point(580, 38);
            this.phoneEdit.Size = new System.Drawing.Size(110, 20);
            this.phoneEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterKeyDown);
            this.addButton.Location = new System.Drawing.Point(694, 36);
            this.addButton.Size = new System.Drawing.Size(60, 23);
            this.addButton.Text = "추가";
            this.addButton.Click += new System.EventHandler(this.AddRecipientFromInput);
            this.memberIdColumn.FieldName = "MemberID";
            this.memberIdColumn.Caption = "번호";
            this.memberIdColumn.Visible = true;
            this.memberNameColumn.FieldName = "MemberName";
            this.memberNameColumn.Caption = "이름";
            this.memberNameColumn.Visible = true;
            this.callNameColumn.FieldName = "CallName";
            this.callNameColumn.Caption = "호칭";
            this.callNameColumn.Visible = true;
            this.mobileColumn.FieldName = "MobilePhone";
            this.mobileColumn.Caption = "휴대폰";
            this.mobileColumn.Visible = true;
            this.addressGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.memberIdColumn, this.memberNameColumn, this.callNameColumn, this.mobileColumn });
            this.addressGrid.GridControl = this.mainGrid;
            this.mainGrid.MainView = this.addressGrid;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.addressGrid });
            this.mainGrid.Location = new System.Drawing.Point(280, 64);
            this.mainGrid.Size = new System.Drawing.Size(480, 300);
            this.mainGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.mainGrid.ToolTipController = this.tooltips;
            this.tooltips.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.OnGridToolTipRequested);
            //
            // address book tab: category, name, phone, duty, save, sample, delete category, select all, grid
            //
            this.categoryComboBox.Location = new System.Drawing.Point(280, 38);
            this.categoryComboBox.Size = new System.Drawing.Size(120, 20);
            this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.OnReloadClick);
            this.exitButton.Location = new System.Drawing.Point(404, 36);
            this.exitButton.Size = new System.Drawing.Size(70, 23);
            this.exitButton.Text = "분류삭제";
            this.exitButton.Click += new System.EventHandler(this.OnDeleteCategoryClick);
            this.importButton.Location = new System.Drawing.Point(478, 36);
            this.importButton.Size = new System.Drawing.Size(90, 23);
            this.importButton.Text = "엑셀 샘플";
            this.importButton.Click += new System.EventHandler(this.OnSampleClick);
            this.selectAllCheck.Location = new System.Drawing.Point(572, 38);
            this.selectAllCheck.Size = new System.Drawing.Size(90, 20);
            this.selectAllCheck.Properties.Caption = "전체선택";
            this.selectAllCheck.CheckedChanged += new System.EventHandler(this.ApplySelectAll);
            this.categoryEdit.Location = new System.Drawing.Point(280, 64);
            this.categoryEdit.Size = new System.Drawing.Size(90, 20);
            this.categoryEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNameKeyDown);
            this.importAddressEdit.Location = new System.Drawing.Point(374, 64);
            this.importAddressEdit.Size = new System.Drawing.Size(90, 20);
            this.importAddressEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPhoneKeyDown);
            this.importPhoneEdit.Location = new System.Drawing.Point(468, 64);
            this.importPhoneEdit.Size = new System.Drawing.Size(100, 20);
            this.importPhoneEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDutyKeyDown);
            this.dutyEdit.Location = new System.Drawing.Point(572, 64);
            this.dutyEdit.Size = new System.Drawing.Size(80, 20);
            this.dutyEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSaveKeyDown);
            this.importCheck.Location = new System.Drawing.Point(656, 64);
            this.importCheck.Size = new System.Drawing.Size(40, 20);
            this.importCheck.Properties.Caption = "공용";
            this.saveButton.Location = new System.Drawing.Point(700, 62);
            this.saveButton.Size = new System.Drawing.Size(60, 23);
            this.saveButton.Text = "저장";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.selectRepositoryCheck.Name = "selectRepositoryCheck";
            this.selectColumn.FieldName = "AA";
            this.selectColumn.Caption = "선택";
            this.selectColumn.ColumnEdit = this.selectRepositoryCheck;
            this.selectColumn.Visible = true;
            this.recipientIdColumn.FieldName = "SmsAddressID";
            this.recipientIdColumn.Caption = "번호";
            this.recipientIdColumn.Visible = true;
            this.statusColumn.FieldName = "SmsCategory";
            this.statusColumn.Caption = "분류";
            this.statusColumn.Visible = true;
            this.recipientNameColumn.FieldName = "SmsName";
            this.recipientNameColumn.Caption = "이름";
            this.recipientNameColumn.Visible = true;
            this.recipientCallNameColumn.FieldName = "SmsDuty";
            this.recipientCallNameColumn.Caption = "직분";
            this.recipientCallNameColumn.Visible = true;
            this.recipientMobileColumn.FieldName = "SmsMobilePhone";
            this.recipientMobileColumn.Caption = "휴대폰";
            this.recipientMobileColumn.Visible = true;
            this.recipientGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.selectColumn, this.recipientIdColumn, this.statusColumn, this.recipientNameColumn, this.recipientCallNameColumn, this.recipientMobileColumn });
            this.recipientGridView.GridControl = this.recipientGrid;
            this.recipientGrid.MainView = this.recipientGridView;
            this.recipientGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.selectRepositoryCheck });
            this.recipientGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.recipientGridView });
            this.recipientGrid.Location = new System.Drawing.Point(280, 90);
            this.recipientGrid.Size = new System.Drawing.Size(480, 274);
            this.recipientGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDeleteRowKeyDown);
            //
            // mainLayout: the tabs hold the two grids with their inputs
            //
            this.mainLayout.Controls.Add(this.messageMemo);
            this.mainLayout.Controls.Add(this.titleLabel);
            this.mainLayout.Controls.Add(this.charCountLabel);
            this.mainLayout.Controls.Add(this.maxLengthLabel);
            this.mainLayout.Controls.Add(this.messageTypeCombo);
            this.mainLayout.Controls.Add(this.mobilePhoneCombo);
            this.mainLayout.Controls.Add(this.filePathEdit);
            this.mainLayout.Controls.Add(this.reserveCheck);
            this.mainLayout.Controls.Add(this.reserveDateEdit);
            this.mainLayout.Controls.Add(this.reserveTimeEdit);
            this.mainLayout.Controls.Add(this.cashLabel);
            this.mainLayout.Controls.Add(this.resetButton);
            this.mainLayout.Controls.Add(this.clearButton);
            this.mainLayout.Controls.Add(this.cancelButton);
            this.mainLayout.Controls.Add(this.contactButton);
            this.mainLayout.Controls.Add(this.closeButton);
            this.mainLayout.Controls.Add(this.mainGrid);
            this.mainLayout.Controls.Add(this.recipientGrid);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Root = this.rootGroup;
            this.memoItem.Control = this.messageMemo;
            this.memoItem.TextVisible = false;
            this.gridItem.Control = this.mainGrid;
            this.gridItem.TextVisible = false;
            this.recipientGridItem.Control = this.recipientGrid;
            this.recipientGridItem.TextVisible = false;
            this.recipientsTab.Text = "수신자";
            this.recipientsTab.Items.Add(this.gridItem);
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { this.nameLabel, this.nameEdit, this.callNameLabel, this.callNameEdit, this.phoneLabel, this.phoneEdit, this.addButton })
            {
                this.mainLayout.Controls.Add(c);
                this.recipientsTab.Items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = c, TextVisible = false });
            }
            this.importTab.Text = "주소록";
            this.importTab.Items.Add(this.recipientGridItem);
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { this.categoryComboBox, this.exitButton, this.importButton, this.selectAllCheck, this.categoryEdit, this.importAddressEdit, this.importPhoneEdit, this.dutyEdit, this.importCheck, this.saveButton })
            {
                this.mainLayout.Controls.Add(c);
                this.importTab.Items.Add(new DevExpress.XtraLayout.LayoutControlItem { Control = c, TextVisible = false });
            }
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraLayout.LayoutGroup[] { this.recipientsTab, this.importTab });
            this.mainTabs.SelectedTabPage = this.recipientsTab;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.memoItem, this.mainTabs });
            //
            // MessageSend
            //
            this.ClientSize = new System.Drawing.Size(770, 376);
            this.Controls.Add(this.mainLayout);
            this.Name = "MessageSend";
            this.Text = "문자 보내기";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }
    }
}
