namespace zalvaNex.User.UI
{
    partial class User
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(User));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditCategory = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIsManager = new DevExpress.XtraEditors.CheckEdit();
            this.textEditFirmName = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeptName = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserID = new DevExpress.XtraEditors.TextEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditUserPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserName = new DevExpress.XtraEditors.TextEdit();
            this.textEditMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPassword2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDeptName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFirmName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIsManager = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeptName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "copy_16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "save_16x16.png");
            this.imageCollection1.Images.SetKeyName(2, "save.png");
            this.imageCollection1.Images.SetKeyName(3, "Save.bmp");
            this.imageCollection1.Images.SetKeyName(4, "Copy.bmp");
            this.imageCollection1.Images.SetKeyName(5, "edit_16x16.png");
            this.imageCollection1.Images.SetKeyName(6, "cut_16x16.png");
            this.imageCollection1.Images.SetKeyName(7, "paste_16x16.png");
            this.imageCollection1.Images.SetKeyName(8, "undo_16x16.png");
            this.imageCollection1.Images.SetKeyName(9, "redo_16x16.png");
            this.imageCollection1.Images.SetKeyName(10, "delete_16x16.png");
            this.imageCollection1.Images.SetKeyName(11, "sortascending_16x16.png");
            this.imageCollection1.Images.SetKeyName(12, "sortdescending_16x16.png");
            this.imageCollection1.Images.SetKeyName(13, "refresh_16x16.png");
            this.imageCollection1.Images.SetKeyName(14, "export_16x16.png");
            this.imageCollection1.Images.SetKeyName(15, "print_16x16.png");
            this.imageCollection1.Images.SetKeyName(16, "preview_16x16.png");
            this.imageCollection1.Images.SetKeyName(17, "add_16x16.png");
            this.imageCollection1.Images.SetKeyName(18, "remove_16x16.png");
            this.imageCollection1.Images.SetKeyName(19, "find_16x16.png");
            this.imageCollection1.Images.SetKeyName(20, "help_16x16.png");
            this.imageCollection1.Images.SetKeyName(21, "backward_16x16.png");
            this.imageCollection1.Images.SetKeyName(22, "forward_16x16.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.SystemColors.Window;
            this.layoutControl1.Controls.Add(this.textEditCategory);
            this.layoutControl1.Controls.Add(this.checkEditIsManager);
            this.layoutControl1.Controls.Add(this.textEditFirmName);
            this.layoutControl1.Controls.Add(this.textEditDeptName);
            this.layoutControl1.Controls.Add(this.textEditUserID);
            this.layoutControl1.Controls.Add(this.buttonCancel);
            this.layoutControl1.Controls.Add(this.textEditUserPassword);
            this.layoutControl1.Controls.Add(this.textEditUserPassword2);
            this.layoutControl1.Controls.Add(this.textEditUserName);
            this.layoutControl1.Controls.Add(this.textEditMobilePhone);
            this.layoutControl1.Controls.Add(this.textEditEmail);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(344, 248);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditCategory
            // 
            this.textEditCategory.Location = new System.Drawing.Point(96, 140);
            this.textEditCategory.Name = "textEditCategory";
            this.textEditCategory.Size = new System.Drawing.Size(236, 20);
            this.textEditCategory.StyleController = this.layoutControl1;
            this.textEditCategory.TabIndex = 25;
            this.textEditCategory.EditValueChanged += new System.EventHandler(this.textEditCategory_EditValueChanged);
            // 
            // checkEditIsManager
            // 
            this.checkEditIsManager.EditValue = true;
            this.checkEditIsManager.Location = new System.Drawing.Point(257, 215);
            this.checkEditIsManager.Name = "checkEditIsManager";
            this.checkEditIsManager.Properties.Caption = "设为管理员？";
            this.checkEditIsManager.Size = new System.Drawing.Size(75, 19);
            this.checkEditIsManager.StyleController = this.layoutControl1;
            this.checkEditIsManager.TabIndex = 24;
            this.checkEditIsManager.ToolTip = "系统要求至少有一个管理员";
            this.checkEditIsManager.CheckedChanged += new System.EventHandler(this.checkEditIsManager_CheckedChanged);
            // 
            // textEditFirmName
            // 
            this.textEditFirmName.Location = new System.Drawing.Point(96, 48);
            this.textEditFirmName.Name = "textEditFirmName";
            this.textEditFirmName.Properties.ReadOnly = true;
            this.textEditFirmName.Size = new System.Drawing.Size(236, 20);
            this.textEditFirmName.StyleController = this.layoutControl1;
            this.textEditFirmName.TabIndex = 19;
            // 
            // textEditDeptName
            // 
            this.textEditDeptName.Location = new System.Drawing.Point(96, 28);
            this.textEditDeptName.Name = "textEditDeptName";
            this.textEditDeptName.Properties.ReadOnly = true;
            this.textEditDeptName.Size = new System.Drawing.Size(236, 20);
            this.textEditDeptName.StyleController = this.layoutControl1;
            this.textEditDeptName.TabIndex = 18;
            // 
            // textEditUserID
            // 
            this.textEditUserID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEditUserID.Location = new System.Drawing.Point(96, 72);
            this.textEditUserID.Name = "textEditUserID";
            this.textEditUserID.Size = new System.Drawing.Size(236, 20);
            this.textEditUserID.StyleController = this.layoutControl1;
            this.textEditUserID.TabIndex = 4;
            this.textEditUserID.EditValueChanged += new System.EventHandler(this.textEditUserID_EditValueChanged);
            this.textEditUserID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditUserID_KeyDown);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(262, 238);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(70, 22);
            this.buttonCancel.StyleController = this.layoutControl1;
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "取 消";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textEditUserPassword
            // 
            this.textEditUserPassword.Location = new System.Drawing.Point(96, 93);
            this.textEditUserPassword.Name = "textEditUserPassword";
            this.textEditUserPassword.Properties.PasswordChar = '*';
            this.textEditUserPassword.Size = new System.Drawing.Size(236, 20);
            this.textEditUserPassword.StyleController = this.layoutControl1;
            this.textEditUserPassword.TabIndex = 6;
            this.textEditUserPassword.EditValueChanged += new System.EventHandler(this.textEditUserPassword_EditValueChanged);
            // 
            // textEditUserPassword2
            // 
            this.textEditUserPassword2.Location = new System.Drawing.Point(96, 117);
            this.textEditUserPassword2.Name = "textEditUserPassword2";
            this.textEditUserPassword2.Properties.PasswordChar = '*';
            this.textEditUserPassword2.Size = new System.Drawing.Size(236, 20);
            this.textEditUserPassword2.StyleController = this.layoutControl1;
            this.textEditUserPassword2.TabIndex = 7;
            // 
            // textEditUserName
            // 
            this.textEditUserName.Location = new System.Drawing.Point(96, 163);
            this.textEditUserName.Name = "textEditUserName";
            this.textEditUserName.Size = new System.Drawing.Size(236, 20);
            this.textEditUserName.StyleController = this.layoutControl1;
            this.textEditUserName.TabIndex = 11;
            this.textEditUserName.EditValueChanged += new System.EventHandler(this.textEditUserName_EditValueChanged);
            // 
            // textEditMobilePhone
            // 
            this.textEditMobilePhone.Location = new System.Drawing.Point(96, 186);
            this.textEditMobilePhone.Name = "textEditMobilePhone";
            this.textEditMobilePhone.Size = new System.Drawing.Size(236, 20);
            this.textEditMobilePhone.StyleController = this.layoutControl1;
            this.textEditMobilePhone.TabIndex = 12;
            this.textEditMobilePhone.EditValueChanged += new System.EventHandler(this.textEditMobilePhone_EditValueChanged);
            // 
            // textEditEmail
            // 
            this.textEditEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEditEmail.Location = new System.Drawing.Point(96, 209);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Size = new System.Drawing.Size(157, 20);
            this.textEditEmail.StyleController = this.layoutControl1;
            this.textEditEmail.TabIndex = 13;
            this.textEditEmail.EditValueChanged += new System.EventHandler(this.textEditEmail_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "rootGroup";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUserID,
            this.layoutControlItemCancel,
            this.layoutControlItemPassword,
            this.layoutControlItemPassword2,
            this.layoutControlItemUserName,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlItemDeptName,
            this.layoutControlItemFirmName,
            this.layoutControlItemMobilePhone,
            this.layoutControlItemEmail,
            this.layoutControlItemIsManager,
            this.layoutControlItemCategory});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "rootGroup";
            this.layoutControlGroup1.Size = new System.Drawing.Size(344, 248);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemUserID
            // 
            this.layoutControlItemUserID.Control = this.textEditUserID;
            this.layoutControlItemUserID.CustomizationFormText = "用户 ID";
            this.layoutControlItemUserID.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItemUserID.Name = "layoutControlItemUserID";
            this.layoutControlItemUserID.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemUserID.Text = "用户 ID";
            this.layoutControlItemUserID.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonCancel;
            this.layoutControlItemCancel.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemCancel.Location = new System.Drawing.Point(250, 226);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(94, 22);
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemPassword
            // 
            this.layoutControlItemPassword.Control = this.textEditUserPassword;
            this.layoutControlItemPassword.CustomizationFormText = "密　码";
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemPassword.Text = "密　码";
            this.layoutControlItemPassword.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItemPassword2
            // 
            this.layoutControlItemPassword2.Control = this.textEditUserPassword2;
            this.layoutControlItemPassword2.CustomizationFormText = "确认密码";
            this.layoutControlItemPassword2.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItemPassword2.Name = "layoutControlItemPassword2";
            this.layoutControlItemPassword2.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemPassword2.Text = "确认密码";
            this.layoutControlItemPassword2.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItemUserName
            // 
            this.layoutControlItemUserName.Control = this.textEditUserName;
            this.layoutControlItemUserName.CustomizationFormText = "姓　名";
            this.layoutControlItemUserName.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItemUserName.Name = "layoutControlItemUserName";
            this.layoutControlItemUserName.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemUserName.Text = "姓　名";
            this.layoutControlItemUserName.TextSize = new System.Drawing.Size(82, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 226);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(250, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 182);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(344, 9);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDeptName
            // 
            this.layoutControlItemDeptName.Control = this.textEditDeptName;
            this.layoutControlItemDeptName.CustomizationFormText = "layoutControlItemDeptName";
            this.layoutControlItemDeptName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDeptName.Name = "layoutControlItemDeptName";
            this.layoutControlItemDeptName.Size = new System.Drawing.Size(344, 20);
            this.layoutControlItemDeptName.Text = "教　会";
            this.layoutControlItemDeptName.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItemFirmName
            // 
            this.layoutControlItemFirmName.Control = this.textEditFirmName;
            this.layoutControlItemFirmName.CustomizationFormText = "layoutControlItemFirmName";
            this.layoutControlItemFirmName.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItemFirmName.Name = "layoutControlItemFirmName";
            this.layoutControlItemFirmName.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemFirmName.Text = "公　司";
            this.layoutControlItemFirmName.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItemMobilePhone
            // 
            this.layoutControlItemMobilePhone.Control = this.textEditMobilePhone;
            this.layoutControlItemMobilePhone.CustomizationFormText = "联系电话";
            this.layoutControlItemMobilePhone.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItemMobilePhone.Name = "layoutControlItemMobilePhone";
            this.layoutControlItemMobilePhone.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemMobilePhone.Text = "联系电话";
            this.layoutControlItemMobilePhone.TextSize = new System.Drawing.Size(82, 20);
            // 
            // layoutControlItemEmail
            // 
            this.layoutControlItemEmail.Control = this.textEditEmail;
            this.layoutControlItemEmail.CustomizationFormText = "电子邮箱";
            this.layoutControlItemEmail.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItemEmail.Name = "layoutControlItemEmail";
            this.layoutControlItemEmail.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItemEmail.Text = "电子邮箱";
            this.layoutControlItemEmail.TextSize = new System.Drawing.Size(82, 14);
            // 
            // layoutControlItemIsManager
            // 
            this.layoutControlItemIsManager.Control = this.checkEditIsManager;
            this.layoutControlItemIsManager.CustomizationFormText = "layoutControlItemCategory";
            this.layoutControlItemIsManager.Location = new System.Drawing.Point(250, 197);
            this.layoutControlItemIsManager.Name = "layoutControlItemIsManager";
            this.layoutControlItemIsManager.Size = new System.Drawing.Size(94, 29);
            this.layoutControlItemIsManager.Text = "设为管理员？";
            this.layoutControlItemIsManager.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemIsManager.TextSize = new System.Drawing.Size(1, 8);
            this.layoutControlItemIsManager.TextToControlDistance = 3;
            this.layoutControlItemIsManager.TextVisible = true;
            // 
            // layoutControlItemCategory
            // 
            this.layoutControlItemCategory.Control = this.textEditCategory;
            this.layoutControlItemCategory.CustomizationFormText = "职　别";
            this.layoutControlItemCategory.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItemCategory.Name = "layoutControlItemCategory";
            this.layoutControlItemCategory.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItemCategory.Text = "职　别";
            this.layoutControlItemCategory.TextSize = new System.Drawing.Size(82, 14);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(174, 238);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(70, 24);
            this.buttonOk.TabIndex = 20;
            this.buttonOk.Text = "确　定";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(250, 238);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(70, 22);
            this.buttonDelete.TabIndex = 21;
            this.buttonDelete.Text = "删　除";
            // 
            // User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 264);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.buttonDelete);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "User";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户";
            this.Load += new System.EventHandler(this.User_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeptName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
