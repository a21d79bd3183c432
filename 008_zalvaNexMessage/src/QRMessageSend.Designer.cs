namespace zalvaNex.Message
{
    partial class QRMessageSend
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRMessageSend));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelNotice = new DevExpress.XtraEditors.PanelControl();
            this.labelNotice1 = new DevExpress.XtraEditors.LabelControl();
            this.labelNotice2 = new DevExpress.XtraEditors.LabelControl();
            this.comboReturnPhone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCharge = new System.Windows.Forms.Button();
            this.textSubject = new DevExpress.XtraEditors.TextEdit();
            this.labelGridHint = new DevExpress.XtraEditors.LabelControl();
            this.labelBalance = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertCallName = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertRecipient = new DevExpress.XtraEditors.SimpleButton();
            this.labelByteCount = new System.Windows.Forms.Label();
            this.labelMaxBytes = new System.Windows.Forms.Label();
            this.labelCaption = new System.Windows.Forms.Label();
            this.memoMessage = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemberID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupMessage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMaxBytes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemByteCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInsertRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInsertCallName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedGroupRecipients = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutGroupRecipients = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGridHint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNotice = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNotice)).BeginInit();
            this.panelNotice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboReturnPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemByteCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInsertRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInsertCallName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotice)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelNotice);
            this.layoutControl1.Controls.Add(this.comboReturnPhone);
            this.layoutControl1.Controls.Add(this.btnCharge);
            this.layoutControl1.Controls.Add(this.textSubject);
            this.layoutControl1.Controls.Add(this.labelGridHint);
            this.layoutControl1.Controls.Add(this.labelBalance);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.btnSend);
            this.layoutControl1.Controls.Add(this.btnInsertCallName);
            this.layoutControl1.Controls.Add(this.btnInsertRecipient);
            this.layoutControl1.Controls.Add(this.labelByteCount);
            this.layoutControl1.Controls.Add(this.labelMaxBytes);
            this.layoutControl1.Controls.Add(this.labelCaption);
            this.layoutControl1.Controls.Add(this.memoMessage);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = (System.Windows.Forms.DockStyle)AppConfig.SettingsStore.GetInt(1256);
            this.layoutControl1.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1260), AppConfig.SettingsStore.GetInt(1264));
            this.layoutControl1.Name = AppConfig.StringTable.Get(2132);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1268), AppConfig.SettingsStore.GetInt(1272));
            this.layoutControl1.TabIndex = AppConfig.SettingsStore.GetInt(1276);
            this.layoutControl1.Text = AppConfig.StringTable.Get(2132);
            // 
            // panelNotice
            // 
            this.panelNotice.Appearance.BackColor = System.Drawing.Color.White;
            this.panelNotice.Appearance.Options.UseBackColor = AppConfig.SettingsStore.GetInt(1280) != 0;
            this.panelNotice.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)AppConfig.SettingsStore.GetInt(1284);
            this.panelNotice.Controls.Add(this.labelNotice1);
            this.panelNotice.Controls.Add(this.labelNotice2);
            this.panelNotice.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1288), AppConfig.SettingsStore.GetInt(1292));
            this.panelNotice.Name = AppConfig.StringTable.Get(2161);
            this.panelNotice.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1296), AppConfig.SettingsStore.GetInt(1300));
            this.panelNotice.TabIndex = AppConfig.SettingsStore.GetInt(1304);
            // 
            // labelNotice1
            // 
            this.labelNotice1.Appearance.Font = new System.Drawing.Font(AppConfig.StringTable.Get(2188), AppConfig.SettingsStore.GetSingle(1308));
            this.labelNotice1.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelNotice1.Appearance.Options.UseFont = AppConfig.SettingsStore.GetInt(1312) != 0;
            this.labelNotice1.Appearance.Options.UseForeColor = AppConfig.SettingsStore.GetInt(1316) != 0;
            this.labelNotice1.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1320), AppConfig.SettingsStore.GetInt(1324));
            this.labelNotice1.Name = AppConfig.StringTable.Get(2193);
            this.labelNotice1.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1328), AppConfig.SettingsStore.GetInt(1332));
            this.labelNotice1.TabIndex = AppConfig.SettingsStore.GetInt(1336);
            this.labelNotice1.Text = AppConfig.StringTable.Get(2220);
            // 
            // labelNotice2
            // 
            this.labelNotice2.Appearance.Font = new System.Drawing.Font(AppConfig.StringTable.Get(2188), AppConfig.SettingsStore.GetSingle(1340));
            this.labelNotice2.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelNotice2.Appearance.Options.UseFont = AppConfig.SettingsStore.GetInt(1344) != 0;
            this.labelNotice2.Appearance.Options.UseForeColor = AppConfig.SettingsStore.GetInt(1348) != 0;
            this.labelNotice2.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1352), AppConfig.SettingsStore.GetInt(1356));
            this.labelNotice2.Name = AppConfig.StringTable.Get(2267);
            this.labelNotice2.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1360), AppConfig.SettingsStore.GetInt(1364));
            this.labelNotice2.TabIndex = AppConfig.SettingsStore.GetInt(1368);
            this.labelNotice2.Text = AppConfig.StringTable.Get(2294);
            // 
            // comboReturnPhone
            // 
            this.comboReturnPhone.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1372), AppConfig.SettingsStore.GetInt(1376));
            this.comboReturnPhone.Name = AppConfig.StringTable.Get(2373);
            this.comboReturnPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)AppConfig.SettingsStore.GetInt(1388))});
            this.comboReturnPhone.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)AppConfig.SettingsStore.GetInt(1392);
            this.comboReturnPhone.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1396), AppConfig.SettingsStore.GetInt(1400));
            this.comboReturnPhone.StyleController = this.layoutControl1;
            this.comboReturnPhone.TabIndex = AppConfig.SettingsStore.GetInt(1404);
            // 
            // btnCharge
            // 
            this.btnCharge.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1408), AppConfig.SettingsStore.GetInt(1412));
            this.btnCharge.Name = AppConfig.StringTable.Get(2406);
            this.btnCharge.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1416), AppConfig.SettingsStore.GetInt(1420));
            this.btnCharge.TabIndex = AppConfig.SettingsStore.GetInt(1424);
            this.btnCharge.Text = AppConfig.StringTable.Get(2425);
            this.btnCharge.UseVisualStyleBackColor = AppConfig.SettingsStore.GetInt(1428) != 0;
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // textSubject
            // 
            this.textSubject.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1432), AppConfig.SettingsStore.GetInt(1436));
            this.textSubject.Name = AppConfig.StringTable.Get(2434);
            this.textSubject.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1440), AppConfig.SettingsStore.GetInt(1444));
            this.textSubject.StyleController = this.layoutControl1;
            this.textSubject.TabIndex = AppConfig.SettingsStore.GetInt(1448);
            // 
            // labelGridHint
            // 
            this.labelGridHint.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1452), AppConfig.SettingsStore.GetInt(1456));
            this.labelGridHint.Name = AppConfig.StringTable.Get(2463);
            this.labelGridHint.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1460), AppConfig.SettingsStore.GetInt(1464));
            this.labelGridHint.StyleController = this.layoutControl1;
            this.labelGridHint.TabIndex = AppConfig.SettingsStore.GetInt(1468);
            this.labelGridHint.Text = AppConfig.StringTable.Get(2490);
            // 
            // labelBalance
            // 
            this.labelBalance.Appearance.Font = new System.Drawing.Font(AppConfig.StringTable.Get(2551), AppConfig.SettingsStore.GetSingle(1472), (System.Drawing.FontStyle)AppConfig.SettingsStore.GetInt(1476));
            this.labelBalance.Appearance.Options.UseFont = AppConfig.SettingsStore.GetInt(1480) != 0;
            this.labelBalance.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1484), AppConfig.SettingsStore.GetInt(1488));
            this.labelBalance.Name = AppConfig.StringTable.Get(2564);
            this.labelBalance.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1492), AppConfig.SettingsStore.GetInt(1496));
            this.labelBalance.StyleController = this.layoutControl1;
            this.labelBalance.TabIndex = AppConfig.SettingsStore.GetInt(1500);
            this.labelBalance.Text = AppConfig.StringTable.Get(2583);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = AppConfig.SettingsStore.GetInt(1504);
            this.btnClose.ImageList = this.imageCollection1;
            this.btnClose.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1508), AppConfig.SettingsStore.GetInt(1512));
            this.btnClose.Name = AppConfig.StringTable.Get(2588);
            this.btnClose.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1516), AppConfig.SettingsStore.GetInt(1520));
            this.btnClose.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = AppConfig.StringTable.Get(2605);
            toolTipItem1.Appearance.Options.UseImage = AppConfig.SettingsStore.GetInt(1524) != 0;
            toolTipItem1.LeftIndent = AppConfig.SettingsStore.GetInt(1528);
            toolTipItem1.Text = AppConfig.StringTable.Get(2610);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnClose.SuperTip = superToolTip1;
            this.btnClose.TabIndex = AppConfig.SettingsStore.GetInt(1532);
            this.btnClose.Text = AppConfig.StringTable.Get(2605);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(AppConfig.StringTable.Get(2635))));
            this.imageCollection1.Images.SetKeyName(0, AppConfig.StringTable.Get(2692));
            this.imageCollection1.Images.SetKeyName(1, AppConfig.StringTable.Get(2727));
            this.imageCollection1.Images.SetKeyName(2, AppConfig.StringTable.Get(2764));
            this.imageCollection1.Images.SetKeyName(3, AppConfig.StringTable.Get(2787));
            this.imageCollection1.Images.SetKeyName(4, AppConfig.StringTable.Get(2826));
            this.imageCollection1.Images.SetKeyName(5, AppConfig.StringTable.Get(2855));
            this.imageCollection1.Images.SetKeyName(6, AppConfig.StringTable.Get(2880));
            this.imageCollection1.Images.SetKeyName(7, AppConfig.StringTable.Get(2913));
            this.imageCollection1.Images.SetKeyName(8, AppConfig.StringTable.Get(2938));
            this.imageCollection1.Images.SetKeyName(9, AppConfig.StringTable.Get(2971));
            this.imageCollection1.Images.SetKeyName(10, AppConfig.StringTable.Get(2992));
            this.imageCollection1.Images.SetKeyName(11, AppConfig.StringTable.Get(3013));
            this.imageCollection1.Images.SetKeyName(12, AppConfig.StringTable.Get(3026));
            this.imageCollection1.Images.SetKeyName(13, AppConfig.StringTable.Get(3039));
            this.imageCollection1.Images.SetKeyName(14, AppConfig.StringTable.Get(3052));
            this.imageCollection1.Images.SetKeyName(15, AppConfig.StringTable.Get(3065));
            this.imageCollection1.Images.SetKeyName(16, AppConfig.StringTable.Get(3114));
            this.imageCollection1.Images.SetKeyName(17, AppConfig.StringTable.Get(3137));
            this.imageCollection1.Images.SetKeyName(18, AppConfig.StringTable.Get(3164));
            this.imageCollection1.Images.SetKeyName(19, AppConfig.StringTable.Get(3181));
            this.imageCollection1.Images.SetKeyName(20, AppConfig.StringTable.Get(3202));
            this.imageCollection1.Images.SetKeyName(21, AppConfig.StringTable.Get(3229));
            this.imageCollection1.Images.SetKeyName(22, AppConfig.StringTable.Get(3256));
            this.imageCollection1.Images.SetKeyName(23, AppConfig.StringTable.Get(3277));
            this.imageCollection1.Images.SetKeyName(24, AppConfig.StringTable.Get(3296));
            this.imageCollection1.Images.SetKeyName(25, AppConfig.StringTable.Get(3317));
            this.imageCollection1.Images.SetKeyName(26, AppConfig.StringTable.Get(3344));
            // 
            // btnSend
            // 
            this.btnSend.ImageIndex = AppConfig.SettingsStore.GetInt(1644);
            this.btnSend.ImageList = this.imageCollection1;
            this.btnSend.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1648), AppConfig.SettingsStore.GetInt(1652));
            this.btnSend.Name = AppConfig.StringTable.Get(3369);
            this.btnSend.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1656), AppConfig.SettingsStore.GetInt(1660));
            this.btnSend.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = AppConfig.StringTable.Get(3384);
            toolTipItem2.Appearance.Options.UseImage = AppConfig.SettingsStore.GetInt(1664) != 0;
            toolTipItem2.LeftIndent = AppConfig.SettingsStore.GetInt(1668);
            toolTipItem2.Text = AppConfig.StringTable.Get(3389);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnSend.SuperTip = superToolTip2;
            this.btnSend.TabIndex = AppConfig.SettingsStore.GetInt(1672);
            this.btnSend.Text = AppConfig.StringTable.Get(3384);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnInsertCallName
            // 
            this.btnInsertCallName.ImageIndex = AppConfig.SettingsStore.GetInt(1676);
            this.btnInsertCallName.ImageList = this.imageCollection1;
            this.btnInsertCallName.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1680), AppConfig.SettingsStore.GetInt(1684));
            this.btnInsertCallName.Name = AppConfig.StringTable.Get(3434);
            this.btnInsertCallName.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1688), AppConfig.SettingsStore.GetInt(1692));
            this.btnInsertCallName.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = AppConfig.StringTable.Get(191);
            toolTipItem3.Appearance.Options.UseImage = AppConfig.SettingsStore.GetInt(1696) != 0;
            toolTipItem3.LeftIndent = AppConfig.SettingsStore.GetInt(1700);
            toolTipItem3.Text = AppConfig.StringTable.Get(3459);
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnInsertCallName.SuperTip = superToolTip3;
            this.btnInsertCallName.TabIndex = AppConfig.SettingsStore.GetInt(1704);
            this.btnInsertCallName.Text = AppConfig.StringTable.Get(191);
            this.btnInsertCallName.Click += new System.EventHandler(this.btnInsertCallName_Click);
            // 
            // btnInsertRecipient
            // 
            this.btnInsertRecipient.ImageIndex = AppConfig.SettingsStore.GetInt(1708);
            this.btnInsertRecipient.ImageList = this.imageCollection1;
            this.btnInsertRecipient.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1712), AppConfig.SettingsStore.GetInt(1716));
            this.btnInsertRecipient.Name = AppConfig.StringTable.Get(3508);
            this.btnInsertRecipient.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1720), AppConfig.SettingsStore.GetInt(1724));
            this.btnInsertRecipient.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = AppConfig.StringTable.Get(177);
            toolTipItem4.Appearance.Options.UseImage = AppConfig.SettingsStore.GetInt(1728) != 0;
            toolTipItem4.LeftIndent = AppConfig.SettingsStore.GetInt(1732);
            toolTipItem4.Text = AppConfig.StringTable.Get(3545);
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnInsertRecipient.SuperTip = superToolTip4;
            this.btnInsertRecipient.TabIndex = AppConfig.SettingsStore.GetInt(1736);
            this.btnInsertRecipient.Text = AppConfig.StringTable.Get(177);
            this.btnInsertRecipient.Click += new System.EventHandler(this.btnInsertRecipient_Click);
            // 
            // labelByteCount
            // 
            this.labelByteCount.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1740), AppConfig.SettingsStore.GetInt(1744));
            this.labelByteCount.Name = AppConfig.StringTable.Get(3594);
            this.labelByteCount.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1748), AppConfig.SettingsStore.GetInt(1752));
            this.labelByteCount.TabIndex = AppConfig.SettingsStore.GetInt(1756);
            this.labelByteCount.Text = AppConfig.StringTable.Get(3615);
            this.labelByteCount.TextAlign = (System.Drawing.ContentAlignment)AppConfig.SettingsStore.GetInt(1760);
            // 
            // labelMaxBytes
            // 
            this.labelMaxBytes.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1764), AppConfig.SettingsStore.GetInt(1768));
            this.labelMaxBytes.Name = AppConfig.StringTable.Get(3622);
            this.labelMaxBytes.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1772), AppConfig.SettingsStore.GetInt(1776));
            this.labelMaxBytes.TabIndex = AppConfig.SettingsStore.GetInt(1780);
            this.labelMaxBytes.Text = AppConfig.StringTable.Get(1888);
            this.labelMaxBytes.TextAlign = (System.Drawing.ContentAlignment)AppConfig.SettingsStore.GetInt(1784);
            // 
            // labelCaption
            // 
            this.labelCaption.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1788), AppConfig.SettingsStore.GetInt(1792));
            this.labelCaption.Name = AppConfig.StringTable.Get(3645);
            this.labelCaption.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1796), AppConfig.SettingsStore.GetInt(1800));
            this.labelCaption.TabIndex = AppConfig.SettingsStore.GetInt(1804);
            this.labelCaption.Text = AppConfig.StringTable.Get(3658);
            this.labelCaption.TextAlign = (System.Drawing.ContentAlignment)AppConfig.SettingsStore.GetInt(1808);
            // 
            // memoMessage
            // 
            this.memoMessage.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1812), AppConfig.SettingsStore.GetInt(1816));
            this.memoMessage.Name = AppConfig.StringTable.Get(3669);
            this.memoMessage.Properties.ScrollBars = (System.Windows.Forms.ScrollBars)AppConfig.SettingsStore.GetInt(1820);
            this.memoMessage.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1824), AppConfig.SettingsStore.GetInt(1828));
            this.memoMessage.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = AppConfig.StringTable.Get(3694);
            toolTipItem5.Appearance.Options.UseImage = AppConfig.SettingsStore.GetInt(1832) != 0;
            toolTipItem5.LeftIndent = AppConfig.SettingsStore.GetInt(1836);
            toolTipItem5.Text = AppConfig.StringTable.Get(3699);
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.memoMessage.SuperTip = superToolTip5;
            this.memoMessage.TabIndex = AppConfig.SettingsStore.GetInt(1840);
            this.memoMessage.EditValueChanged += new System.EventHandler(this.memoMessage_EditValueChanged);
            this.memoMessage.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoMessage_EditValueChanging);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = AppConfig.SettingsStore.GetInt(1844) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = AppConfig.SettingsStore.GetInt(1848) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = AppConfig.SettingsStore.GetInt(1852) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = AppConfig.SettingsStore.GetInt(1856) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = AppConfig.SettingsStore.GetInt(1860) != 0;
            this.gridControl1.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1864), AppConfig.SettingsStore.GetInt(1868));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = AppConfig.StringTable.Get(3728);
            this.gridControl1.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1872), AppConfig.SettingsStore.GetInt(1876));
            this.gridControl1.TabIndex = AppConfig.SettingsStore.GetInt(1880);
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.UseEmbeddedNavigator = AppConfig.SettingsStore.GetInt(1884) != 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMemberID,
            this.colMemberName,
            this.colCallName,
            this.colMobilePhone});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = AppConfig.StringTable.Get(3753);
            this.gridView1.OptionsBehavior.Editable = AppConfig.SettingsStore.GetInt(1916) != 0;
            this.gridView1.OptionsView.ShowGroupPanel = AppConfig.SettingsStore.GetInt(1920) != 0;
            // 
            // colMemberID
            // 
            this.colMemberID.Caption = AppConfig.StringTable.Get(3772);
            this.colMemberID.FieldName = AppConfig.StringTable.Get(3795);
            this.colMemberID.Name = AppConfig.StringTable.Get(3812);
            // 
            // colMemberName
            // 
            this.colMemberName.Caption = AppConfig.StringTable.Get(177);
            this.colMemberName.FieldName = AppConfig.StringTable.Get(1173);
            this.colMemberName.Name = AppConfig.StringTable.Get(3835);
            this.colMemberName.Visible = AppConfig.SettingsStore.GetInt(1924) != 0;
            this.colMemberName.VisibleIndex = AppConfig.SettingsStore.GetInt(1928);
            // 
            // colCallName
            // 
            this.colCallName.Caption = AppConfig.StringTable.Get(191);
            this.colCallName.FieldName = AppConfig.StringTable.Get(3862);
            this.colCallName.Name = AppConfig.StringTable.Get(3879);
            this.colCallName.Visible = AppConfig.SettingsStore.GetInt(1932) != 0;
            this.colCallName.VisibleIndex = AppConfig.SettingsStore.GetInt(1936);
            // 
            // colMobilePhone
            // 
            this.colMobilePhone.Caption = AppConfig.StringTable.Get(3902);
            this.colMobilePhone.FieldName = AppConfig.StringTable.Get(3909);
            this.colMobilePhone.Name = AppConfig.StringTable.Get(3932);
            this.colMobilePhone.Visible = AppConfig.SettingsStore.GetInt(1940) != 0;
            this.colMobilePhone.VisibleIndex = AppConfig.SettingsStore.GetInt(1944);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = AppConfig.StringTable.Get(3961);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)AppConfig.SettingsStore.GetInt(1948);
            this.layoutControlGroup1.GroupBordersVisible = AppConfig.SettingsStore.GetInt(1952) != 0;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupMessage,
            this.tabbedGroupRecipients,
            this.layoutItemNotice});
            this.layoutControlGroup1.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(1972), AppConfig.SettingsStore.GetInt(1976));
            this.layoutControlGroup1.Name = AppConfig.StringTable.Get(3961);
            this.layoutControlGroup1.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(1980), AppConfig.SettingsStore.GetInt(1984));
            this.layoutControlGroup1.TextVisible = AppConfig.SettingsStore.GetInt(1988) != 0;
            // 
            // layoutGroupMessage
            // 
            this.layoutGroupMessage.CustomizationFormText = AppConfig.StringTable.Get(4000);
            this.layoutGroupMessage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMemo,
            this.layoutItemCaption,
            this.layoutItemMaxBytes,
            this.layoutItemByteCount,
            this.layoutItemInsertRecipient,
            this.layoutItemInsertCallName,
            this.layoutItemSend,
            this.layoutItemClose,
            this.layoutItemBalance,
            this.layoutItemCharge,
            this.layoutItemSubject,
            this.layoutItemReturnPhone});
            this.layoutGroupMessage.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2044), AppConfig.SettingsStore.GetInt(2048));
            this.layoutGroupMessage.Name = AppConfig.StringTable.Get(4009);
            this.layoutGroupMessage.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2052), AppConfig.SettingsStore.GetInt(2056));
            this.layoutGroupMessage.Text = AppConfig.StringTable.Get(4048);
            // 
            // layoutItemMemo
            // 
            this.layoutItemMemo.Control = this.memoMessage;
            this.layoutItemMemo.CustomizationFormText = AppConfig.StringTable.Get(4057);
            this.layoutItemMemo.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2060), AppConfig.SettingsStore.GetInt(2064));
            this.layoutItemMemo.Name = AppConfig.StringTable.Get(4057);
            this.layoutItemMemo.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2068), AppConfig.SettingsStore.GetInt(2072));
            this.layoutItemMemo.Text = AppConfig.StringTable.Get(4094);
            this.layoutItemMemo.TextLocation = (DevExpress.Utils.Locations)AppConfig.SettingsStore.GetInt(2076);
            this.layoutItemMemo.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2080), AppConfig.SettingsStore.GetInt(2084));
            // 
            // layoutItemCaption
            // 
            this.layoutItemCaption.Control = this.labelCaption;
            this.layoutItemCaption.CustomizationFormText = AppConfig.StringTable.Get(4105);
            this.layoutItemCaption.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2088), AppConfig.SettingsStore.GetInt(2092));
            this.layoutItemCaption.Name = AppConfig.StringTable.Get(4105);
            this.layoutItemCaption.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2096), AppConfig.SettingsStore.GetInt(2100));
            this.layoutItemCaption.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2104), AppConfig.SettingsStore.GetInt(2108));
            this.layoutItemCaption.TextVisible = AppConfig.SettingsStore.GetInt(2112) != 0;
            // 
            // layoutItemMaxBytes
            // 
            this.layoutItemMaxBytes.Control = this.labelMaxBytes;
            this.layoutItemMaxBytes.CustomizationFormText = AppConfig.StringTable.Get(4142);
            this.layoutItemMaxBytes.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2116), AppConfig.SettingsStore.GetInt(2120));
            this.layoutItemMaxBytes.Name = AppConfig.StringTable.Get(4142);
            this.layoutItemMaxBytes.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2124), AppConfig.SettingsStore.GetInt(2128));
            this.layoutItemMaxBytes.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2132), AppConfig.SettingsStore.GetInt(2136));
            this.layoutItemMaxBytes.TextVisible = AppConfig.SettingsStore.GetInt(2140) != 0;
            // 
            // layoutItemByteCount
            // 
            this.layoutItemByteCount.Control = this.labelByteCount;
            this.layoutItemByteCount.CustomizationFormText = AppConfig.StringTable.Get(4179);
            this.layoutItemByteCount.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2144), AppConfig.SettingsStore.GetInt(2148));
            this.layoutItemByteCount.Name = AppConfig.StringTable.Get(4179);
            this.layoutItemByteCount.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2152), AppConfig.SettingsStore.GetInt(2156));
            this.layoutItemByteCount.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2160), AppConfig.SettingsStore.GetInt(2164));
            this.layoutItemByteCount.TextVisible = AppConfig.SettingsStore.GetInt(2168) != 0;
            // 
            // layoutItemInsertRecipient
            // 
            this.layoutItemInsertRecipient.Control = this.btnInsertRecipient;
            this.layoutItemInsertRecipient.CustomizationFormText = AppConfig.StringTable.Get(4216);
            this.layoutItemInsertRecipient.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2172), AppConfig.SettingsStore.GetInt(2176));
            this.layoutItemInsertRecipient.Name = AppConfig.StringTable.Get(4216);
            this.layoutItemInsertRecipient.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2180), AppConfig.SettingsStore.GetInt(2184));
            this.layoutItemInsertRecipient.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2188), AppConfig.SettingsStore.GetInt(2192));
            this.layoutItemInsertRecipient.TextVisible = AppConfig.SettingsStore.GetInt(2196) != 0;
            // 
            // layoutItemInsertCallName
            // 
            this.layoutItemInsertCallName.Control = this.btnInsertCallName;
            this.layoutItemInsertCallName.CustomizationFormText = AppConfig.StringTable.Get(4255);
            this.layoutItemInsertCallName.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2200), AppConfig.SettingsStore.GetInt(2204));
            this.layoutItemInsertCallName.Name = AppConfig.StringTable.Get(4255);
            this.layoutItemInsertCallName.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2208), AppConfig.SettingsStore.GetInt(2212));
            this.layoutItemInsertCallName.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2216), AppConfig.SettingsStore.GetInt(2220));
            this.layoutItemInsertCallName.TextVisible = AppConfig.SettingsStore.GetInt(2224) != 0;
            // 
            // layoutItemSend
            // 
            this.layoutItemSend.Control = this.btnSend;
            this.layoutItemSend.CustomizationFormText = AppConfig.StringTable.Get(4294);
            this.layoutItemSend.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2228), AppConfig.SettingsStore.GetInt(2232));
            this.layoutItemSend.Name = AppConfig.StringTable.Get(4294);
            this.layoutItemSend.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2236), AppConfig.SettingsStore.GetInt(2240));
            this.layoutItemSend.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2244), AppConfig.SettingsStore.GetInt(2248));
            this.layoutItemSend.TextVisible = AppConfig.SettingsStore.GetInt(2252) != 0;
            // 
            // layoutItemClose
            // 
            this.layoutItemClose.Control = this.btnClose;
            this.layoutItemClose.CustomizationFormText = AppConfig.StringTable.Get(4333);
            this.layoutItemClose.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2256), AppConfig.SettingsStore.GetInt(2260));
            this.layoutItemClose.Name = AppConfig.StringTable.Get(4333);
            this.layoutItemClose.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2264), AppConfig.SettingsStore.GetInt(2268));
            this.layoutItemClose.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2272), AppConfig.SettingsStore.GetInt(2276));
            this.layoutItemClose.TextVisible = AppConfig.SettingsStore.GetInt(2280) != 0;
            // 
            // layoutItemBalance
            // 
            this.layoutItemBalance.Control = this.labelBalance;
            this.layoutItemBalance.CustomizationFormText = AppConfig.StringTable.Get(4372);
            this.layoutItemBalance.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2284), AppConfig.SettingsStore.GetInt(2288));
            this.layoutItemBalance.Name = AppConfig.StringTable.Get(4372);
            this.layoutItemBalance.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2292), AppConfig.SettingsStore.GetInt(2296));
            this.layoutItemBalance.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2300), AppConfig.SettingsStore.GetInt(2304));
            this.layoutItemBalance.TextVisible = AppConfig.SettingsStore.GetInt(2308) != 0;
            // 
            // layoutItemCharge
            // 
            this.layoutItemCharge.Control = this.btnCharge;
            this.layoutItemCharge.CustomizationFormText = AppConfig.StringTable.Get(4409);
            this.layoutItemCharge.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2312), AppConfig.SettingsStore.GetInt(2316));
            this.layoutItemCharge.Name = AppConfig.StringTable.Get(4409);
            this.layoutItemCharge.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2320), AppConfig.SettingsStore.GetInt(2324));
            this.layoutItemCharge.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2328), AppConfig.SettingsStore.GetInt(2332));
            this.layoutItemCharge.TextVisible = AppConfig.SettingsStore.GetInt(2336) != 0;
            // 
            // layoutItemSubject
            // 
            this.layoutItemSubject.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItemSubject.AppearanceItemCaption.Options.UseForeColor = AppConfig.SettingsStore.GetInt(2340) != 0;
            this.layoutItemSubject.Control = this.textSubject;
            this.layoutItemSubject.CustomizationFormText = AppConfig.StringTable.Get(4448);
            this.layoutItemSubject.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2344), AppConfig.SettingsStore.GetInt(2348));
            this.layoutItemSubject.Name = AppConfig.StringTable.Get(4453);
            this.layoutItemSubject.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2352), AppConfig.SettingsStore.GetInt(2356));
            this.layoutItemSubject.Text = AppConfig.StringTable.Get(4448);
            this.layoutItemSubject.TextLocation = (DevExpress.Utils.Locations)AppConfig.SettingsStore.GetInt(2360);
            this.layoutItemSubject.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2364), AppConfig.SettingsStore.GetInt(2368));
            // 
            // layoutItemReturnPhone
            // 
            this.layoutItemReturnPhone.Control = this.comboReturnPhone;
            this.layoutItemReturnPhone.CustomizationFormText = AppConfig.StringTable.Get(4492);
            this.layoutItemReturnPhone.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2372), AppConfig.SettingsStore.GetInt(2376));
            this.layoutItemReturnPhone.Name = AppConfig.StringTable.Get(4501);
            this.layoutItemReturnPhone.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2380), AppConfig.SettingsStore.GetInt(2384));
            this.layoutItemReturnPhone.Text = AppConfig.StringTable.Get(4540);
            this.layoutItemReturnPhone.TextLocation = (DevExpress.Utils.Locations)AppConfig.SettingsStore.GetInt(2388);
            this.layoutItemReturnPhone.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2392), AppConfig.SettingsStore.GetInt(2396));
            // 
            // tabbedGroupRecipients
            // 
            this.tabbedGroupRecipients.CustomizationFormText = AppConfig.StringTable.Get(4603);
            this.tabbedGroupRecipients.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2400), AppConfig.SettingsStore.GetInt(2404));
            this.tabbedGroupRecipients.Name = AppConfig.StringTable.Get(4603);
            this.tabbedGroupRecipients.SelectedTabPage = this.layoutGroupRecipients;
            this.tabbedGroupRecipients.SelectedTabPageIndex = AppConfig.SettingsStore.GetInt(2408);
            this.tabbedGroupRecipients.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2412), AppConfig.SettingsStore.GetInt(2416));
            this.tabbedGroupRecipients.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupRecipients});
            // 
            // layoutGroupRecipients
            // 
            this.layoutGroupRecipients.CustomizationFormText = AppConfig.StringTable.Get(4642);
            this.layoutGroupRecipients.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemGridHint});
            this.layoutGroupRecipients.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2440), AppConfig.SettingsStore.GetInt(2444));
            this.layoutGroupRecipients.Name = AppConfig.StringTable.Get(4651);
            this.layoutGroupRecipients.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2448), AppConfig.SettingsStore.GetInt(2452));
            this.layoutGroupRecipients.Text = AppConfig.StringTable.Get(4642);
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridControl1;
            this.layoutItemGrid.CustomizationFormText = AppConfig.StringTable.Get(4690);
            this.layoutItemGrid.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2456), AppConfig.SettingsStore.GetInt(2460));
            this.layoutItemGrid.Name = AppConfig.StringTable.Get(4690);
            this.layoutItemGrid.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2464), AppConfig.SettingsStore.GetInt(2468));
            this.layoutItemGrid.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2472), AppConfig.SettingsStore.GetInt(2476));
            this.layoutItemGrid.TextVisible = AppConfig.SettingsStore.GetInt(2480) != 0;
            // 
            // layoutItemGridHint
            // 
            this.layoutItemGridHint.Control = this.labelGridHint;
            this.layoutItemGridHint.CustomizationFormText = AppConfig.StringTable.Get(4727);
            this.layoutItemGridHint.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2484), AppConfig.SettingsStore.GetInt(2488));
            this.layoutItemGridHint.Name = AppConfig.StringTable.Get(4727);
            this.layoutItemGridHint.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2492), AppConfig.SettingsStore.GetInt(2496));
            this.layoutItemGridHint.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2500), AppConfig.SettingsStore.GetInt(2504));
            this.layoutItemGridHint.TextVisible = AppConfig.SettingsStore.GetInt(2508) != 0;
            // 
            // layoutItemNotice
            // 
            this.layoutItemNotice.Control = this.panelNotice;
            this.layoutItemNotice.Location = new System.Drawing.Point(AppConfig.SettingsStore.GetInt(2512), AppConfig.SettingsStore.GetInt(2516));
            this.layoutItemNotice.Name = AppConfig.StringTable.Get(4766);
            this.layoutItemNotice.Size = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2520), AppConfig.SettingsStore.GetInt(2524));
            this.layoutItemNotice.TextSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2528), AppConfig.SettingsStore.GetInt(2532));
            this.layoutItemNotice.TextVisible = AppConfig.SettingsStore.GetInt(2536) != 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = AppConfig.StringTable.Get(558);
            this.openFileDialog1.Filter = AppConfig.StringTable.Get(4803);
            // 
            // QRMessageSend
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)AppConfig.SettingsStore.GetInt(2540);
            this.ClientSize = new System.Drawing.Size(AppConfig.SettingsStore.GetInt(2544), AppConfig.SettingsStore.GetInt(2548));
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)AppConfig.SettingsStore.GetInt(2552);
            this.MaximizeBox = AppConfig.SettingsStore.GetInt(2556) != 0;
            this.Name = AppConfig.StringTable.Get(4852);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)AppConfig.SettingsStore.GetInt(2560);
            this.Text = AppConfig.StringTable.Get(4879);
            this.Load += new System.EventHandler(this.QRMessageSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(AppConfig.SettingsStore.GetInt(2564) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelNotice)).EndInit();
            this.panelNotice.ResumeLayout(AppConfig.SettingsStore.GetInt(2568) != 0);
            this.panelNotice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboReturnPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemByteCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInsertRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInsertCallName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotice)).EndInit();
            this.ResumeLayout(AppConfig.SettingsStore.GetInt(2572) != 0);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.MemoEdit memoMessage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Label labelCaption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCaption;
        private System.Windows.Forms.Label labelByteCount;
        private System.Windows.Forms.Label labelMaxBytes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMaxBytes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemByteCount;
        private DevExpress.XtraEditors.SimpleButton btnInsertCallName;
        private DevExpress.XtraEditors.SimpleButton btnInsertRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInsertRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInsertCallName;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSend;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClose;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberID;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn colCallName;
        private DevExpress.XtraGrid.Columns.GridColumn colMobilePhone;
        private DevExpress.XtraEditors.LabelControl labelGridHint;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridHint;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelBalance;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBalance;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.TextEdit textSubject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubject;
        private System.Windows.Forms.Button btnCharge;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCharge;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupRecipients;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.ComboBoxEdit comboReturnPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReturnPhone;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelNotice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNotice;
        private DevExpress.XtraEditors.LabelControl labelNotice2;
        private DevExpress.XtraEditors.LabelControl labelNotice1;
    }
}
