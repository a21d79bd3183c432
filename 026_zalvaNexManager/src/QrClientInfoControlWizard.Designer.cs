using System.Drawing;
namespace zalvaNex.Manager
{
    partial class QrClientInfoControlWizard
    {
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QrClientInfoControlWizard));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.denominationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userIdEdit = new DevExpress.XtraEditors.TextEdit();
            this.createButton = new DevExpress.XtraEditors.SimpleButton();
            this.passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordConfirmEdit = new DevExpress.XtraEditors.TextEdit();
            this.phoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.emailEdit = new DevExpress.XtraEditors.TextEdit();
            this.addressEdit = new DevExpress.XtraEditors.TextEdit();
            this.bunjiEdit = new DevExpress.XtraEditors.TextEdit();
            this.addressEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.zipCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.clientFirmNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.associationEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkClientButton = new DevExpress.XtraEditors.SimpleButton();
            this.clientNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.userInfoGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.denominationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.programItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientDbItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientInfoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientCodeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientInfoGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.clientAddrDongItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientAddrZipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientAddrBunjiItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientFirmNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.masterNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.associationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkClientItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.denominationComboItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.associationLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.checkButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.userIdItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordConfirmItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.phoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addressItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.denominationCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordConfirmEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userInfoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.denominationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDbItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddrDongItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddrZipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddrBunjiItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkClientItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.denominationComboItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordConfirmItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.BackColor = System.Drawing.SystemColors.Window;
            this.layoutControl.Controls.Add(this.clearButton);
            this.layoutControl.Controls.Add(this.denominationCombo);
            this.layoutControl.Controls.Add(this.userIdEdit);
            this.layoutControl.Controls.Add(this.createButton);
            this.layoutControl.Controls.Add(this.passwordEdit);
            this.layoutControl.Controls.Add(this.passwordConfirmEdit);
            this.layoutControl.Controls.Add(this.phoneEdit);
            this.layoutControl.Controls.Add(this.emailEdit);
            this.layoutControl.Controls.Add(this.addressEdit);
            this.layoutControl.Controls.Add(this.bunjiEdit);
            this.layoutControl.Controls.Add(this.addressEdit2);
            this.layoutControl.Controls.Add(this.zipCodeEdit);
            this.layoutControl.Controls.Add(this.masterNameEdit);
            this.layoutControl.Controls.Add(this.clientFirmNameEdit);
            this.layoutControl.Controls.Add(this.associationEdit);
            this.layoutControl.Controls.Add(this.checkClientButton);
            this.layoutControl.Controls.Add(this.clientNameEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl1";
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(700, 465);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(524, 404);
            this.clearButton.Name = "button1";
            this.clearButton.Size = new System.Drawing.Size(162, 22);
            this.clearButton.StyleController = this.layoutControl;
            this.clearButton.TabIndex = 24;
            this.clearButton.Text = "តោះចាប់ផ្តើមធ្វើប័ណ្ណ";
            this.clearButton.Click += new System.EventHandler(this.OnSearchModeChanged);
            this.clearButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnInputKeyDown);
            // 
            // denominationCombo
            // 
            this.denominationCombo.EditValue = "1";
            this.denominationCombo.Location = new System.Drawing.Point(133, 0);
            this.denominationCombo.Name = "cboConID";
            this.denominationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.denominationCombo.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105",
            "106",
            "107",
            "108",
            "109",
            "110",
            "111",
            "112",
            "113",
            "114",
            "115",
            "116",
            "117",
            "118",
            "119",
            "120",
            "121",
            "122",
            "123",
            "124",
            "125",
            "126",
            "127",
            "128",
            "129",
            "130",
            "131",
            "132",
            "133",
            "134",
            "135",
            "136",
            "137",
            "138",
            "139",
            "140",
            "141",
            "142",
            "143",
            "144",
            "145",
            "146",
            "147",
            "148",
            "149",
            "150",
            "151",
            "152",
            "153",
            "154",
            "155",
            "156",
            "157",
            "158",
            "159",
            "160",
            "161",
            "162",
            "163",
            "164",
            "165",
            "166",
            "167",
            "168",
            "169",
            "170",
            "171",
            "172",
            "173",
            "174",
            "175",
            "176",
            "177",
            "178",
            "179",
            "180",
            "181",
            "182",
            "183",
            "184",
            "185",
            "186",
            "187",
            "188",
            "189",
            "190",
            "191",
            "192",
            "193",
            "194",
            "195",
            "196",
            "197",
            "198",
            "199",
            "200",
            "201",
            "202",
            "203",
            "204",
            "205",
            "206",
            "207",
            "208"});
            this.denominationCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.denominationCombo.Size = new System.Drawing.Size(168, 22);
            this.denominationCombo.StyleController = this.layoutControl;
            this.denominationCombo.TabIndex = 23;
            this.denominationCombo.EditValueChanged += new System.EventHandler(this.OnDenominationChanged);
            // 
            // userIdEdit
            // 
            this.userIdEdit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.userIdEdit.Location = new System.Drawing.Point(133, 28);
            this.userIdEdit.Name = "txtHusbandFirstName";
            this.userIdEdit.Size = new System.Drawing.Size(553, 22);
            this.userIdEdit.StyleController = this.layoutControl;
            this.userIdEdit.TabIndex = 5;
            this.userIdEdit.EditValueChanged += new System.EventHandler(this.SyncUserIdOnLeave);
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(363, 404);
            this.createButton.Name = "btnHelp";
            this.createButton.Size = new System.Drawing.Size(157, 22);
            this.createButton.StyleController = this.layoutControl;
            this.createButton.TabIndex = 22;
            this.createButton.Text = "ការបំពេញ";
            this.createButton.Click += new System.EventHandler(this.OnUserIdLeaveValidating);
            // 
            // passwordEdit
            // 
            this.passwordEdit.Location = new System.Drawing.Point(133, 284);
            this.passwordEdit.Name = "txqKinZzyEvogml4";
            this.passwordEdit.Properties.PasswordChar = '*';
            this.passwordEdit.Size = new System.Drawing.Size(553, 22);
            this.passwordEdit.StyleController = this.layoutControl;
            this.passwordEdit.TabIndex = 20;
            this.passwordEdit.EditValueChanged += new System.EventHandler(this.SyncUserPasswordOnLeave);
            // 
            // passwordConfirmEdit
            // 
            this.passwordConfirmEdit.Location = new System.Drawing.Point(133, 258);
            this.passwordConfirmEdit.Name = "txtDaeQebHlcime6";
            this.passwordConfirmEdit.Properties.PasswordChar = '*';
            this.passwordConfirmEdit.Size = new System.Drawing.Size(553, 22);
            this.passwordConfirmEdit.StyleController = this.layoutControl;
            this.passwordConfirmEdit.TabIndex = 19;
            this.passwordConfirmEdit.EditValueChanged += new System.EventHandler(this.OnUserNameEntered);
            // 
            // phoneEdit
            // 
            this.phoneEdit.Location = new System.Drawing.Point(133, 232);
            this.phoneEdit.Name = "txtPreMemSpouse5";
            this.phoneEdit.Size = new System.Drawing.Size(553, 22);
            this.phoneEdit.StyleController = this.layoutControl;
            this.phoneEdit.TabIndex = 18;
            this.phoneEdit.EditValueChanged += new System.EventHandler(this.SyncUserNameOnLeave);
            // 
            // emailEdit
            // 
            this.emailEdit.Location = new System.Drawing.Point(133, 206);
            this.emailEdit.Name = "txtPreMemSpouse4";
            this.emailEdit.Size = new System.Drawing.Size(553, 22);
            this.emailEdit.StyleController = this.layoutControl;
            this.emailEdit.TabIndex = 17;
            this.emailEdit.EditValueChanged += new System.EventHandler(this.SyncMobilePhoneOnLeave);
            // 
            // addressEdit
            // 
            this.addressEdit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.addressEdit.Location = new System.Drawing.Point(133, 180);
            this.addressEdit.Name = "txtPreMemSpouse3";
            this.addressEdit.Size = new System.Drawing.Size(553, 22);
            this.addressEdit.StyleController = this.layoutControl;
            this.addressEdit.TabIndex = 16;
            this.addressEdit.EditValueChanged += new System.EventHandler(this.SyncEmailOnLeave);
            // 
            // bunjiEdit
            // 
            this.bunjiEdit.Location = new System.Drawing.Point(133, 154);
            this.bunjiEdit.Name = "txtPreMemSpouse2";
            this.bunjiEdit.Size = new System.Drawing.Size(553, 22);
            this.bunjiEdit.StyleController = this.layoutControl;
            this.bunjiEdit.TabIndex = 11;
            this.bunjiEdit.EditValueChanged += new System.EventHandler(this.SyncAddressBunjiToDoc);
            // 
            // addressEdit2
            // 
            this.addressEdit2.Location = new System.Drawing.Point(133, 271);
            this.addressEdit2.Name = "txtPreMemNames6";
            this.addressEdit2.Size = new System.Drawing.Size(553, 22);
            this.addressEdit2.StyleController = this.layoutControl;
            this.addressEdit2.TabIndex = 15;
            this.addressEdit2.EditValueChanged += new System.EventHandler(this.SyncAddressDongToDoc);
            // 
            // zipCodeEdit
            // 
            this.zipCodeEdit.Location = new System.Drawing.Point(133, 245);
            this.zipCodeEdit.Name = "txtPreMemNames5";
            this.zipCodeEdit.Size = new System.Drawing.Size(553, 22);
            this.zipCodeEdit.StyleController = this.layoutControl;
            this.zipCodeEdit.TabIndex = 9;
            this.zipCodeEdit.EditValueChanged += new System.EventHandler(this.SyncZipCodeToDoc);
            this.zipCodeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDenominationKeyDown);
            // 
            // masterNameEdit
            // 
            this.masterNameEdit.Location = new System.Drawing.Point(133, 219);
            this.masterNameEdit.Name = "txtPreMemNames4";
            this.masterNameEdit.Size = new System.Drawing.Size(553, 22);
            this.masterNameEdit.StyleController = this.layoutControl;
            this.masterNameEdit.TabIndex = 7;
            this.masterNameEdit.EditValueChanged += new System.EventHandler(this.SyncMasterNameToDoc);
            // 
            // clientFirmNameEdit
            // 
            this.clientFirmNameEdit.Location = new System.Drawing.Point(133, 193);
            this.clientFirmNameEdit.Name = "txtPreMemNames3";
            this.clientFirmNameEdit.Size = new System.Drawing.Size(553, 22);
            this.clientFirmNameEdit.StyleController = this.layoutControl;
            this.clientFirmNameEdit.TabIndex = 28;
            this.clientFirmNameEdit.EditValueChanged += new System.EventHandler(this.SyncFirmNameToDoc);
            // 
            // associationEdit
            // 
            this.associationEdit.Location = new System.Drawing.Point(133, 167);
            this.associationEdit.Name = "txtPreMemNames2";
            this.associationEdit.Size = new System.Drawing.Size(553, 22);
            this.associationEdit.StyleController = this.layoutControl;
            this.associationEdit.TabIndex = 29;
            this.associationEdit.EditValueChanged += new System.EventHandler(this.SyncAssociationToDoc);
            // 
            // checkClientButton
            // 
            this.checkClientButton.Location = new System.Drawing.Point(601, 375);
            this.checkClientButton.Name = "btnBrowse";
            this.checkClientButton.Size = new System.Drawing.Size(85, 22);
            this.checkClientButton.StyleController = this.layoutControl;
            this.checkClientButton.TabIndex = 13;
            this.checkClientButton.Text = "ការបំពេញ";
            this.checkClientButton.Click += new System.EventHandler(this.OnClientNameValidating);
            // 
            // clientNameEdit
            // 
            this.clientNameEdit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.clientNameEdit.Location = new System.Drawing.Point(133, 375);
            this.clientNameEdit.Name = "txtImageUrl";
            this.clientNameEdit.Properties.MaxLength = 50;
            this.clientNameEdit.Size = new System.Drawing.Size(464, 22);
            this.clientNameEdit.StyleController = this.layoutControl;
            this.clientNameEdit.TabIndex = 12;
            this.clientNameEdit.EditValueChanged += new System.EventHandler(this.SyncClientNameToDoc);
            // 
            // rootGroup
            // 
            this.rootGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
            this.rootGroup.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rootGroup.AppearanceGroup.Options.UseBackColor = true;
            this.rootGroup.AppearanceGroup.Options.UseBorderColor = true;
            this.rootGroup.CustomizationFormText = "Root";
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.userInfoGroup,
            this.clientInfoGroup});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = "Root";
            this.rootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.rootGroup.Size = new System.Drawing.Size(700, 465);
            this.rootGroup.TextVisible = false;
            // 
            // userInfoGroup
            // 
            this.userInfoGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.denominationItem,
            this.detailItem,
            this.spacerItem,
            this.programItem,
            this.clientDbItem,
            this.clientInfoItem,
            this.clientCodeItem,
            this.zipItem});
            this.userInfoGroup.Location = new System.Drawing.Point(0, 0);
            this.userInfoGroup.Name = "ItemForHusbandName";
            this.userInfoGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.userInfoGroup.Size = new System.Drawing.Size(700, 455);
            this.userInfoGroup.Text = "ItemForHusbandName";
            // 
            // denominationItem
            // 
            this.denominationItem.Control = this.userIdEdit;
            this.denominationItem.CustomizationFormText = "លេខអត្តសញ្ញាណប័ណ្ណ";
            this.denominationItem.Location = new System.Drawing.Point(0, 28);
            this.denominationItem.Name = "ItemForQRCode";
            this.denominationItem.Size = new System.Drawing.Size(678, 26);
            this.denominationItem.Text = "លេខអត្តសញ្ញាណប័ណ្ណ";
            this.denominationItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // detailItem
            // 
            this.detailItem.Control = this.createButton;
            this.detailItem.CustomizationFormText = "ItemForHelp";
            this.detailItem.Location = new System.Drawing.Point(349, 394);
            this.detailItem.Name = "ItemForHelp";
            this.detailItem.Size = new System.Drawing.Size(161, 26);
            this.detailItem.TextSize = new System.Drawing.Size(0, 0);
            this.detailItem.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.AllowHotTrack = false;
            this.spacerItem.CustomizationFormText = "emptySpaceItem1";
            this.spacerItem.Location = new System.Drawing.Point(0, 394);
            this.spacerItem.Name = "emptySpaceItem1";
            this.spacerItem.Size = new System.Drawing.Size(349, 26);
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // programItem
            // 
            this.programItem.Control = this.passwordConfirmEdit;
            this.programItem.CustomizationFormText = "Pre-Member Names 6";
            this.programItem.Location = new System.Drawing.Point(0, 261);
            this.programItem.Name = "ItemForHusbandFirstName";
            this.programItem.Size = new System.Drawing.Size(678, 26);
            this.programItem.Text = "Pre-Member Names 6";
            this.programItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // clientDbItem
            // 
            this.clientDbItem.Control = this.emailEdit;
            this.clientDbItem.CustomizationFormText = "Pre-Member Names 5";
            this.clientDbItem.Location = new System.Drawing.Point(0, 235);
            this.clientDbItem.Name = "ItemForHusbandMidleName";
            this.clientDbItem.Size = new System.Drawing.Size(678, 26);
            this.clientDbItem.Text = "Pre-Member Names 5";
            this.clientDbItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // clientInfoItem
            // 
            this.clientInfoItem.Control = this.addressEdit;
            this.clientInfoItem.CustomizationFormText = "Pre-Member Names 4";
            this.clientInfoItem.Location = new System.Drawing.Point(0, 209);
            this.clientInfoItem.Name = "ItemForHusbandLastName";
            this.clientInfoItem.Size = new System.Drawing.Size(678, 26);
            this.clientInfoItem.Text = "Pre-Member Names 4";
            this.clientInfoItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // clientCodeItem
            // 
            this.clientCodeItem.Control = this.phoneEdit;
            this.clientCodeItem.CustomizationFormText = "Pre-Member Names 3";
            this.clientCodeItem.Location = new System.Drawing.Point(0, 183);
            this.clientCodeItem.Name = "ItemForWifeFirstName";
            this.clientCodeItem.Size = new System.Drawing.Size(678, 26);
            this.clientCodeItem.Text = "Pre-Member Names 3";
            this.clientCodeItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // zipItem
            // 
            this.zipItem.Control = this.passwordEdit;
            this.zipItem.CustomizationFormText = "Pre-Member Names 2";
            this.zipItem.Location = new System.Drawing.Point(0, 157);
            this.zipItem.Name = "ItemForWifeMiddleName";
            this.zipItem.Size = new System.Drawing.Size(678, 26);
            this.zipItem.Text = "Pre-Member Names 2";
            this.zipItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // clientInfoGroup
            // 
            this.clientInfoGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.clientAddrDongItem,
            this.clientAddrZipItem,
            this.clientAddrBunjiItem,
            this.clientFirmNameItem,
            this.masterNameItem,
            this.associationItem,
            this.clientNameItem,
            this.checkClientItem,
            this.denominationComboItem,
            this.associationLayoutItem,
            this.buttonSpacerItem});
            this.clientInfoGroup.Location = new System.Drawing.Point(0, 455);
            this.clientInfoGroup.Name = "ImageLayout";
            this.clientInfoGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.clientInfoGroup.Size = new System.Drawing.Size(678, 0);
            this.clientInfoGroup.Text = "Image Layout";
            // 
            // clientAddrDongItem
            // 
            this.clientAddrDongItem.Control = this.addressEdit2;
            this.clientAddrDongItem.CustomizationFormText = "ItemForPreMemberName2";
            this.clientAddrDongItem.Location = new System.Drawing.Point(0, 145);
            this.clientAddrDongItem.Name = "ItemForPreMemberName2";
            this.clientAddrDongItem.Size = new System.Drawing.Size(678, 26);
            this.clientAddrDongItem.Text = "អតីតសមាជិក ២";
            this.clientAddrDongItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.clientAddrDongItem.TextSize = new System.Drawing.Size(130, 13);
            this.clientAddrDongItem.TextToControlDistance = 5;
            // 
            // clientAddrZipItem
            // 
            this.clientAddrZipItem.Control = this.zipCodeEdit;
            this.clientAddrZipItem.CustomizationFormText = "បំពេញលូ";
            this.clientAddrZipItem.Location = new System.Drawing.Point(0, 157);
            this.clientAddrZipItem.Name = "ItemForPreMemberSpouse2";
            this.clientAddrZipItem.Size = new System.Drawing.Size(678, 26);
            this.clientAddrZipItem.Text = "បំពេញលូ";
            this.clientAddrZipItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.clientAddrZipItem.TextSize = new System.Drawing.Size(130, 13);
            this.clientAddrZipItem.TextToControlDistance = 5;
            // 
            // clientAddrBunjiItem
            // 
            this.clientAddrBunjiItem.Control = this.bunjiEdit;
            this.clientAddrBunjiItem.CustomizationFormText = "ItemForPreMemberName3";
            this.clientAddrBunjiItem.Location = new System.Drawing.Point(0, 171);
            this.clientAddrBunjiItem.Name = "ItemForPreMemberName3";
            this.clientAddrBunjiItem.Size = new System.Drawing.Size(678, 26);
            this.clientAddrBunjiItem.TextSize = new System.Drawing.Size(130, 13);
            this.clientAddrBunjiItem.TextVisible = false;
            // 
            // clientFirmNameItem
            // 
            this.clientFirmNameItem.Control = this.masterNameEdit;
            this.clientFirmNameItem.CustomizationFormText = "បំពេញលូ";
            this.clientFirmNameItem.Location = new System.Drawing.Point(0, 183);
            this.clientFirmNameItem.Name = "ItemForPreMemberSpouse3";
            this.clientFirmNameItem.Size = new System.Drawing.Size(678, 26);
            this.clientFirmNameItem.Text = "បំពេញលូ";
            this.clientFirmNameItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // masterNameItem
            // 
            this.masterNameItem.Control = this.clientFirmNameEdit;
            this.masterNameItem.CustomizationFormText = "អតីតសមាជិក ៤";
            this.masterNameItem.Location = new System.Drawing.Point(0, 197);
            this.masterNameItem.Name = "ItemForPreMemberName4";
            this.masterNameItem.Size = new System.Drawing.Size(678, 26);
            this.masterNameItem.Text = "អតីតសមាជិក ៤";
            this.masterNameItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.masterNameItem.TextSize = new System.Drawing.Size(130, 13);
            this.masterNameItem.TextToControlDistance = 5;
            // 
            // associationItem
            // 
            this.associationItem.Control = this.associationEdit;
            this.associationItem.CustomizationFormText = "បំពេញលូ";
            this.associationItem.Location = new System.Drawing.Point(0, 209);
            this.associationItem.Name = "ItemForPreMemberSpouse4";
            this.associationItem.Size = new System.Drawing.Size(678, 26);
            this.associationItem.Text = "បំពេញលូ";
            this.associationItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.associationItem.TextSize = new System.Drawing.Size(130, 13);
            this.associationItem.TextToControlDistance = 5;
            // 
            // clientNameItem
            // 
            this.clientNameItem.Control = this.clientNameEdit;
            this.clientNameItem.CustomizationFormText = "អតីតសមាជិក ៥";
            this.clientNameItem.Location = new System.Drawing.Point(0, 223);
            this.clientNameItem.Name = "ItemForPreMemberName5";
            this.clientNameItem.Size = new System.Drawing.Size(678, 26);
            this.clientNameItem.Text = "អតីតសមាជិក ៥";
            this.clientNameItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.clientNameItem.TextSize = new System.Drawing.Size(130, 13);
            this.clientNameItem.TextToControlDistance = 5;
            // 
            // checkClientItem
            // 
            this.checkClientItem.Control = this.checkClientButton;
            this.checkClientItem.CustomizationFormText = "ItemForQRCode";
            this.checkClientItem.Location = new System.Drawing.Point(597, 347);
            this.checkClientItem.Name = "ItemForBrowse";
            this.checkClientItem.Size = new System.Drawing.Size(89, 26);
            this.checkClientItem.TextSize = new System.Drawing.Size(0, 0);
            this.checkClientItem.TextVisible = false;
            // 
            // denominationComboItem
            // 
            this.denominationComboItem.Control = this.denominationCombo;
            this.denominationComboItem.Location = new System.Drawing.Point(0, 0);
            this.denominationComboItem.Name = "ItemForConId";
            this.denominationComboItem.Size = new System.Drawing.Size(678, 26);
            this.denominationComboItem.Text = "លេខប័ណ្ណក្រុមតូច";
            this.denominationComboItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.denominationComboItem.TextSize = new System.Drawing.Size(130, 13);
            this.denominationComboItem.TextToControlDistance = 5;
            // 
            // associationLayoutItem
            // 
            this.associationLayoutItem.Control = this.clearButton;
            this.associationLayoutItem.Location = new System.Drawing.Point(0, 235);
            this.associationLayoutItem.Name = "ItemForPreMemberSpouse5";
            this.associationLayoutItem.Size = new System.Drawing.Size(678, 26);
            this.associationLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.associationLayoutItem.TextVisible = false;
            this.associationLayoutItem.Click += new System.EventHandler(this.OnAssociationEntered);
            // 
            // buttonSpacerItem
            // 
            this.buttonSpacerItem.AllowHotTrack = false;
            this.buttonSpacerItem.Location = new System.Drawing.Point(0, 347);
            this.buttonSpacerItem.Name = "emptySpaceItem2";
            this.buttonSpacerItem.Size = new System.Drawing.Size(678, 0);
            this.buttonSpacerItem.TextSize = new System.Drawing.Size(79, 16);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("QrImageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "aaa_1.png");
            this.imageCollection.Images.SetKeyName(1, "aaa_2.png");
            this.imageCollection.Images.SetKeyName(2, "aaa_3.png");
            this.imageCollection.Images.SetKeyName(3, "aaba_1.png");
            this.imageCollection.Images.SetKeyName(4, "aaba_2.png");
            this.imageCollection.Images.SetKeyName(5, "aaba_3.png");
            this.imageCollection.Images.SetKeyName(6, "abaa_5.png");
            this.imageCollection.Images.SetKeyName(7, "abaa_2.png");
            this.imageCollection.Images.SetKeyName(8, "abaa_6.png");
            this.imageCollection.Images.SetKeyName(9, "abaa_3.png");
            this.imageCollection.Images.SetKeyName(10, "aabba_1.png");
            this.imageCollection.Images.SetKeyName(11, "aabba_3.png");
            this.imageCollection.Images.SetKeyName(12, "aabba_2.png");
            this.imageCollection.Images.SetKeyName(13, "abbab_0.png");
            this.imageCollection.Images.SetKeyName(14, "aaabb_1.png");
            this.imageCollection.Images.SetKeyName(15, "aaabb_0.png");
            this.imageCollection.Images.SetKeyName(16, "aaabb_2.png");
            this.imageCollection.Images.SetKeyName(17, "acacc_0.png");
            this.imageCollection.Images.SetKeyName(18, "acacc_1.png");
            this.imageCollection.Images.SetKeyName(19, "aacca_1.png");
            this.imageCollection.Images.SetKeyName(20, "aacca_0.png");
            this.imageCollection.Images.SetKeyName(21, "abbca_2.png");
            this.imageCollection.Images.SetKeyName(22, "acbca_0.png");
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "collapsed.png";
            this.openFileDialog.Filter = "PNG files (*.png)|*.png";
            // 
            // checkButtonItem
            // 
            this.checkButtonItem.Control = this.checkClientButton;
            this.checkButtonItem.CustomizationFormText = "ItemForWifeFirstName";
            this.checkButtonItem.Location = new System.Drawing.Point(0, 27);
            this.checkButtonItem.Name = "ItemForBrowse";
            this.checkButtonItem.Size = new System.Drawing.Size(678, 26);
            this.checkButtonItem.TextSize = new System.Drawing.Size(130, 13);
            this.checkButtonItem.TextVisible = false;
            // 
            // userIdItem
            // 
            this.userIdItem.CustomizationFormText = "លេខអត្តសញ្ញាណប័ណ្ណ";
            this.userIdItem.Location = new System.Drawing.Point(0, 147);
            this.userIdItem.Name = "HusbandMiddleName";
            this.userIdItem.Size = new System.Drawing.Size(678, 26);
            this.userIdItem.Text = "លេខអត្តសញ្ញាណប័ណ្ណ";
            this.userIdItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // passwordItem
            // 
            this.passwordItem.CustomizationFormText = "Pre-Member Names 6";
            this.passwordItem.Location = new System.Drawing.Point(0, 173);
            this.passwordItem.Name = "HusbandLastName";
            this.passwordItem.Size = new System.Drawing.Size(678, 26);
            this.passwordItem.Text = "Pre-Member Names 6";
            this.passwordItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // passwordConfirmItem
            // 
            this.passwordConfirmItem.CustomizationFormText = "Pre-Member Names 2";
            this.passwordConfirmItem.Location = new System.Drawing.Point(0, 225);
            this.passwordConfirmItem.Name = "WifeFirstName";
            this.passwordConfirmItem.Size = new System.Drawing.Size(678, 26);
            this.passwordConfirmItem.Text = "Pre-Member Names 2";
            this.passwordConfirmItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // phoneItem
            // 
            this.phoneItem.CustomizationFormText = "Pre-Member Names 3";
            this.phoneItem.Location = new System.Drawing.Point(0, 251);
            this.phoneItem.Name = "WifeMiddleName";
            this.phoneItem.Size = new System.Drawing.Size(678, 26);
            this.phoneItem.Text = "Pre-Member Names 3";
            this.phoneItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // emailItem
            // 
            this.emailItem.CustomizationFormText = "Pre-Member Names 5";
            this.emailItem.Location = new System.Drawing.Point(0, 225);
            this.emailItem.Name = "WifeLastName";
            this.emailItem.Size = new System.Drawing.Size(678, 26);
            this.emailItem.Text = "Pre-Member Names 5";
            this.emailItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // addressItem
            // 
            this.addressItem.CustomizationFormText = "Pre-Member Names 4";
            this.addressItem.Location = new System.Drawing.Point(0, 261);
            this.addressItem.Name = "ItemForWifeLastName";
            this.addressItem.Size = new System.Drawing.Size(678, 26);
            this.addressItem.Text = "Pre-Member Names 4";
            this.addressItem.TextSize = new System.Drawing.Size(130, 13);
            // 
            // QrClientInfoControlWizard
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "QrClientInfoControlWizard";
            this.Size = new System.Drawing.Size(700, 465);
            this.Load += new System.EventHandler(this.OnWizardLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.denominationCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordConfirmEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userInfoGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.denominationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDbItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfoGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddrDongItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddrZipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientAddrBunjiItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientFirmNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkClientItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.denominationComboItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordConfirmItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
