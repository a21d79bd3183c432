namespace zalvaNex.Manager
{
    partial class UserInfoControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInfoControl));
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboUseProgram = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsManager = new DevExpress.XtraEditors.CheckEdit();
            this.textClientFirmName = new DevExpress.XtraEditors.TextEdit();
            this.textClientName = new DevExpress.XtraEditors.TextEdit();
            this.textUserID = new DevExpress.XtraEditors.TextEdit();
            this.buttonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.textConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            this.textUserName = new DevExpress.XtraEditors.TextEdit();
            this.textMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemClientName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemClientFirmName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIsManager = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUseProgram = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboUseProgram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textClientFirmName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfirmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemClientName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemClientFirmName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("cb89f7771c8e02b8f765e9a8b48e64c01.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "0e0625ac3b33af570c8fbbb097c28cdf6.png");
            this.imageCollection.Images.SetKeyName(1, "116a34c00cc2b1f50e3827788d23b379e.png");
            this.imageCollection.Images.SetKeyName(2, "1ca70f7d289d86cc1a221932cb1fe220c.png");
            this.imageCollection.Images.SetKeyName(3, "119db2a8bf6e4ee1f15dfbe60a1c65d33.png");
            this.imageCollection.Images.SetKeyName(4, "1b9def572c2a68192181a4dc8b24471eb.png");
            this.imageCollection.Images.SetKeyName(5, "1306466577d241bf1ce87fb83dc2b2cf4.png");
            this.imageCollection.Images.SetKeyName(6, "1be8bc80af7df32f74bce7e7fc5b49825.png");
            this.imageCollection.Images.SetKeyName(7, "1c68466b0b673aed60ceeb10ac0319951.png");
            this.imageCollection.Images.SetKeyName(8, "268466d452aaf3dbce31c272d5d7eb672.png");
            this.imageCollection.Images.SetKeyName(9, "286d5e8ef59c3e9c7267dc7c1a51735e3.png");
            this.imageCollection.Images.SetKeyName(10, "2964393e3041059b8f7d8cde4fa5c95a4.png");
            this.imageCollection.Images.SetKeyName(11, "2976aced17b190057635bbbc82cc363a5.png");
            this.imageCollection.Images.SetKeyName(12, "2989524f5831c67e3dba25e900023d7d6.png");
            this.imageCollection.Images.SetKeyName(13, "2999060c683c960fbc8a52f0e25b0c787.png");
            this.imageCollection.Images.SetKeyName(14, "2a58d199f0cfc9afe01905c11c1018038.png");
            this.imageCollection.Images.SetKeyName(15, "2a92dc64b3b4a3ec28a8960bee3301939.png");
            this.imageCollection.Images.SetKeyName(16, "2b7cb6deb0edef553cc1447ff6e5c4f84.png");
            this.imageCollection.Images.SetKeyName(17, "2c4c1ec9bd1161f977951f2ebe4b3dbd7.png");
            this.imageCollection.Images.SetKeyName(18, "2d4cf70fd5b64ad07efddea071f625ea8.png");
            this.imageCollection.Images.SetKeyName(19, "151a0320f7639e1c71c7ba60f56e926b9.png");
            this.imageCollection.Images.SetKeyName(20, "323c4da925411c5767b3639c47f51eb710.png");
            this.imageCollection.Images.SetKeyName(21, "343ade908aa0804c7ba113e8907866f211.png");
            this.imageCollection.Images.SetKeyName(22, "359f601ea9a12fd386ce55e2017c0e7412.png");
            // 
            // layoutControl
            // 
            this.layoutControl.BackColor = System.Drawing.SystemColors.Window;
            this.layoutControl.Controls.Add(this.comboUseProgram);
            this.layoutControl.Controls.Add(this.checkIsManager);
            this.layoutControl.Controls.Add(this.textClientFirmName);
            this.layoutControl.Controls.Add(this.textClientName);
            this.layoutControl.Controls.Add(this.textUserID);
            this.layoutControl.Controls.Add(this.buttonCheck);
            this.layoutControl.Controls.Add(this.textPassword);
            this.layoutControl.Controls.Add(this.textConfirmPassword);
            this.layoutControl.Controls.Add(this.textUserName);
            this.layoutControl.Controls.Add(this.textMobilePhone);
            this.layoutControl.Controls.Add(this.textEmail);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl1";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(265, 229);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboUseProgram
            // 
            this.comboUseProgram.EditValue = "Not Selected";
            this.comboUseProgram.Enabled = false;
            this.comboUseProgram.Location = new System.Drawing.Point(81, 199);
            this.comboUseProgram.Name = "c354cc2a36dec1829437929032ca44ac9";
            this.comboUseProgram.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUseProgram.Properties.Items.AddRange(new object[] {
            "Not Selected",
            "Standard"});
            this.comboUseProgram.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUseProgram.Size = new System.Drawing.Size(158, 20);
            this.comboUseProgram.StyleController = this.layoutControl;
            this.comboUseProgram.TabIndex = 10;
            // 
            // checkIsManager
            // 
            this.checkIsManager.EditValue = true;
            this.checkIsManager.Location = new System.Drawing.Point(81, 175);
            this.checkIsManager.Name = "c8d11c33791867793628e3359ce8d5a37";
            this.checkIsManager.Properties.Caption = "Is Manager";
            this.checkIsManager.Size = new System.Drawing.Size(75, 19);
            this.checkIsManager.StyleController = this.layoutControl;
            this.checkIsManager.TabIndex = 9;
            this.checkIsManager.ToolTip = "Manager อนุญาติให้ใช้งานโปรแกรม zalvaNex Manager";
            this.checkIsManager.CheckedChanged += new System.EventHandler(this.checkIsManager_CheckedChanged);
            // 
            // textClientFirmName
            // 
            this.textClientFirmName.Location = new System.Drawing.Point(81, 115);
            this.textClientFirmName.Name = "c7f6acf7430747d0c3c3abd31ef3bd86a";
            this.textClientFirmName.Properties.ReadOnly = true;
            this.textClientFirmName.Size = new System.Drawing.Size(158, 20);
            this.textClientFirmName.StyleController = this.layoutControl;
            this.textClientFirmName.TabIndex = 8;
            // 
            // textClientName
            // 
            this.textClientName.Location = new System.Drawing.Point(81, 91);
            this.textClientName.Name = "c4da29eb5fb6d012f7108bdd76a4546af";
            this.textClientName.Properties.ReadOnly = true;
            this.textClientName.Size = new System.Drawing.Size(158, 20);
            this.textClientName.StyleController = this.layoutControl;
            this.textClientName.TabIndex = 7;
            // 
            // textUserID
            // 
            this.textUserID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textUserID.Location = new System.Drawing.Point(81, 12);
            this.textUserID.Name = "cf9504abe8e5e3ef807a1144c1cb9e4cc";
            this.textUserID.Size = new System.Drawing.Size(158, 20);
            this.textUserID.StyleController = this.layoutControl;
            this.textUserID.TabIndex = 4;
            this.textUserID.EditValueChanged += new System.EventHandler(this.textUserID_EditValueChanged);
            this.textUserID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textUserID_KeyDown);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(243, 12);
            this.buttonCheck.Name = "c05cb25f51634e9e5b16488db4024182a";
            this.buttonCheck.Size = new System.Drawing.Size(99, 20);
            this.buttonCheck.StyleController = this.layoutControl;
            this.buttonCheck.TabIndex = 5;
            this.buttonCheck.Text = "ตรวจสอบ";
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(81, 35);
            this.textPassword.Name = "ce155ae05a20b366adeac577c2f41d218";
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(158, 20);
            this.textPassword.StyleController = this.layoutControl;
            this.textPassword.TabIndex = 6;
            this.textPassword.EditValueChanged += new System.EventHandler(this.textPassword_EditValueChanged);
            // 
            // textConfirmPassword
            // 
            this.textConfirmPassword.Location = new System.Drawing.Point(81, 59);
            this.textConfirmPassword.Name = "c566937824fa67b17d4e1c3851e16e8d1";
            this.textConfirmPassword.Properties.PasswordChar = '*';
            this.textConfirmPassword.Size = new System.Drawing.Size(158, 20);
            this.textConfirmPassword.StyleController = this.layoutControl;
            this.textConfirmPassword.TabIndex = 5;
            // 
            // textUserName
            // 
            this.textUserName.Location = new System.Drawing.Point(81, 139);
            this.textUserName.Name = "c4cf70a3350bd6300ca29a37456ab2838";
            this.textUserName.Size = new System.Drawing.Size(158, 20);
            this.textUserName.StyleController = this.layoutControl;
            this.textUserName.TabIndex = 5;
            this.textUserName.EditValueChanged += new System.EventHandler(this.textUserName_EditValueChanged);
            // 
            // textMobilePhone
            // 
            this.textMobilePhone.Location = new System.Drawing.Point(81, 223);
            this.textMobilePhone.Name = "c44e4b9660c9f5b3aeb25a9af41a918d7";
            this.textMobilePhone.Size = new System.Drawing.Size(158, 20);
            this.textMobilePhone.StyleController = this.layoutControl;
            this.textMobilePhone.TabIndex = 5;
            this.textMobilePhone.EditValueChanged += new System.EventHandler(this.textMobilePhone_EditValueChanged);
            // 
            // textEmail
            // 
            this.textEmail.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textEmail.Location = new System.Drawing.Point(81, 247);
            this.textEmail.Name = "c5f5e90a1c2efda94a89747c8b9b4faf6";
            this.textEmail.Size = new System.Drawing.Size(158, 20);
            this.textEmail.StyleController = this.layoutControl;
            this.textEmail.TabIndex = 5;
            this.textEmail.EditValueChanged += new System.EventHandler(this.textEmail_EditValueChanged);
            // 
            // layoutRoot
            // 
            this.layoutRoot.CustomizationFormText = "Root";
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemUserID,
            this.itemCheck,
            this.itemPassword,
            this.itemConfirmPassword,
            this.itemUserName,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.itemClientName,
            this.itemClientFirmName,
            this.itemMobilePhone,
            this.itemEmail,
            this.itemIsManager,
            this.itemUseProgram});
            this.layoutRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(349, 274);
            this.layoutRoot.TextVisible = false;
            // 
            // itemUserID
            // 
            this.itemUserID.Control = this.textUserID;
            this.itemUserID.CustomizationFormText = "ชื่อผู้ใช้งาน(Login):";
            this.itemUserID.Location = new System.Drawing.Point(0, 0);
            this.itemUserID.Name = "c34150abe2ae6d2419e191c0d830f26da";
            this.itemUserID.Size = new System.Drawing.Size(231, 24);
            this.itemUserID.Text = "ชื่อผู้ใช้งาน(Login):";
            this.itemUserID.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemCheck
            // 
            this.itemCheck.Control = this.buttonCheck;
            this.itemCheck.CustomizationFormText = "layoutControlItem1";
            this.itemCheck.Location = new System.Drawing.Point(231, 0);
            this.itemCheck.Name = "cab1abdcdf0094b2e0aab30697025b49a";
            this.itemCheck.Size = new System.Drawing.Size(104, 24);
            this.itemCheck.TextSize = new System.Drawing.Size(0, 0);
            this.itemCheck.TextVisible = false;
            // 
            // itemPassword
            // 
            this.itemPassword.Control = this.textPassword;
            this.itemPassword.CustomizationFormText = "รหัสผ่าน:";
            this.itemPassword.Location = new System.Drawing.Point(0, 24);
            this.itemPassword.Name = "c8dc1896280d818ec46bb31bdde7d8d6b";
            this.itemPassword.Size = new System.Drawing.Size(231, 24);
            this.itemPassword.Text = "รหัสผ่าน:";
            this.itemPassword.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemConfirmPassword
            // 
            this.itemConfirmPassword.Control = this.textConfirmPassword;
            this.itemConfirmPassword.CustomizationFormText = "ยืนยันรหัสผ่าน:";
            this.itemConfirmPassword.Location = new System.Drawing.Point(0, 48);
            this.itemConfirmPassword.Name = "c0927d66d9f322895aea2e28fc5efa5ab";
            this.itemConfirmPassword.Size = new System.Drawing.Size(231, 24);
            this.itemConfirmPassword.Text = "ยืนยันรหัสผ่าน:";
            this.itemConfirmPassword.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemUserName
            // 
            this.itemUserName.Control = this.textUserName;
            this.itemUserName.CustomizationFormText = "ชื่อ-สกุล:";
            this.itemUserName.Location = new System.Drawing.Point(0, 132);
            this.itemUserName.Name = "cd85e70480670ea025e752eff1762c02f";
            this.itemUserName.Size = new System.Drawing.Size(231, 24);
            this.itemUserName.Text = "ชื่อ-สกุล:";
            this.itemUserName.TextSize = new System.Drawing.Size(66, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(231, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(12, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(231, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(12, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(231, 132);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(118, 132);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemClientName
            // 
            this.itemClientName.Control = this.textClientName;
            this.itemClientName.CustomizationFormText = "c505501ba43bcbf9187e0479b6c57bb3f";
            this.itemClientName.Location = new System.Drawing.Point(0, 84);
            this.itemClientName.Name = "c505501ba43bcbf9187e0479b6c57bb3f";
            this.itemClientName.Size = new System.Drawing.Size(231, 24);
            this.itemClientName.Text = "ชื่อโปรแกรม:";
            this.itemClientName.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemClientFirmName
            // 
            this.itemClientFirmName.Control = this.textClientFirmName;
            this.itemClientFirmName.CustomizationFormText = "cc13905df9a3b4dc1e8981910c742380c";
            this.itemClientFirmName.Location = new System.Drawing.Point(0, 108);
            this.itemClientFirmName.Name = "cc13905df9a3b4dc1e8981910c742380c";
            this.itemClientFirmName.Size = new System.Drawing.Size(231, 24);
            this.itemClientFirmName.Text = "บริษัท-สาขา:";
            this.itemClientFirmName.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemMobilePhone
            // 
            this.itemMobilePhone.Control = this.textMobilePhone;
            this.itemMobilePhone.CustomizationFormText = "มือถือ:";
            this.itemMobilePhone.Location = new System.Drawing.Point(0, 216);
            this.itemMobilePhone.Name = "cfb8c31ae546f7fd7b8b190b06ddbc4a9";
            this.itemMobilePhone.Size = new System.Drawing.Size(231, 24);
            this.itemMobilePhone.Text = "มือถือ:";
            this.itemMobilePhone.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemEmail
            // 
            this.itemEmail.Control = this.textEmail;
            this.itemEmail.CustomizationFormText = "อีเมล:";
            this.itemEmail.Location = new System.Drawing.Point(0, 240);
            this.itemEmail.Name = "ca92f2799553e83684bbe31672062bedc";
            this.itemEmail.Size = new System.Drawing.Size(231, 24);
            this.itemEmail.Text = "อีเมล:";
            this.itemEmail.TextSize = new System.Drawing.Size(66, 13);
            // 
            // itemIsManager
            // 
            this.itemIsManager.Control = this.checkIsManager;
            this.itemIsManager.CustomizationFormText = "layoutControlItem2";
            this.itemIsManager.Location = new System.Drawing.Point(0, 168);
            this.itemIsManager.Name = "c250e528598332bb15bf2629e1f99c4d6";
            this.itemIsManager.Size = new System.Drawing.Size(231, 23);
            this.itemIsManager.Text = "Is Manager";
            this.itemIsManager.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemIsManager.TextSize = new System.Drawing.Size(66, 13);
            this.itemIsManager.TextToControlDistance = 0;
            this.itemIsManager.TextVisible = false;
            // 
            // itemUseProgram
            // 
            this.itemUseProgram.Control = this.comboUseProgram;
            this.itemUseProgram.CustomizationFormText = "Use Program:";
            this.itemUseProgram.Location = new System.Drawing.Point(0, 192);
            this.itemUseProgram.Name = "c821a11bf4ef4f95f9028449a924ffa04";
            this.itemUseProgram.Size = new System.Drawing.Size(231, 24);
            this.itemUseProgram.Text = "Use Program:";
            this.itemUseProgram.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemUseProgram.TextSize = new System.Drawing.Size(66, 20);
            this.itemUseProgram.TextToControlDistance = 0;
            // 
            // UserInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Name = "c1d3d694e8d7697a235553a8bf7ead313";
            this.Size = new System.Drawing.Size(265, 229);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboUseProgram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textClientFirmName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemClientName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemClientFirmName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseProgram)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.TextEdit textUserID;
        private DevExpress.XtraEditors.SimpleButton buttonCheck;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemUserID;
        private DevExpress.XtraLayout.LayoutControlItem itemCheck;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraEditors.TextEdit textConfirmPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemConfirmPassword;
        private DevExpress.XtraEditors.TextEdit textUserName;
        private DevExpress.XtraLayout.LayoutControlItem itemUserName;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.TextEdit textMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem itemMobilePhone;
        private DevExpress.XtraEditors.TextEdit textEmail;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit textClientFirmName;
        private DevExpress.XtraEditors.TextEdit textClientName;
        private DevExpress.XtraLayout.LayoutControlItem itemClientName;
        private DevExpress.XtraLayout.LayoutControlItem itemClientFirmName;
        private DevExpress.XtraEditors.CheckEdit checkIsManager;
        private DevExpress.XtraLayout.LayoutControlItem itemIsManager;
        private DevExpress.XtraEditors.ComboBoxEdit comboUseProgram;
        private DevExpress.XtraLayout.LayoutControlItem itemUseProgram;
    }
}
