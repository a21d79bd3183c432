using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Support;

namespace zalvaNex.Message
{
	public partial class MessageMmsSend : Form
	{

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip SuperToolTip39 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem39 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageMmsSend));
			DevExpress.Utils.SuperToolTip SuperToolTip41 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem40 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip37 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem38 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip43 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem42 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip35 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem36 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip32 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem33 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip34 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem35 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip36 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem37 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip40 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem41 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip44 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem82 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem43 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip45 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem83 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem44 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip33 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem34 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip38 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem80 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem46 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip SuperToolTip42 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem ToolTipTitleItem84 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem ToolTipItem45 = new DevExpress.Utils.ToolTipItem();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.attachmentBrowseButton = new System.Windows.Forms.Button();
			this.attachmentEdit = new DevExpress.XtraEditors.TextEdit();
			this.filePathEdit = new DevExpress.XtraEditors.TextEdit();
			this.channelComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.searchLabel = new DevExpress.XtraEditors.LabelControl();
			this.recipientLabel = new DevExpress.XtraEditors.LabelControl();
			this.attachButton = new DevExpress.XtraEditors.SimpleButton();
			this.imageList = new DevExpress.Utils.ImageCollection(this.components);
			this.callNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.sendButton = new DevExpress.XtraEditors.SimpleButton();
			this.cashLabel = new DevExpress.XtraEditors.LabelControl();
			this.callNameEdit = new DevExpress.XtraEditors.TextEdit();
			this.nextInputEdit = new DevExpress.XtraEditors.TextEdit();
			this.searchEdit = new DevExpress.XtraEditors.TextEdit();
			this.insertButton = new DevExpress.XtraEditors.SimpleButton();
			this.searchButton = new DevExpress.XtraEditors.SimpleButton();
			this.memberButton = new DevExpress.XtraEditors.SimpleButton();
			this.contactButton = new DevExpress.XtraEditors.SimpleButton();
			this.reserveTimeEdit = new DevExpress.XtraEditors.TimeEdit();
			this.reserveDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.reserveCheck = new DevExpress.XtraEditors.CheckEdit();
			this.mobileEdit = new DevExpress.XtraEditors.TextEdit();
			this.byteCountLabel = new System.Windows.Forms.Label();
			this.hintLabel = new System.Windows.Forms.Label();
			this.memoLabel = new System.Windows.Forms.Label();
			this.memberGrid = new DevExpress.XtraGrid.GridControl();
			this.memberGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.callNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mobileColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.hintController = new DevExpress.Utils.ToolTipController(this.components);
			this.messageBodyEdit = new DevExpress.XtraEditors.MemoEdit();
			this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.messageMemoItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.smsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.smsGroupItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.smsGroupItemTwo = new DevExpress.XtraLayout.LayoutControlItem();
			this.byteCountItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.maxLengthItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.mobileEditItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.scheduleTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.scheduleDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.scheduleCheckItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.memberButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.contactButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.insertButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.searchButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.costLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.channelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.unitCostItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.importButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.attachmentItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.attachmentBrowseItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.callNameItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.recipientItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.searchItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.searchEditItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.callNameLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.recipientLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.searchLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
			this.attachmentDialog = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.attachmentEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.channelComboBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.callNameEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nextInputEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveTimeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mobileEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memberGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.messageBodyEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.messageMemoItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smsGroupItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smsGroupItemTwo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.byteCountItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxLengthItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mobileEditItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scheduleTimeItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scheduleDateItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scheduleCheckItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memberButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contactButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.insertButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costLabelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.channelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitCostItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.importButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.attachmentItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.attachmentBrowseItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.callNameItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchEditItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.callNameLabelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientLabelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLabelItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
			this.SuspendLayout();
			//
			//layoutControl
			//
			this.layoutControl.Controls.Add(this.cancelButton);
			this.layoutControl.Controls.Add(this.attachmentBrowseButton);
			this.layoutControl.Controls.Add(this.attachmentEdit);
			this.layoutControl.Controls.Add(this.filePathEdit);
			this.layoutControl.Controls.Add(this.channelComboBox);
			this.layoutControl.Controls.Add(this.searchLabel);
			this.layoutControl.Controls.Add(this.recipientLabel);
			this.layoutControl.Controls.Add(this.attachButton);
			this.layoutControl.Controls.Add(this.callNameLabel);
			this.layoutControl.Controls.Add(this.sendButton);
			this.layoutControl.Controls.Add(this.cashLabel);
			this.layoutControl.Controls.Add(this.callNameEdit);
			this.layoutControl.Controls.Add(this.nextInputEdit);
			this.layoutControl.Controls.Add(this.searchEdit);
			this.layoutControl.Controls.Add(this.insertButton);
			this.layoutControl.Controls.Add(this.searchButton);
			this.layoutControl.Controls.Add(this.memberButton);
			this.layoutControl.Controls.Add(this.contactButton);
			this.layoutControl.Controls.Add(this.reserveTimeEdit);
			this.layoutControl.Controls.Add(this.reserveDateEdit);
			this.layoutControl.Controls.Add(this.reserveCheck);
			this.layoutControl.Controls.Add(this.mobileEdit);
			this.layoutControl.Controls.Add(this.byteCountLabel);
			this.layoutControl.Controls.Add(this.hintLabel);
			this.layoutControl.Controls.Add(this.memoLabel);
			this.layoutControl.Controls.Add(this.memberGrid);
			this.layoutControl.Controls.Add(this.messageBodyEdit);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10440), ResourceAccessor.ReadInt32(10444));
			this.layoutControl.Name = StringPool.DecodeString(26356);
			this.layoutControl.Root = this.rootGroup;
			this.layoutControl.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10448), ResourceAccessor.ReadInt32(10452));
			this.layoutControl.TabIndex = ResourceAccessor.ReadInt32(10456);
			this.layoutControl.Text = StringPool.DecodeString(26356);
			//
			//cancelButton
			//
			this.cancelButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10460), ResourceAccessor.ReadInt32(10464));
			this.cancelButton.Name = StringPool.DecodeString(32420);
			this.cancelButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10468), ResourceAccessor.ReadInt32(10472));
			this.cancelButton.StyleController = this.layoutControl;
			this.cancelButton.TabIndex = ResourceAccessor.ReadInt32(10476);
			this.cancelButton.Text = StringPool.DecodeString(76);
			this.cancelButton.Click += new System.EventHandler(this.ClearFilePath);
			//
			//attachmentBrowseButton
			//
			this.attachmentBrowseButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10480), ResourceAccessor.ReadInt32(10484));
			this.attachmentBrowseButton.Name = StringPool.DecodeString(81);
			this.attachmentBrowseButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10488), ResourceAccessor.ReadInt32(10492));
			this.attachmentBrowseButton.TabIndex = ResourceAccessor.ReadInt32(10496);
			this.attachmentBrowseButton.Text = StringPool.DecodeString(652);
			this.attachmentBrowseButton.UseVisualStyleBackColor = true;
			this.attachmentBrowseButton.Click += new System.EventHandler(this.ShowChargeDialog);
			//
			//attachmentEdit
			//
			this.attachmentEdit.Enabled = false;
			this.attachmentEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10508), ResourceAccessor.ReadInt32(10512));
			this.attachmentEdit.Name = StringPool.DecodeString(26832);
			this.attachmentEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10516), ResourceAccessor.ReadInt32(10520));
			this.attachmentEdit.StyleController = this.layoutControl;
			this.attachmentEdit.TabIndex = ResourceAccessor.ReadInt32(10524);
			//
			//filePathEdit
			//
			this.filePathEdit.Enabled = false;
			this.filePathEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10532), ResourceAccessor.ReadInt32(10536));
			this.filePathEdit.Name = StringPool.DecodeString(32453);
			this.filePathEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.filePathEdit.Properties.Appearance.Options.UseBackColor = true;
			this.filePathEdit.Properties.ReadOnly = true;
			this.filePathEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10548), ResourceAccessor.ReadInt32(10552));
			this.filePathEdit.StyleController = this.layoutControl;
			this.filePathEdit.TabIndex = ResourceAccessor.ReadInt32(10556);
			//
			//channelComboBox
			//
			this.channelComboBox.EditValue = StringPool.DecodeString(25188);
			this.channelComboBox.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10560), ResourceAccessor.ReadInt32(10564));
			this.channelComboBox.Name = StringPool.DecodeString(26861);
			this.channelComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.channelComboBox.Properties.Items.AddRange(new object[] {StringPool.DecodeString(25188), StringPool.DecodeString(25195)});
			this.channelComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.channelComboBox.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10596), ResourceAccessor.ReadInt32(10600));
			this.channelComboBox.StyleController = this.layoutControl;
			ToolTipTitleItem78.Text = StringPool.DecodeString(26886);
			ToolTipItem39.LeftIndent = 6;
			ToolTipItem39.Text = StringPool.DecodeString(26895);
			SuperToolTip39.Items.Add(ToolTipTitleItem78);
			SuperToolTip39.Items.Add(ToolTipItem39);
			this.channelComboBox.SuperTip = SuperToolTip39;
			this.channelComboBox.TabIndex = ResourceAccessor.ReadInt32(10608);
			this.channelComboBox.EditValueChanged += new System.EventHandler(this.UpdateFieldsByMessageType);
			//
			//searchLabel
			//
			this.searchLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10612), ResourceAccessor.ReadInt32(10616));
			this.searchLabel.Name = StringPool.DecodeString(3057);
			this.searchLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10620), ResourceAccessor.ReadInt32(10624));
			this.searchLabel.StyleController = this.layoutControl;
			this.searchLabel.TabIndex = ResourceAccessor.ReadInt32(10628);
			this.searchLabel.Text = StringPool.DecodeString(27041);
			//
			//recipientLabel
			//
			this.recipientLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10632), ResourceAccessor.ReadInt32(10636));
			this.recipientLabel.Name = StringPool.DecodeString(724);
			this.recipientLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10640), ResourceAccessor.ReadInt32(10644));
			this.recipientLabel.StyleController = this.layoutControl;
			this.recipientLabel.TabIndex = ResourceAccessor.ReadInt32(10648);
			this.recipientLabel.Text = StringPool.DecodeString(27102);
			//
			//attachButton
			//
			this.attachButton.ImageIndex = ResourceAccessor.ReadInt32(10652);
			this.attachButton.ImageList = this.imageList;
			this.attachButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10656), ResourceAccessor.ReadInt32(10660));
			this.attachButton.Name = StringPool.DecodeString(32476);
			this.attachButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10664), ResourceAccessor.ReadInt32(10668));
			this.attachButton.StyleController = this.layoutControl;
			this.attachButton.TabIndex = ResourceAccessor.ReadInt32(10672);
			this.attachButton.Text = StringPool.DecodeString(32497);
			this.attachButton.Click += new System.EventHandler(this.BrowseFile);
			//
			//imageList
			//
			this.imageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringPool.DecodeString(2096)));
			this.imageList.Images.SetKeyName(0, StringPool.DecodeString(27306));
			this.imageList.Images.SetKeyName(1, StringPool.DecodeString(27341));
			this.imageList.Images.SetKeyName(2, StringPool.DecodeString(27378));
			this.imageList.Images.SetKeyName(3, StringPool.DecodeString(27401));
			this.imageList.Images.SetKeyName(4, StringPool.DecodeString(27440));
			this.imageList.Images.SetKeyName(5, StringPool.DecodeString(27469));
			this.imageList.Images.SetKeyName(6, StringPool.DecodeString(27494));
			this.imageList.Images.SetKeyName(7, StringPool.DecodeString(27527));
			this.imageList.Images.SetKeyName(8, StringPool.DecodeString(27552));
			this.imageList.Images.SetKeyName(9, StringPool.DecodeString(27585));
			this.imageList.Images.SetKeyName(10, StringPool.DecodeString(27606));
			this.imageList.Images.SetKeyName(11, StringPool.DecodeString(27627));
			this.imageList.Images.SetKeyName(12, StringPool.DecodeString(27640));
			this.imageList.Images.SetKeyName(13, StringPool.DecodeString(27653));
			this.imageList.Images.SetKeyName(14, StringPool.DecodeString(27666));
			this.imageList.Images.SetKeyName(15, StringPool.DecodeString(27679));
			this.imageList.Images.SetKeyName(16, StringPool.DecodeString(27728));
			this.imageList.Images.SetKeyName(17, StringPool.DecodeString(27751));
			this.imageList.Images.SetKeyName(18, StringPool.DecodeString(27778));
			this.imageList.Images.SetKeyName(19, StringPool.DecodeString(27795));
			this.imageList.Images.SetKeyName(20, StringPool.DecodeString(27816));
			this.imageList.Images.SetKeyName(21, StringPool.DecodeString(27843));
			this.imageList.Images.SetKeyName(22, StringPool.DecodeString(27870));
			this.imageList.Images.SetKeyName(23, StringPool.DecodeString(27891));
			this.imageList.Images.SetKeyName(24, StringPool.DecodeString(27910));
			this.imageList.Images.SetKeyName(25, StringPool.DecodeString(27931));
			this.imageList.Images.SetKeyName(26, StringPool.DecodeString(27958));
			//
			//callNameLabel
			//
			this.callNameLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10784), ResourceAccessor.ReadInt32(10788));
			this.callNameLabel.Name = StringPool.DecodeString(109);
			this.callNameLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10792), ResourceAccessor.ReadInt32(10796));
			this.callNameLabel.StyleController = this.layoutControl;
			this.callNameLabel.TabIndex = ResourceAccessor.ReadInt32(10800);
			this.callNameLabel.Text = StringPool.DecodeString(27187);
			//
			//sendButton
			//
			this.sendButton.ImageIndex = ResourceAccessor.ReadInt32(10804);
			this.sendButton.ImageList = this.imageList;
			this.sendButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10808), ResourceAccessor.ReadInt32(10812));
			this.sendButton.Name = StringPool.DecodeString(27242);
			this.sendButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10816), ResourceAccessor.ReadInt32(10820));
			this.sendButton.StyleController = this.layoutControl;
			ToolTipTitleItem79.Text = StringPool.DecodeString(26702);
			ToolTipItem40.Appearance.Options.UseImage = true;
			ToolTipItem40.LeftIndent = 6;
			ToolTipItem40.Text = StringPool.DecodeString(27255);
			SuperToolTip41.Items.Add(ToolTipTitleItem79);
			SuperToolTip41.Items.Add(ToolTipItem40);
			this.sendButton.SuperTip = SuperToolTip41;
			this.sendButton.TabIndex = ResourceAccessor.ReadInt32(10832);
			this.sendButton.Text = StringPool.DecodeString(26702);
			this.sendButton.Click += new System.EventHandler(this.OnSendClick);
			//
			//cashLabel
			//
			this.cashLabel.Appearance.Font = new System.Drawing.Font(StringPool.DecodeString(170), ResourceAccessor.ReadSingle(10836), (System.Drawing.FontStyle)ResourceAccessor.ReadInt32(10840));
			this.cashLabel.Appearance.Options.UseFont = true;
			this.cashLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10848), ResourceAccessor.ReadInt32(10852));
			this.cashLabel.Name = StringPool.DecodeString(27983);
			this.cashLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10856), ResourceAccessor.ReadInt32(10860));
			this.cashLabel.StyleController = this.layoutControl;
			this.cashLabel.TabIndex = ResourceAccessor.ReadInt32(10864);
			this.cashLabel.Text = StringPool.DecodeString(28002);
			//
			//callNameEdit
			//
			this.callNameEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10868), ResourceAccessor.ReadInt32(10872));
			this.callNameEdit.Name = StringPool.DecodeString(28007);
			this.callNameEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10876), ResourceAccessor.ReadInt32(10880));
			this.callNameEdit.StyleController = this.layoutControl;
			ToolTipTitleItem76.Text = StringPool.DecodeString(25800);
			ToolTipItem38.Appearance.Options.UseImage = true;
			ToolTipItem38.LeftIndent = 6;
			ToolTipItem38.Text = StringPool.DecodeString(28030);
			SuperToolTip37.Items.Add(ToolTipTitleItem76);
			SuperToolTip37.Items.Add(ToolTipItem38);
			this.callNameEdit.SuperTip = SuperToolTip37;
			this.callNameEdit.TabIndex = ResourceAccessor.ReadInt32(10892);
			this.callNameEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusNextOnEnter);
			//
			//nextInputEdit
			//
			this.nextInputEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10896), ResourceAccessor.ReadInt32(10900));
			this.nextInputEdit.Name = StringPool.DecodeString(28069);
			this.nextInputEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10904), ResourceAccessor.ReadInt32(10908));
			this.nextInputEdit.StyleController = this.layoutControl;
			ToolTipTitleItem81.Text = StringPool.DecodeString(28096);
			ToolTipItem42.Appearance.Options.UseImage = true;
			ToolTipItem42.LeftIndent = 6;
			ToolTipItem42.Text = StringPool.DecodeString(28101);
			SuperToolTip43.Items.Add(ToolTipTitleItem81);
			SuperToolTip43.Items.Add(ToolTipItem42);
			this.nextInputEdit.SuperTip = SuperToolTip43;
			this.nextInputEdit.TabIndex = ResourceAccessor.ReadInt32(10920);
			this.nextInputEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ForwardEnterKey);
			//
			//searchEdit
			//
			this.searchEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10924), ResourceAccessor.ReadInt32(10928));
			this.searchEdit.Name = StringPool.DecodeString(28176);
			this.searchEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10932), ResourceAccessor.ReadInt32(10936));
			this.searchEdit.StyleController = this.layoutControl;
			ToolTipTitleItem74.Text = StringPool.DecodeString(25795);
			ToolTipItem36.Appearance.Options.UseImage = true;
			ToolTipItem36.LeftIndent = 6;
			ToolTipItem36.Text = StringPool.DecodeString(28211);
			SuperToolTip35.Items.Add(ToolTipTitleItem74);
			SuperToolTip35.Items.Add(ToolTipItem36);
			this.searchEdit.SuperTip = SuperToolTip35;
			this.searchEdit.TabIndex = ResourceAccessor.ReadInt32(10948);
			this.searchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
			//
			//insertButton
			//
			this.insertButton.ImageIndex = ResourceAccessor.ReadInt32(10952);
			this.insertButton.ImageList = this.imageList;
			this.insertButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10956), ResourceAccessor.ReadInt32(10960));
			this.insertButton.Name = StringPool.DecodeString(28250);
			this.insertButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10964), ResourceAccessor.ReadInt32(10968));
			this.insertButton.StyleController = this.layoutControl;
			ToolTipTitleItem72.Text = StringPool.DecodeString(28267);
			ToolTipItem33.Appearance.Options.UseImage = true;
			ToolTipItem33.LeftIndent = 6;
			ToolTipItem33.Text = StringPool.DecodeString(28272);
			SuperToolTip32.Items.Add(ToolTipTitleItem72);
			SuperToolTip32.Items.Add(ToolTipItem33);
			this.insertButton.SuperTip = SuperToolTip32;
			this.insertButton.TabIndex = ResourceAccessor.ReadInt32(10980);
			this.insertButton.Text = StringPool.DecodeString(28267);
			this.insertButton.Click += new System.EventHandler(this.OnOkClick);
			//
			//searchButton
			//
			this.searchButton.ImageIndex = ResourceAccessor.ReadInt32(10984);
			this.searchButton.ImageList = this.imageList;
			this.searchButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(10988), ResourceAccessor.ReadInt32(10992));
			this.searchButton.Name = StringPool.DecodeString(28297);
			this.searchButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(10996), ResourceAccessor.ReadInt32(11000));
			this.searchButton.StyleController = this.layoutControl;
			ToolTipTitleItem73.Text = StringPool.DecodeString(28312);
			ToolTipItem35.Appearance.Options.UseImage = true;
			ToolTipItem35.LeftIndent = 6;
			ToolTipItem35.Text = StringPool.DecodeString(28317);
			SuperToolTip34.Items.Add(ToolTipTitleItem73);
			SuperToolTip34.Items.Add(ToolTipItem35);
			this.searchButton.SuperTip = SuperToolTip34;
			this.searchButton.TabIndex = ResourceAccessor.ReadInt32(11012);
			this.searchButton.Text = StringPool.DecodeString(28312);
			this.searchButton.Click += new System.EventHandler(this.SendMessage);
			//
			//memberButton
			//
			this.memberButton.ImageIndex = ResourceAccessor.ReadInt32(11016);
			this.memberButton.ImageList = this.imageList;
			this.memberButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11020), ResourceAccessor.ReadInt32(11024));
			this.memberButton.Name = StringPool.DecodeString(28362);
			this.memberButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11028), ResourceAccessor.ReadInt32(11032));
			this.memberButton.StyleController = this.layoutControl;
			ToolTipTitleItem75.Text = StringPool.DecodeString(25800);
			ToolTipItem37.Appearance.Options.UseImage = true;
			ToolTipItem37.LeftIndent = 6;
			ToolTipItem37.Text = StringPool.DecodeString(28387);
			SuperToolTip36.Items.Add(ToolTipTitleItem75);
			SuperToolTip36.Items.Add(ToolTipItem37);
			this.memberButton.SuperTip = SuperToolTip36;
			this.memberButton.TabIndex = ResourceAccessor.ReadInt32(11044);
			this.memberButton.Text = StringPool.DecodeString(25800);
			this.memberButton.Click += new System.EventHandler(this.InsertCallName);
			//
			//contactButton
			//
			this.contactButton.ImageIndex = ResourceAccessor.ReadInt32(11048);
			this.contactButton.ImageList = this.imageList;
			this.contactButton.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11052), ResourceAccessor.ReadInt32(11056));
			this.contactButton.Name = StringPool.DecodeString(28436);
			this.contactButton.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11060), ResourceAccessor.ReadInt32(11064));
			this.contactButton.StyleController = this.layoutControl;
			ToolTipTitleItem77.Text = StringPool.DecodeString(25795);
			ToolTipItem41.Appearance.Options.UseImage = true;
			ToolTipItem41.LeftIndent = 6;
			ToolTipItem41.Text = StringPool.DecodeString(28473);
			SuperToolTip40.Items.Add(ToolTipTitleItem77);
			SuperToolTip40.Items.Add(ToolTipItem41);
			this.contactButton.SuperTip = SuperToolTip40;
			this.contactButton.TabIndex = ResourceAccessor.ReadInt32(11076);
			this.contactButton.Text = StringPool.DecodeString(25795);
			this.contactButton.Click += new System.EventHandler(this.OnInsertRecipientClick);
			//
			//reserveTimeEdit
			//
			this.reserveTimeEdit.EditValue = new DateTime(ResourceAccessor.ReadInt32(11080), ResourceAccessor.ReadInt32(11084), ResourceAccessor.ReadInt32(11088), ResourceAccessor.ReadInt32(11092), ResourceAccessor.ReadInt32(11096), ResourceAccessor.ReadInt32(11100), ResourceAccessor.ReadInt32(11104));
			this.reserveTimeEdit.Enabled = false;
			this.reserveTimeEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11112), ResourceAccessor.ReadInt32(11116));
			this.reserveTimeEdit.Name = StringPool.DecodeString(28522);
			this.reserveTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
			this.reserveTimeEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11128), ResourceAccessor.ReadInt32(11132));
			this.reserveTimeEdit.StyleController = this.layoutControl;
			ToolTipTitleItem82.Text = StringPool.DecodeString(28553);
			ToolTipItem43.Appearance.Options.UseImage = true;
			ToolTipItem43.LeftIndent = 6;
			ToolTipItem43.Text = StringPool.DecodeString(28562);
			SuperToolTip44.Items.Add(ToolTipTitleItem82);
			SuperToolTip44.Items.Add(ToolTipItem43);
			this.reserveTimeEdit.SuperTip = SuperToolTip44;
			this.reserveTimeEdit.TabIndex = ResourceAccessor.ReadInt32(11144);
			//
			//reserveDateEdit
			//
			this.reserveDateEdit.EditValue = new DateTime(ResourceAccessor.ReadInt32(11148), ResourceAccessor.ReadInt32(11152), ResourceAccessor.ReadInt32(11156), ResourceAccessor.ReadInt32(11160), ResourceAccessor.ReadInt32(11164), ResourceAccessor.ReadInt32(11168), ResourceAccessor.ReadInt32(11172));
			this.reserveDateEdit.Enabled = false;
			this.reserveDateEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11180), ResourceAccessor.ReadInt32(11184));
			this.reserveDateEdit.Name = StringPool.DecodeString(28605);
			this.reserveDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.reserveDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
			this.reserveDateEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11208), ResourceAccessor.ReadInt32(11212));
			this.reserveDateEdit.StyleController = this.layoutControl;
			ToolTipTitleItem83.Text = StringPool.DecodeString(28636);
			ToolTipItem44.Appearance.Options.UseImage = true;
			ToolTipItem44.LeftIndent = 6;
			ToolTipItem44.Text = StringPool.DecodeString(28645);
			SuperToolTip45.Items.Add(ToolTipTitleItem83);
			SuperToolTip45.Items.Add(ToolTipItem44);
			this.reserveDateEdit.SuperTip = SuperToolTip45;
			this.reserveDateEdit.TabIndex = ResourceAccessor.ReadInt32(11224);
			//
			//reserveCheck
			//
			this.reserveCheck.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11228), ResourceAccessor.ReadInt32(11232));
			this.reserveCheck.Name = StringPool.DecodeString(28688);
			this.reserveCheck.Properties.Caption = StringPool.DecodeString(28713);
			this.reserveCheck.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11236), ResourceAccessor.ReadInt32(11240));
			this.reserveCheck.StyleController = this.layoutControl;
			ToolTipTitleItem71.Text = StringPool.DecodeString(28713);
			ToolTipItem34.Appearance.Options.UseImage = true;
			ToolTipItem34.LeftIndent = 6;
			ToolTipItem34.Text = StringPool.DecodeString(28718);
			SuperToolTip33.Items.Add(ToolTipTitleItem71);
			SuperToolTip33.Items.Add(ToolTipItem34);
			this.reserveCheck.SuperTip = SuperToolTip33;
			this.reserveCheck.TabIndex = ResourceAccessor.ReadInt32(11252);
			this.reserveCheck.CheckedChanged += new System.EventHandler(this.OnScheduleCheckChanged);
			//
			//mobileEdit
			//
			this.mobileEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11256), ResourceAccessor.ReadInt32(11260));
			this.mobileEdit.Name = StringPool.DecodeString(32506);
			this.mobileEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11264), ResourceAccessor.ReadInt32(11268));
			this.mobileEdit.StyleController = this.layoutControl;
			ToolTipTitleItem80.Text = StringPool.DecodeString(31190);
			ToolTipItem46.Appearance.Options.UseImage = true;
			ToolTipItem46.LeftIndent = 6;
			ToolTipItem46.Text = StringPool.DecodeString(25374);
			SuperToolTip38.Items.Add(ToolTipTitleItem80);
			SuperToolTip38.Items.Add(ToolTipItem46);
			this.mobileEdit.SuperTip = SuperToolTip38;
			this.mobileEdit.TabIndex = ResourceAccessor.ReadInt32(11280);
			//
			//byteCountLabel
			//
			this.byteCountLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11284), ResourceAccessor.ReadInt32(11288));
			this.byteCountLabel.Name = StringPool.DecodeString(28751);
			this.byteCountLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11292), ResourceAccessor.ReadInt32(11296));
			this.byteCountLabel.TabIndex = ResourceAccessor.ReadInt32(11300);
			this.byteCountLabel.Text = StringPool.DecodeString(28772);
			this.byteCountLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceAccessor.ReadInt32(11304);
			//
			//hintLabel
			//
			this.hintLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11308), ResourceAccessor.ReadInt32(11312));
			this.hintLabel.Name = StringPool.DecodeString(28779);
			this.hintLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11316), ResourceAccessor.ReadInt32(11320));
			this.hintLabel.TabIndex = ResourceAccessor.ReadInt32(11324);
			this.hintLabel.Text = StringPool.DecodeString(25684);
			this.hintLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceAccessor.ReadInt32(11328);
			//
			//memoLabel
			//
			this.memoLabel.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11332), ResourceAccessor.ReadInt32(11336));
			this.memoLabel.Name = StringPool.DecodeString(31);
			this.memoLabel.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11340), ResourceAccessor.ReadInt32(11344));
			this.memoLabel.TabIndex = ResourceAccessor.ReadInt32(11348);
			this.memoLabel.Text = StringPool.DecodeString(28802);
			this.memoLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceAccessor.ReadInt32(11352);
			//
			//memberGrid
			//
			this.memberGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.memberGrid.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11376), ResourceAccessor.ReadInt32(11380));
			this.memberGrid.MainView = this.memberGridView;
			this.memberGrid.Name = StringPool.DecodeString(1111);
			this.memberGrid.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11384), ResourceAccessor.ReadInt32(11388));
			this.memberGrid.TabIndex = ResourceAccessor.ReadInt32(11392);
			this.memberGrid.ToolTipController = this.hintController;
			this.memberGrid.UseEmbeddedNavigator = true;
			this.memberGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.memberGridView});
			//
			//memberGridView
			//
			this.memberGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.nameColumn, this.callNameColumn, this.mobileColumn, this.idColumn});
			this.memberGridView.GridControl = this.memberGrid;
			this.memberGridView.Name = StringPool.DecodeString(1185);
			this.memberGridView.OptionsView.ShowGroupPanel = false;
			//
			//nameColumn
			//
			this.nameColumn.Caption = StringPool.DecodeString(1273);
			this.nameColumn.FieldName = StringPool.DecodeString(22330);
			this.nameColumn.Name = StringPool.DecodeString(28872);
			//
			//callNameColumn
			//
			this.callNameColumn.Caption = StringPool.DecodeString(25795);
			this.callNameColumn.FieldName = StringPool.DecodeString(22393);
			this.callNameColumn.Name = StringPool.DecodeString(28895);
			this.callNameColumn.Visible = true;
			this.callNameColumn.VisibleIndex = ResourceAccessor.ReadInt32(11436);
			//
			//mobileColumn
			//
			this.mobileColumn.Caption = StringPool.DecodeString(25800);
			this.mobileColumn.FieldName = StringPool.DecodeString(22437);
			this.mobileColumn.Name = StringPool.DecodeString(28922);
			this.mobileColumn.Visible = true;
			this.mobileColumn.VisibleIndex = ResourceAccessor.ReadInt32(11444);
			//
			//idColumn
			//
			this.idColumn.Caption = StringPool.DecodeString(28945);
			this.idColumn.FieldName = StringPool.DecodeString(22414);
			this.idColumn.Name = StringPool.DecodeString(28952);
			this.idColumn.Visible = true;
			this.idColumn.VisibleIndex = ResourceAccessor.ReadInt32(11452);
			//
			//hintController
			//
			this.hintController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ShowGridTooltip);
			//
			//messageBodyEdit
			//
			this.messageBodyEdit.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11456), ResourceAccessor.ReadInt32(11460));
			this.messageBodyEdit.Name = StringPool.DecodeString(28813);
			this.messageBodyEdit.Properties.ScrollBars = (System.Windows.Forms.ScrollBars)ResourceAccessor.ReadInt32(11464);
			this.messageBodyEdit.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11468), ResourceAccessor.ReadInt32(11472));
			this.messageBodyEdit.StyleController = this.layoutControl;
			ToolTipTitleItem84.Text = StringPool.DecodeString(28838);
			ToolTipItem45.Appearance.Options.UseImage = true;
			ToolTipItem45.LeftIndent = 6;
			ToolTipItem45.Text = StringPool.DecodeString(28843);
			SuperToolTip42.Items.Add(ToolTipTitleItem84);
			SuperToolTip42.Items.Add(ToolTipItem45);
			this.messageBodyEdit.SuperTip = SuperToolTip42;
			this.messageBodyEdit.TabIndex = ResourceAccessor.ReadInt32(11484);
			this.messageBodyEdit.EditValueChanged += new System.EventHandler(this.OnCountBytesClick);
			this.messageBodyEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnMessageTextChanging);
			//
			//rootGroup
			//
			this.rootGroup.CustomizationFormText = StringPool.DecodeString(28981);
			this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.rootGroup.GroupBordersVisible = false;
			this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.messageMemoItem, this.smsGroup, this.callNameItem, this.recipientItem, this.searchItem, this.searchEditItem, this.callNameLabelItem, this.recipientLabelItem, this.searchLabelItem, this.spacerItem});
			this.rootGroup.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11540), ResourceAccessor.ReadInt32(11544));
			this.rootGroup.Name = StringPool.DecodeString(28981);
			this.rootGroup.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11548), ResourceAccessor.ReadInt32(11552));
			this.rootGroup.TextVisible = false;
			//
			//messageMemoItem
			//
			this.messageMemoItem.Control = this.memberGrid;
			this.messageMemoItem.CustomizationFormText = StringPool.DecodeString(30140);
			this.messageMemoItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11560), ResourceAccessor.ReadInt32(11564));
			this.messageMemoItem.Name = StringPool.DecodeString(30140);
			this.messageMemoItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11568), ResourceAccessor.ReadInt32(11572));
			this.messageMemoItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11576), ResourceAccessor.ReadInt32(11580));
			this.messageMemoItem.TextVisible = false;
			//
			//smsGroup
			//
			this.smsGroup.CustomizationFormText = StringPool.DecodeString(29029);
			this.smsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.smsGroupItem, this.smsGroupItemTwo, this.byteCountItem, this.maxLengthItem, this.mobileEditItem, this.scheduleTimeItem, this.scheduleDateItem, this.scheduleCheckItem, this.memberButtonItem, this.contactButtonItem, this.insertButtonItem, this.searchButtonItem, this.costLabelItem, this.channelItem, this.unitCostItem, this.importButtonItem, this.attachmentItem, this.attachmentBrowseItem, this.cancelButtonItem});
			this.smsGroup.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11668), ResourceAccessor.ReadInt32(11672));
			this.smsGroup.Name = StringPool.DecodeString(29038);
			this.smsGroup.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11676), ResourceAccessor.ReadInt32(11680));
			this.smsGroup.Text = StringPool.DecodeString(29077);
			//
			//smsGroupItem
			//
			this.smsGroupItem.Control = this.messageBodyEdit;
			this.smsGroupItem.CustomizationFormText = StringPool.DecodeString(29086);
			this.smsGroupItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11684), ResourceAccessor.ReadInt32(11688));
			this.smsGroupItem.Name = StringPool.DecodeString(29086);
			this.smsGroupItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11692), ResourceAccessor.ReadInt32(11696));
			this.smsGroupItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11700), ResourceAccessor.ReadInt32(11704));
			this.smsGroupItem.TextVisible = false;
			//
			//smsGroupItemTwo
			//
			this.smsGroupItemTwo.Control = this.memoLabel;
			this.smsGroupItemTwo.CustomizationFormText = StringPool.DecodeString(29134);
			this.smsGroupItemTwo.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11712), ResourceAccessor.ReadInt32(11716));
			this.smsGroupItemTwo.Name = StringPool.DecodeString(29134);
			this.smsGroupItemTwo.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11720), ResourceAccessor.ReadInt32(11724));
			this.smsGroupItemTwo.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11728), ResourceAccessor.ReadInt32(11732));
			this.smsGroupItemTwo.TextVisible = false;
			//
			//byteCountItem
			//
			this.byteCountItem.Control = this.hintLabel;
			this.byteCountItem.CustomizationFormText = StringPool.DecodeString(29171);
			this.byteCountItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11740), ResourceAccessor.ReadInt32(11744));
			this.byteCountItem.Name = StringPool.DecodeString(29171);
			this.byteCountItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11748), ResourceAccessor.ReadInt32(11752));
			this.byteCountItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11756), ResourceAccessor.ReadInt32(11760));
			this.byteCountItem.TextVisible = false;
			//
			//maxLengthItem
			//
			this.maxLengthItem.Control = this.byteCountLabel;
			this.maxLengthItem.CustomizationFormText = StringPool.DecodeString(29208);
			this.maxLengthItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11768), ResourceAccessor.ReadInt32(11772));
			this.maxLengthItem.Name = StringPool.DecodeString(29208);
			this.maxLengthItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11776), ResourceAccessor.ReadInt32(11780));
			this.maxLengthItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11784), ResourceAccessor.ReadInt32(11788));
			this.maxLengthItem.TextVisible = false;
			//
			//mobileEditItem
			//
			this.mobileEditItem.Control = this.mobileEdit;
			this.mobileEditItem.CustomizationFormText = StringPool.DecodeString(32537);
			this.mobileEditItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11796), ResourceAccessor.ReadInt32(11800));
			this.mobileEditItem.Name = StringPool.DecodeString(32544);
			this.mobileEditItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11804), ResourceAccessor.ReadInt32(11808));
			this.mobileEditItem.Text = StringPool.DecodeString(2462);
			this.mobileEditItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.mobileEditItem.TextLocation = (DevExpress.Utils.Locations)ResourceAccessor.ReadInt32(11816);
			this.mobileEditItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11820), ResourceAccessor.ReadInt32(11824));
			this.mobileEditItem.TextToControlDistance = ResourceAccessor.ReadInt32(11828);
			//
			//scheduleTimeItem
			//
			this.scheduleTimeItem.Control = this.reserveCheck;
			this.scheduleTimeItem.CustomizationFormText = StringPool.DecodeString(29245);
			this.scheduleTimeItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11832), ResourceAccessor.ReadInt32(11836));
			this.scheduleTimeItem.Name = StringPool.DecodeString(29245);
			this.scheduleTimeItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11840), ResourceAccessor.ReadInt32(11844));
			this.scheduleTimeItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11848), ResourceAccessor.ReadInt32(11852));
			this.scheduleTimeItem.TextVisible = false;
			//
			//scheduleDateItem
			//
			this.scheduleDateItem.Control = this.reserveDateEdit;
			this.scheduleDateItem.CustomizationFormText = StringPool.DecodeString(29284);
			this.scheduleDateItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11860), ResourceAccessor.ReadInt32(11864));
			this.scheduleDateItem.Name = StringPool.DecodeString(29284);
			this.scheduleDateItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11868), ResourceAccessor.ReadInt32(11872));
			this.scheduleDateItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11876), ResourceAccessor.ReadInt32(11880));
			this.scheduleDateItem.TextVisible = false;
			//
			//scheduleCheckItem
			//
			this.scheduleCheckItem.Control = this.reserveTimeEdit;
			this.scheduleCheckItem.CustomizationFormText = StringPool.DecodeString(29323);
			this.scheduleCheckItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11888), ResourceAccessor.ReadInt32(11892));
			this.scheduleCheckItem.Name = StringPool.DecodeString(29323);
			this.scheduleCheckItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11896), ResourceAccessor.ReadInt32(11900));
			this.scheduleCheckItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11904), ResourceAccessor.ReadInt32(11908));
			this.scheduleCheckItem.TextVisible = false;
			//
			//memberButtonItem
			//
			this.memberButtonItem.Control = this.contactButton;
			this.memberButtonItem.CustomizationFormText = StringPool.DecodeString(29362);
			this.memberButtonItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11916), ResourceAccessor.ReadInt32(11920));
			this.memberButtonItem.Name = StringPool.DecodeString(29362);
			this.memberButtonItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11924), ResourceAccessor.ReadInt32(11928));
			this.memberButtonItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11932), ResourceAccessor.ReadInt32(11936));
			this.memberButtonItem.TextVisible = false;
			//
			//contactButtonItem
			//
			this.contactButtonItem.Control = this.memberButton;
			this.contactButtonItem.CustomizationFormText = StringPool.DecodeString(29401);
			this.contactButtonItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11944), ResourceAccessor.ReadInt32(11948));
			this.contactButtonItem.Name = StringPool.DecodeString(29401);
			this.contactButtonItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11952), ResourceAccessor.ReadInt32(11956));
			this.contactButtonItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11960), ResourceAccessor.ReadInt32(11964));
			this.contactButtonItem.TextVisible = false;
			//
			//insertButtonItem
			//
			this.insertButtonItem.Control = this.searchButton;
			this.insertButtonItem.CustomizationFormText = StringPool.DecodeString(29440);
			this.insertButtonItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(11972), ResourceAccessor.ReadInt32(11976));
			this.insertButtonItem.Name = StringPool.DecodeString(29440);
			this.insertButtonItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(11980), ResourceAccessor.ReadInt32(11984));
			this.insertButtonItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(11988), ResourceAccessor.ReadInt32(11992));
			this.insertButtonItem.TextVisible = false;
			//
			//searchButtonItem
			//
			this.searchButtonItem.Control = this.insertButton;
			this.searchButtonItem.CustomizationFormText = StringPool.DecodeString(29479);
			this.searchButtonItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12000), ResourceAccessor.ReadInt32(12004));
			this.searchButtonItem.Name = StringPool.DecodeString(29479);
			this.searchButtonItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12008), ResourceAccessor.ReadInt32(12012));
			this.searchButtonItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12016), ResourceAccessor.ReadInt32(12020));
			this.searchButtonItem.TextVisible = false;
			//
			//costLabelItem
			//
			this.costLabelItem.Control = this.cashLabel;
			this.costLabelItem.CustomizationFormText = StringPool.DecodeString(29518);
			this.costLabelItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12028), ResourceAccessor.ReadInt32(12032));
			this.costLabelItem.Name = StringPool.DecodeString(29518);
			this.costLabelItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12036), ResourceAccessor.ReadInt32(12040));
			this.costLabelItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12044), ResourceAccessor.ReadInt32(12048));
			this.costLabelItem.TextVisible = false;
			//
			//channelItem
			//
			this.channelItem.Control = this.channelComboBox;
			this.channelItem.CustomizationFormText = StringPool.DecodeString(26886);
			this.channelItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12056), ResourceAccessor.ReadInt32(12060));
			this.channelItem.Name = StringPool.DecodeString(29555);
			this.channelItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12064), ResourceAccessor.ReadInt32(12068));
			this.channelItem.Text = StringPool.DecodeString(32583);
			this.channelItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12072), ResourceAccessor.ReadInt32(12076));
			//
			//unitCostItem
			//
			this.unitCostItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			this.unitCostItem.AppearanceItemCaption.Options.UseForeColor = true;
			this.unitCostItem.Control = this.filePathEdit;
			this.unitCostItem.CustomizationFormText = StringPool.DecodeString(32608);
			this.unitCostItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12084), ResourceAccessor.ReadInt32(12088));
			this.unitCostItem.Name = StringPool.DecodeString(30299);
			this.unitCostItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12092), ResourceAccessor.ReadInt32(12096));
			this.unitCostItem.Text = StringPool.DecodeString(32608);
			this.unitCostItem.TextLocation = (DevExpress.Utils.Locations)ResourceAccessor.ReadInt32(12100);
			this.unitCostItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12104), ResourceAccessor.ReadInt32(12108));
			//
			//importButtonItem
			//
			this.importButtonItem.Control = this.attachButton;
			this.importButtonItem.CustomizationFormText = StringPool.DecodeString(30338);
			this.importButtonItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12112), ResourceAccessor.ReadInt32(12116));
			this.importButtonItem.Name = StringPool.DecodeString(30338);
			this.importButtonItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12120), ResourceAccessor.ReadInt32(12124));
			this.importButtonItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12128), ResourceAccessor.ReadInt32(12132));
			this.importButtonItem.TextVisible = false;
			//
			//attachmentItem
			//
			this.attachmentItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			this.attachmentItem.AppearanceItemCaption.Options.UseForeColor = true;
			this.attachmentItem.Control = this.attachmentEdit;
			this.attachmentItem.CustomizationFormText = StringPool.DecodeString(29631);
			this.attachmentItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12144), ResourceAccessor.ReadInt32(12148));
			this.attachmentItem.Name = StringPool.DecodeString(29636);
			this.attachmentItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12152), ResourceAccessor.ReadInt32(12156));
			this.attachmentItem.Text = StringPool.DecodeString(29631);
			this.attachmentItem.TextLocation = (DevExpress.Utils.Locations)ResourceAccessor.ReadInt32(12160);
			this.attachmentItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12164), ResourceAccessor.ReadInt32(12168));
			//
			//attachmentBrowseItem
			//
			this.attachmentBrowseItem.Control = this.attachmentBrowseButton;
			this.attachmentBrowseItem.CustomizationFormText = StringPool.DecodeString(29592);
			this.attachmentBrowseItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12172), ResourceAccessor.ReadInt32(12176));
			this.attachmentBrowseItem.Name = StringPool.DecodeString(29592);
			this.attachmentBrowseItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12180), ResourceAccessor.ReadInt32(12184));
			this.attachmentBrowseItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12188), ResourceAccessor.ReadInt32(12192));
			this.attachmentBrowseItem.TextVisible = false;
			//
			//cancelButtonItem
			//
			this.cancelButtonItem.Control = this.cancelButton;
			this.cancelButtonItem.CustomizationFormText = StringPool.DecodeString(30455);
			this.cancelButtonItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12200), ResourceAccessor.ReadInt32(12204));
			this.cancelButtonItem.Name = StringPool.DecodeString(30455);
			this.cancelButtonItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12208), ResourceAccessor.ReadInt32(12212));
			this.cancelButtonItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12216), ResourceAccessor.ReadInt32(12220));
			this.cancelButtonItem.TextVisible = false;
			//
			//callNameItem
			//
			this.callNameItem.Control = this.searchEdit;
			this.callNameItem.CustomizationFormText = StringPool.DecodeString(25795);
			this.callNameItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12228), ResourceAccessor.ReadInt32(12232));
			this.callNameItem.Name = StringPool.DecodeString(29979);
			this.callNameItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12236), ResourceAccessor.ReadInt32(12240));
			this.callNameItem.Text = StringPool.DecodeString(25795);
			this.callNameItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.callNameItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12248), ResourceAccessor.ReadInt32(12252));
			this.callNameItem.TextToControlDistance = ResourceAccessor.ReadInt32(12256);
			//
			//recipientItem
			//
			this.recipientItem.Control = this.callNameEdit;
			this.recipientItem.CustomizationFormText = StringPool.DecodeString(30018);
			this.recipientItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12260), ResourceAccessor.ReadInt32(12264));
			this.recipientItem.Name = StringPool.DecodeString(30023);
			this.recipientItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12268), ResourceAccessor.ReadInt32(12272));
			this.recipientItem.Text = StringPool.DecodeString(25800);
			this.recipientItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.recipientItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12280), ResourceAccessor.ReadInt32(12284));
			this.recipientItem.TextToControlDistance = ResourceAccessor.ReadInt32(12288);
			//
			//searchItem
			//
			this.searchItem.Control = this.sendButton;
			this.searchItem.CustomizationFormText = StringPool.DecodeString(30101);
			this.searchItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12292), ResourceAccessor.ReadInt32(12296));
			this.searchItem.Name = StringPool.DecodeString(30101);
			this.searchItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12300), ResourceAccessor.ReadInt32(12304));
			this.searchItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12308), ResourceAccessor.ReadInt32(12312));
			this.searchItem.TextVisible = false;
			//
			//searchEditItem
			//
			this.searchEditItem.Control = this.nextInputEdit;
			this.searchEditItem.CustomizationFormText = StringPool.DecodeString(28096);
			this.searchEditItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12320), ResourceAccessor.ReadInt32(12324));
			this.searchEditItem.Name = StringPool.DecodeString(30062);
			this.searchEditItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12328), ResourceAccessor.ReadInt32(12332));
			this.searchEditItem.Text = StringPool.DecodeString(28096);
			this.searchEditItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.searchEditItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12340), ResourceAccessor.ReadInt32(12344));
			this.searchEditItem.TextToControlDistance = ResourceAccessor.ReadInt32(12348);
			//
			//callNameLabelItem
			//
			this.callNameLabelItem.Control = this.callNameLabel;
			this.callNameLabelItem.CustomizationFormText = StringPool.DecodeString(29777);
			this.callNameLabelItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12352), ResourceAccessor.ReadInt32(12356));
			this.callNameLabelItem.Name = StringPool.DecodeString(29777);
			this.callNameLabelItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12360), ResourceAccessor.ReadInt32(12364));
			this.callNameLabelItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12368), ResourceAccessor.ReadInt32(12372));
			this.callNameLabelItem.TextVisible = false;
			//
			//recipientLabelItem
			//
			this.recipientLabelItem.Control = this.recipientLabel;
			this.recipientLabelItem.CustomizationFormText = StringPool.DecodeString(29814);
			this.recipientLabelItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12380), ResourceAccessor.ReadInt32(12384));
			this.recipientLabelItem.Name = StringPool.DecodeString(29814);
			this.recipientLabelItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12388), ResourceAccessor.ReadInt32(12392));
			this.recipientLabelItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12396), ResourceAccessor.ReadInt32(12400));
			this.recipientLabelItem.TextVisible = false;
			//
			//searchLabelItem
			//
			this.searchLabelItem.Control = this.searchLabel;
			this.searchLabelItem.CustomizationFormText = StringPool.DecodeString(29853);
			this.searchLabelItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12408), ResourceAccessor.ReadInt32(12412));
			this.searchLabelItem.Name = StringPool.DecodeString(29853);
			this.searchLabelItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12416), ResourceAccessor.ReadInt32(12420));
			this.searchLabelItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12424), ResourceAccessor.ReadInt32(12428));
			this.searchLabelItem.TextVisible = false;
			//
			//spacerItem
			//
			this.spacerItem.AllowHotTrack = true;
			this.spacerItem.CustomizationFormText = StringPool.DecodeString(30777);
			this.spacerItem.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(12440), ResourceAccessor.ReadInt32(12444));
			this.spacerItem.Name = StringPool.DecodeString(30777);
			this.spacerItem.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(12448), ResourceAccessor.ReadInt32(12452));
			this.spacerItem.TextSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12456), ResourceAccessor.ReadInt32(12460));
			//
			//attachmentDialog
			//
			this.attachmentDialog.FileName = StringPool.DecodeString(30808);
			this.attachmentDialog.Filter = StringPool.DecodeString(30839);
			//
			//MessageMmsSend
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(ResourceAccessor.ReadSingle(12464), ResourceAccessor.ReadSingle(12468));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(12476), ResourceAccessor.ReadInt32(12480));
			this.Controls.Add(this.layoutControl);
			this.MaximizeBox = false;
			this.Name = StringPool.DecodeString(32615);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)ResourceAccessor.ReadInt32(12488);
			this.Text = StringPool.DecodeString(30911);
			this.Load += new System.EventHandler(this.ResetReserveToNow);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.attachmentEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.channelComboBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.callNameEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nextInputEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveTimeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reserveCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mobileEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memberGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.messageBodyEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.messageMemoItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smsGroupItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smsGroupItemTwo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.byteCountItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxLengthItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mobileEditItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scheduleTimeItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scheduleDateItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scheduleCheckItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memberButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contactButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.insertButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costLabelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.channelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unitCostItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.importButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.attachmentItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.attachmentBrowseItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.callNameItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchEditItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.callNameLabelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientLabelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLabelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
