namespace zalvaNex.Finance.UI {
    partial class ContributorReportDlg {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContributorReportDlg));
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
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkOnlyOutCome = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyInCome = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrinted = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.spinMaxAmount = new DevExpress.XtraEditors.SpinEdit();
            this.spinFromAmount = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.textBookLetter = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cDateTo = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.cDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.cErrorName = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.textMemberName = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.grdInEventSummaryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOfferingTypeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumServantAllowance1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTotalAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountReceipt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumMinistryAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdObjectOut = new DevExpress.XtraGrid.GridControl();
            this.grdOutViewSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOfferingID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumServantAllowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfferingTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumMinistryAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Printed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkPrinted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdResume = new DevExpress.XtraGrid.GridControl();
            this.grdViewResume = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemberName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServantAllowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMicrosoftAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfferingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferToMinistry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colReceiptNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdObjectIn = new DevExpress.XtraGrid.GridControl();
            this.grdInEventView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfferingDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServantAllowance3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMicrosoftAmount4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colReceiptNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.grdCashDetailPrintableLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyOutCome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyInCome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrinted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFromAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBookLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorName.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInEventSummaryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdObjectOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutViewSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkPrinted)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewResume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdObjectIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInEventView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.spinMaxAmount);
            this.panelControl1.Controls.Add(this.spinFromAmount);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.textBookLetter);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.cDateTo);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.cDateFrom);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.cErrorName);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.textMemberName);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(869, 130);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(482, 61);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(105, 13);
            this.labelControl12.TabIndex = 65;
            this.labelControl12.Text = "Kết quả Tìm kiếm:";
            // 
            // simpleButton3
            // 
            this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton3.ImageList = this.imageCollection1;
            this.simpleButton3.Location = new System.Drawing.Point(8, 7);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(116, 40);
            this.simpleButton3.TabIndex = 64;
            this.simpleButton3.Text = "Hủy";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AODHUCHA.ico");
            this.imageCollection1.Images.SetKeyName(1, "AODVUAII.ico");
            this.imageCollection1.Images.SetKeyName(2, "CUNHAN.ico");
            this.imageCollection1.Images.SetKeyName(3, "CUVIEN.ico");
            this.imageCollection1.Images.SetKeyName(4, "DASHBOARD.ico");
            this.imageCollection1.Images.SetKeyName(5, "DEACON.ico");
            this.imageCollection1.Images.SetKeyName(6, "DEPARTMENT.ico");
            this.imageCollection1.Images.SetKeyName(7, "DIACHU.ico");
            this.imageCollection1.Images.SetKeyName(8, "DOANTHE.ico");
            this.imageCollection1.Images.SetKeyName(9, "FALCON.ico");
            this.imageCollection1.Images.SetKeyName(10, "FOUNDATION_TOURING.ico");
            this.imageCollection1.Images.SetKeyName(11, "FRUITSOFSPIRIT.ico");
            this.imageCollection1.Images.SetKeyName(12, "GIOR.ico");
            this.imageCollection1.Images.SetKeyName(13, "householdhead.ico");
            this.imageCollection1.Images.SetKeyName(14, "HUYNHTRUONG.ico");
            this.imageCollection1.Images.SetKeyName(15, "ICTCHECK.ico");
            this.imageCollection1.Images.SetKeyName(16, "LEADER_CHAPEL.ico");
            this.imageCollection1.Images.SetKeyName(17, "LEADER_SPORTS.ico");
            this.imageCollection1.Images.SetKeyName(18, "LEADER_YOUTH.ico");
            this.imageCollection1.Images.SetKeyName(19, "LEADERDEACON.ico");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(482, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "Đến số Trang sách :";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkOnlyOutCome);
            this.groupControl1.Controls.Add(this.chkOnlyInCome);
            this.groupControl1.Controls.Add(this.chkPrinted);
            this.groupControl1.Location = new System.Drawing.Point(56, 53);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(239, 58);
            this.groupControl1.TabIndex = 61;
            this.groupControl1.Text = "groupControl1";
            // 
            // chkOnlyOutCome
            // 
            this.chkOnlyOutCome.EditValue = true;
            this.chkOnlyOutCome.Location = new System.Drawing.Point(127, 12);
            this.chkOnlyOutCome.Name = "chkOnlyOutCome";
            this.chkOnlyOutCome.Properties.Caption = "Chi";
            this.chkOnlyOutCome.Size = new System.Drawing.Size(50, 19);
            toolTipTitleItem1.Text = "Mục báo cáo";
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Chọn mục báo cáo là thu hay chi";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkOnlyOutCome.SuperTip = superToolTip1;
            this.chkOnlyOutCome.TabIndex = 62;
            this.chkOnlyOutCome.CheckedChanged += new System.EventHandler(this.chkOnlyOutCome_CheckedChanged);
            // 
            // chkOnlyInCome
            // 
            this.chkOnlyInCome.Location = new System.Drawing.Point(74, 12);
            this.chkOnlyInCome.Name = "chkOnlyInCome";
            this.chkOnlyInCome.Properties.Caption = "Thu";
            this.chkOnlyInCome.Size = new System.Drawing.Size(49, 19);
            toolTipTitleItem2.Text = "Mục báo cáo";
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Chọn mục báo cáo là thu hay chi";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkOnlyInCome.SuperTip = superToolTip2;
            this.chkOnlyInCome.TabIndex = 62;
            this.chkOnlyInCome.CheckedChanged += new System.EventHandler(this.chkOnlyInCome_CheckedChanged);
            // 
            // chkPrinted
            // 
            this.chkPrinted.Location = new System.Drawing.Point(178, 12);
            this.chkPrinted.Name = "chkPrinted";
            this.chkPrinted.Properties.Caption = "Đã phát hành";
            this.chkPrinted.Size = new System.Drawing.Size(58, 19);
            toolTipTitleItem3.Text = "Mục báo cáo";
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Chọn mục báo cáo là thu hay chi";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.chkPrinted.SuperTip = superToolTip3;
            this.chkPrinted.TabIndex = 62;
            this.chkPrinted.CheckedChanged += new System.EventHandler(this.chkPrinted_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Mục báo cáo:";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageList = this.imageCollection1;
            this.simpleButton1.Location = new System.Drawing.Point(124, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(175, 40);
            this.simpleButton1.TabIndex = 60;
            this.simpleButton1.Text = "&Tìm kiếm";
            toolTipTitleItem4.Text = "Tìm kiếm";
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Tìm kiếm Biểu";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.simpleButton1.SuperTip = superToolTip4;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spinMaxAmount
            // 
            this.spinMaxAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxAmount.Location = new System.Drawing.Point(660, 57);
            this.spinMaxAmount.Name = "spinMaxAmount";
            this.spinMaxAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxAmount.Properties.DisplayFormat.FormatString = "#,0.##;(#,0.##)";
            this.spinMaxAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinMaxAmount.Properties.EditFormat.FormatString = "#,0.##;(#,0.##)";
            this.spinMaxAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinMaxAmount.Size = new System.Drawing.Size(185, 20);
            toolTipTitleItem5.Text = "Số tối đa";
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Số tối đa";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.spinMaxAmount.SuperTip = superToolTip5;
            this.spinMaxAmount.TabIndex = 54;
            // 
            // spinFromAmount
            // 
            this.spinFromAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFromAmount.Location = new System.Drawing.Point(481, 57);
            this.spinFromAmount.Name = "spinFromAmount";
            this.spinFromAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinFromAmount.Properties.DisplayFormat.FormatString = "#,0.##;(#,0.##)";
            this.spinFromAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinFromAmount.Properties.EditFormat.FormatString = "#,0.##;(#,0.##)";
            this.spinFromAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinFromAmount.Size = new System.Drawing.Size(172, 20);
            toolTipTitleItem6.Text = "Số từ ";
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "số từ ";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.spinFromAmount.SuperTip = superToolTip6;
            this.spinFromAmount.TabIndex = 55;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(651, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(3, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "-";
            // 
            // textBookLetter
            // 
            this.textBookLetter.Location = new System.Drawing.Point(581, 34);
            this.textBookLetter.Name = "textBookLetter";
            this.textBookLetter.Size = new System.Drawing.Size(70, 20);
            toolTipTitleItem7.Text = "Số sổ lại";
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Số sổ lại";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.textBookLetter.SuperTip = superToolTip7;
            this.textBookLetter.TabIndex = 44;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(650, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(3, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "-";
            // 
            // cDateTo
            // 
            this.cDateTo.EditValue = null;
            this.cDateTo.Location = new System.Drawing.Point(668, 34);
            this.cDateTo.Name = "cDateTo";
            this.cDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cDateTo.Size = new System.Drawing.Size(177, 20);
            toolTipTitleItem8.Text = "Ngày kết thúc";
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Ngày kết thúc";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.cDateTo.SuperTip = superToolTip8;
            this.cDateTo.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(314, 30);
            this.label7.TabIndex = 42;
            this.label7.Text = "Báo cáo thu chi";
            // 
            // cDateFrom
            // 
            this.cDateFrom.EditValue = null;
            this.cDateFrom.Location = new System.Drawing.Point(481, 34);
            this.cDateFrom.Name = "cDateFrom";
            this.cDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cDateFrom.Size = new System.Drawing.Size(166, 20);
            toolTipTitleItem9.Text = "Ngày bắt đầu";
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Ngày bắt đầu";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.cDateFrom.SuperTip = superToolTip9;
            this.cDateFrom.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1421, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Tội lỗi";
            // 
            // cErrorName
            // 
            this.cErrorName.EditValue = null;
            this.cErrorName.Location = new System.Drawing.Point(481, 78);
            this.cErrorName.Name = "cErrorName";
            this.cErrorName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cErrorName.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cErrorName.Size = new System.Drawing.Size(172, 20);
            toolTipTitleItem10.Text = "Ngày phát hành hóa đơn";
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Ngày phát hành hóa đơn";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.cErrorName.SuperTip = superToolTip10;
            this.cErrorName.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1300, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Số";
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageList = this.imageCollection1;
            this.simpleButton2.ImageIndex = 4;
            this.simpleButton2.Location = new System.Drawing.Point(897, 40);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(70, 29);
            toolTipTitleItem12.Text = "Tìm kiếm";
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Tìm kiếm Biểu";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.simpleButton2.SuperTip = superToolTip12;
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "Tìm kiếm";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // textMemberName
            // 
            this.textMemberName.Location = new System.Drawing.Point(889, 15);
            this.textMemberName.Name = "textMemberName";
            this.textMemberName.Size = new System.Drawing.Size(157, 20);
            toolTipTitleItem11.Text = "Họ và Tên";
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Họ và Tên";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.textMemberName.SuperTip = superToolTip11;
            this.textMemberName.TabIndex = 10;
            this.textMemberName.EditValueChanged += new System.EventHandler(this.cMemberId_EditValueChanged);
            this.textMemberName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cMemberId_EditValueChanging);
            this.textMemberName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textMemberName_KeyDown);
            this.textMemberName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMemberId_KeyPress);
            this.textMemberName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textMemberName_KeyUp);
            this.textMemberName.Layout += new System.Windows.Forms.LayoutEventHandler(this.cMemberId_Layout);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(1189, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Người gửi";
            // 
            // mainGrid
            // 
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.mainGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.mainGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.mainGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.mainGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.mainGrid.EmbeddedNavigator.TextStringFormat = "Số dữ liệu: {0}/{1}";
            this.mainGrid.Location = new System.Drawing.Point(0, 130);
            this.mainGrid.MainView = this.grdInEventSummaryView;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit3});
            this.mainGrid.Size = new System.Drawing.Size(903, 306);
            this.mainGrid.TabIndex = 3;
            this.mainGrid.UseEmbeddedNavigator = true;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdInEventSummaryView});
            // 
            // grdInEventSummaryView
            // 
            this.grdInEventSummaryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOfferingTypeName1, this.colSumAmount1, this.colSumServantAllowance1, this.colSumTotalAmount1, this.colCountReceipt1, this.colSumMinistryAmount1, this.gridColumn27, this.gridColumn31, this.gridColumn32});
            this.grdInEventSummaryView.GridControl = this.mainGrid;
            this.grdInEventSummaryView.GroupPanelText = "Kéo một tiêu đề cột vào đây để nhóm các báo cáo theo cột đó";
            this.grdInEventSummaryView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})")});
            this.grdInEventSummaryView.Name = "grdInEventSummaryView";
            this.grdInEventSummaryView.OptionsBehavior.Editable = false;
            this.grdInEventSummaryView.OptionsBehavior.ReadOnly = true;
            this.grdInEventSummaryView.OptionsView.ColumnAutoWidth = false;
            this.grdInEventSummaryView.OptionsView.ShowGroupPanel = false;
            this.grdInEventSummaryView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grdInEventSummaryView_SelectionChanged);
            this.grdInEventSummaryView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdInEventSummaryView_FocusedRowChanged);
            this.grdInEventSummaryView.GotFocus += new System.EventHandler(this.grdInEventSummaryView_GotFocus);
            // 
            // colOfferingTypeName1
            // 
            this.colOfferingTypeName1.Caption = "Mục bảo cáo";
            this.colOfferingTypeName1.FieldName = "OfferingTypeName";
            this.colOfferingTypeName1.Name = "colOfferingTypeName1";
            this.colOfferingTypeName1.Width = 330;
            // 
            // colSumAmount1
            // 
            this.colSumAmount1.Caption = "Tổng cả gửi";
            this.colSumAmount1.FieldName = "Amount";
            this.colSumAmount1.Name = "colSumAmount1";
            this.colSumAmount1.Visible = true;
            this.colSumAmount1.VisibleIndex = 1;
            this.colSumAmount1.Width = 93;
            // 
            // colSumServantAllowance1
            // 
            this.colSumServantAllowance1.Caption = "Tổng phụ cấp";
            this.colSumServantAllowance1.FieldName = "ServantAllowance";
            this.colSumServantAllowance1.Name = "colSumServantAllowance1";
            this.colSumServantAllowance1.Visible = true;
            this.colSumServantAllowance1.VisibleIndex = 2;
            this.colSumServantAllowance1.Width = 93;
            // 
            // colSumTotalAmount1
            // 
            this.colSumTotalAmount1.Caption = "Tổng toàn bộ";
            this.colSumTotalAmount1.FieldName = "TotalAmount";
            this.colSumTotalAmount1.Name = "colSumTotalAmount1";
            this.colSumTotalAmount1.Visible = true;
            this.colSumTotalAmount1.VisibleIndex = 4;
            this.colSumTotalAmount1.Width = 114;
            // 
            // colCountReceipt1
            // 
            this.colCountReceipt1.Caption = "Số sổ chứng từ";
            this.colCountReceipt1.FieldName = "CountReceipt";
            this.colCountReceipt1.Name = "colCountReceipt1";
            this.colCountReceipt1.Visible = true;
            this.colCountReceipt1.VisibleIndex = 5;
            this.colCountReceipt1.Width = 96;
            // 
            // colSumMinistryAmount1
            // 
            this.colSumMinistryAmount1.Caption = "Số tiền";
            this.colSumMinistryAmount1.FieldName = "MinistryAmount";
            this.colSumMinistryAmount1.Name = "colSumMinistryAmount1";
            this.colSumMinistryAmount1.Visible = true;
            this.colSumMinistryAmount1.VisibleIndex = 3;
            this.colSumMinistryAmount1.Width = 88;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Nội dung";
            this.gridColumn27.FieldName = "Note";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 6;
            this.gridColumn27.Width = 131;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Ngày tạo";
            this.gridColumn31.FieldName = "CreateDate";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 7;
            this.gridColumn31.Width = 76;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Đã phát hành";
            this.gridColumn32.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn32.FieldName = "Printed";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 8;
            this.gridColumn32.Width = 85;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 436);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(869, 256);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage2, this.tabPage1, this.tabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdObjectOut);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(861, 228);
            this.tabPage2.Text = "DANH SÁCH THU CHI";
            // 
            // grdObjectOut
            // 
            this.grdObjectOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdObjectOut.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdObjectOut.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdObjectOut.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdObjectOut.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdObjectOut.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdObjectOut.EmbeddedNavigator.TextStringFormat = "Số dữ liệu: {0}/{1}";
            this.grdObjectOut.Location = new System.Drawing.Point(0, 0);
            this.grdObjectOut.MainView = this.grdOutViewSum;
            this.grdObjectOut.Name = "grdObjectOut";
            this.grdObjectOut.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repchkPrinted});
            this.grdObjectOut.Size = new System.Drawing.Size(861, 228);
            this.grdObjectOut.TabIndex = 3;
            this.grdObjectOut.UseEmbeddedNavigator = true;
            this.grdObjectOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdOutViewSum});
            // 
            // grdOutViewSum
            // 
            this.grdOutViewSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOfferingID, this.gridColumn1, this.colSumMinistryAmount, this.colSumAmount, this.colCountReceipt, this.gridColumn2, this.colSumServantAllowance, this.Note, this.colSumTotalAmount, this.colOfferingTypeName, this.gridColumn3, this.col_Printed, this.colCreateDate});
            this.grdOutViewSum.GridControl = this.grdObjectOut;
            this.grdOutViewSum.GroupPanelText = "Kéo một tiêu đề cột vào đây để nhóm các báo cáo theo cột đó";
            this.grdOutViewSum.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReceiptNumber", this.colCountReceipt, "({0})")});
            this.grdOutViewSum.Name = "grdOutViewSum";
            this.grdOutViewSum.OptionsBehavior.Editable = false;
            this.grdOutViewSum.OptionsBehavior.ReadOnly = true;
            this.grdOutViewSum.OptionsSelection.MultiSelect = true;
            this.grdOutViewSum.OptionsView.ColumnAutoWidth = false;
            this.grdOutViewSum.OptionsView.ShowFooter = true;
            // 
            // colOfferingID
            // 
            this.colOfferingID.Caption = "Mục bảo cáo";
            this.colOfferingID.FieldName = "OfferingTypeName";
            this.colOfferingID.Name = "colOfferingID";
            this.colOfferingID.Visible = true;
            this.colOfferingID.VisibleIndex = 0;
            this.colOfferingID.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Ngày";
            this.gridColumn1.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "OfferingDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // colSumAmount
            // 
            this.colSumAmount.Caption = "Tổng cả gửi";
            this.colSumAmount.FieldName = "MonetaryAmount";
            this.colSumAmount.Name = "colSumAmount";
            this.colSumAmount.Visible = true;
            this.colSumAmount.VisibleIndex = 1;
            this.colSumAmount.Width = 120;
            // 
            // colSumServantAllowance
            // 
            this.colSumServantAllowance.Caption = "Tổng phụ cấp";
            this.colSumServantAllowance.FieldName = "ServantAllowance";
            this.colSumServantAllowance.Name = "colSumServantAllowance";
            this.colSumServantAllowance.Visible = true;
            this.colSumServantAllowance.VisibleIndex = 2;
            this.colSumServantAllowance.Width = 120;
            // 
            // colSumTotalAmount
            // 
            this.colSumTotalAmount.Caption = "Tổng toàn bộ";
            this.colSumTotalAmount.FieldName = "TotalAmount";
            this.colSumTotalAmount.Name = "colSumTotalAmount";
            this.colSumTotalAmount.Visible = true;
            this.colSumTotalAmount.VisibleIndex = 3;
            this.colSumTotalAmount.Width = 120;
            // 
            // colOfferingTypeName
            // 
            this.colOfferingTypeName.Caption = "Số sổ chứng từ";
            this.colOfferingTypeName.FieldName = "ReceiptNumber";
            this.colOfferingTypeName.Name = "colOfferingTypeName";
            this.colOfferingTypeName.Visible = true;
            this.colOfferingTypeName.VisibleIndex = 4;
            this.colOfferingTypeName.Width = 90;
            // 
            // colCountReceipt
            // 
            this.colCountReceipt.Caption = "Số tiền";
            this.colCountReceipt.DisplayFormat.FormatString = "#,0.##;(#,0.##)";
            this.colCountReceipt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCountReceipt.FieldName = "OutComeAmount";
            this.colCountReceipt.Name = "colCountReceipt";
            this.colCountReceipt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutComeAmount", "#,0.##;(#,0.##)")});
            this.colCountReceipt.Visible = true;
            this.colCountReceipt.VisibleIndex = 5;
            this.colCountReceipt.Width = 91;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Mục thu chi";
            this.gridColumn2.FieldName = "TongChi";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 11;
            this.gridColumn2.Width = 75;
            // 
            // colSumMinistryAmount
            // 
            this.colSumMinistryAmount.Caption = "Tổng nộp Thơ ký";
            this.colSumMinistryAmount.FieldName = "MinistryAmount";
            this.colSumMinistryAmount.Name = "colSumMinistryAmount";
            this.colSumMinistryAmount.Visible = true;
            this.colSumMinistryAmount.VisibleIndex = 6;
            this.colSumMinistryAmount.Width = 120;
            // 
            // Note
            // 
            this.Note.Caption = "Nội dung";
            this.Note.FieldName = "Note";
            this.Note.Name = "Note";
            this.Note.Visible = true;
            this.Note.VisibleIndex = 7;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nội Dung";
            this.gridColumn3.FieldName = "Description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            this.gridColumn3.Width = 75;
            // 
            // col_Printed
            // 
            this.col_Printed.Caption = "Đã Phát hành";
            this.col_Printed.ColumnEdit = this.repchkPrinted;
            this.col_Printed.FieldName = "Printed";
            this.col_Printed.Name = "col_Printed";
            this.col_Printed.Visible = true;
            this.col_Printed.VisibleIndex = 8;
            this.col_Printed.Width = 80;
            // 
            // repchkPrinted
            // 
            this.repchkPrinted.AutoHeight = false;
            this.repchkPrinted.Name = "repchkPrinted";
            this.repchkPrinted.ValueChecked = 1;
            this.repchkPrinted.ValueUnchecked = 0;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày bắt đầu";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 9;
            this.colCreateDate.Width = 87;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdResume);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(861, 228);
            this.tabPage1.Text = "DANH SÁCH CÒN NỢ";
            // 
            // grdResume
            // 
            this.grdResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResume.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdResume.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdResume.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdResume.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdResume.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdResume.EmbeddedNavigator.TextStringFormat = "Số dữ liệu: {0}/{1}";
            this.grdResume.Location = new System.Drawing.Point(0, 0);
            this.grdResume.MainView = this.grdViewResume;
            this.grdResume.Name = "grdResume";
            this.grdResume.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1});
            this.grdResume.Size = new System.Drawing.Size(861, 228);
            this.grdResume.TabIndex = 3;
            this.grdResume.UseEmbeddedNavigator = true;
            this.grdResume.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewResume});
            // 
            // grdViewResume
            // 
            this.grdViewResume.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMemberName4, this.colServantAllowance, this.colTotalAmount, this.colMicrosoftAmount2, this.colAmount, this.colOfferingDate, this.colNote, this.colID, this.gridColumn4, this.gridColumn5, this.colReceiptNumber, this.colTransferToMinistry, this.gridColumn6});
            this.grdViewResume.GridControl = this.grdResume;
            this.grdViewResume.GroupPanelText = "Kéo một tiêu đề cột vào đây để nhóm các báo cáo theo cột đó";
            this.grdViewResume.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReceiptNumber", this.colAmount, "({0})")});
            this.grdViewResume.Name = "grdViewResume";
            this.grdViewResume.OptionsBehavior.Editable = false;
            this.grdViewResume.OptionsBehavior.ReadOnly = true;
            this.grdViewResume.OptionsSelection.MultiSelect = true;
            this.grdViewResume.OptionsView.ColumnAutoWidth = false;
            this.grdViewResume.OptionsView.ShowFooter = true;
            // 
            // colMemberName4
            // 
            this.colMemberName4.Caption = "Mục học";
            this.colMemberName4.FieldName = "OfferingTypeName";
            this.colMemberName4.Name = "colMemberName4";
            this.colMemberName4.Visible = true;
            this.colMemberName4.VisibleIndex = 0;
            this.colMemberName4.Width = 170;
            // 
            // colServantAllowance
            // 
            this.colServantAllowance.Caption = "Ngày ghi";
            this.colServantAllowance.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colServantAllowance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServantAllowance.FieldName = "CreateDate";
            this.colServantAllowance.Name = "colServantAllowance";
            this.colServantAllowance.Visible = true;
            this.colServantAllowance.VisibleIndex = 1;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Ngày còn nợ";
            this.colTotalAmount.FieldName = "BalanceDate";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 2;
            this.colTotalAmount.Width = 78;
            // 
            // colMicrosoftAmount2
            // 
            this.colMicrosoftAmount2.Caption = "Số tiền";
            this.colMicrosoftAmount2.FieldName = "Amount";
            this.colMicrosoftAmount2.Name = "colMicrosoftAmount2";
            this.colMicrosoftAmount2.Visible = true;
            this.colMicrosoftAmount2.VisibleIndex = 4;
            this.colMicrosoftAmount2.Width = 75;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Dư nợ";
            this.colAmount.DisplayFormat.FormatString = "#,0.##;(#,0.##)";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "RestAmount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RestAmount", "#,0.##;(#,0.##)")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 75;
            // 
            // colOfferingDate
            // 
            this.colOfferingDate.Caption = "Mục thu chi";
            this.colOfferingDate.FieldName = "TongChi";
            this.colOfferingDate.Name = "colOfferingDate";
            this.colOfferingDate.Visible = true;
            this.colOfferingDate.VisibleIndex = 3;
            this.colOfferingDate.Width = 75;
            // 
            // colNote
            // 
            this.colNote.Caption = "Diễn Giải";
            this.colNote.FieldName = "Desc";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 6;
            this.colNote.Width = 75;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 9;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tổng toàn bộ";
            this.gridColumn4.FieldName = "TotalAmount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Số sổ chứng từ";
            this.gridColumn5.FieldName = "ReceiptNumber";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 90;
            // 
            // colTransferToMinistry
            // 
            this.colTransferToMinistry.Caption = "Đại hội";
            this.colTransferToMinistry.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colTransferToMinistry.FieldName = "Flag";
            this.colTransferToMinistry.Name = "colTransferToMinistry";
            this.colTransferToMinistry.Visible = true;
            this.colTransferToMinistry.VisibleIndex = 7;
            this.colTransferToMinistry.Width = 56;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // colReceiptNumber
            // 
            this.colReceiptNumber.Caption = "Nội Dung";
            this.colReceiptNumber.FieldName = "Description";
            this.colReceiptNumber.Name = "colReceiptNumber";
            this.colReceiptNumber.Visible = true;
            this.colReceiptNumber.VisibleIndex = 8;
            this.colReceiptNumber.Width = 75;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Ngày bắt đầu";
            this.gridColumn6.FieldName = "CreateDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 87;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grdObjectIn);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(861, 228);
            this.tabPage3.Text = "TỔNG HỢP";
            // 
            // grdObjectIn
            // 
            this.grdObjectIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdObjectIn.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdObjectIn.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdObjectIn.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdObjectIn.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdObjectIn.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdObjectIn.EmbeddedNavigator.TextStringFormat = "Số dữ liệu: {0}/{1}";
            this.grdObjectIn.Location = new System.Drawing.Point(0, 0);
            this.grdObjectIn.MainView = this.grdInEventView;
            this.grdObjectIn.Name = "grdObjectIn";
            this.grdObjectIn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit2});
            this.grdObjectIn.Size = new System.Drawing.Size(861, 228);
            this.grdObjectIn.TabIndex = 3;
            this.grdObjectIn.UseEmbeddedNavigator = true;
            this.grdObjectIn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdInEventView});
            // 
            // grdInEventView
            // 
            this.grdInEventView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMemberName, this.gridColumn7, this.colAmount1, this.colnote1, this.colOfferingDate1, this.colServantAllowance3, this.colMicrosoftAmount4, this.colTotalAmount3, this.colID1, this.gridColumn8, this.colReceiptNumber1, this.gridColumn9, this.gridColumn10});
            this.grdInEventView.GridControl = this.grdObjectIn;
            this.grdInEventView.GroupPanelText = "Kéo một tiêu đề cột vào đây để nhóm các báo cáo theo cột đó";
            this.grdInEventView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServantAllowance", null, "({0})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReceiptNumber", this.colOfferingDate1, "({0})")});
            this.grdInEventView.Name = "grdInEventView";
            this.grdInEventView.OptionsBehavior.Editable = false;
            this.grdInEventView.OptionsBehavior.ReadOnly = true;
            this.grdInEventView.OptionsSelection.MultiSelect = true;
            this.grdInEventView.OptionsView.ColumnAutoWidth = false;
            this.grdInEventView.OptionsView.ShowFooter = true;
            // 
            // colMemberName
            // 
            this.colMemberName.Caption = "Mục thu";
            this.colMemberName.FieldName = "OfferingTypeName";
            this.colMemberName.Name = "colMemberName";
            this.colMemberName.Visible = true;
            this.colMemberName.VisibleIndex = 0;
            this.colMemberName.Width = 170;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ngày";
            this.gridColumn7.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "OfferingDate";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "Mục chi";
            this.colAmount1.FieldName = "Name";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 3;
            this.colAmount1.Width = 75;
            // 
            // colnote1
            // 
            this.colnote1.Caption = "Diễn Giải";
            this.colnote1.FieldName = "Description";
            this.colnote1.Name = "colnote1";
            this.colnote1.Visible = true;
            this.colnote1.VisibleIndex = 6;
            this.colnote1.Width = 75;
            // 
            // colOfferingDate1
            // 
            this.colOfferingDate1.Caption = "Tổng Thu";
            this.colOfferingDate1.DisplayFormat.FormatString = " #,##;-#,##";
            this.colOfferingDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOfferingDate1.FieldName = "TongThu";
            this.colOfferingDate1.Name = "colOfferingDate1";
            this.colOfferingDate1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongThu", " #,##;-#,##")});
            this.colOfferingDate1.Visible = true;
            this.colOfferingDate1.VisibleIndex = 2;
            this.colOfferingDate1.Width = 55;
            // 
            // colServantAllowance3
            // 
            this.colServantAllowance3.Caption = "Dụng cụ";
            this.colServantAllowance3.FieldName = "DungCu";
            this.colServantAllowance3.Name = "colServantAllowance3";
            this.colServantAllowance3.Visible = true;
            this.colServantAllowance3.VisibleIndex = 4;
            this.colServantAllowance3.Width = 55;
            // 
            // colMicrosoftAmount4
            // 
            this.colMicrosoftAmount4.Caption = "Giá trị";
            this.colMicrosoftAmount4.FieldName = "GiaTri";
            this.colMicrosoftAmount4.Name = "colMicrosoftAmount4";
            this.colMicrosoftAmount4.Visible = true;
            this.colMicrosoftAmount4.VisibleIndex = 5;
            this.colMicrosoftAmount4.Width = 55;
            // 
            // colTotalAmount3
            // 
            this.colTotalAmount3.Caption = "Tổng Chi";
            this.colTotalAmount3.FieldName = "TongChi";
            this.colTotalAmount3.Name = "colTotalAmount3";
            this.colTotalAmount3.Visible = true;
            this.colTotalAmount3.VisibleIndex = 7;
            // 
            // colID1
            // 
            this.colID1.Caption = "ID";
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            this.colID1.Visible = true;
            this.colID1.VisibleIndex = 9;
            this.colID1.Width = 75;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Số sổ chứng từ";
            this.gridColumn8.FieldName = "ReceiptNumber";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            this.gridColumn8.Width = 90;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Đã Phát hành";
            this.gridColumn9.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn9.FieldName = "Printed";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            this.gridColumn9.Width = 80;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // colReceiptNumber1
            // 
            this.colReceiptNumber1.Caption = "Nội Dung";
            this.colReceiptNumber1.FieldName = "Description";
            this.colReceiptNumber1.Name = "colReceiptNumber1";
            this.colReceiptNumber1.Visible = true;
            this.colReceiptNumber1.VisibleIndex = 8;
            this.colReceiptNumber1.Width = 75;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Ngày bắt đầu";
            this.gridColumn10.FieldName = "CreateDate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 12;
            this.gridColumn10.Width = 87;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] { this.printableComponentLink1, this.grdCashDetailPrintableLink});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // grdCashDetailPrintableLink
            // 
            this.grdCashDetailPrintableLink.Component = this.grdObjectOut;
            this.grdCashDetailPrintableLink.Landscape = true;
            this.grdCashDetailPrintableLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.grdCashDetailPrintableLink.PrintingSystemBase = this.printingSystem1;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            // 
            // ContributorReportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 692);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.panelControl1);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "ContributorReportDlg";
            this.Text = "Chi tiết thu chi";
            this.Load += new System.EventHandler(this.OfferingDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyOutCome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyInCome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrinted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFromAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBookLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorName.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInEventSummaryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdObjectOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutViewSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkPrinted)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewResume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdObjectIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInEventView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraGrid.GridControl grdObjectOut;
        private DevExpress.XtraGrid.Views.Grid.GridView grdOutViewSum;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferingID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colSumAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSumServantAllowance;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferingTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCountReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colSumMinistryAmount;
        private DevExpress.XtraGrid.Columns.GridColumn Note;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn col_Printed;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraGrid.GridControl grdObjectIn;
        private DevExpress.XtraGrid.Views.Grid.GridView grdInEventView;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colnote1;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferingDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colServantAllowance3;
        private DevExpress.XtraGrid.Columns.GridColumn colMicrosoftAmount4;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount3;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraGrid.GridControl grdResume;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewResume;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName4;
        private DevExpress.XtraGrid.Columns.GridColumn colServantAllowance;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMicrosoftAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferToMinistry;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkPrinted;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkOnlyOutCome;
        private DevExpress.XtraEditors.CheckEdit chkOnlyInCome;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SpinEdit spinMaxAmount;
        private DevExpress.XtraEditors.SpinEdit spinFromAmount;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit textBookLetter;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.DateEdit cDateTo;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.DateEdit cDateFrom;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DateEdit cErrorName;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit textMemberName;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grdInEventSummaryView;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferingTypeName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSumAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colSumServantAllowance1;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTotalAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colCountReceipt1;
        private DevExpress.XtraGrid.Columns.GridColumn colSumMinistryAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPrinting.PrintableComponentLink grdCashDetailPrintableLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.CheckEdit chkPrinted;
    }
}
