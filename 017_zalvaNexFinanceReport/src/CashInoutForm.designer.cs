namespace zalvaNex.Finance.Report
{
    partial class CashInoutForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashInoutForm));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.gridCashInout = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepItSpnIn = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.ckBackgroundPreview = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Bar_Preview = new DevExpress.XtraBars.BarButtonItem();
            this.Bar_Trans = new DevExpress.XtraBars.BarListItem();
            this.Bar_Set = new DevExpress.XtraBars.BarButtonItem();
            this.Bar_Export = new DevExpress.XtraBars.BarListItem();
            this.Bar_PrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imgLGE = new DevExpress.Utils.ImageCollection(this.components);
            this.ckFillData = new DevExpress.XtraEditors.CheckEdit();
            this.ceClass = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ceAccountClass = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.deDateS = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deDateE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.GridColumn2_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashInout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepItSpnIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckBackgroundPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFillData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAccountClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateS.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCashInout
            // 
            this.gridCashInout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCashInout.Location = new System.Drawing.Point(0, 90);
            this.gridCashInout.MainView = this.GridView1;
            this.gridCashInout.Name = "gridCashInout";
            this.gridCashInout.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepItSpnIn});
            this.gridCashInout.Size = new System.Drawing.Size(720, 251);
            this.gridCashInout.TabIndex = 0;
            this.gridCashInout.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumn2,
            this.GridColumn3,
            this.GridColumn5,
            this.GridColumn6,
            this.GridColumn2_1,
            this.GridColumn4,
            this.GridColumn1,
            this.GridColumn15});
            this.GridView1.GridControl = this.gridCashInout;
            this.GridView1.GroupCount = 1;
            this.GridView1.GroupPanelText = "GridView1";
            this.GridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CA_income", this.GridColumn3, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CI_outgo", this.GridColumn5, "{0}")});
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsBehavior.Editable = false;
            this.GridView1.OptionsView.ColumnAutoWidth = false;
            this.GridView1.OptionsView.ShowFooter = true;
            this.GridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.GridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // GridColumn2
            // 
            this.GridColumn2.Caption = "科目代號";
            this.GridColumn2.FieldName = "account_budget_no";
            this.GridColumn2.Name = "GridColumn2";
            this.GridColumn2.Visible = true;
            this.GridColumn2.VisibleIndex = 0;
            this.GridColumn2.Width = 63;
            // 
            // GridColumn3
            // 
            this.GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GridColumn3.Caption = "收入";
            this.GridColumn3.ColumnEdit = this.RepItSpnIn;
            this.GridColumn3.DisplayFormat.FormatString = "$#,#0";
            this.GridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn3.FieldName = "CA_income";
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CA_income", "合計:${0}")});
            this.GridColumn3.Visible = true;
            this.GridColumn3.VisibleIndex = 2;
            this.GridColumn3.Width = 207;
            // 
            // RepItSpnIn
            // 
            this.RepItSpnIn.AutoHeight = false;
            this.RepItSpnIn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepItSpnIn.DisplayFormat.FormatString = "$#,#0";
            this.RepItSpnIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RepItSpnIn.EditFormat.FormatString = "$#,#0";
            this.RepItSpnIn.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RepItSpnIn.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.RepItSpnIn.Name = "RepItSpnIn";
            this.RepItSpnIn.NullText = "子科目";
            this.RepItSpnIn.NullValuePromptShowForEmptyValue = true;
            // 
            // GridColumn5
            // 
            this.GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GridColumn5.Caption = "支出";
            this.GridColumn5.DisplayFormat.FormatString = "$#,#0";
            this.GridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn5.FieldName = "CI_outgo";
            this.GridColumn5.Name = "GridColumn5";
            this.GridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CI_outgo", "合計:${0}")});
            this.GridColumn5.Visible = true;
            this.GridColumn5.VisibleIndex = 2;
            this.GridColumn5.Width = 100;
            // 
            // GridColumn6
            // 
            this.GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GridColumn6.Caption = "結餘";
            this.GridColumn6.DisplayFormat.FormatString = "$#,#0";
            this.GridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn6.FieldName = "RemainAmount";
            this.GridColumn6.Name = "GridColumn6";
            this.GridColumn6.Visible = true;
            this.GridColumn6.VisibleIndex = 3;
            this.GridColumn6.Width = 105;
            // 
            // GridColumn1
            // 
            this.GridColumn1.Caption = "科目";
            this.GridColumn1.FieldName = "account";
            this.GridColumn1.Name = "GridColumn1";
            this.GridColumn1.Visible = true;
            this.GridColumn1.VisibleIndex = 1;
            // 
            // GridColumn15
            // 
            this.GridColumn15.Caption = "備註";
            this.GridColumn15.FieldName = "note";
            this.GridColumn15.Name = "GridColumn15";
            this.GridColumn15.Visible = true;
            this.GridColumn15.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.ckBackgroundPreview);
            this.panelControl1.Controls.Add(this.ckFillData);
            this.panelControl1.Controls.Add(this.ceClass);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.ceAccountClass);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.deDateE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.deDateS);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.ceYear);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(720, 62);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(527, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 53);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "更新";
            this.simpleButton1.Click += new System.EventHandler(this.OnSimpleButton_UpdateClick);
            // 
            // ckBackgroundPreview
            // 
            this.ckBackgroundPreview.EditValue = false;
            this.ckBackgroundPreview.Location = new System.Drawing.Point(306, 8);
            this.ckBackgroundPreview.MenuManager = this.barManager1;
            this.ckBackgroundPreview.Name = "ckBackgroundPreview";
            this.ckBackgroundPreview.Properties.Caption = "背景預覽";
            this.ckBackgroundPreview.Size = new System.Drawing.Size(86, 19);
            this.ckBackgroundPreview.TabIndex = 9;
            this.ckBackgroundPreview.CheckedChanged += new System.EventHandler(this.ckBackgroundPreview_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imgLGE;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Bar_Preview,
            this.Bar_PrintPreview,
            this.Bar_Export,
            this.Bar_Set,
            this.Bar_Trans});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 39;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Bar_Preview, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Bar_Trans, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Bar_Set, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Bar_Export, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Bar_PrintPreview, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // Bar_Preview
            // 
            this.Bar_Preview.Caption = "列印";
            this.Bar_Preview.Id = 23;
            this.Bar_Preview.ImageOptions.ImageIndex = 0;
            this.Bar_Preview.Name = "Bar_Preview";
            toolTipTitleItem1.Text = "列印";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "列印現況報表!";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Bar_Preview.SuperTip = superToolTip1;
            this.Bar_Preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Bar_Preview_ItemClick);
            // 
            // Bar_Trans
            // 
            this.Bar_Trans.Caption = "報表";
            this.Bar_Trans.Id = 38;
            this.Bar_Trans.ImageOptions.ImageIndex = 7;
            this.Bar_Trans.Name = "Bar_Trans";
            this.Bar_Trans.Strings.AddRange(new object[] {
            "現金收支表",
            "統計表格",
            "現金收支預覽"});
            this.Bar_Trans.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.Bar_Tran_click);
            // 
            // Bar_Set
            // 
            this.Bar_Set.Caption = "設定";
            this.Bar_Set.Id = 37;
            this.Bar_Set.ImageOptions.ImageIndex = 6;
            this.Bar_Set.Name = "Bar_Set";
            this.Bar_Set.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Bar_Set_ItemClick);
            // 
            // Bar_Export
            // 
            this.Bar_Export.Caption = "匯出";
            this.Bar_Export.Id = 24;
            this.Bar_Export.ImageOptions.ImageIndex = 2;
            this.Bar_Export.Name = "Bar_Export";
            toolTipTitleItem2.Text = "匯出";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "<b>匯出現況資料"
                + "至選用格式!</b>";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Bar_Export.SuperTip = superToolTip2;
            this.Bar_Export.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.Bar_Export_click);
            // 
            // Bar_PrintPreview
            // 
            this.Bar_PrintPreview.Caption = "打印";
            this.Bar_PrintPreview.Id = 30;
            this.Bar_PrintPreview.ImageOptions.ImageIndex = 1;
            this.Bar_PrintPreview.Name = "Bar_PrintPreview";
            toolTipTitleItem3.Text = "打印";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "<b>打印現況報表!</b>";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Bar_PrintPreview.SuperTip = superToolTip3;
            this.Bar_PrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Bar_PrintPreview_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 341);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 341);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 341);
            // 
            // imgLGE
            // 
            this.imgLGE.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLargeImage.ImageStream")));
            this.imgLGE.Images.SetKeyName(0, "Aha");
            this.imgLGE.Images.SetKeyName(1, "Yummy");
            this.imgLGE.Images.SetKeyName(2, "Coolish_Blue");
            this.imgLGE.Images.SetKeyName(3, "Gingerbread");
            this.imgLGE.Images.SetKeyName(4, "Minty Days");
            this.imgLGE.Images.SetKeyName(5, "Oldie");
            this.imgLGE.Images.SetKeyName(6, "save");
            this.imgLGE.Images.SetKeyName(7, "chooseDate");
            this.imgLGE.Images.SetKeyName(8, "Merlin");
            this.imgLGE.Images.SetKeyName(9, "Wich");
            this.imgLGE.Images.SetKeyName(10, "Softy2000");
            this.imgLGE.Images.SetKeyName(11, "Grets");
            this.imgLGE.Images.SetKeyName(12, "Gentle People");
            this.imgLGE.Images.SetKeyName(13, "Casper");
            this.imgLGE.Images.SetKeyName(14, "Flowers");
            this.imgLGE.Images.SetKeyName(15, "Pumpkin");
            this.imgLGE.Images.SetKeyName(16, "Image16");
            this.imgLGE.Images.SetKeyName(17, "Image17");
            this.imgLGE.Images.SetKeyName(18, "Image18");
            this.imgLGE.Images.SetKeyName(19, "Image19");
            this.imgLGE.Images.SetKeyName(20, "Image20");
            // 
            // ckFillData
            // 
            this.ckFillData.EditValue = false;
            this.ckFillData.Location = new System.Drawing.Point(398, 8);
            this.ckFillData.MenuManager = this.barManager1;
            this.ckFillData.Name = "ckFillData";
            this.ckFillData.Properties.Caption = "填充資料";
            this.ckFillData.Size = new System.Drawing.Size(79, 19);
            this.ckFillData.TabIndex = 9;
            this.ckFillData.CheckedChanged += new System.EventHandler(this.ckFillData_EditValueChanged);
            // 
            // ceClass
            // 
            this.ceClass.Location = new System.Drawing.Point(7, 33);
            this.ceClass.MenuManager = this.barManager1;
            this.ceClass.Name = "ceClass";
            this.ceClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceClass.Properties.PopupFormSize = new System.Drawing.Size(174, 200);
            this.ceClass.Size = new System.Drawing.Size(174, 20);
            this.ceClass.TabIndex = 5;
            this.ceClass.EditValueChanged += new System.EventHandler(this.GridColumn5_ColumnChangeds);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "支出";
            // 
            // ceAccountClass
            // 
            this.ceAccountClass.Location = new System.Drawing.Point(186, 33);
            this.ceAccountClass.MenuManager = this.barManager1;
            this.ceAccountClass.Name = "ceAccountClass";
            this.ceAccountClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceAccountClass.Properties.PopupFormSize = new System.Drawing.Size(174, 200);
            this.ceAccountClass.Size = new System.Drawing.Size(174, 20);
            this.ceAccountClass.TabIndex = 7;
            this.ceAccountClass.EditValueChanged += new System.EventHandler(this.GridColumn1_ColumnChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(186, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "收入";
            // 
            // deDateS
            // 
            this.deDateS.EditValue = null;
            this.deDateS.Location = new System.Drawing.Point(33, 5);
            this.deDateS.Name = "deDateS";
            this.deDateS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateS.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateS.Size = new System.Drawing.Size(99, 20);
            this.deDateS.TabIndex = 3;
            this.deDateS.EditValueChanged += new System.EventHandler(this.GridColumn5_ColumnChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Date";
            // 
            // deDateE
            // 
            this.deDateE.EditValue = null;
            this.deDateE.Location = new System.Drawing.Point(33, 27);
            this.deDateE.Name = "deDateE";
            this.deDateE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateE.Size = new System.Drawing.Size(99, 20);
            this.deDateE.TabIndex = 3;
            this.deDateE.EditValueChanged += new System.EventHandler(this.GridColumn9_ColumnChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "to";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(222, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Year";
            // 
            // ceYear
            // 
            this.ceYear.Location = new System.Drawing.Point(252, 7);
            this.ceYear.Name = "ceYear";
            this.ceYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceYear.Size = new System.Drawing.Size(48, 20);
            toolTipTitleItem4.Text = "Year";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "選擇預算年度";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.ceYear.SuperTip = superToolTip4;
            this.ceYear.TabIndex = 4;
            this.ceYear.SelectedIndexChanged += new System.EventHandler(this.ceYear_SelectedIndexChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.progressBarControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 341);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(720, 10);
            this.panelControl2.TabIndex = 0;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(714, 10);
            this.progressBarControl1.TabIndex = 0;
            // 
            // GridColumn2_1
            // 
            this.GridColumn2_1.Caption = "子科目";
            this.GridColumn2_1.FieldName = "sub_class";
            this.GridColumn2_1.Name = "GridColumn2_1";
            this.GridColumn2_1.Visible = true;
            this.GridColumn2_1.VisibleIndex = 1;
            this.GridColumn2_1.Width = 59;
            // 
            // GridColumn4
            // 
            this.GridColumn4.Caption = "明細";
            this.GridColumn4.FieldName = "name";
            this.GridColumn4.Name = "GridColumn4";
            this.GridColumn4.Visible = true;
            this.GridColumn4.VisibleIndex = 1;
            this.GridColumn4.Width = 75;
            // 
            // CashInoutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 351);
            this.Controls.Add(this.gridCashInout);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CashInoutForm";
            this.Text = "現金收支表";
            this.Load += new System.EventHandler(this.CashInoutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCashInout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepItSpnIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckBackgroundPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFillData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAccountClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateS.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
