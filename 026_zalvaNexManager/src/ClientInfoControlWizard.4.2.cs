using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Ministry.Common.Obj;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraLayout.Utils;
using zalvaNex.Sms;
using DevExpress.XtraLayout;
using Ministry.Sms.Biz;
using AppInfo;
namespace zalvaNex.Manager
{
    public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(System.Type.GetTypeFromHandle(TypeLookups.GetTypeHandle()));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.introduceLabel = new DevExpress.XtraEditors.LabelControl();
            this.introduceButton = new DevExpress.XtraEditors.SimpleButton();
            this.introduceEdit = new DevExpress.XtraEditors.TextEdit();
            this.introduceClientNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterStampLabel = new System.Windows.Forms.Label();
            this.clientStampLabel = new System.Windows.Forms.Label();
            this.introduceNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.browseIntroduceButton = new DevExpress.XtraEditors.SimpleButton();
            this.masterStampPicture = new DevExpress.XtraEditors.PictureEdit();
            this.contactEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.clientStampPicture = new DevExpress.XtraEditors.PictureEdit();
            this.contactEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.contactEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.browseClientStampButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.contactEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.browseMasterStampButton = new DevExpress.XtraEditors.SimpleButton();
            this.contactEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.addressBunjiEdit = new DevExpress.XtraEditors.TextEdit();
            this.findAddressButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.addressDongEdit = new DevExpress.XtraEditors.TextEdit();
            this.addressZipEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.firmNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.associationEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkNameButton = new DevExpress.XtraEditors.SimpleButton();
            this.clientNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.clientNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampVisibilityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.masterNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.firmNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.associationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.browseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bunjiItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dongItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.findAddressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spacerItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.masterStampItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientStampItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.contactItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.contactItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceClientNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.introduceFillerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.stampFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.stampLabelItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampLabelItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampNoteItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampNoteItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampNoteItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampNoteItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stampNoteItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.introduceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceClientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBunjiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressDongEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressZipEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampVisibilityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dongItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAddressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceClientNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceFillerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.BackColor = System.Drawing.SystemColors.Window;
            this.layoutControl.Controls.Add(this.introduceLabel);
            this.layoutControl.Controls.Add(this.introduceButton);
            this.layoutControl.Controls.Add(this.introduceEdit);
            this.layoutControl.Controls.Add(this.introduceClientNameEdit);
            this.layoutControl.Controls.Add(this.masterStampLabel);
            this.layoutControl.Controls.Add(this.clientStampLabel);
            this.layoutControl.Controls.Add(this.introduceNameEdit);
            this.layoutControl.Controls.Add(this.browseIntroduceButton);
            this.layoutControl.Controls.Add(this.masterStampPicture);
            this.layoutControl.Controls.Add(this.contactEdit1);
            this.layoutControl.Controls.Add(this.clientStampPicture);
            this.layoutControl.Controls.Add(this.contactEdit2);
            this.layoutControl.Controls.Add(this.titleLabel);
            this.layoutControl.Controls.Add(this.contactEdit3);
            this.layoutControl.Controls.Add(this.browseClientStampButton);
            this.layoutControl.Controls.Add(this.contactEdit4);
            this.layoutControl.Controls.Add(this.browseMasterStampButton);
            this.layoutControl.Controls.Add(this.contactEdit5);
            this.layoutControl.Controls.Add(this.addressBunjiEdit);
            this.layoutControl.Controls.Add(this.findAddressButton);
            this.layoutControl.Controls.Add(this.saveButton);
            this.layoutControl.Controls.Add(this.addressDongEdit);
            this.layoutControl.Controls.Add(this.addressZipEdit);
            this.layoutControl.Controls.Add(this.masterNameEdit);
            this.layoutControl.Controls.Add(this.firmNameEdit);
            this.layoutControl.Controls.Add(this.associationEdit);
            this.layoutControl.Controls.Add(this.checkNameButton);
            this.layoutControl.Controls.Add(this.clientNameEdit);
            this.layoutControl.Dock = (System.Windows.Forms.DockStyle)ConstantTable.GetInt32(11244);
            this.layoutControl.Location = new System.Drawing.Point(ConstantTable.GetInt32(11248), ConstantTable.GetInt32(11252));
            this.layoutControl.Name = StringLookups.GetString(10012);
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(ConstantTable.GetInt32(11256), ConstantTable.GetInt32(11260));
            this.layoutControl.TabIndex = ConstantTable.GetInt32(11264);
            this.layoutControl.Text = StringLookups.GetString(10012);
            // 
            // introduceLabel
            // 
            this.introduceLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11268), ConstantTable.GetInt32(11272));
            this.introduceLabel.Name = StringLookups.GetString(57);
            this.introduceLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11276), ConstantTable.GetInt32(11280));
            this.introduceLabel.StyleController = this.layoutControl;
            this.introduceLabel.TabIndex = ConstantTable.GetInt32(11284);
            this.introduceLabel.Text = StringLookups.GetString(17442);
            // 
            // introduceButton
            // 
            this.introduceButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(11288), ConstantTable.GetInt32(11292));
            this.introduceButton.Name = StringLookups.GetString(17477);
            this.introduceButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(11296), ConstantTable.GetInt32(11300));
            this.introduceButton.StyleController = this.layoutControl;
            this.introduceButton.TabIndex = ConstantTable.GetInt32(11304);
            this.introduceButton.Text = StringLookups.GetString(191);
            this.introduceButton.Click += new System.EventHandler(this.introduceButton_Click);
            // 
            // introduceEdit
            // 
            this.introduceEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11308), ConstantTable.GetInt32(11312));
            this.introduceEdit.Name = StringLookups.GetString(93);
            this.introduceEdit.Properties.ReadOnly = ConstantTable.GetInt32(11316) != 0;
            this.introduceEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11320), ConstantTable.GetInt32(11324));
            this.introduceEdit.StyleController = this.layoutControl;
            this.introduceEdit.TabIndex = ConstantTable.GetInt32(11328);
            // 
            // introduceClientNameEdit
            // 
            this.introduceClientNameEdit.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(11332);
            this.introduceClientNameEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11336), ConstantTable.GetInt32(11340));
            this.introduceClientNameEdit.Name = StringLookups.GetString(13483);
            this.introduceClientNameEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.introduceClientNameEdit.Properties.Appearance.Options.UseForeColor = ConstantTable.GetInt32(11344) != 0;
            this.introduceClientNameEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11348), ConstantTable.GetInt32(11352));
            this.introduceClientNameEdit.StyleController = this.layoutControl;
            this.introduceClientNameEdit.TabIndex = ConstantTable.GetInt32(11356);
            this.introduceClientNameEdit.EditValueChanged += new System.EventHandler(this.introduceClientNameEdit_EditValueChanged);
            // 
            // masterStampLabel
            // 
            this.masterStampLabel.BackColor = System.Drawing.Color.Transparent;
            this.masterStampLabel.Font = new System.Drawing.Font(StringLookups.GetString(7757), ConstantTable.GetSingle(11360), (System.Drawing.FontStyle)ConstantTable.GetInt32(11364));
            this.masterStampLabel.ForeColor = System.Drawing.Color.FromArgb(ConstantTable.GetInt32(11368), ConstantTable.GetInt32(11372), ConstantTable.GetInt32(11376));
            this.masterStampLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11380), ConstantTable.GetInt32(11384));
            this.masterStampLabel.Name = StringLookups.GetString(8879);
            this.masterStampLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11388), ConstantTable.GetInt32(11392));
            this.masterStampLabel.TabIndex = ConstantTable.GetInt32(11396);
            this.masterStampLabel.Text = StringLookups.GetString(17516);
            // 
            // clientStampLabel
            // 
            this.clientStampLabel.BackColor = System.Drawing.Color.Transparent;
            this.clientStampLabel.Font = new System.Drawing.Font(StringLookups.GetString(7757), ConstantTable.GetSingle(11400), (System.Drawing.FontStyle)ConstantTable.GetInt32(11404));
            this.clientStampLabel.ForeColor = System.Drawing.Color.FromArgb(ConstantTable.GetInt32(11408), ConstantTable.GetInt32(11412), ConstantTable.GetInt32(11416));
            this.clientStampLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11420), ConstantTable.GetInt32(11424));
            this.clientStampLabel.Name = StringLookups.GetString(9073);
            this.clientStampLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11428), ConstantTable.GetInt32(11432));
            this.clientStampLabel.TabIndex = ConstantTable.GetInt32(11436);
            this.clientStampLabel.Text = StringLookups.GetString(7367);
            // 
            // introduceNameEdit
            // 
            this.introduceNameEdit.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(11440);
            this.introduceNameEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11444), ConstantTable.GetInt32(11448));
            this.introduceNameEdit.Name = StringLookups.GetString(16040);
            this.introduceNameEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11452), ConstantTable.GetInt32(11456));
            this.introduceNameEdit.StyleController = this.layoutControl;
            this.introduceNameEdit.TabIndex = ConstantTable.GetInt32(11460);
            this.introduceNameEdit.EditValueChanged += new System.EventHandler(this.introduceNameEdit_EditValueChanged);
            // 
            // browseIntroduceButton
            // 
            this.browseIntroduceButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(11464), ConstantTable.GetInt32(11468));
            this.browseIntroduceButton.Name = StringLookups.GetString(110);
            this.browseIntroduceButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(11472), ConstantTable.GetInt32(11476));
            this.browseIntroduceButton.StyleController = this.layoutControl;
            this.browseIntroduceButton.TabIndex = ConstantTable.GetInt32(11480);
            this.browseIntroduceButton.Text = StringLookups.GetString(14068);
            this.browseIntroduceButton.Click += new System.EventHandler(this.browseIntroduceButton_Click);
            // 
            // masterStampPicture
            // 
            this.masterStampPicture.Location = new System.Drawing.Point(ConstantTable.GetInt32(11484), ConstantTable.GetInt32(11488));
            this.masterStampPicture.Name = StringLookups.GetString(13530);
            this.masterStampPicture.Properties.NullText = StringLookups.GetString(13150);
            this.masterStampPicture.Properties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)ConstantTable.GetInt32(11492);
            this.masterStampPicture.Properties.ZoomAccelerationFactor = ConstantTable.GetDouble(11496);
            this.masterStampPicture.Size = new System.Drawing.Size(ConstantTable.GetInt32(11504), ConstantTable.GetInt32(11508));
            this.masterStampPicture.StyleController = this.layoutControl;
            this.masterStampPicture.TabIndex = ConstantTable.GetInt32(11512);
            this.masterStampPicture.EditValueChanged += new System.EventHandler(this.masterStampPicture_EditValueChanged);
            // 
            // contactEdit1
            // 
            this.contactEdit1.Location = new System.Drawing.Point(ConstantTable.GetInt32(11516), ConstantTable.GetInt32(11520));
            this.contactEdit1.Name = StringLookups.GetString(16061);
            this.contactEdit1.Properties.PasswordChar = (char)ConstantTable.GetInt32(11524);
            this.contactEdit1.Size = new System.Drawing.Size(ConstantTable.GetInt32(11528), ConstantTable.GetInt32(11532));
            this.contactEdit1.StyleController = this.layoutControl;
            this.contactEdit1.TabIndex = ConstantTable.GetInt32(11536);
            this.contactEdit1.EditValueChanged += new System.EventHandler(this.contactEdit1_EditValueChanged);
            // 
            // clientStampPicture
            // 
            this.clientStampPicture.Location = new System.Drawing.Point(ConstantTable.GetInt32(11540), ConstantTable.GetInt32(11544));
            this.clientStampPicture.Name = StringLookups.GetString(13567);
            this.clientStampPicture.Properties.NullText = StringLookups.GetString(13150);
            this.clientStampPicture.Properties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)ConstantTable.GetInt32(11548);
            this.clientStampPicture.Properties.ZoomAccelerationFactor = ConstantTable.GetDouble(11552);
            this.clientStampPicture.Size = new System.Drawing.Size(ConstantTable.GetInt32(11560), ConstantTable.GetInt32(11564));
            this.clientStampPicture.StyleController = this.layoutControl;
            this.clientStampPicture.TabIndex = ConstantTable.GetInt32(11568);
            this.clientStampPicture.EditValueChanged += new System.EventHandler(this.clientStampPicture_EditValueChanged);
            // 
            // contactEdit2
            // 
            this.contactEdit2.Location = new System.Drawing.Point(ConstantTable.GetInt32(11572), ConstantTable.GetInt32(11576));
            this.contactEdit2.Name = StringLookups.GetString(16094);
            this.contactEdit2.Properties.PasswordChar = (char)ConstantTable.GetInt32(11580);
            this.contactEdit2.Size = new System.Drawing.Size(ConstantTable.GetInt32(11584), ConstantTable.GetInt32(11588));
            this.contactEdit2.StyleController = this.layoutControl;
            this.contactEdit2.TabIndex = ConstantTable.GetInt32(11592);
            this.contactEdit2.EditValueChanged += new System.EventHandler(this.contactEdit2_EditValueChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11596), ConstantTable.GetInt32(11600));
            this.titleLabel.Name = StringLookups.GetString(8654);
            this.titleLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11604), ConstantTable.GetInt32(11608));
            this.titleLabel.StyleController = this.layoutControl;
            this.titleLabel.TabIndex = ConstantTable.GetInt32(11612);
            this.titleLabel.Text = StringLookups.GetString(13604);
            // 
            // contactEdit3
            // 
            this.contactEdit3.Location = new System.Drawing.Point(ConstantTable.GetInt32(11616), ConstantTable.GetInt32(11620));
            this.contactEdit3.Name = StringLookups.GetString(16129);
            this.contactEdit3.Size = new System.Drawing.Size(ConstantTable.GetInt32(11624), ConstantTable.GetInt32(11628));
            this.contactEdit3.StyleController = this.layoutControl;
            this.contactEdit3.TabIndex = ConstantTable.GetInt32(11632);
            this.contactEdit3.EditValueChanged += new System.EventHandler(this.contactEdit3_EditValueChanged);
            // 
            // browseClientStampButton
            // 
            this.browseClientStampButton.ImageIndex = ConstantTable.GetInt32(11636);
            this.browseClientStampButton.ImageList = this.imageList;
            this.browseClientStampButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(11640);
            this.browseClientStampButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(11644), ConstantTable.GetInt32(11648));
            this.browseClientStampButton.Name = StringLookups.GetString(13657);
            this.browseClientStampButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(11652), ConstantTable.GetInt32(11656));
            this.browseClientStampButton.StyleController = this.layoutControl;
            this.browseClientStampButton.TabIndex = ConstantTable.GetInt32(11660);
            this.browseClientStampButton.ToolTip = StringLookups.GetString(13694);
            this.browseClientStampButton.Click += new System.EventHandler(this.browseClientStampButton_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ImageLookups.GetImageStream(resources.GetObject(StringLookups.GetString(6561)));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11664), StringLookups.GetString(6618));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11668), StringLookups.GetString(6653));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11672), StringLookups.GetString(6690));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11676), StringLookups.GetString(6713));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11680), StringLookups.GetString(6752));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11684), StringLookups.GetString(6781));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11688), StringLookups.GetString(6806));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11692), StringLookups.GetString(6839));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11696), StringLookups.GetString(6864));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11700), StringLookups.GetString(6897));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11704), StringLookups.GetString(6918));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11708), StringLookups.GetString(6939));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11712), StringLookups.GetString(6952));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11716), StringLookups.GetString(6965));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11720), StringLookups.GetString(6978));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11724), StringLookups.GetString(6991));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11728), StringLookups.GetString(7040));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11732), StringLookups.GetString(7063));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11736), StringLookups.GetString(7090));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11740), StringLookups.GetString(7107));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11744), StringLookups.GetString(7128));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11748), StringLookups.GetString(7155));
            this.imageList.Images.SetKeyName(ConstantTable.GetInt32(11752), StringLookups.GetString(7184));
            // 
            // contactEdit4
            // 
            this.contactEdit4.Location = new System.Drawing.Point(ConstantTable.GetInt32(11756), ConstantTable.GetInt32(11760));
            this.contactEdit4.Name = StringLookups.GetString(16154);
            this.contactEdit4.Size = new System.Drawing.Size(ConstantTable.GetInt32(11764), ConstantTable.GetInt32(11768));
            this.contactEdit4.StyleController = this.layoutControl;
            this.contactEdit4.TabIndex = ConstantTable.GetInt32(11772);
            this.contactEdit4.EditValueChanged += new System.EventHandler(this.contactEdit4_EditValueChanged);
            // 
            // browseMasterStampButton
            // 
            this.browseMasterStampButton.ImageIndex = ConstantTable.GetInt32(11776);
            this.browseMasterStampButton.ImageList = this.imageList;
            this.browseMasterStampButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(11780);
            this.browseMasterStampButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(11784), ConstantTable.GetInt32(11788));
            this.browseMasterStampButton.Name = StringLookups.GetString(13709);
            this.browseMasterStampButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(11792), ConstantTable.GetInt32(11796));
            this.browseMasterStampButton.StyleController = this.layoutControl;
            this.browseMasterStampButton.TabIndex = ConstantTable.GetInt32(11800);
            this.browseMasterStampButton.ToolTip = StringLookups.GetString(13750);
            this.browseMasterStampButton.Click += new System.EventHandler(this.browseMasterStampButton_Click);
            // 
            // contactEdit5
            // 
            this.contactEdit5.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(11804);
            this.contactEdit5.Location = new System.Drawing.Point(ConstantTable.GetInt32(11808), ConstantTable.GetInt32(11812));
            this.contactEdit5.Name = StringLookups.GetString(16185);
            this.contactEdit5.Size = new System.Drawing.Size(ConstantTable.GetInt32(11816), ConstantTable.GetInt32(11820));
            this.contactEdit5.StyleController = this.layoutControl;
            this.contactEdit5.TabIndex = ConstantTable.GetInt32(11824);
            this.contactEdit5.EditValueChanged += new System.EventHandler(this.contactEdit5_EditValueChanged);
            // 
            // addressBunjiEdit
            // 
            this.addressBunjiEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11828), ConstantTable.GetInt32(11832));
            this.addressBunjiEdit.Name = StringLookups.GetString(13765);
            this.addressBunjiEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11836), ConstantTable.GetInt32(11840));
            this.addressBunjiEdit.StyleController = this.layoutControl;
            this.addressBunjiEdit.TabIndex = ConstantTable.GetInt32(11844);
            this.addressBunjiEdit.EditValueChanged += new System.EventHandler(this.addressBunjiEdit_EditValueChanged);
            // 
            // findAddressButton
            // 
            this.findAddressButton.ImageIndex = ConstantTable.GetInt32(11848);
            this.findAddressButton.ImageList = this.imageList;
            this.findAddressButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(11852);
            this.findAddressButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(11856), ConstantTable.GetInt32(11860));
            this.findAddressButton.Name = StringLookups.GetString(13804);
            this.findAddressButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(11864), ConstantTable.GetInt32(11868));
            this.findAddressButton.StyleController = this.layoutControl;
            this.findAddressButton.TabIndex = ConstantTable.GetInt32(11872);
            this.findAddressButton.ToolTip = StringLookups.GetString(13750);
            this.findAddressButton.Click += new System.EventHandler(this.findAddressButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.ImageIndex = ConstantTable.GetInt32(11876);
            this.saveButton.ImageList = this.imageList;
            this.saveButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)ConstantTable.GetInt32(11880);
            this.saveButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(11884), ConstantTable.GetInt32(11888));
            this.saveButton.Name = StringLookups.GetString(13845);
            this.saveButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(11892), ConstantTable.GetInt32(11896));
            this.saveButton.StyleController = this.layoutControl;
            this.saveButton.TabIndex = ConstantTable.GetInt32(11900);
            this.saveButton.ToolTip = StringLookups.GetString(13694);
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // addressDongEdit
            // 
            this.addressDongEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11904), ConstantTable.GetInt32(11908));
            this.addressDongEdit.Name = StringLookups.GetString(13882);
            this.addressDongEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11912), ConstantTable.GetInt32(11916));
            this.addressDongEdit.StyleController = this.layoutControl;
            this.addressDongEdit.TabIndex = ConstantTable.GetInt32(11920);
            this.addressDongEdit.EditValueChanged += new System.EventHandler(this.addressDongEdit_EditValueChanged);
            // 
            // addressZipEdit
            // 
            this.addressZipEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11924), ConstantTable.GetInt32(11928));
            this.addressZipEdit.Name = StringLookups.GetString(13919);
            this.addressZipEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11932), ConstantTable.GetInt32(11936));
            this.addressZipEdit.StyleController = this.layoutControl;
            this.addressZipEdit.TabIndex = ConstantTable.GetInt32(11940);
            this.addressZipEdit.EditValueChanged += new System.EventHandler(this.addressZipEdit_EditValueChanged);
            this.addressZipEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addressZipEdit_KeyDown);
            // 
            // masterNameEdit
            // 
            this.masterNameEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11944), ConstantTable.GetInt32(11948));
            this.masterNameEdit.Name = StringLookups.GetString(13954);
            this.masterNameEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11952), ConstantTable.GetInt32(11956));
            this.masterNameEdit.StyleController = this.layoutControl;
            this.masterNameEdit.TabIndex = ConstantTable.GetInt32(11960);
            this.masterNameEdit.EditValueChanged += new System.EventHandler(this.masterNameEdit_EditValueChanged);
            // 
            // firmNameEdit
            // 
            this.firmNameEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11964), ConstantTable.GetInt32(11968));
            this.firmNameEdit.Name = StringLookups.GetString(13983);
            this.firmNameEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11972), ConstantTable.GetInt32(11976));
            this.firmNameEdit.StyleController = this.layoutControl;
            this.firmNameEdit.TabIndex = ConstantTable.GetInt32(11980);
            this.firmNameEdit.EditValueChanged += new System.EventHandler(this.firmNameEdit_EditValueChanged);
            // 
            // associationEdit
            // 
            this.associationEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(11984), ConstantTable.GetInt32(11988));
            this.associationEdit.Name = StringLookups.GetString(14020);
            this.associationEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(11992), ConstantTable.GetInt32(11996));
            this.associationEdit.StyleController = this.layoutControl;
            this.associationEdit.TabIndex = ConstantTable.GetInt32(12000);
            this.associationEdit.EditValueChanged += new System.EventHandler(this.associationEdit_EditValueChanged);
            // 
            // checkNameButton
            // 
            this.checkNameButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(12004), ConstantTable.GetInt32(12008));
            this.checkNameButton.Name = StringLookups.GetString(14051);
            this.checkNameButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(12012), ConstantTable.GetInt32(12016));
            this.checkNameButton.StyleController = this.layoutControl;
            this.checkNameButton.TabIndex = ConstantTable.GetInt32(12020);
            this.checkNameButton.Text = StringLookups.GetString(14068);
            this.checkNameButton.Click += new System.EventHandler(this.checkNameButton_Click);
            // 
            // clientNameEdit
            // 
            this.clientNameEdit.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(12024);
            this.clientNameEdit.Location = new System.Drawing.Point(ConstantTable.GetInt32(12028), ConstantTable.GetInt32(12032));
            this.clientNameEdit.Name = StringLookups.GetString(14077);
            this.clientNameEdit.Properties.MaxLength = ConstantTable.GetInt32(12036);
            this.clientNameEdit.Size = new System.Drawing.Size(ConstantTable.GetInt32(12040), ConstantTable.GetInt32(12044));
            this.clientNameEdit.StyleController = this.layoutControl;
            this.clientNameEdit.TabIndex = ConstantTable.GetInt32(12048);
            this.clientNameEdit.EditValueChanged += new System.EventHandler(this.clientNameEdit_EditValueChanged);
            this.clientNameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clientNameEdit_KeyDown);
            // 
            // rootGroup
            // 
            this.rootGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(ConstantTable.GetInt32(12052), ConstantTable.GetInt32(12056), ConstantTable.GetInt32(12060));
            this.rootGroup.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(ConstantTable.GetInt32(12064), ConstantTable.GetInt32(12068), ConstantTable.GetInt32(12072));
            this.rootGroup.AppearanceGroup.Options.UseBackColor = ConstantTable.GetInt32(12076) != 0;
            this.rootGroup.AppearanceGroup.Options.UseBorderColor = ConstantTable.GetInt32(12080) != 0;
            this.rootGroup.CustomizationFormText = StringLookups.GetString(10844);
            this.rootGroup.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(12084);
            DevExpress.XtraLayout.BaseLayoutItem[] rootItems = LayoutItemArrayFactory.CreateLayoutItems(ConstantTable.GetInt32(12088));
            rootItems[ConstantTable.GetInt32(12092)] = this.clientNameItem;
            rootItems[ConstantTable.GetInt32(12096)] = this.stampVisibilityItem;
            rootItems[ConstantTable.GetInt32(12100)] = this.masterNameItem;
            rootItems[ConstantTable.GetInt32(12104)] = this.addressItem;
            rootItems[ConstantTable.GetInt32(12108)] = this.firmNameItem;
            rootItems[ConstantTable.GetInt32(12112)] = this.associationItem;
            rootItems[ConstantTable.GetInt32(12116)] = this.zipItem;
            rootItems[ConstantTable.GetInt32(12120)] = this.saveItem;
            rootItems[ConstantTable.GetInt32(12124)] = this.browseItem;
            rootItems[ConstantTable.GetInt32(12128)] = this.spacerItem1;
            rootItems[ConstantTable.GetInt32(12132)] = this.spacerItem2;
            rootItems[ConstantTable.GetInt32(12136)] = this.spacerItem3;
            rootItems[ConstantTable.GetInt32(12140)] = this.bunjiItem;
            rootItems[ConstantTable.GetInt32(12144)] = this.checkNameItem;
            rootItems[ConstantTable.GetInt32(12148)] = this.spacerItem4;
            rootItems[ConstantTable.GetInt32(12152)] = this.dongItem;
            rootItems[ConstantTable.GetInt32(12156)] = this.findAddressItem;
            rootItems[ConstantTable.GetInt32(12160)] = this.spacerItem5;
            rootItems[ConstantTable.GetInt32(12164)] = this.spacerItem6;
            rootItems[ConstantTable.GetInt32(12168)] = this.spacerItem7;
            rootItems[ConstantTable.GetInt32(12172)] = this.masterStampItem;
            rootItems[ConstantTable.GetInt32(12176)] = this.clientStampItem;
            rootItems[ConstantTable.GetInt32(12180)] = this.stampSpacerItem;
            rootItems[ConstantTable.GetInt32(12184)] = this.contactItem1;
            rootItems[ConstantTable.GetInt32(12188)] = this.introduceItem1;
            rootItems[ConstantTable.GetInt32(12192)] = this.introduceItem2;
            rootItems[ConstantTable.GetInt32(12196)] = this.contactItem7;
            rootItems[ConstantTable.GetInt32(12200)] = this.introduceSpacerItem;
            rootItems[ConstantTable.GetInt32(12204)] = this.contactItem6;
            rootItems[ConstantTable.GetInt32(12208)] = this.contactItem5;
            rootItems[ConstantTable.GetInt32(12212)] = this.contactItem4;
            rootItems[ConstantTable.GetInt32(12216)] = this.contactItem3;
            rootItems[ConstantTable.GetInt32(12220)] = this.contactItem2;
            rootItems[ConstantTable.GetInt32(12224)] = this.introduceClientNameItem;
            rootItems[ConstantTable.GetInt32(12228)] = this.introduceEditItem;
            rootItems[ConstantTable.GetInt32(12232)] = this.introduceButtonItem;
            rootItems[ConstantTable.GetInt32(12236)] = this.introduceLabelItem;
            rootItems[ConstantTable.GetInt32(12240)] = this.introduceFillerItem;
            this.rootGroup.Items.AddRange(rootItems);
            this.rootGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(12244), ConstantTable.GetInt32(12248));
            this.rootGroup.Name = StringLookups.GetString(10844);
            this.rootGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(12252), ConstantTable.GetInt32(12256));
            this.rootGroup.TextVisible = ConstantTable.GetInt32(12260) != 0;
            // 
            // clientNameItem
            // 
            this.clientNameItem.Control = this.clientNameEdit;
            this.clientNameItem.CustomizationFormText = StringLookups.GetString(8681);
            this.clientNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12264), ConstantTable.GetInt32(12268));
            this.clientNameItem.Name = StringLookups.GetString(10883);
            this.clientNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12272), ConstantTable.GetInt32(12276));
            this.clientNameItem.Text = StringLookups.GetString(8681);
            this.clientNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12280), ConstantTable.GetInt32(12284));
            // 
            // stampVisibilityItem
            // 
            this.stampVisibilityItem.Control = this.checkNameButton;
            this.stampVisibilityItem.CustomizationFormText = StringLookups.GetString(11140);
            this.stampVisibilityItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12288), ConstantTable.GetInt32(12292));
            this.stampVisibilityItem.Name = StringLookups.GetString(14106);
            this.stampVisibilityItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12296), ConstantTable.GetInt32(12300));
            this.stampVisibilityItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12304), ConstantTable.GetInt32(12308));
            this.stampVisibilityItem.TextVisible = ConstantTable.GetInt32(12312) != 0;
            // 
            // masterNameItem
            // 
            this.masterNameItem.Control = this.associationEdit;
            this.masterNameItem.CustomizationFormText = StringLookups.GetString(14684);
            this.masterNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12316), ConstantTable.GetInt32(12320));
            this.masterNameItem.Name = StringLookups.GetString(11311);
            this.masterNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12324), ConstantTable.GetInt32(12328));
            this.masterNameItem.Text = StringLookups.GetString(14684);
            this.masterNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12332), ConstantTable.GetInt32(12336));
            // 
            // addressItem
            // 
            this.addressItem.Control = this.firmNameEdit;
            this.addressItem.CustomizationFormText = StringLookups.GetString(8324);
            this.addressItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12340), ConstantTable.GetInt32(12344));
            this.addressItem.Name = StringLookups.GetString(10920);
            this.addressItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12348), ConstantTable.GetInt32(12352));
            this.addressItem.Text = StringLookups.GetString(8324);
            this.addressItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12356), ConstantTable.GetInt32(12360));
            // 
            // firmNameItem
            // 
            this.firmNameItem.Control = this.masterNameEdit;
            this.firmNameItem.CustomizationFormText = StringLookups.GetString(14700);
            this.firmNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12364), ConstantTable.GetInt32(12368));
            this.firmNameItem.Name = StringLookups.GetString(10988);
            this.firmNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12372), ConstantTable.GetInt32(12376));
            this.firmNameItem.Text = StringLookups.GetString(14700);
            this.firmNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12380), ConstantTable.GetInt32(12384));
            // 
            // associationItem
            // 
            this.associationItem.Control = this.addressZipEdit;
            this.associationItem.CustomizationFormText = StringLookups.GetString(14831);
            this.associationItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12388), ConstantTable.GetInt32(12392));
            this.associationItem.Name = StringLookups.GetString(11499);
            this.associationItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12396), ConstantTable.GetInt32(12400));
            this.associationItem.Text = StringLookups.GetString(14831);
            this.associationItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12404), ConstantTable.GetInt32(12408));
            // 
            // zipItem
            // 
            this.zipItem.Control = this.addressDongEdit;
            this.zipItem.CustomizationFormText = StringLookups.GetString(14787);
            this.zipItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12412), ConstantTable.GetInt32(12416));
            this.zipItem.Name = StringLookups.GetString(14787);
            this.zipItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12420), ConstantTable.GetInt32(12424));
            this.zipItem.Text = StringLookups.GetString(14826);
            this.zipItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12428), ConstantTable.GetInt32(12432));
            // 
            // saveItem
            // 
            this.saveItem.Control = this.addressBunjiEdit;
            this.saveItem.CustomizationFormText = StringLookups.GetString(14709);
            this.saveItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12436), ConstantTable.GetInt32(12440));
            this.saveItem.Name = StringLookups.GetString(14709);
            this.saveItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12444), ConstantTable.GetInt32(12448));
            this.saveItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12452), ConstantTable.GetInt32(12456));
            this.saveItem.TextVisible = ConstantTable.GetInt32(12460) != 0;
            // 
            // browseItem
            // 
            this.browseItem.Control = this.titleLabel;
            this.browseItem.CustomizationFormText = StringLookups.GetString(14748);
            this.browseItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12464), ConstantTable.GetInt32(12468));
            this.browseItem.Name = StringLookups.GetString(14748);
            this.browseItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12472), ConstantTable.GetInt32(12476));
            this.browseItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12480), ConstantTable.GetInt32(12484));
            this.browseItem.TextVisible = ConstantTable.GetInt32(12488) != 0;
            // 
            // spacerItem1
            // 
            this.spacerItem1.AllowHotTrack = ConstantTable.GetInt32(12492) != 0;
            this.spacerItem1.CustomizationFormText = StringLookups.GetString(14151);
            this.spacerItem1.Location = new System.Drawing.Point(ConstantTable.GetInt32(12496), ConstantTable.GetInt32(12500));
            this.spacerItem1.Name = StringLookups.GetString(14151);
            this.spacerItem1.Size = new System.Drawing.Size(ConstantTable.GetInt32(12504), ConstantTable.GetInt32(12508));
            this.spacerItem1.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12512), ConstantTable.GetInt32(12516));
            // 
            // spacerItem2
            // 
            this.spacerItem2.AllowHotTrack = ConstantTable.GetInt32(12520) != 0;
            this.spacerItem2.CustomizationFormText = StringLookups.GetString(14182);
            this.spacerItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(12524), ConstantTable.GetInt32(12528));
            this.spacerItem2.Name = StringLookups.GetString(14182);
            this.spacerItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(12532), ConstantTable.GetInt32(12536));
            this.spacerItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12540), ConstantTable.GetInt32(12544));
            // 
            // spacerItem3
            // 
            this.spacerItem3.AllowHotTrack = ConstantTable.GetInt32(12548) != 0;
            this.spacerItem3.CustomizationFormText = StringLookups.GetString(14213);
            this.spacerItem3.Location = new System.Drawing.Point(ConstantTable.GetInt32(12552), ConstantTable.GetInt32(12556));
            this.spacerItem3.Name = StringLookups.GetString(14213);
            this.spacerItem3.Size = new System.Drawing.Size(ConstantTable.GetInt32(12560), ConstantTable.GetInt32(12564));
            this.spacerItem3.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12568), ConstantTable.GetInt32(12572));
            // 
            // bunjiItem
            // 
            this.bunjiItem.Control = this.saveButton;
            this.bunjiItem.CustomizationFormText = StringLookups.GetString(14244);
            this.bunjiItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12576), ConstantTable.GetInt32(12580));
            this.bunjiItem.Name = StringLookups.GetString(14244);
            this.bunjiItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12584), ConstantTable.GetInt32(12588));
            this.bunjiItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12592), ConstantTable.GetInt32(12596));
            this.bunjiItem.TextVisible = ConstantTable.GetInt32(12600) != 0;
            // 
            // checkNameItem
            // 
            this.checkNameItem.Control = this.browseClientStampButton;
            this.checkNameItem.CustomizationFormText = StringLookups.GetString(14283);
            this.checkNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12604), ConstantTable.GetInt32(12608));
            this.checkNameItem.Name = StringLookups.GetString(14283);
            this.checkNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12612), ConstantTable.GetInt32(12616));
            this.checkNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12620), ConstantTable.GetInt32(12624));
            this.checkNameItem.TextVisible = ConstantTable.GetInt32(12628) != 0;
            // 
            // spacerItem4
            // 
            this.spacerItem4.AllowHotTrack = ConstantTable.GetInt32(12632) != 0;
            this.spacerItem4.CustomizationFormText = StringLookups.GetString(14322);
            this.spacerItem4.Location = new System.Drawing.Point(ConstantTable.GetInt32(12636), ConstantTable.GetInt32(12640));
            this.spacerItem4.Name = StringLookups.GetString(14322);
            this.spacerItem4.Size = new System.Drawing.Size(ConstantTable.GetInt32(12644), ConstantTable.GetInt32(12648));
            this.spacerItem4.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12652), ConstantTable.GetInt32(12656));
            // 
            // dongItem
            // 
            this.dongItem.Control = this.findAddressButton;
            this.dongItem.CustomizationFormText = StringLookups.GetString(14353);
            this.dongItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12660), ConstantTable.GetInt32(12664));
            this.dongItem.Name = StringLookups.GetString(14353);
            this.dongItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12668), ConstantTable.GetInt32(12672));
            this.dongItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12676), ConstantTable.GetInt32(12680));
            this.dongItem.TextVisible = ConstantTable.GetInt32(12684) != 0;
            // 
            // findAddressItem
            // 
            this.findAddressItem.Control = this.browseMasterStampButton;
            this.findAddressItem.CustomizationFormText = StringLookups.GetString(14392);
            this.findAddressItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12688), ConstantTable.GetInt32(12692));
            this.findAddressItem.Name = StringLookups.GetString(14392);
            this.findAddressItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12696), ConstantTable.GetInt32(12700));
            this.findAddressItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12704), ConstantTable.GetInt32(12708));
            this.findAddressItem.TextVisible = ConstantTable.GetInt32(12712) != 0;
            // 
            // spacerItem5
            // 
            this.spacerItem5.AllowHotTrack = ConstantTable.GetInt32(12716) != 0;
            this.spacerItem5.CustomizationFormText = StringLookups.GetString(14431);
            this.spacerItem5.Location = new System.Drawing.Point(ConstantTable.GetInt32(12720), ConstantTable.GetInt32(12724));
            this.spacerItem5.Name = StringLookups.GetString(14431);
            this.spacerItem5.Size = new System.Drawing.Size(ConstantTable.GetInt32(12728), ConstantTable.GetInt32(12732));
            this.spacerItem5.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12736), ConstantTable.GetInt32(12740));
            // 
            // spacerItem6
            // 
            this.spacerItem6.AllowHotTrack = ConstantTable.GetInt32(12744) != 0;
            this.spacerItem6.CustomizationFormText = StringLookups.GetString(14462);
            this.spacerItem6.Location = new System.Drawing.Point(ConstantTable.GetInt32(12748), ConstantTable.GetInt32(12752));
            this.spacerItem6.Name = StringLookups.GetString(14462);
            this.spacerItem6.Size = new System.Drawing.Size(ConstantTable.GetInt32(12756), ConstantTable.GetInt32(12760));
            this.spacerItem6.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12764), ConstantTable.GetInt32(12768));
            // 
            // spacerItem7
            // 
            this.spacerItem7.AllowHotTrack = ConstantTable.GetInt32(12772) != 0;
            this.spacerItem7.CustomizationFormText = StringLookups.GetString(14493);
            this.spacerItem7.Location = new System.Drawing.Point(ConstantTable.GetInt32(12776), ConstantTable.GetInt32(12780));
            this.spacerItem7.Name = StringLookups.GetString(14493);
            this.spacerItem7.Size = new System.Drawing.Size(ConstantTable.GetInt32(12784), ConstantTable.GetInt32(12788));
            this.spacerItem7.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12792), ConstantTable.GetInt32(12796));
            // 
            // masterStampItem
            // 
            this.masterStampItem.Control = this.clientStampPicture;
            this.masterStampItem.CustomizationFormText = StringLookups.GetString(14524);
            this.masterStampItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12800), ConstantTable.GetInt32(12804));
            this.masterStampItem.Name = StringLookups.GetString(14533);
            this.masterStampItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12808), ConstantTable.GetInt32(12812));
            this.masterStampItem.Text = StringLookups.GetString(14524);
            this.masterStampItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12816), ConstantTable.GetInt32(12820));
            // 
            // clientStampItem
            // 
            this.clientStampItem.Control = this.masterStampPicture;
            this.clientStampItem.CustomizationFormText = StringLookups.GetString(14572);
            this.clientStampItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12824), ConstantTable.GetInt32(12828));
            this.clientStampItem.Name = StringLookups.GetString(14585);
            this.clientStampItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12832), ConstantTable.GetInt32(12836));
            this.clientStampItem.Text = StringLookups.GetString(14572);
            this.clientStampItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12840), ConstantTable.GetInt32(12844));
            // 
            // stampSpacerItem
            // 
            this.stampSpacerItem.AllowHotTrack = ConstantTable.GetInt32(12848) != 0;
            this.stampSpacerItem.CustomizationFormText = StringLookups.GetString(14624);
            this.stampSpacerItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12852), ConstantTable.GetInt32(12856));
            this.stampSpacerItem.Name = StringLookups.GetString(14624);
            this.stampSpacerItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12860), ConstantTable.GetInt32(12864));
            this.stampSpacerItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12868), ConstantTable.GetInt32(12872));
            // 
            // contactItem1
            // 
            this.contactItem1.Control = this.introduceNameEdit;
            this.contactItem1.CustomizationFormText = StringLookups.GetString(17537);
            this.contactItem1.Location = new System.Drawing.Point(ConstantTable.GetInt32(12876), ConstantTable.GetInt32(12880));
            this.contactItem1.Name = StringLookups.GetString(11140);
            this.contactItem1.Size = new System.Drawing.Size(ConstantTable.GetInt32(12884), ConstantTable.GetInt32(12888));
            this.contactItem1.Text = StringLookups.GetString(15872);
            this.contactItem1.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12892), ConstantTable.GetInt32(12896));
            // 
            // introduceItem1
            // 
            this.introduceItem1.Control = this.clientStampLabel;
            this.introduceItem1.CustomizationFormText = StringLookups.GetString(17550);
            this.introduceItem1.Location = new System.Drawing.Point(ConstantTable.GetInt32(12900), ConstantTable.GetInt32(12904));
            this.introduceItem1.Name = StringLookups.GetString(17550);
            this.introduceItem1.Size = new System.Drawing.Size(ConstantTable.GetInt32(12908), ConstantTable.GetInt32(12912));
            this.introduceItem1.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12916), ConstantTable.GetInt32(12920));
            this.introduceItem1.TextVisible = ConstantTable.GetInt32(12924) != 0;
            // 
            // introduceItem2
            // 
            this.introduceItem2.Control = this.masterStampLabel;
            this.introduceItem2.CustomizationFormText = StringLookups.GetString(17589);
            this.introduceItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(12928), ConstantTable.GetInt32(12932));
            this.introduceItem2.Name = StringLookups.GetString(17589);
            this.introduceItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(12936), ConstantTable.GetInt32(12940));
            this.introduceItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12944), ConstantTable.GetInt32(12948));
            this.introduceItem2.TextVisible = ConstantTable.GetInt32(12952) != 0;
            // 
            // contactItem7
            // 
            this.contactItem7.Control = this.browseIntroduceButton;
            this.contactItem7.CustomizationFormText = StringLookups.GetString(17628);
            this.contactItem7.Location = new System.Drawing.Point(ConstantTable.GetInt32(12956), ConstantTable.GetInt32(12960));
            this.contactItem7.Name = StringLookups.GetString(17628);
            this.contactItem7.Size = new System.Drawing.Size(ConstantTable.GetInt32(12964), ConstantTable.GetInt32(12968));
            this.contactItem7.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(12972), ConstantTable.GetInt32(12976));
            this.contactItem7.TextVisible = ConstantTable.GetInt32(12980) != 0;
            // 
            // introduceSpacerItem
            // 
            this.introduceSpacerItem.AllowHotTrack = ConstantTable.GetInt32(12984) != 0;
            this.introduceSpacerItem.CustomizationFormText = StringLookups.GetString(17667);
            this.introduceSpacerItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(12988), ConstantTable.GetInt32(12992));
            this.introduceSpacerItem.Name = StringLookups.GetString(17667);
            this.introduceSpacerItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(12996), ConstantTable.GetInt32(13000));
            this.introduceSpacerItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13004), ConstantTable.GetInt32(13008));
            // 
            // contactItem6
            // 
            this.contactItem6.Control = this.contactEdit1;
            this.contactItem6.CustomizationFormText = StringLookups.GetString(15885);
            this.contactItem6.Location = new System.Drawing.Point(ConstantTable.GetInt32(13012), ConstantTable.GetInt32(13016));
            this.contactItem6.Name = StringLookups.GetString(15009);
            this.contactItem6.Size = new System.Drawing.Size(ConstantTable.GetInt32(13020), ConstantTable.GetInt32(13024));
            this.contactItem6.Text = StringLookups.GetString(15885);
            this.contactItem6.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13028), ConstantTable.GetInt32(13032));
            // 
            // contactItem5
            // 
            this.contactItem5.Control = this.contactEdit2;
            this.contactItem5.CustomizationFormText = StringLookups.GetString(15859);
            this.contactItem5.Location = new System.Drawing.Point(ConstantTable.GetInt32(13036), ConstantTable.GetInt32(13040));
            this.contactItem5.Name = StringLookups.GetString(14840);
            this.contactItem5.Size = new System.Drawing.Size(ConstantTable.GetInt32(13044), ConstantTable.GetInt32(13048));
            this.contactItem5.Text = StringLookups.GetString(15859);
            this.contactItem5.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13052), ConstantTable.GetInt32(13056));
            // 
            // contactItem4
            // 
            this.contactItem4.Control = this.contactEdit3;
            this.contactItem4.CustomizationFormText = StringLookups.GetString(15894);
            this.contactItem4.Location = new System.Drawing.Point(ConstantTable.GetInt32(13060), ConstantTable.GetInt32(13064));
            this.contactItem4.Name = StringLookups.GetString(14970);
            this.contactItem4.Size = new System.Drawing.Size(ConstantTable.GetInt32(13068), ConstantTable.GetInt32(13072));
            this.contactItem4.Text = StringLookups.GetString(15894);
            this.contactItem4.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13076), ConstantTable.GetInt32(13080));
            // 
            // contactItem3
            // 
            this.contactItem3.Control = this.contactEdit4;
            this.contactItem3.CustomizationFormText = StringLookups.GetString(15852);
            this.contactItem3.Location = new System.Drawing.Point(ConstantTable.GetInt32(13084), ConstantTable.GetInt32(13088));
            this.contactItem3.Name = StringLookups.GetString(11462);
            this.contactItem3.Size = new System.Drawing.Size(ConstantTable.GetInt32(13092), ConstantTable.GetInt32(13096));
            this.contactItem3.Text = StringLookups.GetString(15852);
            this.contactItem3.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13100), ConstantTable.GetInt32(13104));
            // 
            // contactItem2
            // 
            this.contactItem2.Control = this.contactEdit5;
            this.contactItem2.CustomizationFormText = StringLookups.GetString(15899);
            this.contactItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(13108), ConstantTable.GetInt32(13112));
            this.contactItem2.Name = StringLookups.GetString(11192);
            this.contactItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(13116), ConstantTable.GetInt32(13120));
            this.contactItem2.Text = StringLookups.GetString(15899);
            this.contactItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13124), ConstantTable.GetInt32(13128));
            // 
            // introduceClientNameItem
            // 
            this.introduceClientNameItem.Control = this.introduceClientNameEdit;
            this.introduceClientNameItem.CustomizationFormText = StringLookups.GetString(15152);
            this.introduceClientNameItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(13132), ConstantTable.GetInt32(13136));
            this.introduceClientNameItem.Name = StringLookups.GetString(17700);
            this.introduceClientNameItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(13140), ConstantTable.GetInt32(13144));
            this.introduceClientNameItem.Text = StringLookups.GetString(17739);
            this.introduceClientNameItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13148), ConstantTable.GetInt32(13152));
            // 
            // introduceEditItem
            // 
            this.introduceEditItem.Control = this.introduceEdit;
            this.introduceEditItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(13156), ConstantTable.GetInt32(13160));
            this.introduceEditItem.Name = StringLookups.GetString(17744);
            this.introduceEditItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(13164), ConstantTable.GetInt32(13168));
            this.introduceEditItem.Text = StringLookups.GetString(84);
            this.introduceEditItem.TextAlignMode = (DevExpress.XtraLayout.TextAlignModeItem)ConstantTable.GetInt32(13172);
            this.introduceEditItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13176), ConstantTable.GetInt32(13180));
            this.introduceEditItem.TextToControlDistance = ConstantTable.GetInt32(13184);
            // 
            // introduceButtonItem
            // 
            this.introduceButtonItem.Control = this.introduceButton;
            this.introduceButtonItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(13188), ConstantTable.GetInt32(13192));
            this.introduceButtonItem.Name = StringLookups.GetString(17783);
            this.introduceButtonItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(13196), ConstantTable.GetInt32(13200));
            this.introduceButtonItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13204), ConstantTable.GetInt32(13208));
            this.introduceButtonItem.TextVisible = ConstantTable.GetInt32(13212) != 0;
            // 
            // introduceLabelItem
            // 
            this.introduceLabelItem.Control = this.introduceLabel;
            this.introduceLabelItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(13216), ConstantTable.GetInt32(13220));
            this.introduceLabelItem.Name = StringLookups.GetString(17822);
            this.introduceLabelItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(13224), ConstantTable.GetInt32(13228));
            this.introduceLabelItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13232), ConstantTable.GetInt32(13236));
            this.introduceLabelItem.TextVisible = ConstantTable.GetInt32(13240) != 0;
            // 
            // introduceFillerItem
            // 
            this.introduceFillerItem.AllowHotTrack = ConstantTable.GetInt32(13244) != 0;
            this.introduceFillerItem.Location = new System.Drawing.Point(ConstantTable.GetInt32(13248), ConstantTable.GetInt32(13252));
            this.introduceFillerItem.Name = StringLookups.GetString(10957);
            this.introduceFillerItem.Size = new System.Drawing.Size(ConstantTable.GetInt32(13256), ConstantTable.GetInt32(13260));
            this.introduceFillerItem.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13264), ConstantTable.GetInt32(13268));
            // 
            // stampFileDialog
            // 
            this.stampFileDialog.FileName = StringLookups.GetString(15169);
            this.stampFileDialog.Filter = StringLookups.GetString(15200);
            // 
            // stampLabelItem1
            // 
            this.stampLabelItem1.Control = this.checkNameButton;
            this.stampLabelItem1.CustomizationFormText = StringLookups.GetString(14970);
            this.stampLabelItem1.Location = new System.Drawing.Point(ConstantTable.GetInt32(13272), ConstantTable.GetInt32(13276));
            this.stampLabelItem1.Name = StringLookups.GetString(14106);
            this.stampLabelItem1.Size = new System.Drawing.Size(ConstantTable.GetInt32(13280), ConstantTable.GetInt32(13284));
            this.stampLabelItem1.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13288), ConstantTable.GetInt32(13292));
            this.stampLabelItem1.TextVisible = ConstantTable.GetInt32(13296) != 0;
            // 
            // stampLabelItem2
            // 
            this.stampLabelItem2.CustomizationFormText = StringLookups.GetString(15872);
            this.stampLabelItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(13300), ConstantTable.GetInt32(13304));
            this.stampLabelItem2.Name = StringLookups.GetString(14924);
            this.stampLabelItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(13308), ConstantTable.GetInt32(13312));
            this.stampLabelItem2.Text = StringLookups.GetString(15872);
            this.stampLabelItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13316), ConstantTable.GetInt32(13320));
            // 
            // stampNoteItem1
            // 
            this.stampNoteItem1.CustomizationFormText = StringLookups.GetString(15859);
            this.stampNoteItem1.Location = new System.Drawing.Point(ConstantTable.GetInt32(13324), ConstantTable.GetInt32(13328));
            this.stampNoteItem1.Name = StringLookups.GetString(15048);
            this.stampNoteItem1.Size = new System.Drawing.Size(ConstantTable.GetInt32(13332), ConstantTable.GetInt32(13336));
            this.stampNoteItem1.Text = StringLookups.GetString(15859);
            this.stampNoteItem1.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13340), ConstantTable.GetInt32(13344));
            // 
            // stampNoteItem2
            // 
            this.stampNoteItem2.CustomizationFormText = StringLookups.GetString(15885);
            this.stampNoteItem2.Location = new System.Drawing.Point(ConstantTable.GetInt32(13348), ConstantTable.GetInt32(13352));
            this.stampNoteItem2.Name = StringLookups.GetString(16243);
            this.stampNoteItem2.Size = new System.Drawing.Size(ConstantTable.GetInt32(13356), ConstantTable.GetInt32(13360));
            this.stampNoteItem2.Text = StringLookups.GetString(15885);
            this.stampNoteItem2.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13364), ConstantTable.GetInt32(13368));
            // 
            // stampNoteItem3
            // 
            this.stampNoteItem3.CustomizationFormText = StringLookups.GetString(15894);
            this.stampNoteItem3.Location = new System.Drawing.Point(ConstantTable.GetInt32(13372), ConstantTable.GetInt32(13376));
            this.stampNoteItem3.Name = StringLookups.GetString(15328);
            this.stampNoteItem3.Size = new System.Drawing.Size(ConstantTable.GetInt32(13380), ConstantTable.GetInt32(13384));
            this.stampNoteItem3.Text = StringLookups.GetString(15894);
            this.stampNoteItem3.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13388), ConstantTable.GetInt32(13392));
            // 
            // stampNoteItem4
            // 
            this.stampNoteItem4.CustomizationFormText = StringLookups.GetString(15852);
            this.stampNoteItem4.Location = new System.Drawing.Point(ConstantTable.GetInt32(13396), ConstantTable.GetInt32(13400));
            this.stampNoteItem4.Name = StringLookups.GetString(16204);
            this.stampNoteItem4.Size = new System.Drawing.Size(ConstantTable.GetInt32(13404), ConstantTable.GetInt32(13408));
            this.stampNoteItem4.Text = StringLookups.GetString(15852);
            this.stampNoteItem4.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13412), ConstantTable.GetInt32(13416));
            // 
            // stampNoteItem5
            // 
            this.stampNoteItem5.CustomizationFormText = StringLookups.GetString(15899);
            this.stampNoteItem5.Location = new System.Drawing.Point(ConstantTable.GetInt32(13420), ConstantTable.GetInt32(13424));
            this.stampNoteItem5.Name = StringLookups.GetString(16286);
            this.stampNoteItem5.Size = new System.Drawing.Size(ConstantTable.GetInt32(13428), ConstantTable.GetInt32(13432));
            this.stampNoteItem5.Text = StringLookups.GetString(15899);
            this.stampNoteItem5.TextSize = new System.Drawing.Size(ConstantTable.GetInt32(13436), ConstantTable.GetInt32(13440));
            // 
            // ClientInfoControlWizard
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = ConstantTable.GetInt32(13444) != 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetSingle(13448), ConstantTable.GetSingle(13452));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt32(13456);
            this.Controls.Add(this.layoutControl);
            this.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.GetInt32(13460);
            this.Name = StringLookups.GetString(17861);
            this.Size = new System.Drawing.Size(ConstantTable.GetInt32(13464), ConstantTable.GetInt32(13468));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(ConstantTable.GetInt32(13472) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.introduceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceClientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBunjiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressDongEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressZipEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampVisibilityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunjiItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dongItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAddressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterStampItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientStampItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceClientNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introduceFillerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampNoteItem5)).EndInit();
            this.ResumeLayout(ConstantTable.GetInt32(13476) != 0);

        }

        #endregion
    }
}
