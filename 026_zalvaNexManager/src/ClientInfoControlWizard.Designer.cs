namespace zalvaNex.Manager {
    partial class ClientInfoControlWizard {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientInfoControlWizard));
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.CertCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.CancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.CertTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.DetailsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ValidateButton = new DevExpress.XtraEditors.SimpleButton();
            this.CertTypeGroup = new DevExpress.XtraEditors.RadioGroup();
            this.CertPartEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.CertPartLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.CertPartEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.CertPartLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.CertPartEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.CertPartLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.CertPartEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.CertPartLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.ClearButton = new DevExpress.XtraEditors.SimpleButton();
            this.ClientComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LoginNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.BrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.PasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConfirmPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.ClientNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContactNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrgNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.PhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmailEdit = new DevExpress.XtraEditors.TextEdit();
            this.AddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.CityEdit = new DevExpress.XtraEditors.TextEdit();
            this.ZipEdit = new DevExpress.XtraEditors.TextEdit();
            this.RegionEdit = new DevExpress.XtraEditors.TextEdit();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.NameEdit = new DevExpress.XtraEditors.TextEdit();
            this.RootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CertGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrgNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SaveItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ConfirmItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ClientNoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ContactNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LoginNameLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FooterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AccountGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RegionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SaveButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AddressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.NameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ClientComboItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ClearButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ClearSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CertTypeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CertCodeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FooterSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            this.DetailsGroupItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ButtonImages = new DevExpress.Utils.ImageCollection(this.Components);
            this.CertFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.CertFileItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BrowseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CertDetailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConfirmPasswordItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasswordItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LoginNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ResetItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CertCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGroupControl)).BeginInit();
            this.DetailsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CertTypeGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmPasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginNameLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientComboItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertTypeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertCodeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGroupItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertFileItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertDetailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmPasswordItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResetItem)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.BackColor = System.Drawing.SystemColors.Window;
            this.MainLayoutControl.Controls.Add(this.CertCodeEdit);
            this.MainLayoutControl.Controls.Add(this.CancelButton);
            this.MainLayoutControl.Controls.Add(this.CertTypeLabel);
            this.MainLayoutControl.Controls.Add(this.DetailsGroupControl);
            this.MainLayoutControl.Controls.Add(this.ClearButton);
            this.MainLayoutControl.Controls.Add(this.ClientComboBox);
            this.MainLayoutControl.Controls.Add(this.LoginNameEdit);
            this.MainLayoutControl.Controls.Add(this.BrowseButton);
            this.MainLayoutControl.Controls.Add(this.PasswordEdit);
            this.MainLayoutControl.Controls.Add(this.ConfirmPasswordEdit);
            this.MainLayoutControl.Controls.Add(this.ClientNoEdit);
            this.MainLayoutControl.Controls.Add(this.ContactNameEdit);
            this.MainLayoutControl.Controls.Add(this.OrgNameEdit);
            this.MainLayoutControl.Controls.Add(this.PhoneEdit);
            this.MainLayoutControl.Controls.Add(this.EmailEdit);
            this.MainLayoutControl.Controls.Add(this.AddressEdit);
            this.MainLayoutControl.Controls.Add(this.CityEdit);
            this.MainLayoutControl.Controls.Add(this.ZipEdit);
            this.MainLayoutControl.Controls.Add(this.RegionEdit);
            this.MainLayoutControl.Controls.Add(this.SaveButton);
            this.MainLayoutControl.Controls.Add(this.NameEdit);
            this.MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutControl.Name = "layoutControl1";
            this.MainLayoutControl.Root = this.RootGroup;
            this.MainLayoutControl.Size = new System.Drawing.Size(700, 460);
            this.MainLayoutControl.TabIndex = 0;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // CertCodeEdit
            // 
            this.CertCodeEdit.Location = new System.Drawing.Point(145, 10);
            this.CertCodeEdit.Name = "txtChurchName";
            this.CertCodeEdit.Properties.ReadOnly = true;
            this.CertCodeEdit.Size = new System.Drawing.Size(545, 20);
            this.CertCodeEdit.StyleController = this.MainLayoutControl;
            this.CertCodeEdit.TabIndex = 62;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(8, 430);
            this.CancelButton.Name = "btnCancel";
            this.CancelButton.Size = new System.Drawing.Size(75, 22);
            this.CancelButton.StyleController = this.MainLayoutControl;
            this.CancelButton.TabIndex = 66;
            this.CancelButton.Text = "上一步";
            this.CancelButton.Click += new System.EventHandler(this.OnClientCodeSearchClick);
            // 
            // CertTypeLabel
            // 
            this.CertTypeLabel.Location = new System.Drawing.Point(217, 312);
            this.CertTypeLabel.Name = "lbRole";
            this.CertTypeLabel.Size = new System.Drawing.Size(144, 14);
            this.CertTypeLabel.StyleController = this.MainLayoutControl;
            this.CertTypeLabel.TabIndex = 71;
            this.CertTypeLabel.Text = "(子角色权界长度不能超过5位)";
            // 
            // DetailsGroupControl
            // 
            this.DetailsGroupControl.Controls.Add(this.ValidateButton);
            this.DetailsGroupControl.Controls.Add(this.CertTypeGroup);
            this.DetailsGroupControl.Controls.Add(this.CertPartEdit4);
            this.DetailsGroupControl.Controls.Add(this.CertPartLabel1);
            this.DetailsGroupControl.Controls.Add(this.CertPartEdit2);
            this.DetailsGroupControl.Controls.Add(this.CertPartLabel2);
            this.DetailsGroupControl.Controls.Add(this.CertPartEdit3);
            this.DetailsGroupControl.Controls.Add(this.CertPartLabel3);
            this.DetailsGroupControl.Controls.Add(this.CertPartEdit1);
            this.DetailsGroupControl.Controls.Add(this.CertPartLabel4);
            this.DetailsGroupControl.Location = new System.Drawing.Point(7, 36);
            this.DetailsGroupControl.Name = "gbOperator";
            this.DetailsGroupControl.Size = new System.Drawing.Size(685, 389);
            this.DetailsGroupControl.TabIndex = 61;
            this.DetailsGroupControl.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintArea);
            // 
            // ValidateButton
            // 
            this.ValidateButton.Location = new System.Drawing.Point(435, 337);
            this.ValidateButton.Name = "btnDeleteRole";
            this.ValidateButton.Size = new System.Drawing.Size(95, 22);
            this.ValidateButton.TabIndex = 80;
            this.ValidateButton.Text = "添加为组角色";
            this.ValidateButton.Click += new System.EventHandler(this.LaunchSelectedTarget);
            // 
            // CertTypeGroup
            // 
            this.CertTypeGroup.EditValue = "系统角色";
            this.CertTypeGroup.Location = new System.Drawing.Point(145, 309);
            this.CertTypeGroup.Name = "rgUseRole";
            this.CertTypeGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CustomRole", "组角色"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("系统角色", "系统角色")});
            this.CertTypeGroup.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.CertTypeGroup.Size = new System.Drawing.Size(500, 20);
            this.CertTypeGroup.TabIndex = 78;
            this.CertTypeGroup.Visible = false;
            this.CertTypeGroup.SelectedIndexChanged += new System.EventHandler(this.UpdateReadOnlyState);
            // 
            // CertPartEdit4
            // 
            this.CertPartEdit4.Location = new System.Drawing.Point(145, 106);
            this.CertPartEdit4.Name = "tdLoginName";
            this.CertPartEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CertPartEdit4.Properties.Appearance.Options.UseFont = true;
            this.CertPartEdit4.Properties.MaxLength = 10;
            this.CertPartEdit4.Properties.ReadOnly = true;
            this.CertPartEdit4.Size = new System.Drawing.Size(500, 20);
            this.CertPartEdit4.TabIndex = 76;
            // 
            // CertPartLabel1
            // 
            this.CertPartLabel1.Location = new System.Drawing.Point(43, 109);
            this.CertPartLabel1.Name = "labLoginName";
            this.CertPartLabel1.Size = new System.Drawing.Size(94, 14);
            this.CertPartLabel1.TabIndex = 75;
            this.CertPartLabel1.Text = "操作员账号：";
            // 
            // CertPartEdit2
            // 
            this.CertPartEdit2.Location = new System.Drawing.Point(145, 335);
            this.CertPartEdit2.Name = "txt1_subName";
            this.CertPartEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CertPartEdit2.Properties.Appearance.Options.UseFont = true;
            this.CertPartEdit2.Properties.MaxLength = 5;
            this.CertPartEdit2.Properties.ReadOnly = true;
            this.CertPartEdit2.Size = new System.Drawing.Size(216, 20);
            this.CertPartEdit2.TabIndex = 72;
            // 
            // CertPartLabel2
            // 
            this.CertPartLabel2.Location = new System.Drawing.Point(54, 338);
            this.CertPartLabel2.Name = "lbchName1";
            this.CertPartLabel2.Size = new System.Drawing.Size(83, 14);
            this.CertPartLabel2.TabIndex = 70;
            this.CertPartLabel2.Text = "操作员账号：";
            // 
            // CertPartEdit3
            // 
            this.CertPartEdit3.Location = new System.Drawing.Point(145, 183);
            this.CertPartEdit3.Name = "txtperson_name";
            this.CertPartEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CertPartEdit3.Properties.Appearance.Options.UseFont = true;
            this.CertPartEdit3.Properties.MaxLength = 30;
            this.CertPartEdit3.Properties.ReadOnly = true;
            this.CertPartEdit3.Size = new System.Drawing.Size(500, 20);
            this.CertPartEdit3.TabIndex = 68;
            // 
            // CertPartLabel3
            // 
            this.CertPartLabel3.Location = new System.Drawing.Point(92, 188);
            this.CertPartLabel3.Name = "lbName";
            this.CertPartLabel3.Size = new System.Drawing.Size(45, 14);
            this.CertPartLabel3.TabIndex = 67;
            this.CertPartLabel3.Text = "操作员账号：";
            // 
            // CertPartEdit1
            // 
            this.CertPartEdit1.EditValue = "";
            this.CertPartEdit1.Location = new System.Drawing.Point(145, 55);
            this.CertPartEdit1.Name = "txtoperatorpassword";
            this.CertPartEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CertPartEdit1.Properties.Appearance.Options.UseFont = true;
            this.CertPartEdit1.Properties.MaxLength = 10;
            this.CertPartEdit1.Properties.ReadOnly = true;
            this.CertPartEdit1.Size = new System.Drawing.Size(500, 20);
            this.CertPartEdit1.TabIndex = 53;
            // 
            // CertPartLabel4
            // 
            this.CertPartLabel4.Location = new System.Drawing.Point(43, 58);
            this.CertPartLabel4.Name = "labelControl1";
            this.CertPartLabel4.Size = new System.Drawing.Size(94, 14);
            this.CertPartLabel4.TabIndex = 69;
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(365, 337);
            this.ClearButton.Name = "btnCleanRole";
            this.ClearButton.Size = new System.Drawing.Size(65, 22);
            this.ClearButton.StyleController = this.MainLayoutControl;
            this.ClearButton.TabIndex = 73;
            this.ClearButton.Text = "清除";
            this.ClearButton.Click += new System.EventHandler(this.OnZipSearchClick);
            this.ClearButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAddressKeyUp);
            // 
            // ClientComboBox
            // 
            this.ClientComboBox.EditValue = "堂会";
            this.ClientComboBox.Location = new System.Drawing.Point(371, 157);
            this.ClientComboBox.Name = "cobbrowsemode";
            this.ClientComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientComboBox.Properties.Items.AddRange(new object[] {
            "堂会",
            "小组会",
            "同工会",
            "同工会上级团队",
            "同类型团队",
            "所有团队",
            "自定义堂会下团队"});
            this.ClientComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ClientComboBox.Size = new System.Drawing.Size(274, 20);
            this.ClientComboBox.StyleController = this.MainLayoutControl;
            this.ClientComboBox.TabIndex = 52;
            this.ClientComboBox.EditValueChanged += new System.EventHandler(this.OnDenominationChanged);
            // 
            // LoginNameEdit
            // 
            this.LoginNameEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.LoginNameEdit.Location = new System.Drawing.Point(145, 235);
            this.LoginNameEdit.Name = "txtjoinordertb";
            this.LoginNameEdit.Size = new System.Drawing.Size(500, 20);
            this.LoginNameEdit.StyleController = this.MainLayoutControl;
            this.LoginNameEdit.TabIndex = 55;
            this.LoginNameEdit.EditValueChanged += new System.EventHandler(this.OnUserIdChanged2);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(649, 183);
            this.BrowseButton.Name = "btnBrowseAdd";
            this.BrowseButton.Size = new System.Drawing.Size(30, 20);
            this.BrowseButton.StyleController = this.MainLayoutControl;
            this.BrowseButton.TabIndex = 65;
            this.BrowseButton.Text = "...";
            this.BrowseButton.Click += new System.EventHandler(this.OnUserIdValidating);
            // 
            // PasswordEdit
            // 
            this.PasswordEdit.Location = new System.Drawing.Point(145, 80);
            this.PasswordEdit.Name = "PasswordEdit";
            this.PasswordEdit.Properties.PasswordChar = '*';
            this.PasswordEdit.Size = new System.Drawing.Size(500, 20);
            this.PasswordEdit.StyleController = this.MainLayoutControl;
            this.PasswordEdit.TabIndex = 54;
            this.PasswordEdit.EditValueChanged += new System.EventHandler(this.OnUserPasswordChanged);
            // 
            // ConfirmPasswordEdit
            // 
            this.ConfirmPasswordEdit.Location = new System.Drawing.Point(145, 106);
            this.ConfirmPasswordEdit.Name = "ConfirmPasswordEdit";
            this.ConfirmPasswordEdit.Properties.PasswordChar = '*';
            this.ConfirmPasswordEdit.Size = new System.Drawing.Size(500, 20);
            this.ConfirmPasswordEdit.StyleController = this.MainLayoutControl;
            this.ConfirmPasswordEdit.TabIndex = 56;
            this.ConfirmPasswordEdit.EditValueChanged += new System.EventHandler(this.OnUserPasswordEntered);
            // 
            // ClientNoEdit
            // 
            this.ClientNoEdit.Location = new System.Drawing.Point(145, 132);
            this.ClientNoEdit.Name = "ClientNoEdit";
            this.ClientNoEdit.Size = new System.Drawing.Size(500, 20);
            this.ClientNoEdit.StyleController = this.MainLayoutControl;
            this.ClientNoEdit.TabIndex = 57;
            this.ClientNoEdit.EditValueChanged += new System.EventHandler(this.OnUserNameChanged2);
            // 
            // ContactNameEdit
            // 
            this.ContactNameEdit.Location = new System.Drawing.Point(145, 158);
            this.ContactNameEdit.Name = "ContactNameEdit";
            this.ContactNameEdit.Size = new System.Drawing.Size(500, 20);
            this.ContactNameEdit.StyleController = this.MainLayoutControl;
            this.ContactNameEdit.TabIndex = 58;
            this.ContactNameEdit.EditValueChanged += new System.EventHandler(this.OnMobilePhoneChanged2);
            // 
            // OrgNameEdit
            // 
            this.OrgNameEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.OrgNameEdit.Location = new System.Drawing.Point(145, 184);
            this.OrgNameEdit.Name = "OrgNameEdit";
            this.OrgNameEdit.Size = new System.Drawing.Size(500, 20);
            this.OrgNameEdit.StyleController = this.MainLayoutControl;
            this.OrgNameEdit.TabIndex = 59;
            this.OrgNameEdit.EditValueChanged += new System.EventHandler(this.OnEmailChanged);
            // 
            // PhoneEdit
            // 
            this.PhoneEdit.Location = new System.Drawing.Point(145, 210);
            this.PhoneEdit.Name = "PhoneEdit";
            this.PhoneEdit.Size = new System.Drawing.Size(500, 20);
            this.PhoneEdit.StyleController = this.MainLayoutControl;
            this.PhoneEdit.TabIndex = 60;
            this.PhoneEdit.EditValueChanged += new System.EventHandler(this.OnBunjiChanged2);
            // 
            // EmailEdit
            // 
            this.EmailEdit.Location = new System.Drawing.Point(145, 262);
            this.EmailEdit.Name = "EmailEdit";
            this.EmailEdit.Size = new System.Drawing.Size(500, 20);
            this.EmailEdit.StyleController = this.MainLayoutControl;
            this.EmailEdit.TabIndex = 63;
            this.EmailEdit.EditValueChanged += new System.EventHandler(this.OnDongChanged2);
            // 
            // AddressEdit
            // 
            this.AddressEdit.Location = new System.Drawing.Point(145, 288);
            this.AddressEdit.Name = "AddressEdit";
            this.AddressEdit.Size = new System.Drawing.Size(500, 20);
            this.AddressEdit.StyleController = this.MainLayoutControl;
            this.AddressEdit.TabIndex = 64;
            this.AddressEdit.EditValueChanged += new System.EventHandler(this.OnZipCodeChanged);
            this.AddressEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAddressKeyDown);
            this.AddressEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnZipKeyDown);
            // 
            // CityEdit
            // 
            this.CityEdit.Location = new System.Drawing.Point(145, 314);
            this.CityEdit.Name = "CityEdit";
            this.CityEdit.Size = new System.Drawing.Size(500, 20);
            this.CityEdit.StyleController = this.MainLayoutControl;
            this.CityEdit.TabIndex = 74;
            this.CityEdit.EditValueChanged += new System.EventHandler(this.OnMasterNameChanged);
            // 
            // ZipEdit
            // 
            this.ZipEdit.Location = new System.Drawing.Point(145, 340);
            this.ZipEdit.Name = "ZipEdit";
            this.ZipEdit.Size = new System.Drawing.Size(500, 20);
            this.ZipEdit.StyleController = this.MainLayoutControl;
            this.ZipEdit.TabIndex = 77;
            this.ZipEdit.EditValueChanged += new System.EventHandler(this.OnFirmNameChanged);
            // 
            // RegionEdit
            // 
            this.RegionEdit.Location = new System.Drawing.Point(145, 366);
            this.RegionEdit.Name = "RegionEdit";
            this.RegionEdit.Size = new System.Drawing.Size(500, 20);
            this.RegionEdit.StyleController = this.MainLayoutControl;
            this.RegionEdit.TabIndex = 79;
            this.RegionEdit.EditValueChanged += new System.EventHandler(this.OnAssociationChanged2);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(649, 288);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(30, 20);
            this.SaveButton.StyleController = this.MainLayoutControl;
            this.SaveButton.TabIndex = 81;
            this.SaveButton.Text = "...";
            this.SaveButton.Click += new System.EventHandler(this.OnSaveClientClick);
            // 
            // NameEdit
            // 
            this.NameEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NameEdit.Location = new System.Drawing.Point(145, 392);
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Properties.MaxLength = 50;
            this.NameEdit.Size = new System.Drawing.Size(500, 20);
            this.NameEdit.StyleController = this.MainLayoutControl;
            this.NameEdit.TabIndex = 82;
            this.NameEdit.EditValueChanged += new System.EventHandler(this.OnClientNameChanged2);
            // 
            // RootGroup
            // 
            this.RootGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.RootGroup.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.RootGroup.AppearanceGroup.Options.UseBackColor = true;
            this.RootGroup.AppearanceGroup.Options.UseBorderColor = true;
            this.RootGroup.CustomizationFormText = "layoutControlGroup1";
            this.RootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.RootGroup.GroupBordersVisible = false;
            this.RootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertGroup,
            this.AccountGroup,
            this.DetailsGroupItem});
            this.RootGroup.Location = new System.Drawing.Point(0, 0);
            this.RootGroup.Name = "Root";
            this.RootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.RootGroup.Size = new System.Drawing.Size(700, 460);
            this.RootGroup.TextVisible = false;
            // 
            // CertGroup
            // 
            this.CertGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrgNameItem,
            this.SaveItem,
            this.SpacerItem,
            this.ConfirmItem,
            this.ClientNoItem,
            this.ContactNameItem,
            this.LoginNameLayoutItem,
            this.FooterItem});
            this.CertGroup.Location = new System.Drawing.Point(0, 0);
            this.CertGroup.Name = "layoutControlGroup2";
            this.CertGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.CertGroup.Size = new System.Drawing.Size(694, 130);
            // 
            // OrgNameItem
            // 
            this.OrgNameItem.Control = this.LoginNameEdit;
            this.OrgNameItem.Location = new System.Drawing.Point(0, 0);
            this.OrgNameItem.Name = "layoutControlItem18";
            this.OrgNameItem.Size = new System.Drawing.Size(610, 26);
            this.OrgNameItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // SaveItem
            // 
            this.SaveItem.Control = this.BrowseButton;
            this.SaveItem.CustomizationFormText = "layoutControlItem14";
            this.SaveItem.Location = new System.Drawing.Point(610, 0);
            this.SaveItem.Name = "layoutControlItem14";
            this.SaveItem.Size = new System.Drawing.Size(34, 26);
            this.SaveItem.TextSize = new System.Drawing.Size(0, 0);
            this.SaveItem.TextVisible = false;
            // 
            // SpacerItem
            // 
            this.SpacerItem.AllowHotTrack = false;
            this.SpacerItem.CustomizationFormText = "emptySpaceItem1";
            this.SpacerItem.Location = new System.Drawing.Point(644, 0);
            this.SpacerItem.Name = "emptySpaceItem1";
            this.SpacerItem.Size = new System.Drawing.Size(44, 26);
            this.SpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ConfirmItem
            // 
            this.ConfirmItem.Control = this.ConfirmPasswordEdit;
            this.ConfirmItem.Location = new System.Drawing.Point(344, 26);
            this.ConfirmItem.Name = "ConfirmItem";
            this.ConfirmItem.Size = new System.Drawing.Size(344, 24);
            this.ConfirmItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // ClientNoItem
            // 
            this.ClientNoItem.Control = this.ContactNameEdit;
            this.ClientNoItem.Location = new System.Drawing.Point(344, 50);
            this.ClientNoItem.Name = "ClientNoItem";
            this.ClientNoItem.Size = new System.Drawing.Size(344, 24);
            this.ClientNoItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // ContactNameItem
            // 
            this.ContactNameItem.Control = this.OrgNameEdit;
            this.ContactNameItem.Location = new System.Drawing.Point(0, 74);
            this.ContactNameItem.Name = "ContactNameItem";
            this.ContactNameItem.Size = new System.Drawing.Size(688, 24);
            this.ContactNameItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // LoginNameLayoutItem
            // 
            this.LoginNameLayoutItem.Control = this.ClientNoEdit;
            this.LoginNameLayoutItem.Location = new System.Drawing.Point(0, 50);
            this.LoginNameLayoutItem.Name = "LoginNameLayoutItem";
            this.LoginNameLayoutItem.Size = new System.Drawing.Size(344, 24);
            this.LoginNameLayoutItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // FooterItem
            // 
            this.FooterItem.Control = this.PasswordEdit;
            this.FooterItem.Location = new System.Drawing.Point(0, 26);
            this.FooterItem.Name = "FooterItem";
            this.FooterItem.Size = new System.Drawing.Size(344, 24);
            this.FooterItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // AccountGroup
            // 
            this.AccountGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RegionItem,
            this.ZipItem,
            this.SaveButtonItem,
            this.CityItem,
            this.AddressItem,
            this.PhoneItem,
            this.NameItem,
            this.EmailItem,
            this.ClientComboItem,
            this.ClearButtonItem,
            this.ClearSpacer,
            this.CertTypeItem,
            this.CertCodeItem,
            this.CancelButtonItem,
            this.FooterSpacer});
            this.AccountGroup.Location = new System.Drawing.Point(0, 130);
            this.AccountGroup.Name = "layoutControlGroup3";
            this.AccountGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.AccountGroup.Size = new System.Drawing.Size(694, 200);
            // 
            // RegionItem
            // 
            this.RegionItem.Control = this.EmailEdit;
            this.RegionItem.CustomizationFormText = "RegionItem";
            this.RegionItem.Location = new System.Drawing.Point(344, 76);
            this.RegionItem.Name = "RegionItem";
            this.RegionItem.Size = new System.Drawing.Size(344, 24);
            this.RegionItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.RegionItem.TextSize = new System.Drawing.Size(60, 20);
            this.RegionItem.TextToControlDistance = 5;
            // 
            // ZipItem
            // 
            this.ZipItem.Control = this.AddressEdit;
            this.ZipItem.Location = new System.Drawing.Point(0, 124);
            this.ZipItem.Name = "ZipItem";
            this.ZipItem.Size = new System.Drawing.Size(610, 24);
            this.ZipItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ZipItem.TextSize = new System.Drawing.Size(60, 20);
            this.ZipItem.TextToControlDistance = 5;
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.Control = this.PhoneEdit;
            this.SaveButtonItem.CustomizationFormText = "SaveButtonItem";
            this.SaveButtonItem.Location = new System.Drawing.Point(0, 148);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Size = new System.Drawing.Size(688, 24);
            this.SaveButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.SaveButtonItem.TextVisible = false;
            // 
            // CityItem
            // 
            this.CityItem.Control = this.CityEdit;
            this.CityItem.Location = new System.Drawing.Point(0, 76);
            this.CityItem.Name = "CityItem";
            this.CityItem.Size = new System.Drawing.Size(344, 24);
            this.CityItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // AddressItem
            // 
            this.AddressItem.Control = this.ZipEdit;
            this.AddressItem.Location = new System.Drawing.Point(0, 100);
            this.AddressItem.Name = "AddressItem";
            this.AddressItem.Size = new System.Drawing.Size(344, 24);
            this.AddressItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.AddressItem.TextSize = new System.Drawing.Size(60, 20);
            this.AddressItem.TextToControlDistance = 5;
            // 
            // PhoneItem
            // 
            this.PhoneItem.Control = this.RegionEdit;
            this.PhoneItem.Location = new System.Drawing.Point(344, 100);
            this.PhoneItem.Name = "PhoneItem";
            this.PhoneItem.Size = new System.Drawing.Size(344, 24);
            this.PhoneItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.PhoneItem.TextSize = new System.Drawing.Size(60, 20);
            this.PhoneItem.TextToControlDistance = 5;
            // 
            // NameItem
            // 
            this.NameItem.Control = this.NameEdit;
            this.NameItem.Location = new System.Drawing.Point(0, 0);
            this.NameItem.Name = "NameItem";
            this.NameItem.Size = new System.Drawing.Size(688, 24);
            this.NameItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.NameItem.TextSize = new System.Drawing.Size(60, 20);
            this.NameItem.TextToControlDistance = 5;
            // 
            // EmailItem
            // 
            this.EmailItem.Control = this.SaveButton;
            this.EmailItem.CustomizationFormText = "layoutControlItem18";
            this.EmailItem.Location = new System.Drawing.Point(610, 124);
            this.EmailItem.Name = "EmailItem";
            this.EmailItem.Size = new System.Drawing.Size(34, 24);
            this.EmailItem.TextSize = new System.Drawing.Size(0, 0);
            this.EmailItem.TextVisible = false;
            // 
            // ClientComboItem
            // 
            this.ClientComboItem.Control = this.ClientComboBox;
            this.ClientComboItem.Location = new System.Drawing.Point(0, 24);
            this.ClientComboItem.Name = "ClientComboItem";
            this.ClientComboItem.Size = new System.Drawing.Size(560, 26);
            this.ClientComboItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ClientComboItem.TextSize = new System.Drawing.Size(60, 20);
            this.ClientComboItem.TextToControlDistance = 5;
            // 
            // ClearButtonItem
            // 
            this.ClearButtonItem.Control = this.ClearButton;
            this.ClearButtonItem.Location = new System.Drawing.Point(560, 24);
            this.ClearButtonItem.Name = "ClearButtonItem";
            this.ClearButtonItem.Size = new System.Drawing.Size(69, 26);
            this.ClearButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.ClearButtonItem.TextVisible = false;
            this.ClearButtonItem.Click += new System.EventHandler(this.OnDenominationEntered);
            // 
            // ClearSpacer
            // 
            this.ClearSpacer.AllowHotTrack = false;
            this.ClearSpacer.Location = new System.Drawing.Point(629, 24);
            this.ClearSpacer.Name = "emptySpaceItem2";
            this.ClearSpacer.Size = new System.Drawing.Size(59, 26);
            this.ClearSpacer.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CertTypeItem
            // 
            this.CertTypeItem.Control = this.CertTypeLabel;
            this.CertTypeItem.Location = new System.Drawing.Point(0, 50);
            this.CertTypeItem.Name = "CertTypeItem";
            this.CertTypeItem.Size = new System.Drawing.Size(148, 26);
            this.CertTypeItem.TextSize = new System.Drawing.Size(0, 0);
            this.CertTypeItem.TextVisible = false;
            // 
            // CertCodeItem
            // 
            this.CertCodeItem.Control = this.CertCodeEdit;
            this.CertCodeItem.Location = new System.Drawing.Point(148, 50);
            this.CertCodeItem.Name = "layoutControlItem6";
            this.CertCodeItem.Size = new System.Drawing.Size(461, 26);
            this.CertCodeItem.Text = "堂会名称：";
            this.CertCodeItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.CertCodeItem.TextSize = new System.Drawing.Size(60, 20);
            this.CertCodeItem.TextToControlDistance = 5;
            // 
            // CancelButtonItem
            // 
            this.CancelButtonItem.Control = this.CancelButton;
            this.CancelButtonItem.Location = new System.Drawing.Point(609, 50);
            this.CancelButtonItem.Name = "layoutControlItem9";
            this.CancelButtonItem.Size = new System.Drawing.Size(79, 26);
            this.CancelButtonItem.Text = "layoutControlItem6";
            this.CancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.CancelButtonItem.TextVisible = false;
            // 
            // FooterSpacer
            // 
            this.FooterSpacer.AllowHotTrack = false;
            this.FooterSpacer.Location = new System.Drawing.Point(644, 124);
            this.FooterSpacer.Name = "emptySpaceItem3";
            this.FooterSpacer.Size = new System.Drawing.Size(44, 24);
            this.FooterSpacer.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DetailsGroupItem
            // 
            this.DetailsGroupItem.Control = this.DetailsGroupControl;
            this.DetailsGroupItem.Location = new System.Drawing.Point(0, 330);
            this.DetailsGroupItem.Name = "layoutControlItem7";
            this.DetailsGroupItem.Size = new System.Drawing.Size(694, 124);
            this.DetailsGroupItem.TextSize = new System.Drawing.Size(0, 0);
            this.DetailsGroupItem.TextVisible = false;
            // 
            // ButtonImages
            // 
            this.ButtonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("myImageList.ImageStream")));
            this.ButtonImages.Images.SetKeyName(0, "Unlocked_16x16.png");
            this.ButtonImages.Images.SetKeyName(1, "Startup_16x16.png");
            this.ButtonImages.Images.SetKeyName(2, "PrintPreview_16x16.png");
            this.ButtonImages.Images.SetKeyName(3, "NicknameList_16x16.png");
            this.ButtonImages.Images.SetKeyName(4, "ModifyDimension_16x16.png");
            this.ButtonImages.Images.SetKeyName(5, "RDLLibrary.png");
            this.ButtonImages.Images.SetKeyName(6, "Font_16x16.png");
            this.ButtonImages.Images.SetKeyName(7, "Refresh_16x16.png");
            this.ButtonImages.Images.SetKeyName(8, "Find_16x16.png");
            this.ButtonImages.Images.SetKeyName(9, "Add_16x16.png");
            this.ButtonImages.Images.SetKeyName(10, "Edit_16x16.png");
            this.ButtonImages.Images.SetKeyName(11, "Delete_16x16.png");
            this.ButtonImages.Images.SetKeyName(12, "Locked_16x16.png");
            this.ButtonImages.Images.SetKeyName(13, "Archive_16x16.png");
            this.ButtonImages.Images.SetKeyName(14, "UnCheckedBox_16x16.png");
            this.ButtonImages.Images.SetKeyName(15, "CheckedBox_16x16.png");
            this.ButtonImages.Images.SetKeyName(16, "..\\..\\..\\..\\..\\功能目录工程\\PIC\\Backup_16x16.png");
            this.ButtonImages.Images.SetKeyName(17, "Print_16x16.png");
            this.ButtonImages.Images.SetKeyName(18, "..\\..\\Clean.ico");
            this.ButtonImages.Images.SetKeyName(19, "GeographicAreas_16x16.png");
            this.ButtonImages.Images.SetKeyName(20, "..\\..\\..\\..\\PIC\\Tuck_32x32.png");
            this.ButtonImages.Images.SetKeyName(21, "..\\..\\..\\..\\PIC\\GeographicAreas_16x16.png");
            this.ButtonImages.Images.SetKeyName(22, "..\\..\\..\\..\\..\\功能目录工程\\PIC\\Copy_32x32.png");
            // 
            // CertFileItem
            // 
            this.CertFileItem.Control = this.SaveButton;
            this.CertFileItem.CustomizationFormText = "LoginNameLayoutItem";
            this.CertFileItem.Location = new System.Drawing.Point(150, 43);
            this.CertFileItem.Name = "EmailItem";
            this.CertFileItem.Size = new System.Drawing.Size(72, 49);
            this.CertFileItem.TextSize = new System.Drawing.Size(0, 0);
            this.CertFileItem.TextVisible = false;
            // 
            // BrowseItem
            // 
            this.BrowseItem.Location = new System.Drawing.Point(79, 43);
            this.BrowseItem.Name = "BrowseItem";
            this.BrowseItem.Size = new System.Drawing.Size(71, 49);
            this.BrowseItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CertDetailItem
            // 
            this.CertDetailItem.Location = new System.Drawing.Point(150, 44);
            this.CertDetailItem.Name = "CertDetailItem";
            this.CertDetailItem.Size = new System.Drawing.Size(73, 51);
            this.CertDetailItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ConfirmPasswordItem
            // 
            this.ConfirmPasswordItem.Location = new System.Drawing.Point(150, 95);
            this.ConfirmPasswordItem.Name = "ConfirmPasswordItem";
            this.ConfirmPasswordItem.Size = new System.Drawing.Size(72, 49);
            this.ConfirmPasswordItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PasswordItem
            // 
            this.PasswordItem.Location = new System.Drawing.Point(164, 180);
            this.PasswordItem.Name = "PasswordItem";
            this.PasswordItem.Size = new System.Drawing.Size(344, 30);
            this.PasswordItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LoginNameItem
            // 
            this.LoginNameItem.Location = new System.Drawing.Point(351, 70);
            this.LoginNameItem.Name = "LoginNameItem";
            this.LoginNameItem.Size = new System.Drawing.Size(500, 0);
            this.LoginNameItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ResetItem
            // 
            this.ResetItem.Location = new System.Drawing.Point(351, 70);
            this.ResetItem.Name = "ResetItem";
            this.ResetItem.Size = new System.Drawing.Size(500, 0);
            this.ResetItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ClientInfoControlWizard
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainLayoutControl);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "ClientInfoControlWizard";
            this.Size = new System.Drawing.Size(700, 460);
            this.Load += new System.EventHandler(this.LoadRadioGroupItems);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CertCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGroupControl)).EndInit();
            this.DetailsGroupControl.ResumeLayout(false);
            this.DetailsGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CertTypeGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertPartEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmPasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrgNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginNameLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientComboItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertTypeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertCodeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGroupItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertFileItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertDetailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmPasswordItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResetItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
