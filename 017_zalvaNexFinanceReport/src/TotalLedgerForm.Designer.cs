namespace zalvaNex.Finance.Report
{
    partial class TotalLedgerForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TotalLedgerForm));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnReport = new DevExpress.XtraBars.BarButtonItem();
            this.cboItemY = new DevExpress.XtraBars.BarListItem();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl01 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl01 = new DevExpress.XtraGrid.GridControl();
            this.gridView01 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView01Col02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView01Col03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl02 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tetAccountNo01 = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDate02 = new DevExpress.XtraEditors.DateEdit();
            this.lblUntil = new DevExpress.XtraEditors.LabelControl();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup01 = new DevExpress.XtraEditors.RadioGroup();
            this.lblBudget = new DevExpress.XtraEditors.LabelControl();
            this.cboBudget = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl02 = new DevExpress.XtraGrid.GridControl();
            this.gridView02 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView02ColGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView02ColSlipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView02ColAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView02Col01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView02Col03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView02Col02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView02ColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl03 = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl04 = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.gridView01Col01 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl01)).BeginInit();
            this.panelControl01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl02)).BeginInit();
            this.panelControl02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tetAccountNo01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate02.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl03)).BeginInit();
            this.panelControl03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl04)).BeginInit();
            this.panelControl04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrint,
            this.btnReport,
            this.btnQuery,
            this.cboItemY});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Offset = 1;
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cboItemY, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "預覽列印";
            this.btnPrint.Id = 0;
            this.btnPrint.ImageIndex = 0;
            this.btnPrint.Name = "btnPrint";
            toolTipTitleItem1.Text = "預覽列印";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "預覽並列印查詢結果";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnPrint.SuperTip = superToolTip1;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnReport
            // 
            this.btnReport.Caption = "列印報表";
            this.btnReport.Id = 1;
            this.btnReport.ImageIndex = 1;
            this.btnReport.Name = "btnReport";
            toolTipTitleItem2.Text = "列印報表";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "列印總分類帳報表";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnReport.SuperTip = superToolTip2;
            this.btnReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Print_Report);
            // 
            // cboItemY
            // 
            this.cboItemY.Caption = "匯出";
            this.cboItemY.Id = 2;
            this.cboItemY.ImageIndex = 2;
            this.cboItemY.Name = "cboItemY";
            toolTipTitleItem3.Text = "匯出";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "將查詢結果匯出成檔案";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cboItemY.SuperTip = superToolTip3;
            this.cboItemY.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.cboItemY_ListItemClick);
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "執行查詢";
            this.btnQuery.Id = 3;
            this.btnQuery.ImageIndex = 3;
            this.btnQuery.Name = "btnQuery";
            toolTipTitleItem4.Text = "執行查詢";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "依條件查詢分類帳";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnQuery.SuperTip = superToolTip4;
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(900, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 569);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 569);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "image01.png");
            this.imageCollection1.Images.SetKeyName(1, "image02.png");
            this.imageCollection1.Images.SetKeyName(2, "image03.png");
            this.imageCollection1.Images.SetKeyName(3, "image04.png");
            this.imageCollection1.Images.SetKeyName(4, "image05.png");
            this.imageCollection1.Images.SetKeyName(5, "image06.png");
            this.imageCollection1.Images.SetKeyName(6, "image07.png");
            this.imageCollection1.Images.SetKeyName(7, "image08.png");
            this.imageCollection1.Images.SetKeyName(8, "image09.png");
            this.imageCollection1.Images.SetKeyName(9, "image10.png");
            this.imageCollection1.Images.SetKeyName(10, "image11.png");
            this.imageCollection1.Images.SetKeyName(11, "image12.png");
            this.imageCollection1.Images.SetKeyName(12, "image13.png");
            this.imageCollection1.Images.SetKeyName(13, "image14.png");
            this.imageCollection1.Images.SetKeyName(14, "image15.png");
            this.imageCollection1.Images.SetKeyName(15, "image16.png");
            this.imageCollection1.Images.SetKeyName(16, "image17.png");
            this.imageCollection1.Images.SetKeyName(17, "image18.png");
            this.imageCollection1.Images.SetKeyName(18, "image19.png");
            this.imageCollection1.Images.SetKeyName(19, "image20.png");
            // 
            // panelControl01
            // 
            this.panelControl01.Controls.Add(this.gridControl01);
            this.panelControl01.Controls.Add(this.panelControl02);
            this.panelControl01.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl01.Location = new System.Drawing.Point(0, 31);
            this.panelControl01.Name = "panelControl01";
            this.panelControl01.Size = new System.Drawing.Size(300, 569);
            this.panelControl01.TabIndex = 7;
            // 
            // gridControl01
            // 
            this.gridControl01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl01.Location = new System.Drawing.Point(2, 127);
            this.gridControl01.MainView = this.gridView01;
            this.gridControl01.Name = "gridControl01";
            this.gridControl01.Size = new System.Drawing.Size(296, 440);
            this.gridControl01.TabIndex = 1;
            this.gridControl01.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView01});
            this.gridControl01.DoubleClick += new System.EventHandler(this.gridControl01_DoubleClick);
            // 
            // gridView01
            // 
            this.gridView01.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridView01Col01,
            this.gridView01Col02,
            this.gridView01Col03});
            this.gridView01.GridControl = this.gridControl01;
            this.gridView01.Name = "gridView01";
            this.gridView01.OptionsBehavior.Editable = false;
            this.gridView01.OptionsBehavior.ReadOnly = true;
            this.gridView01.OptionsView.ShowGroupPanel = false;
            // 
            // gridView01Col02
            // 
            this.gridView01Col02.Caption = "科目代號";
            this.gridView01Col02.FieldName = "futKey";
            this.gridView01Col02.Name = "futKey";
            this.gridView01Col02.Visible = true;
            this.gridView01Col02.VisibleIndex = 1;
            // 
            // gridView01Col03
            // 
            this.gridView01Col03.Caption = "科目名稱";
            this.gridView01Col03.FieldName = "ch_nm";
            this.gridView01Col03.Name = "gridView01Col03";
            this.gridView01Col03.Visible = true;
            this.gridView01Col03.VisibleIndex = 2;
            // 
            // panelControl02
            // 
            this.panelControl02.Controls.Add(this.btnSearch);
            this.panelControl02.Controls.Add(this.tetAccountNo01);
            this.panelControl02.Controls.Add(this.lblAccountNo);
            this.panelControl02.Controls.Add(this.txtDate02);
            this.panelControl02.Controls.Add(this.lblUntil);
            this.panelControl02.Controls.Add(this.txtDate);
            this.panelControl02.Controls.Add(this.lblDate);
            this.panelControl02.Controls.Add(this.radioGroup01);
            this.panelControl02.Controls.Add(this.lblBudget);
            this.panelControl02.Controls.Add(this.cboBudget);
            this.panelControl02.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl02.Location = new System.Drawing.Point(2, 2);
            this.panelControl02.Name = "panelControl02";
            this.panelControl02.Size = new System.Drawing.Size(296, 125);
            this.panelControl02.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(190, 92);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "查詢";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tetAccountNo01
            // 
            this.tetAccountNo01.Location = new System.Drawing.Point(65, 94);
            this.tetAccountNo01.MenuManager = this.barManager1;
            this.tetAccountNo01.Name = "tetAccountNo01";
            this.tetAccountNo01.Size = new System.Drawing.Size(120, 20);
            toolTipTitleItem5.Text = "科目代號";
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "輸入科目代號後按 Enter 選取科目";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.tetAccountNo01.SuperTip = superToolTip5;
            this.tetAccountNo01.TabIndex = 8;
            this.tetAccountNo01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tetAccountNo01_KeyDown);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Location = new System.Drawing.Point(10, 97);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(48, 14);
            this.lblAccountNo.TabIndex = 7;
            this.lblAccountNo.Text = "科目代號";
            // 
            // txtDate02
            // 
            this.txtDate02.EditValue = null;
            this.txtDate02.Location = new System.Drawing.Point(165, 9);
            this.txtDate02.Name = "txtDate02";
            this.txtDate02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate02.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDate02.Size = new System.Drawing.Size(100, 20);
            this.txtDate02.TabIndex = 3;
            // 
            // lblUntil
            // 
            this.lblUntil.Location = new System.Drawing.Point(150, 12);
            this.lblUntil.Name = "lblUntil";
            this.lblUntil.Size = new System.Drawing.Size(12, 14);
            this.lblUntil.TabIndex = 2;
            this.lblUntil.Text = "至";
            // 
            // txtDate
            // 
            this.txtDate.EditValue = null;
            this.txtDate.Location = new System.Drawing.Point(45, 9);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(10, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(24, 14);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "日期";
            // 
            // radioGroup01
            // 
            this.radioGroup01.EditValue = 0;
            this.radioGroup01.Location = new System.Drawing.Point(10, 63);
            this.radioGroup01.Name = "radioGroup01";
            this.radioGroup01.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "月度預算"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "年度預算")});
            this.radioGroup01.Size = new System.Drawing.Size(255, 25);
            toolTipTitleItem6.Text = "預算類別";
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "切換顯示月度或年度預算";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.radioGroup01.SuperTip = superToolTip6;
            this.radioGroup01.TabIndex = 6;
            this.radioGroup01.SelectedIndexChanged += new System.EventHandler(this.radioGroup01_SelectedIndexChanged);
            // 
            // lblBudget
            // 
            this.lblBudget.Location = new System.Drawing.Point(10, 40);
            this.lblBudget.Name = "lblBudget";
            this.lblBudget.Size = new System.Drawing.Size(24, 14);
            this.lblBudget.TabIndex = 4;
            this.lblBudget.Text = "預算";
            // 
            // cboBudget
            // 
            this.cboBudget.Location = new System.Drawing.Point(45, 37);
            this.cboBudget.Name = "cboBudget";
            this.cboBudget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBudget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBudget.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem7.Text = "預算";
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "選擇預算";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.cboBudget.SuperTip = superToolTip7;
            this.cboBudget.TabIndex = 5;
            this.cboBudget.SelectedIndexChanged += new System.EventHandler(this.cboBudget_SelectedIndexChanged);
            // 
            // gridControl02
            // 
            this.gridControl02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl02.Location = new System.Drawing.Point(300, 71);
            this.gridControl02.MainView = this.gridView02;
            this.gridControl02.Name = "gridControl02";
            this.gridControl02.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControl02.Size = new System.Drawing.Size(600, 509);
            this.gridControl02.TabIndex = 4;
            this.gridControl02.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView02});
            // 
            // gridView02
            // 
            this.gridView02.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridView02ColGroup,
            this.gridView02ColSlipNo,
            this.gridView02ColAmount,
            this.gridView02Col01,
            this.gridView02Col03,
            this.gridView02Col02,
            this.gridView02ColRemark});
            this.gridView02.GridControl = this.gridControl02;
            this.gridView02.GroupCount = 1;
            this.gridView02.GroupPanelText = "拖曳欄位至此處進行分組";
            this.gridView02.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.gridView02ColAmount, "{0:#,##0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "SlipNo", this.gridView02ColSlipNo, "{0} 筆")});
            this.gridView02.Name = "gridView02";
            this.gridView02.OptionsBehavior.Editable = false;
            this.gridView02.OptionsView.ColumnAutoWidth = false;
            this.gridView02.OptionsView.ShowFooter = true;
            this.gridView02.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridView02ColGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridView02ColGroup
            // 
            this.gridView02ColGroup.Caption = "科目";
            this.gridView02ColGroup.FieldName = "AccountName";
            this.gridView02ColGroup.Name = "gridView02ColGroup";
            // 
            // gridView02ColSlipNo
            // 
            this.gridView02ColSlipNo.Caption = "傳票號碼";
            this.gridView02ColSlipNo.FieldName = "SlipNo";
            this.gridView02ColSlipNo.Name = "gridView02ColSlipNo";
            this.gridView02ColSlipNo.OptionsColumn.AllowEdit = false;
            this.gridView02ColSlipNo.OptionsColumn.ReadOnly = true;
            this.gridView02ColSlipNo.SummaryItem.DisplayFormat = "共 {0} 筆";
            this.gridView02ColSlipNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridView02ColSlipNo.Visible = true;
            this.gridView02ColSlipNo.VisibleIndex = 0;
            this.gridView02ColSlipNo.Width = 100;
            // 
            // gridView02ColAmount
            // 
            this.gridView02ColAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gridView02ColAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView02ColAmount.Caption = "金額";
            this.gridView02ColAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridView02ColAmount.DisplayFormat.FormatString = "#,##0";
            this.gridView02ColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView02ColAmount.FieldName = "Amount";
            this.gridView02ColAmount.Name = "gridView02ColAmount";
            this.gridView02ColAmount.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.gridView02ColAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView02ColAmount.Visible = true;
            this.gridView02ColAmount.VisibleIndex = 1;
            this.gridView02ColAmount.Width = 120;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = "0";
            this.repositoryItemSpinEdit1.NullValuePromptShowForEmptyValue = true;
            // 
            // gridView02Col01
            // 
            this.gridView02Col01.Caption = "月度預算";
            this.gridView02Col01.FieldName = "MonthBudget";
            this.gridView02Col01.Name = "gridView02Col01";
            this.gridView02Col01.Visible = true;
            this.gridView02Col01.VisibleIndex = 2;
            this.gridView02Col01.Width = 120;
            // 
            // gridView02Col03
            // 
            this.gridView02Col03.Caption = "累計預算";
            this.gridView02Col03.FieldName = "TotalBudget";
            this.gridView02Col03.Name = "gridView02Col03";
            this.gridView02Col03.Width = 120;
            // 
            // gridView02Col02
            // 
            this.gridView02Col02.Caption = "年度預算";
            this.gridView02Col02.FieldName = "YearBudget";
            this.gridView02Col02.Name = "gridView02Col02";
            this.gridView02Col02.Width = 120;
            // 
            // gridView02ColRemark
            // 
            this.gridView02ColRemark.Caption = "備註";
            this.gridView02ColRemark.FieldName = "Remark";
            this.gridView02ColRemark.Name = "gridView02ColRemark";
            this.gridView02ColRemark.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridView02ColRemark.Visible = true;
            this.gridView02ColRemark.VisibleIndex = 3;
            this.gridView02ColRemark.Width = 200;
            // 
            // panelControl03
            // 
            this.panelControl03.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl03.Controls.Add(this.progressBarControl1);
            this.panelControl03.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl03.Location = new System.Drawing.Point(300, 580);
            this.panelControl03.Name = "panelControl03";
            this.panelControl03.Size = new System.Drawing.Size(600, 20);
            this.panelControl03.TabIndex = 6;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.Location = new System.Drawing.Point(5, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(590, 16);
            this.progressBarControl1.TabIndex = 0;
            // 
            // panelControl04
            // 
            this.panelControl04.Controls.Add(this.lblTitle);
            this.panelControl04.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl04.Location = new System.Drawing.Point(300, 31);
            this.panelControl04.Name = "panelControl04";
            this.panelControl04.Size = new System.Drawing.Size(600, 40);
            this.panelControl04.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("新細明體", 14.25F);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 19);
            this.lblTitle.TabIndex = 0;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            this.printingSystem1.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(this.PrintingSystem_AfterChange);
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl02;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // gridView01Col01
            // 
            this.gridView01Col01.Caption = "來源";
            this.gridView01Col01.FieldName = "SourceType";
            this.gridView01Col01.Name = "gridView01Col01";
            this.gridView01Col01.Visible = true;
            this.gridView01Col01.VisibleIndex = 0;
            // 
            // TotalLedgerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl02);
            this.Controls.Add(this.panelControl04);
            this.Controls.Add(this.panelControl03);
            this.Controls.Add(this.panelControl01);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "TotalLedgerForm";
            this.Text = "總分類帳";
            this.Load += new System.EventHandler(this.frmAccessorialLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl01)).EndInit();
            this.panelControl01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl02)).EndInit();
            this.panelControl02.ResumeLayout(false);
            this.panelControl02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tetAccountNo01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate02.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl03)).EndInit();
            this.panelControl03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl04)).EndInit();
            this.panelControl04.ResumeLayout(false);
            this.panelControl04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.BarListItem cboItemY;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl01;
        private DevExpress.XtraEditors.PanelControl panelControl02;
        private DevExpress.XtraEditors.DateEdit txtDate02;
        private DevExpress.XtraEditors.LabelControl lblUntil;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.RadioGroup radioGroup01;
        private DevExpress.XtraEditors.LabelControl lblBudget;
        private DevExpress.XtraEditors.ComboBoxEdit cboBudget;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit tetAccountNo01;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraGrid.GridControl gridControl01;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView01;
        private DevExpress.XtraGrid.Columns.GridColumn gridView01Col02;
        private DevExpress.XtraGrid.Columns.GridColumn gridView01Col03;
        private DevExpress.XtraGrid.GridControl gridControl02;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView02;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02ColSlipNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02ColAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02Col01;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02Col03;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02Col02;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02ColRemark;
        private DevExpress.XtraEditors.PanelControl panelControl03;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.PanelControl panelControl04;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridView02ColGroup;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraGrid.Columns.GridColumn gridView01Col01;
    }
}
