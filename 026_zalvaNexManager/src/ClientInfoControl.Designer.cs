using AppInfo;

namespace zalvaNex.Manager {
    public partial class ClientInfoControl : DevExpress.XtraEditors.XtraUserControl {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton addressFindButton;
        private DevExpress.XtraEditors.TextEdit finReturnPhoneEdit;
        private DevExpress.XtraEditors.CheckEdit certPrint2CheckEdit;
        private DevExpress.XtraEditors.CheckEdit certPrint1CheckEdit;
        private DevExpress.XtraEditors.CheckEdit isEvrirelCheckEdit;
        private DevExpress.XtraEditors.TextEdit clientAddress2Edit;
        private DevExpress.XtraEditors.TextEdit clientNumber2Edit;
        private DevExpress.XtraEditors.TextEdit clientFirmName2Edit;
        private DevExpress.XtraEditors.TextEdit clientNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit introduceClientNameEdit;
        private DevExpress.XtraEditors.PictureEdit masterStampPictureEdit;
        private DevExpress.XtraEditors.PictureEdit clientStampPictureEdit;
        private DevExpress.XtraEditors.LabelControl labelControl;
        private DevExpress.XtraEditors.SimpleButton addressSearchButton;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.SimpleButton findButton;
        private DevExpress.XtraEditors.TextEdit bunjiTextEdit;
        private DevExpress.XtraEditors.SimpleButton stampBrowseButton;
        private DevExpress.XtraEditors.SimpleButton clientStampBrowseButton;
        private DevExpress.XtraEditors.TextEdit addressTextEdit;
        private DevExpress.XtraEditors.TextEdit dongTextEdit;
        private DevExpress.XtraEditors.TextEdit masterNameTextEdit;
        private DevExpress.XtraEditors.TextEdit clientFirmNameTextEdit;
        private DevExpress.XtraEditors.TextEdit associationTextEdit;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.TextEdit clientNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem clientNameItem;
        private DevExpress.XtraLayout.LayoutControlItem clientStatusItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem1;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem2;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem3;
        private DevExpress.XtraLayout.LayoutControlItem clientNumberItem;
        private DevExpress.XtraLayout.LayoutControlItem dongItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem4;
        private DevExpress.XtraLayout.LayoutControlItem zipItem;
        private DevExpress.XtraLayout.LayoutControlItem bunjiItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem5;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem6;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem7;
        private DevExpress.XtraLayout.LayoutControlItem masterStampPictureItem;
        private DevExpress.XtraLayout.LayoutControlItem clientStampPictureItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem8;
        private DevExpress.XtraLayout.LayoutControlGroup clientAddressGroup;
        private DevExpress.XtraLayout.LayoutControlItem masterStampItem;
        private DevExpress.XtraLayout.LayoutControlItem clientNumberTextItem;
        private DevExpress.XtraLayout.LayoutControlItem firmNameItem;
        private DevExpress.XtraLayout.LayoutControlItem introduceNameItem;
        private DevExpress.XtraLayout.LayoutControlItem addressSearchItem;
        private DevExpress.XtraLayout.LayoutControlItem masterNameItem;
        private DevExpress.XtraLayout.LayoutControlItem associationItem;
        private DevExpress.XtraLayout.LayoutControlItem clientStampItem;
        private DevExpress.XtraLayout.LayoutControlItem finReturnItem;
        private DevExpress.XtraLayout.LayoutControlGroup optionsGroup;
        private DevExpress.XtraLayout.LayoutControlItem evrirelItem;
        private DevExpress.XtraLayout.LayoutControlItem certPrint1Item;
        private DevExpress.XtraLayout.LayoutControlItem finAmountPointItem;
        private DevExpress.XtraLayout.LayoutControlItem finAmountPointItem2;
        private DevExpress.XtraLayout.LayoutControlItem finReturnPhoneItem;
        private DevExpress.XtraLayout.LayoutControlItem finReturnButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem introduceNameTextItem;
        private DevExpress.XtraLayout.LayoutControlItem certPrint2Item;
        private System.Windows.Forms.OpenFileDialog imageOpenDialog;
        private DevExpress.XtraEditors.CheckEdit finAmountPointCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem finAmountPointItem3;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientInfoControl));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.addressFindButton = new DevExpress.XtraEditors.SimpleButton();
            this.finReturnPhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.certPrint2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.certPrint1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isEvrirelCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.clientAddress2Edit = new DevExpress.XtraEditors.TextEdit();
            this.clientNumber2Edit = new DevExpress.XtraEditors.TextEdit();
            this.clientFirmName2Edit = new DevExpress.XtraEditors.TextEdit();
            this.clientNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.introduceClientNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterStampPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.clientStampPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.addressSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.findButton = new DevExpress.XtraEditors.SimpleButton();
            this.bunjiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.stampBrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.clientStampBrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.addressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dongTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.clientFirmNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.associationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.clientNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.clientNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientStatusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.clientNumberItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dongItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.zipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.bunjiItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.masterStampPictureItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientStampPictureItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.clientAddressGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.masterStampItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientNumberTextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.firmNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addressSearchItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.masterNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.associationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientStampItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.finReturnItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.optionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.evrirelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.certPrint1Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.finAmountPointItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.finAmountPointItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.finReturnPhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.finReturnButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceNameTextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.certPrint2Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.finAmountPointCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.finAmountPointItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnPhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isEvrirelCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddress2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumber2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmName2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceClientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dongTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStatusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumberItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dongItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampPictureItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampPictureItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddressGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumberTextItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressSearchItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evrirelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint1Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnPhoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceNameTextItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint2Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.BackColor = System.Drawing.SystemColors.Window;
            this.layoutControl.Controls.Add(this.finAmountPointCheckEdit);
            this.layoutControl.Controls.Add(this.addressFindButton);
            this.layoutControl.Controls.Add(this.finReturnPhoneEdit);
            this.layoutControl.Controls.Add(this.certPrint2CheckEdit);
            this.layoutControl.Controls.Add(this.certPrint1CheckEdit);
            this.layoutControl.Controls.Add(this.isEvrirelCheckEdit);
            this.layoutControl.Controls.Add(this.clientAddress2Edit);
            this.layoutControl.Controls.Add(this.clientNumber2Edit);
            this.layoutControl.Controls.Add(this.clientFirmName2Edit);
            this.layoutControl.Controls.Add(this.clientNumberTextEdit);
            this.layoutControl.Controls.Add(this.introduceClientNameEdit);
            this.layoutControl.Controls.Add(this.masterStampPictureEdit);
            this.layoutControl.Controls.Add(this.clientStampPictureEdit);
            this.layoutControl.Controls.Add(this.labelControl);
            this.layoutControl.Controls.Add(this.addressSearchButton);
            this.layoutControl.Controls.Add(this.findButton);
            this.layoutControl.Controls.Add(this.bunjiTextEdit);
            this.layoutControl.Controls.Add(this.stampBrowseButton);
            this.layoutControl.Controls.Add(this.clientStampBrowseButton);
            this.layoutControl.Controls.Add(this.addressTextEdit);
            this.layoutControl.Controls.Add(this.dongTextEdit);
            this.layoutControl.Controls.Add(this.masterNameTextEdit);
            this.layoutControl.Controls.Add(this.clientFirmNameTextEdit);
            this.layoutControl.Controls.Add(this.associationTextEdit);
            this.layoutControl.Controls.Add(this.clearButton);
            this.layoutControl.Controls.Add(this.clientNameTextEdit);
            this.layoutControl.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(6396);
            this.layoutControl.Location = new System.Drawing.Point(ConstantTable.GetInt32(6400), ConstantTable.GetInt32(6404));
            this.layoutControl.Name = StringLookups.GetString(10012);
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(ConstantTable.GetInt32(6408), ConstantTable.GetInt32(6412));
            this.layoutControl.TabIndex = ConstantTable.GetInt32(6416);
            this.layoutControl.Text = StringLookups.GetString(10012);
            // 
            // addressFindButton
            // 
            this.addressFindButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(6420), ConstantTable.GetInt32(6424));
            this.addressFindButton.Name = StringLookups.GetString(13153);
            this.addressFindButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(6428), ConstantTable.GetInt32(6432));
            this.addressFindButton.StyleController = this.layoutControl;
            this.addressFindButton.TabIndex = ConstantTable.GetInt32(6436);
            this.addressFindButton.Text = StringLookups.GetString(13188);
            this.addressFindButton.Click += new System.EventHandler(this.OpenPaymentMessageSelect);
            // 
            // finReturnPhoneEdit
            // 
            this.finReturnPhoneEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6440), ConstantTable.GetInt32(6444));
            this.finReturnPhoneEdit.Name = StringLookups.GetString(13197);
            this.finReturnPhoneEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6448), ConstantTable.GetInt32(6452));
            this.finReturnPhoneEdit.StyleController = this.layoutControl;
            this.finReturnPhoneEdit.TabIndex = ConstantTable.GetInt32(6456);
            this.finReturnPhoneEdit.EditValueChanged += new System.EventHandler(this.FinReturnPhoneChanged);
            // 
            // certPrint2CheckEdit
            // 
            this.certPrint2CheckEdit.EditValue = ConstantTable.GetInt32(6460) != 0;
            this.certPrint2CheckEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6464), ConstantTable.GetInt32(6468));
            this.certPrint2CheckEdit.Name = StringLookups.GetString(13234);
            this.certPrint2CheckEdit.Properties.Appearance.Font = new System.Drawing.Font(StringLookups.GetString(7757), ConstantTable.GetSingle(6472), (System.Drawing.FontStyle)ConstantTable.GetInt32(6476));
            this.certPrint2CheckEdit.Properties.Appearance.Options.UseFont = ConstantTable.GetInt32(6480) != 0;
            this.certPrint2CheckEdit.Properties.Caption = StringLookups.GetString(13265);
            this.certPrint2CheckEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6484), ConstantTable.GetInt32(6488));
            this.certPrint2CheckEdit.StyleController = this.layoutControl;
            this.certPrint2CheckEdit.TabIndex = ConstantTable.GetInt32(6492);
            this.certPrint2CheckEdit.CheckedChanged += new System.EventHandler(this.CertPrint2Changed);
            // 
            // certPrint1CheckEdit
            // 
            this.certPrint1CheckEdit.EditValue = ConstantTable.GetInt32(6496) != 0;
            this.certPrint1CheckEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6500), ConstantTable.GetInt32(6504));
            this.certPrint1CheckEdit.Name = StringLookups.GetString(13270);
            this.certPrint1CheckEdit.Properties.Appearance.Font = new System.Drawing.Font(StringLookups.GetString(7757), ConstantTable.GetSingle(6508), (System.Drawing.FontStyle)ConstantTable.GetInt32(6512));
            this.certPrint1CheckEdit.Properties.Appearance.Options.UseFont = ConstantTable.GetInt32(6516) != 0;
            this.certPrint1CheckEdit.Properties.Caption = StringLookups.GetString(13265);
            this.certPrint1CheckEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6520), ConstantTable.GetInt32(6524));
            this.certPrint1CheckEdit.StyleController = this.layoutControl;
            this.certPrint1CheckEdit.TabIndex = ConstantTable.GetInt32(6528);
            this.certPrint1CheckEdit.CheckedChanged += new System.EventHandler(this.CertPrint1Changed);
            // 
            // isEvrirelCheckEdit
            // 
            this.isEvrirelCheckEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6532), ConstantTable.GetInt32(6536));
            this.isEvrirelCheckEdit.Name = StringLookups.GetString(13301);
            this.isEvrirelCheckEdit.Properties.Appearance.Font = new System.Drawing.Font(StringLookups.GetString(7757), ConstantTable.GetSingle(6540), (System.Drawing.FontStyle)ConstantTable.GetInt32(6544));
            this.isEvrirelCheckEdit.Properties.Appearance.Options.UseFont = ConstantTable.GetInt32(6548) != 0;
            this.isEvrirelCheckEdit.Properties.Caption = StringLookups.GetString(13330);
            this.isEvrirelCheckEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6552), ConstantTable.GetInt32(6556));
            this.isEvrirelCheckEdit.StyleController = this.layoutControl;
            this.isEvrirelCheckEdit.TabIndex = ConstantTable.GetInt32(6560);
            this.isEvrirelCheckEdit.EditValueChanged += new System.EventHandler(this.IsEvrirelChanged);
            // 
            // clientAddress2Edit
            // 
            this.clientAddress2Edit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6564), ConstantTable.GetInt32(6568));
            this.clientAddress2Edit.Name = StringLookups.GetString(13339);
            this.clientAddress2Edit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6572), ConstantTable.GetInt32(6576));
            this.clientAddress2Edit.StyleController = this.layoutControl;
            this.clientAddress2Edit.TabIndex = ConstantTable.GetInt32(6580);
            this.clientAddress2Edit.EditValueChanged += new System.EventHandler(this.ClientAddress2Changed);
            // 
            // clientNumber2Edit
            // 
            this.clientNumber2Edit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6584), ConstantTable.GetInt32(6588));
            this.clientNumber2Edit.Name = StringLookups.GetString(13376);
            this.clientNumber2Edit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6592), ConstantTable.GetInt32(6596));
            this.clientNumber2Edit.StyleController = this.layoutControl;
            this.clientNumber2Edit.TabIndex = ConstantTable.GetInt32(6600);
            this.clientNumber2Edit.EditValueChanged += new System.EventHandler(this.ClientNumber2Changed);
            // 
            // clientFirmName2Edit
            // 
            this.clientFirmName2Edit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6604), ConstantTable.GetInt32(6608));
            this.clientFirmName2Edit.Name = StringLookups.GetString(13411);
            this.clientFirmName2Edit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6612), ConstantTable.GetInt32(6616));
            this.clientFirmName2Edit.StyleController = this.layoutControl;
            this.clientFirmName2Edit.TabIndex = ConstantTable.GetInt32(6620);
            this.clientFirmName2Edit.EditValueChanged += new System.EventHandler(this.ClientFirmName2Changed);
            // 
            // clientNumberTextEdit
            // 
            this.clientNumberTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6624), ConstantTable.GetInt32(6628));
            this.clientNumberTextEdit.Name = StringLookups.GetString(13450);
            this.clientNumberTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6632), ConstantTable.GetInt32(6636));
            this.clientNumberTextEdit.StyleController = this.layoutControl;
            this.clientNumberTextEdit.TabIndex = ConstantTable.GetInt32(6640);
            this.clientNumberTextEdit.EditValueChanged += new System.EventHandler(this.OnClientNumberChanged);
            // 
            // introduceClientNameEdit
            // 
            this.introduceClientNameEdit.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(6644);
            this.introduceClientNameEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6648), ConstantTable.GetInt32(6652));
            this.introduceClientNameEdit.Name = StringLookups.GetString(13483);
            this.introduceClientNameEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6656), ConstantTable.GetInt32(6660));
            this.introduceClientNameEdit.StyleController = this.layoutControl;
            this.introduceClientNameEdit.TabIndex = ConstantTable.GetInt32(6664);
            this.introduceClientNameEdit.Visible = ConstantTable.GetInt32(6668) != 0;
            this.introduceClientNameEdit.EditValueChanged += new System.EventHandler(this.IntroduceClientNameChanged);
            // 
            // masterStampPictureEdit
            // 
            this.masterStampPictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.masterStampPictureEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6672), ConstantTable.GetInt32(6676));
            this.masterStampPictureEdit.Name = StringLookups.GetString(13530);
            this.masterStampPictureEdit.Properties.NullText = StringLookups.GetString(13150);
            this.masterStampPictureEdit.Properties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)ConstantTable.GetInt32(6680);
            this.masterStampPictureEdit.Properties.ZoomAccelerationFactor = ConstantTable.GetDouble(6684);
            this.masterStampPictureEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6692), ConstantTable.GetInt32(6696));
            this.masterStampPictureEdit.StyleController = this.layoutControl;
            this.masterStampPictureEdit.TabIndex = ConstantTable.GetInt32(6700);
            this.masterStampPictureEdit.EditValueChanged += new System.EventHandler(this.OnMasterStampChanged);
            // 
            // clientStampPictureEdit
            // 
            this.clientStampPictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.clientStampPictureEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6704), ConstantTable.GetInt32(6708));
            this.clientStampPictureEdit.Name = StringLookups.GetString(13567);
            this.clientStampPictureEdit.Properties.NullText = StringLookups.GetString(13150);
            this.clientStampPictureEdit.Properties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)ConstantTable.GetInt32(6712);
            this.clientStampPictureEdit.Properties.ZoomAccelerationFactor = ConstantTable.GetDouble(6716);
            this.clientStampPictureEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6724), ConstantTable.GetInt32(6728));
            this.clientStampPictureEdit.StyleController = this.layoutControl;
            this.clientStampPictureEdit.TabIndex = ConstantTable.GetInt32(6732);
            this.clientStampPictureEdit.EditValueChanged += new System.EventHandler(this.OnClientStampChanged);
            // 
            // labelControl
            // 
            this.labelControl.Location = new System.Drawing.Point(ConstantTable.GetInt32(6736), ConstantTable.GetInt32(6740));
            this.labelControl.Name = StringLookups.GetString(8654);
            this.labelControl.Size = new System.Drawing.Size(ConstantTable.GetInt32(6744), ConstantTable.GetInt32(6748));
            this.labelControl.StyleController = this.layoutControl;
            this.labelControl.TabIndex = ConstantTable.GetInt32(6752);
            this.labelControl.Text = StringLookups.GetString(13604);
            // 
            // addressSearchButton
            // 
            this.addressSearchButton.ImageIndex = ConstantTable.GetInt32(6756);
            this.addressSearchButton.ImageList = this.imageCollection;
            this.addressSearchButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(6760);
            this.addressSearchButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(6764), ConstantTable.GetInt32(6768));
            this.addressSearchButton.Name = StringLookups.GetString(13657);
            this.addressSearchButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(6772), ConstantTable.GetInt32(6776));
            this.addressSearchButton.StyleController = this.layoutControl;
            this.addressSearchButton.TabIndex = ConstantTable.GetInt32(6780);
            this.addressSearchButton.ToolTip = StringLookups.GetString(13694);
            this.addressSearchButton.Click += new System.EventHandler(this.BrowsePicture2Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringLookups.GetString(6561))));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6784), StringLookups.GetString(6618));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6788), StringLookups.GetString(6653));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6792), StringLookups.GetString(6690));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6796), StringLookups.GetString(6713));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6800), StringLookups.GetString(6752));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6804), StringLookups.GetString(6781));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6808), StringLookups.GetString(6806));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6812), StringLookups.GetString(6839));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6816), StringLookups.GetString(6864));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6820), StringLookups.GetString(6897));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6824), StringLookups.GetString(6918));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6828), StringLookups.GetString(6939));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6832), StringLookups.GetString(6952));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6836), StringLookups.GetString(6965));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6840), StringLookups.GetString(6978));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6844), StringLookups.GetString(6991));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6848), StringLookups.GetString(7040));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6852), StringLookups.GetString(7063));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6856), StringLookups.GetString(7090));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6860), StringLookups.GetString(7107));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6864), StringLookups.GetString(7128));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6868), StringLookups.GetString(7155));
            this.imageCollection.Images.SetKeyName(ConstantTable.GetInt32(6872), StringLookups.GetString(7184));
            // 
            // findButton
            // 
            this.findButton.ImageIndex = ConstantTable.GetInt32(6876);
            this.findButton.ImageList = this.imageCollection;
            this.findButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(6880);
            this.findButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(6884), ConstantTable.GetInt32(6888));
            this.findButton.Name = StringLookups.GetString(13709);
            this.findButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(6892), ConstantTable.GetInt32(6896));
            this.findButton.StyleController = this.layoutControl;
            this.findButton.TabIndex = ConstantTable.GetInt32(6900);
            this.findButton.ToolTip = StringLookups.GetString(13750);
            this.findButton.Click += new System.EventHandler(this.ResetPicture2Image);
            // 
            // bunjiTextEdit
            // 
            this.bunjiTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6904), ConstantTable.GetInt32(6908));
            this.bunjiTextEdit.Name = StringLookups.GetString(13765);
            this.bunjiTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6912), ConstantTable.GetInt32(6916));
            this.bunjiTextEdit.StyleController = this.layoutControl;
            this.bunjiTextEdit.TabIndex = ConstantTable.GetInt32(6920);
            this.bunjiTextEdit.EditValueChanged += new System.EventHandler(this.OnBunjiChanged);
            // 
            // stampBrowseButton
            // 
            this.stampBrowseButton.ImageIndex = ConstantTable.GetInt32(6924);
            this.stampBrowseButton.ImageList = this.imageCollection;
            this.stampBrowseButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(6928);
            this.stampBrowseButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(6932), ConstantTable.GetInt32(6936));
            this.stampBrowseButton.Name = StringLookups.GetString(13804);
            this.stampBrowseButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(6940), ConstantTable.GetInt32(6944));
            this.stampBrowseButton.StyleController = this.layoutControl;
            this.stampBrowseButton.TabIndex = ConstantTable.GetInt32(6948);
            this.stampBrowseButton.ToolTip = StringLookups.GetString(13750);
            this.stampBrowseButton.Click += new System.EventHandler(this.ResetPicture1Image);
            // 
            // clientStampBrowseButton
            // 
            this.clientStampBrowseButton.ImageIndex = ConstantTable.GetInt32(6952);
            this.clientStampBrowseButton.ImageList = this.imageCollection;
            this.clientStampBrowseButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(6956);
            this.clientStampBrowseButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(6960), ConstantTable.GetInt32(6964));
            this.clientStampBrowseButton.Name = StringLookups.GetString(13845);
            this.clientStampBrowseButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(6968), ConstantTable.GetInt32(6972));
            this.clientStampBrowseButton.StyleController = this.layoutControl;
            this.clientStampBrowseButton.TabIndex = ConstantTable.GetInt32(6976);
            this.clientStampBrowseButton.ToolTip = StringLookups.GetString(13694);
            this.clientStampBrowseButton.Click += new System.EventHandler(this.BrowsePicture1Click);
            // 
            // addressTextEdit
            // 
            this.addressTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(6980), ConstantTable.GetInt32(6984));
            this.addressTextEdit.Name = StringLookups.GetString(13882);
            this.addressTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(6988), ConstantTable.GetInt32(6992));
            this.addressTextEdit.StyleController = this.layoutControl;
            this.addressTextEdit.TabIndex = ConstantTable.GetInt32(6996);
            this.addressTextEdit.EditValueChanged += new System.EventHandler(this.OnDongChanged);
            // 
            // dongTextEdit
            // 
            this.dongTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(7000), ConstantTable.GetInt32(7004));
            this.dongTextEdit.Name = StringLookups.GetString(13919);
            this.dongTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(7008), ConstantTable.GetInt32(7012));
            this.dongTextEdit.StyleController = this.layoutControl;
            this.dongTextEdit.TabIndex = ConstantTable.GetInt32(7016);
            this.dongTextEdit.EditValueChanged += new System.EventHandler(this.OnZipChanged);
            this.dongTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DongKeyDownSearch);
            // 
            // masterNameTextEdit
            // 
            this.masterNameTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(7020), ConstantTable.GetInt32(7024));
            this.masterNameTextEdit.Name = StringLookups.GetString(13954);
            this.masterNameTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(7028), ConstantTable.GetInt32(7032));
            this.masterNameTextEdit.StyleController = this.layoutControl;
            this.masterNameTextEdit.TabIndex = ConstantTable.GetInt32(7036);
            this.masterNameTextEdit.EditValueChanged += new System.EventHandler(this.OnMasterNameChanged);
            // 
            // clientFirmNameTextEdit
            // 
            this.clientFirmNameTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(7040), ConstantTable.GetInt32(7044));
            this.clientFirmNameTextEdit.Name = StringLookups.GetString(13983);
            this.clientFirmNameTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(7048), ConstantTable.GetInt32(7052));
            this.clientFirmNameTextEdit.StyleController = this.layoutControl;
            this.clientFirmNameTextEdit.TabIndex = ConstantTable.GetInt32(7056);
            this.clientFirmNameTextEdit.EditValueChanged += new System.EventHandler(this.OnClientFirmNameChanged);
            // 
            // associationTextEdit
            // 
            this.associationTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(7060), ConstantTable.GetInt32(7064));
            this.associationTextEdit.Name = StringLookups.GetString(14020);
            this.associationTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(7068), ConstantTable.GetInt32(7072));
            this.associationTextEdit.StyleController = this.layoutControl;
            this.associationTextEdit.TabIndex = ConstantTable.GetInt32(7076);
            this.associationTextEdit.EditValueChanged += new System.EventHandler(this.OnAssociationChanged);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(7080), ConstantTable.GetInt32(7084));
            this.clearButton.Name = StringLookups.GetString(14051);
            this.clearButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(7088), ConstantTable.GetInt32(7092));
            this.clearButton.StyleController = this.layoutControl;
            this.clearButton.TabIndex = ConstantTable.GetInt32(7096);
            this.clearButton.Text = StringLookups.GetString(14068);
            this.clearButton.Click += new System.EventHandler(this.OnClientNameValidating);
            // 
            // clientNameTextEdit
            // 
            this.clientNameTextEdit.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(7100);
            this.clientNameTextEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(7104), ConstantTable.GetInt32(7108));
            this.clientNameTextEdit.Name = StringLookups.GetString(14077);
            this.clientNameTextEdit.Properties.MaxLength = ConstantTable.GetInt32(7112);
            this.clientNameTextEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(7116), ConstantTable.GetInt32(7120));
            this.clientNameTextEdit.StyleController = this.layoutControl;
            this.clientNameTextEdit.TabIndex = ConstantTable.GetInt32(7124);
            this.clientNameTextEdit.EditValueChanged += new System.EventHandler(this.OnClientNameChanged);
            this.clientNameTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DongKeyUp);
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = StringLookups.GetString(10844);
            this.rootGroup.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(7128);
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.clientNameItem,
            this.clientStatusItem,
            this.spacerItem1,
            this.spacerItem2,
            this.spacerItem3,
            this.clientNumberItem,
            this.dongItem,
            this.spacerItem4,
            this.zipItem,
            this.bunjiItem,
            this.spacerItem5,
            this.spacerItem6,
            this.spacerItem7,
            this.masterStampPictureItem,
            this.clientStampPictureItem,
            this.spacerItem8,
            this.clientAddressGroup,
            this.optionsGroup,
            this.introduceNameTextItem,
            this.certPrint2Item});
            this.rootGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(7216), ConstantTable.GetInt32(7220));
            this.rootGroup.Name = StringLookups.GetString(10844);
            this.rootGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(7224), ConstantTable.GetInt32(7228));
            this.rootGroup.TextVisible = ConstantTable.GetInt32(7232) != 0;
            // 
            // clientNameItem
            // 
            this.clientNameItem.Control = this.clientNameTextEdit;
            this.clientNameItem.CustomizationFormText = StringLookups.GetString(8681);
            this.clientNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7236), ConstantTable.GetInt32(7240));
            this.clientNameItem.Name = StringLookups.GetString(10883);
            this.clientNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7244), ConstantTable.GetInt32(7248));
            this.clientNameItem.Text = StringLookups.GetString(8681);
            this.clientNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7252), ConstantTable.GetInt32(7256));
            // 
            // clientStatusItem
            // 
            this.clientStatusItem.Control = this.clearButton;
            this.clientStatusItem.CustomizationFormText = StringLookups.GetString(11140);
            this.clientStatusItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7260), ConstantTable.GetInt32(7264));
            this.clientStatusItem.Name = StringLookups.GetString(14106);
            this.clientStatusItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7268), ConstantTable.GetInt32(7272));
            this.clientStatusItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7276), ConstantTable.GetInt32(7280));
            this.clientStatusItem.TextVisible = ConstantTable.GetInt32(7284) != 0;
            // 
            // spacerItem1
            // 
            this.spacerItem1.AllowHotTrack = ConstantTable.GetInt32(7288) != 0;
            this.spacerItem1.CustomizationFormText = StringLookups.GetString(14151);
            this.spacerItem1.Location = new System.Drawing.Point(ConstantTable.GetInt32(7292), ConstantTable.GetInt32(7296));
            this.spacerItem1.Name = StringLookups.GetString(14151);
            this.spacerItem1.Size = new System.Drawing.Size(ConstantTable.GetInt32(7300), ConstantTable.GetInt32(7304));
            this.spacerItem1.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7308), ConstantTable.GetInt32(7312));
            // 
            // spacerItem2
            // 
            this.spacerItem2.AllowHotTrack = ConstantTable.GetInt32(7316) != 0;
            this.spacerItem2.CustomizationFormText = StringLookups.GetString(14182);
            this.spacerItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(7320), ConstantTable.GetInt32(7324));
            this.spacerItem2.Name = StringLookups.GetString(14182);
            this.spacerItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(7328), ConstantTable.GetInt32(7332));
            this.spacerItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7336), ConstantTable.GetInt32(7340));
            // 
            // spacerItem3
            // 
            this.spacerItem3.AllowHotTrack = ConstantTable.GetInt32(7344) != 0;
            this.spacerItem3.CustomizationFormText = StringLookups.GetString(14213);
            this.spacerItem3.Location = new System.Drawing.Point(ConstantTable.GetInt32(7348), ConstantTable.GetInt32(7352));
            this.spacerItem3.Name = StringLookups.GetString(14213);
            this.spacerItem3.Size = new System.Drawing.Size(ConstantTable.GetInt32(7356), ConstantTable.GetInt32(7360));
            this.spacerItem3.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7364), ConstantTable.GetInt32(7368));
            // 
            // clientNumberItem
            // 
            this.clientNumberItem.Control = this.clientStampBrowseButton;
            this.clientNumberItem.CustomizationFormText = StringLookups.GetString(14244);
            this.clientNumberItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7372), ConstantTable.GetInt32(7376));
            this.clientNumberItem.Name = StringLookups.GetString(14244);
            this.clientNumberItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7380), ConstantTable.GetInt32(7384));
            this.clientNumberItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7388), ConstantTable.GetInt32(7392));
            this.clientNumberItem.TextVisible = ConstantTable.GetInt32(7396) != 0;
            // 
            // dongItem
            // 
            this.dongItem.Control = this.addressSearchButton;
            this.dongItem.CustomizationFormText = StringLookups.GetString(14283);
            this.dongItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7400), ConstantTable.GetInt32(7404));
            this.dongItem.Name = StringLookups.GetString(14283);
            this.dongItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7408), ConstantTable.GetInt32(7412));
            this.dongItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7416), ConstantTable.GetInt32(7420));
            this.dongItem.TextVisible = ConstantTable.GetInt32(7424) != 0;
            // 
            // spacerItem4
            // 
            this.spacerItem4.AllowHotTrack = ConstantTable.GetInt32(7428) != 0;
            this.spacerItem4.CustomizationFormText = StringLookups.GetString(14322);
            this.spacerItem4.Location = new System.Drawing.Point(ConstantTable.GetInt32(7432), ConstantTable.GetInt32(7436));
            this.spacerItem4.Name = StringLookups.GetString(14322);
            this.spacerItem4.Size = new System.Drawing.Size(ConstantTable.GetInt32(7440), ConstantTable.GetInt32(7444));
            this.spacerItem4.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7448), ConstantTable.GetInt32(7452));
            // 
            // zipItem
            // 
            this.zipItem.Control = this.stampBrowseButton;
            this.zipItem.CustomizationFormText = StringLookups.GetString(14353);
            this.zipItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7456), ConstantTable.GetInt32(7460));
            this.zipItem.Name = StringLookups.GetString(14353);
            this.zipItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7464), ConstantTable.GetInt32(7468));
            this.zipItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7472), ConstantTable.GetInt32(7476));
            this.zipItem.TextVisible = ConstantTable.GetInt32(7480) != 0;
            // 
            // bunjiItem
            // 
            this.bunjiItem.Control = this.findButton;
            this.bunjiItem.CustomizationFormText = StringLookups.GetString(14392);
            this.bunjiItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7484), ConstantTable.GetInt32(7488));
            this.bunjiItem.Name = StringLookups.GetString(14392);
            this.bunjiItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7492), ConstantTable.GetInt32(7496));
            this.bunjiItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7500), ConstantTable.GetInt32(7504));
            this.bunjiItem.TextVisible = ConstantTable.GetInt32(7508) != 0;
            // 
            // spacerItem5
            // 
            this.spacerItem5.AllowHotTrack = ConstantTable.GetInt32(7512) != 0;
            this.spacerItem5.CustomizationFormText = StringLookups.GetString(14431);
            this.spacerItem5.Location = new System.Drawing.Point(ConstantTable.GetInt32(7516), ConstantTable.GetInt32(7520));
            this.spacerItem5.Name = StringLookups.GetString(14431);
            this.spacerItem5.Size = new System.Drawing.Size(ConstantTable.GetInt32(7524), ConstantTable.GetInt32(7528));
            this.spacerItem5.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7532), ConstantTable.GetInt32(7536));
            // 
            // spacerItem6
            // 
            this.spacerItem6.AllowHotTrack = ConstantTable.GetInt32(7540) != 0;
            this.spacerItem6.CustomizationFormText = StringLookups.GetString(14462);
            this.spacerItem6.Location = new System.Drawing.Point(ConstantTable.GetInt32(7544), ConstantTable.GetInt32(7548));
            this.spacerItem6.Name = StringLookups.GetString(14462);
            this.spacerItem6.Size = new System.Drawing.Size(ConstantTable.GetInt32(7552), ConstantTable.GetInt32(7556));
            this.spacerItem6.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7560), ConstantTable.GetInt32(7564));
            // 
            // spacerItem7
            // 
            this.spacerItem7.AllowHotTrack = ConstantTable.GetInt32(7568) != 0;
            this.spacerItem7.CustomizationFormText = StringLookups.GetString(14493);
            this.spacerItem7.Location = new System.Drawing.Point(ConstantTable.GetInt32(7572), ConstantTable.GetInt32(7576));
            this.spacerItem7.Name = StringLookups.GetString(14493);
            this.spacerItem7.Size = new System.Drawing.Size(ConstantTable.GetInt32(7580), ConstantTable.GetInt32(7584));
            this.spacerItem7.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7588), ConstantTable.GetInt32(7592));
            // 
            // masterStampPictureItem
            // 
            this.masterStampPictureItem.Control = this.clientStampPictureEdit;
            this.masterStampPictureItem.CustomizationFormText = StringLookups.GetString(14524);
            this.masterStampPictureItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7596), ConstantTable.GetInt32(7600));
            this.masterStampPictureItem.Name = StringLookups.GetString(14533);
            this.masterStampPictureItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7604), ConstantTable.GetInt32(7608));
            this.masterStampPictureItem.Text = StringLookups.GetString(14524);
            this.masterStampPictureItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7612), ConstantTable.GetInt32(7616));
            // 
            // clientStampPictureItem
            // 
            this.clientStampPictureItem.Control = this.masterStampPictureEdit;
            this.clientStampPictureItem.CustomizationFormText = StringLookups.GetString(14572);
            this.clientStampPictureItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7620), ConstantTable.GetInt32(7624));
            this.clientStampPictureItem.Name = StringLookups.GetString(14585);
            this.clientStampPictureItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7628), ConstantTable.GetInt32(7632));
            this.clientStampPictureItem.Text = StringLookups.GetString(14572);
            this.clientStampPictureItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7636), ConstantTable.GetInt32(7640));
            // 
            // spacerItem8
            // 
            this.spacerItem8.AllowHotTrack = ConstantTable.GetInt32(7644) != 0;
            this.spacerItem8.CustomizationFormText = StringLookups.GetString(14624);
            this.spacerItem8.Location = new System.Drawing.Point(ConstantTable.GetInt32(7648), ConstantTable.GetInt32(7652));
            this.spacerItem8.Name = StringLookups.GetString(14624);
            this.spacerItem8.Size = new System.Drawing.Size(ConstantTable.GetInt32(7656), ConstantTable.GetInt32(7660));
            this.spacerItem8.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7664), ConstantTable.GetInt32(7668));
            // 
            // clientAddressGroup
            // 
            this.clientAddressGroup.CustomizationFormText = StringLookups.GetString(14655);
            this.clientAddressGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.masterStampItem,
            this.clientNumberTextItem,
            this.firmNameItem,
            this.introduceNameItem,
            this.addressSearchItem,
            this.masterNameItem,
            this.associationItem,
            this.clientStampItem,
            this.finReturnItem,
            this.finAmountPointItem3});
            this.clientAddressGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(7716), ConstantTable.GetInt32(7720));
            this.clientAddressGroup.Name = StringLookups.GetString(11259);
            this.clientAddressGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(7724), ConstantTable.GetInt32(7728));
            this.clientAddressGroup.Text = StringLookups.GetString(14655);
            // 
            // masterStampItem
            // 
            this.masterStampItem.Control = this.associationTextEdit;
            this.masterStampItem.CustomizationFormText = StringLookups.GetString(14684);
            this.masterStampItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7732), ConstantTable.GetInt32(7736));
            this.masterStampItem.Name = StringLookups.GetString(11311);
            this.masterStampItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7740), ConstantTable.GetInt32(7744));
            this.masterStampItem.Text = StringLookups.GetString(14684);
            this.masterStampItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7748), ConstantTable.GetInt32(7752));
            // 
            // clientNumberTextItem
            // 
            this.clientNumberTextItem.Control = this.clientNumberTextEdit;
            this.clientNumberTextItem.CustomizationFormText = StringLookups.GetString(14691);
            this.clientNumberTextItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7756), ConstantTable.GetInt32(7760));
            this.clientNumberTextItem.Name = StringLookups.GetString(11192);
            this.clientNumberTextItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7764), ConstantTable.GetInt32(7768));
            this.clientNumberTextItem.Text = StringLookups.GetString(14691);
            this.clientNumberTextItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7772), ConstantTable.GetInt32(7776));
            // 
            // firmNameItem
            // 
            this.firmNameItem.Control = this.masterNameTextEdit;
            this.firmNameItem.CustomizationFormText = StringLookups.GetString(14700);
            this.firmNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7780), ConstantTable.GetInt32(7784));
            this.firmNameItem.Name = StringLookups.GetString(10988);
            this.firmNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7788), ConstantTable.GetInt32(7792));
            this.firmNameItem.Text = StringLookups.GetString(14700);
            this.firmNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7796), ConstantTable.GetInt32(7800));
            // 
            // introduceNameItem
            // 
            this.introduceNameItem.Control = this.bunjiTextEdit;
            this.introduceNameItem.CustomizationFormText = StringLookups.GetString(14709);
            this.introduceNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7804), ConstantTable.GetInt32(7808));
            this.introduceNameItem.Name = StringLookups.GetString(14709);
            this.introduceNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7812), ConstantTable.GetInt32(7816));
            this.introduceNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7820), ConstantTable.GetInt32(7824));
            this.introduceNameItem.TextVisible = ConstantTable.GetInt32(7828) != 0;
            // 
            // addressSearchItem
            // 
            this.addressSearchItem.Control = this.labelControl;
            this.addressSearchItem.CustomizationFormText = StringLookups.GetString(14748);
            this.addressSearchItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7832), ConstantTable.GetInt32(7836));
            this.addressSearchItem.Name = StringLookups.GetString(14748);
            this.addressSearchItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7840), ConstantTable.GetInt32(7844));
            this.addressSearchItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7848), ConstantTable.GetInt32(7852));
            this.addressSearchItem.TextVisible = ConstantTable.GetInt32(7856) != 0;
            // 
            // masterNameItem
            // 
            this.masterNameItem.Control = this.addressTextEdit;
            this.masterNameItem.CustomizationFormText = StringLookups.GetString(14787);
            this.masterNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7860), ConstantTable.GetInt32(7864));
            this.masterNameItem.Name = StringLookups.GetString(14787);
            this.masterNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7868), ConstantTable.GetInt32(7872));
            this.masterNameItem.Text = StringLookups.GetString(14826);
            this.masterNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7876), ConstantTable.GetInt32(7880));
            // 
            // associationItem
            // 
            this.associationItem.Control = this.dongTextEdit;
            this.associationItem.CustomizationFormText = StringLookups.GetString(14831);
            this.associationItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7884), ConstantTable.GetInt32(7888));
            this.associationItem.Name = StringLookups.GetString(11499);
            this.associationItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7892), ConstantTable.GetInt32(7896));
            this.associationItem.Text = StringLookups.GetString(14831);
            this.associationItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7900), ConstantTable.GetInt32(7904));
            // 
            // clientStampItem
            // 
            this.clientStampItem.Control = this.clientFirmNameTextEdit;
            this.clientStampItem.CustomizationFormText = StringLookups.GetString(8324);
            this.clientStampItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7908), ConstantTable.GetInt32(7912));
            this.clientStampItem.Name = StringLookups.GetString(10920);
            this.clientStampItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7916), ConstantTable.GetInt32(7920));
            this.clientStampItem.Text = StringLookups.GetString(8324);
            this.clientStampItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7924), ConstantTable.GetInt32(7928));
            // 
            // finReturnItem
            // 
            this.finReturnItem.Control = this.certPrint1CheckEdit;
            this.finReturnItem.CustomizationFormText = StringLookups.GetString(13265);
            this.finReturnItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(7932), ConstantTable.GetInt32(7936));
            this.finReturnItem.Name = StringLookups.GetString(14840);
            this.finReturnItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(7940), ConstantTable.GetInt32(7944));
            this.finReturnItem.Text = StringLookups.GetString(13265);
            this.finReturnItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(7948), ConstantTable.GetInt32(7952));
            this.finReturnItem.TextVisible = ConstantTable.GetInt32(7956) != 0;
            // 
            // optionsGroup
            // 
            this.optionsGroup.CustomizationFormText = StringLookups.GetString(14879);
            this.optionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.evrirelItem,
            this.certPrint1Item,
            this.finAmountPointItem,
            this.finAmountPointItem2,
            this.finReturnPhoneItem,
            this.finReturnButtonItem});
            this.optionsGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(7988), ConstantTable.GetInt32(7992));
            this.optionsGroup.Name = StringLookups.GetString(11073);
            this.optionsGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(7996), ConstantTable.GetInt32(8000));
            this.optionsGroup.Text = StringLookups.GetString(14879);
            // 
            // evrirelItem
            // 
            this.evrirelItem.Control = this.clientFirmName2Edit;
            this.evrirelItem.CustomizationFormText = StringLookups.GetString(14906);
            this.evrirelItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(8004), ConstantTable.GetInt32(8008));
            this.evrirelItem.Name = StringLookups.GetString(11462);
            this.evrirelItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(8012), ConstantTable.GetInt32(8016));
            this.evrirelItem.Text = StringLookups.GetString(14906);
            this.evrirelItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8020), ConstantTable.GetInt32(8024));
            // 
            // certPrint1Item
            // 
            this.certPrint1Item.Control = this.clientNumber2Edit;
            this.certPrint1Item.CustomizationFormText = StringLookups.GetString(14913);
            this.certPrint1Item.Location = new System.Drawing.Point(ConstantTable.GetInt32(8028), ConstantTable.GetInt32(8032));
            this.certPrint1Item.Name = StringLookups.GetString(14924);
            this.certPrint1Item.Size = new System.Drawing.Size(ConstantTable.GetInt32(8036), ConstantTable.GetInt32(8040));
            this.certPrint1Item.Text = StringLookups.GetString(14913);
            this.certPrint1Item.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8044), ConstantTable.GetInt32(8048));
            // 
            // finAmountPointItem
            // 
            this.finAmountPointItem.Control = this.clientAddress2Edit;
            this.finAmountPointItem.CustomizationFormText = StringLookups.GetString(14963);
            this.finAmountPointItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(8052), ConstantTable.GetInt32(8056));
            this.finAmountPointItem.Name = StringLookups.GetString(14970);
            this.finAmountPointItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(8060), ConstantTable.GetInt32(8064));
            this.finAmountPointItem.Text = StringLookups.GetString(14963);
            this.finAmountPointItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8068), ConstantTable.GetInt32(8072));
            // 
            // finAmountPointItem2
            // 
            this.finAmountPointItem2.Control = this.certPrint2CheckEdit;
            this.finAmountPointItem2.CustomizationFormText = StringLookups.GetString(15009);
            this.finAmountPointItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(8076), ConstantTable.GetInt32(8080));
            this.finAmountPointItem2.Name = StringLookups.GetString(15009);
            this.finAmountPointItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(8084), ConstantTable.GetInt32(8088));
            this.finAmountPointItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8092), ConstantTable.GetInt32(8096));
            this.finAmountPointItem2.TextVisible = ConstantTable.GetInt32(8100) != 0;
            // 
            // finReturnPhoneItem
            // 
            this.finReturnPhoneItem.Control = this.finReturnPhoneEdit;
            this.finReturnPhoneItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(8104), ConstantTable.GetInt32(8108));
            this.finReturnPhoneItem.Name = StringLookups.GetString(15048);
            this.finReturnPhoneItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(8112), ConstantTable.GetInt32(8116));
            this.finReturnPhoneItem.Text = StringLookups.GetString(15087);
            this.finReturnPhoneItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8120), ConstantTable.GetInt32(8124));
            // 
            // finReturnButtonItem
            // 
            this.finReturnButtonItem.Control = this.addressFindButton;
            this.finReturnButtonItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(8128), ConstantTable.GetInt32(8132));
            this.finReturnButtonItem.Name = StringLookups.GetString(15108);
            this.finReturnButtonItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(8136), ConstantTable.GetInt32(8140));
            this.finReturnButtonItem.Text = StringLookups.GetString(15143);
            this.finReturnButtonItem.TextAlignMode = (DevExpress.XtraLayout.TextAlignModeItem)ConstantTable.GetInt32(8144);
            this.finReturnButtonItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8148), ConstantTable.GetInt32(8152));
            this.finReturnButtonItem.TextToControlDistance = ConstantTable.GetInt32(8156);
            // 
            // introduceNameTextItem
            // 
            this.introduceNameTextItem.Control = this.introduceClientNameEdit;
            this.introduceNameTextItem.CustomizationFormText = StringLookups.GetString(15152);
            this.introduceNameTextItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(8160), ConstantTable.GetInt32(8164));
            this.introduceNameTextItem.Name = StringLookups.GetString(11425);
            this.introduceNameTextItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(8168), ConstantTable.GetInt32(8172));
            this.introduceNameTextItem.Text = StringLookups.GetString(15152);
            this.introduceNameTextItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8176), ConstantTable.GetInt32(8180));
            this.introduceNameTextItem.Visibility = (DevExpress.XtraLayout.Utils.LayoutVisibility)ConstantTable.GetInt32(8184);
            // 
            // certPrint2Item
            // 
            this.certPrint2Item.Control = this.isEvrirelCheckEdit;
            this.certPrint2Item.CustomizationFormText = StringLookups.GetString(11140);
            this.certPrint2Item.Location = new System.Drawing.Point(ConstantTable.GetInt32(8188), ConstantTable.GetInt32(8192));
            this.certPrint2Item.Name = StringLookups.GetString(11140);
            this.certPrint2Item.Size = new System.Drawing.Size(ConstantTable.GetInt32(8196), ConstantTable.GetInt32(8200));
            this.certPrint2Item.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8204), ConstantTable.GetInt32(8208));
            this.certPrint2Item.TextVisible = ConstantTable.GetInt32(8212) != 0;
            // 
            // imageOpenDialog
            // 
            this.imageOpenDialog.FileName = StringLookups.GetString(15169);
            this.imageOpenDialog.Filter = StringLookups.GetString(15200);
            // 
            // finAmountPointCheckEdit
            // 
            this.finAmountPointCheckEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(8216), ConstantTable.GetInt32(8220));
            this.finAmountPointCheckEdit.Name = StringLookups.GetString(15289);
            this.finAmountPointCheckEdit.Properties.Caption = "";
            this.finAmountPointCheckEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(8224), ConstantTable.GetInt32(8228));
            this.finAmountPointCheckEdit.StyleController = this.layoutControl;
            this.finAmountPointCheckEdit.TabIndex = ConstantTable.GetInt32(8232);
            this.finAmountPointCheckEdit.CheckedChanged += new System.EventHandler(this.FinAmountPointChanged);
            // 
            // finAmountPointItem3
            // 
            this.finAmountPointItem3.Control = this.finAmountPointCheckEdit;
            this.finAmountPointItem3.Location = new System.Drawing.Point(ConstantTable.GetInt32(8236), ConstantTable.GetInt32(8240));
            this.finAmountPointItem3.Name = StringLookups.GetString(15328);
            this.finAmountPointItem3.Size = new System.Drawing.Size(ConstantTable.GetInt32(8244), ConstantTable.GetInt32(8248));
            this.finAmountPointItem3.Text = StringLookups.GetString(15367);
            this.finAmountPointItem3.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(8252), ConstantTable.GetInt32(8256));
            // 
            // ClientInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetSingle(8260), ConstantTable.GetSingle(8264));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt32(8268);
            this.Controls.Add(this.layoutControl);
            this.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(8272);
            this.Name = StringLookups.GetString(15384);
            this.Size = new System.Drawing.Size(ConstantTable.GetInt32(8276), ConstantTable.GetInt32(8280));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(ConstantTable.GetInt32(8284) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.finReturnPhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isEvrirelCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddress2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumber2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmName2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceClientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStatusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumberItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dongItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampPictureItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampPictureItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddressGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumberTextItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressSearchItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evrirelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint1Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnPhoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finReturnButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceNameTextItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certPrint2Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finAmountPointItem3)).EndInit();
            this.ResumeLayout(ConstantTable.GetInt32(8288) != 0);

        }

        #endregion
    }
}
