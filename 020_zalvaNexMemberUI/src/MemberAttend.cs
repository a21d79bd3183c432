/*
 * Shows a member's attendance in two pivot-grid tabs beside a chart, reloading whenever the tab,
 * the category combo or the year combo changes. LoadData is the single entry point: it calls
 * LoadDataByCategory for the first tab and LoadDataByYear otherwise. On Load, InitData refills the
 * category combo from the attendance setting, then loads. The member is chosen through the
 * write-only MemberID property, which passes the value to attendDoc1.
 */
using DevExpress.XtraPivotGrid;
using zalvaNex.Member.Biz;
using Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex.Member.UI
{
    //
    // <summary>
    //  成员参加会众分析
    // </summary>
    public partial class MemberAttend : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraPivotGrid.PivotGridField PivotGridField1;
        /// <summary>
        /// One check-edit repository item that both pivot grids register in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemComboBox_IsAttendYesNo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl2;
        private PivotGridField PivotGridField3;
        private PivotGridField PivotGridField4;
        private PivotGridField PivotGridField5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private AttendDoc attendDoc1 = new AttendDoc();
        private DataSet attendDataSet1 = Support.DataSetHolder.Data;
        private DataSet otherAttendDs = Support.DataSetHolder.Data;
        private SettingDoc SettingService = new SettingDoc();
        private System.ComponentModel.IContainer components = null;

        public MemberAttend()
            : base()
        {
            InitializeComponent();
            this.comboBoxEdit2.Properties.Items.Clear();
            // With current year Y the loop adds Y, Y-4 and Y-8, and Y-12 fails the test, so there
            // are three items and index 2 selects Y-8.
            for (int year = DateTime.Today.Year; year > DateTime.Today.Year - 12; year -= 4)
            {
                this.comboBoxEdit2.Properties.Items.Add(year);
            }
            // The year combo's EditValueChanged handler is already attached by
            // InitializeComponent, so this selection can reach LoadData before Load runs.
            this.comboBoxEdit2.SelectedIndex = 2;
        }

        /// <summary>
        /// Gives one point per pivot column, with X as the column index and Y fixed at 1; three
        /// columns yield (0,1), (1,1), (2,1).
        /// </summary>
        private Point[] createPoint1(PivotGridControl p)
        {
            Point[] points = new Point[p.Cells.ColumnCount];
            for (int i = 0; i < p.Cells.ColumnCount; i++)
            {
                points[i] = new Point(i, 1);
            }
            return points;
        }

        #region 数据初始化
        public int MemberID
        {
            // Only stored; the grids reflect the new member after a later LoadData.
            set { this.attendDoc1.MemberID = value; }
        }
        private void InitData(object sender, EventArgs e)
        {
            comboBoxEdit1.Properties.Items.Clear();
            DataRow[] drs = this.SettingService.SettingValues(SettingDoc.SettingName_Attend);
            for (int i = 0; i < drs.Length; i++)
            {
                // Only each row's SettingValue becomes an item, replacing the designer items; no
                // setting rows leaves the combo empty.
                this.comboBoxEdit1.Properties.Items.Add(SettingService.Row2Doc(drs[i]).SettingValue);
            }
            LoadData();
        }
        #endregion

        #region 窗口方法及事件定义
        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        public void LoadData()
        {
            // Compares page names; every tab other than xtraTabPage1 takes the by-year branch.
            if (this.xtraTabControl1.SelectedTabPage.Name.Equals(this.xtraTabPage1.Name))
            {
                this.LoadDataByCategory();
            }
            else
            {
                this.LoadDataByYear();
            }

        }
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            LoadData();
        }
        private void comboBoxEdit2_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion


        private void chartControl1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Components enter BeginInit or SuspendLayout first and leave through EndInit or
        /// ResumeLayout at the end, so settings apply together; sizes, flags and texts come from
        /// IntConstants and StringTable lookups.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemComboBox_IsAttendYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl2 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.PivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_IsAttendYesNo)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(11312);
            this.layoutControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(11316), IntConstants.ReadValue(11320));
            this.layoutControl1.Name = StringTable.GetText(4856);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(11324), IntConstants.ReadValue(11328));
            this.layoutControl1.TabIndex = IntConstants.ReadValue(11332);
            this.layoutControl1.Text = StringTable.GetText(4856);
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = IntConstants.ReadValue(11336) != 0;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = IntConstants.ReadValue(11340) != 0;
            xyDiagram1.AxisX.VisibleInPanesSerializable = StringTable.GetText(14204);
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = IntConstants.ReadValue(11344) != 0;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = IntConstants.ReadValue(11348) != 0;
            xyDiagram1.AxisY.VisibleInPanesSerializable = StringTable.GetText(14204);
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.Visible = IntConstants.ReadValue(11352) != 0;
            this.chartControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(11356), IntConstants.ReadValue(11360));
            this.chartControl1.Name = StringTable.GetText(14209);
            pointSeriesLabel1.LineVisible = IntConstants.ReadValue(11364) != 0;
            series1.Label = pointSeriesLabel1;
            series1.Name = StringTable.GetText(14236);
            series1.View = lineSeriesView1;
            pointSeriesLabel2.LineVisible = IntConstants.ReadValue(11368) != 0;
            series2.Label = pointSeriesLabel2;
            series2.Name = StringTable.GetText(14253);
            series2.View = lineSeriesView2;
            series2.Visible = IntConstants.ReadValue(11372) != 0;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            pointSeriesLabel3.LineVisible = IntConstants.ReadValue(11388) != 0;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel3;
            this.chartControl1.SeriesTemplate.View = lineSeriesView3;
            this.chartControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(11392), IntConstants.ReadValue(11396));
            this.chartControl1.TabIndex = IntConstants.ReadValue(11400);
            this.chartControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseMove);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(11404), IntConstants.ReadValue(11408));
            this.xtraTabControl1.Name = StringTable.GetText(13818);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(11412), IntConstants.ReadValue(11416));
            this.xtraTabControl1.TabIndex = IntConstants.ReadValue(11420);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabPage1,
        this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = StringTable.GetText(14270);
            this.xtraTabPage1.Size = new System.Drawing.Size(IntConstants.ReadValue(11436), IntConstants.ReadValue(11440));
            this.xtraTabPage1.Text = StringTable.GetText(14301);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(11444);
            this.panelControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(11448), IntConstants.ReadValue(11452));
            this.panelControl1.Name = StringTable.GetText(3193);
            this.panelControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(11456), IntConstants.ReadValue(11460));
            this.panelControl1.TabIndex = IntConstants.ReadValue(11464);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = StringTable.GetText(12385);
            this.comboBoxEdit1.Location = new System.Drawing.Point(IntConstants.ReadValue(11468), IntConstants.ReadValue(11472));
            this.comboBoxEdit1.Name = StringTable.GetText(9162);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(11484))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
        StringTable.GetText(12385),
        StringTable.GetText(12394),
        StringTable.GetText(12403)});
            this.comboBoxEdit1.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.ReadValue(11504);
            this.comboBoxEdit1.Size = new System.Drawing.Size(IntConstants.ReadValue(11508), IntConstants.ReadValue(11512));
            toolTipTitleItem1.Text = StringTable.GetText(14308);
            toolTipItem1.Appearance.Options.UseImage = IntConstants.ReadValue(11516) != 0;
            toolTipItem1.LeftIndent = IntConstants.ReadValue(11520);
            toolTipItem1.Text = StringTable.GetText(14321);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.comboBoxEdit1.SuperTip = superToolTip1;
            this.comboBoxEdit1.TabIndex = IntConstants.ReadValue(11524);
            this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.comboBoxEdit1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(11528), IntConstants.ReadValue(11532));
            this.labelControl1.Name = StringTable.GetText(3393);
            this.labelControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(11536), IntConstants.ReadValue(11540));
            this.labelControl1.TabIndex = IntConstants.ReadValue(11544);
            this.labelControl1.Text = StringTable.GetText(14491);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(11548);
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
        this.pivotGridField1,
        this.pivotGridField2,
        this.PivotGridField1});
            this.pivotGridControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(11568), IntConstants.ReadValue(11572));
            this.pivotGridControl1.Name = StringTable.GetText(14496);
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = IntConstants.ReadValue(11576) != 0;
            this.pivotGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemComboBox_IsAttendYesNo});
            this.pivotGridControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(11588), IntConstants.ReadValue(11592));
            this.pivotGridControl1.TabIndex = IntConstants.ReadValue(11596);
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = (DevExpress.XtraPivotGrid.PivotArea)IntConstants.ReadValue(11600);
            this.pivotGridField1.AreaIndex = IntConstants.ReadValue(11604);
            this.pivotGridField1.Caption = StringTable.GetText(14545);
            this.pivotGridField1.FieldName = StringTable.GetText(14548);
            this.pivotGridField1.GrandTotalText = StringTable.GetText(14553);
            this.pivotGridField1.Name = StringTable.GetText(14556);
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = (DevExpress.XtraPivotGrid.PivotArea)IntConstants.ReadValue(11608);
            this.pivotGridField2.AreaIndex = IntConstants.ReadValue(11612);
            this.pivotGridField2.Caption = StringTable.GetText(14569);
            this.pivotGridField2.FieldName = StringTable.GetText(14580);
            this.pivotGridField2.GrandTotalText = StringTable.GetText(14553);
            this.pivotGridField2.Name = StringTable.GetText(14585);
            this.pivotGridField2.SortOrder = (DevExpress.XtraPivotGrid.PivotSortOrder)IntConstants.ReadValue(11616);
            // 
            // PivotGridField1
            // 
            this.PivotGridField1.Area = (DevExpress.XtraPivotGrid.PivotArea)IntConstants.ReadValue(11620);
            this.PivotGridField1.AreaIndex = IntConstants.ReadValue(11624);
            this.PivotGridField1.Caption = StringTable.GetText(14598);
            this.PivotGridField1.FieldName = StringTable.GetText(14603);
            this.PivotGridField1.GrandTotalText = StringTable.GetText(14553);
            this.PivotGridField1.Name = StringTable.GetText(14616);
            this.PivotGridField1.Options.AllowEdit = IntConstants.ReadValue(11628) != 0;
            this.PivotGridField1.Options.ReadOnly = IntConstants.ReadValue(11632) != 0;
            // 
            // repositoryItemComboBox_IsAttendYesNo
            // 
            this.repositoryItemComboBox_IsAttendYesNo.AutoHeight = IntConstants.ReadValue(11636) != 0;
            this.repositoryItemComboBox_IsAttendYesNo.DisplayFormat.FormatString = StringTable.GetText(14633);
            this.repositoryItemComboBox_IsAttendYesNo.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.ReadValue(11640);
            this.repositoryItemComboBox_IsAttendYesNo.Name = StringTable.GetText(13198);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Controls.Add(this.pivotGridControl2);
            this.xtraTabPage2.Name = StringTable.GetText(14636);
            this.xtraTabPage2.Size = new System.Drawing.Size(IntConstants.ReadValue(11644), IntConstants.ReadValue(11648));
            this.xtraTabPage2.Text = StringTable.GetText(14659);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.comboBoxEdit2);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(11652);
            this.panelControl2.Location = new System.Drawing.Point(IntConstants.ReadValue(11656), IntConstants.ReadValue(11660));
            this.panelControl2.Name = StringTable.GetText(10444);
            this.panelControl2.Size = new System.Drawing.Size(IntConstants.ReadValue(11664), IntConstants.ReadValue(11668));
            this.panelControl2.TabIndex = IntConstants.ReadValue(11672);
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.EditValue = "";
            this.comboBoxEdit2.Location = new System.Drawing.Point(IntConstants.ReadValue(11676), IntConstants.ReadValue(11680));
            this.comboBoxEdit2.Name = StringTable.GetText(14666);
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(11692))});
            this.comboBoxEdit2.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.ReadValue(11696);
            this.comboBoxEdit2.Size = new System.Drawing.Size(IntConstants.ReadValue(11700), IntConstants.ReadValue(11704));
            toolTipTitleItem2.Text = StringTable.GetText(14685);
            toolTipItem2.Appearance.Options.UseImage = IntConstants.ReadValue(11708) != 0;
            toolTipItem2.LeftIndent = IntConstants.ReadValue(11712);
            toolTipItem2.Text = StringTable.GetText(14698);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.comboBoxEdit2.SuperTip = superToolTip2;
            this.comboBoxEdit2.TabIndex = IntConstants.ReadValue(11716);
            this.comboBoxEdit2.EditValueChanged += new System.EventHandler(this.comboBoxEdit2_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(IntConstants.ReadValue(11720), IntConstants.ReadValue(11724));
            this.labelControl2.Name = StringTable.GetText(3363);
            this.labelControl2.Size = new System.Drawing.Size(IntConstants.ReadValue(11728), IntConstants.ReadValue(11732));
            this.labelControl2.TabIndex = IntConstants.ReadValue(11736);
            this.labelControl2.Text = StringTable.GetText(14799);
            // 
            // pivotGridControl2
            // 
            this.pivotGridControl2.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(11740);
            this.pivotGridControl2.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
        this.PivotGridField3,
        this.PivotGridField4,
        this.PivotGridField5});
            this.pivotGridControl2.Location = new System.Drawing.Point(IntConstants.ReadValue(11760), IntConstants.ReadValue(11764));
            this.pivotGridControl2.Name = StringTable.GetText(14804);
            this.pivotGridControl2.OptionsView.ShowFilterHeaders = IntConstants.ReadValue(11768) != 0;
            this.pivotGridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemComboBox_IsAttendYesNo});
            this.pivotGridControl2.Size = new System.Drawing.Size(IntConstants.ReadValue(11780), IntConstants.ReadValue(11784));
            this.pivotGridControl2.TabIndex = IntConstants.ReadValue(11788);
            // 
            // PivotGridField3
            // 
            this.PivotGridField3.Area = (DevExpress.XtraPivotGrid.PivotArea)IntConstants.ReadValue(11792);
            this.PivotGridField3.AreaIndex = IntConstants.ReadValue(11796);
            this.PivotGridField3.Caption = StringTable.GetText(14545);
            this.PivotGridField3.FieldName = StringTable.GetText(14548);
            this.PivotGridField3.GrandTotalText = StringTable.GetText(14553);
            this.PivotGridField3.Name = StringTable.GetText(14845);
            // 
            // PivotGridField4
            // 
            this.PivotGridField4.Area = (DevExpress.XtraPivotGrid.PivotArea)IntConstants.ReadValue(11800);
            this.PivotGridField4.AreaIndex = IntConstants.ReadValue(11804);
            this.PivotGridField4.Caption = StringTable.GetText(14876);
            this.PivotGridField4.FieldName = StringTable.GetText(7472);
            this.PivotGridField4.GrandTotalText = StringTable.GetText(14553);
            this.PivotGridField4.Name = StringTable.GetText(14887);
            this.PivotGridField4.SortOrder = (DevExpress.XtraPivotGrid.PivotSortOrder)IntConstants.ReadValue(11808);
            // 
            // PivotGridField5
            // 
            this.PivotGridField5.Area = (DevExpress.XtraPivotGrid.PivotArea)IntConstants.ReadValue(11812);
            this.PivotGridField5.AreaIndex = IntConstants.ReadValue(11816);
            this.PivotGridField5.Caption = StringTable.GetText(14598);
            this.PivotGridField5.FieldName = StringTable.GetText(14603);
            this.PivotGridField5.GrandTotalText = StringTable.GetText(14553);
            this.PivotGridField5.Name = StringTable.GetText(14918);
            this.PivotGridField5.Options.AllowEdit = IntConstants.ReadValue(11820) != 0;
            this.PivotGridField5.Options.ReadOnly = IntConstants.ReadValue(11824) != 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringTable.GetText(6799);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)IntConstants.ReadValue(11828);
            this.layoutControlGroup1.GroupBordersVisible = IntConstants.ReadValue(11832) != 0;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1,
        this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(IntConstants.ReadValue(11848), IntConstants.ReadValue(11852));
            this.layoutControlGroup1.Name = StringTable.GetText(6799);
            this.layoutControlGroup1.Size = new System.Drawing.Size(IntConstants.ReadValue(11856), IntConstants.ReadValue(11860));
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.ReadValue(11864), IntConstants.ReadValue(11868), IntConstants.ReadValue(11872), IntConstants.ReadValue(11876));
            this.layoutControlGroup1.Text = StringTable.GetText(6799);
            this.layoutControlGroup1.TextVisible = IntConstants.ReadValue(11880) != 0;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.CustomizationFormText = StringTable.GetText(5688);
            this.layoutControlItem1.Location = new System.Drawing.Point(IntConstants.ReadValue(11884), IntConstants.ReadValue(11888));
            this.layoutControlItem1.Name = StringTable.GetText(5688);
            this.layoutControlItem1.Size = new System.Drawing.Size(IntConstants.ReadValue(11892), IntConstants.ReadValue(11896));
            this.layoutControlItem1.Text = StringTable.GetText(5688);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(IntConstants.ReadValue(11900), IntConstants.ReadValue(11904));
            this.layoutControlItem1.TextToControlDistance = IntConstants.ReadValue(11908);
            this.layoutControlItem1.TextVisible = IntConstants.ReadValue(11912) != 0;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chartControl1;
            this.layoutControlItem2.CustomizationFormText = StringTable.GetText(5725);
            this.layoutControlItem2.Location = new System.Drawing.Point(IntConstants.ReadValue(11916), IntConstants.ReadValue(11920));
            this.layoutControlItem2.Name = StringTable.GetText(5725);
            this.layoutControlItem2.Size = new System.Drawing.Size(IntConstants.ReadValue(11924), IntConstants.ReadValue(11928));
            this.layoutControlItem2.Text = StringTable.GetText(5725);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(IntConstants.ReadValue(11932), IntConstants.ReadValue(11936));
            this.layoutControlItem2.TextToControlDistance = IntConstants.ReadValue(11940);
            this.layoutControlItem2.TextVisible = IntConstants.ReadValue(11944) != 0;
            // 
            // MemberAttend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.ReadFloat(11948), IntConstants.ReadFloat(11952));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.ReadValue(11956);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.GetText(14949);
            this.Size = new System.Drawing.Size(IntConstants.ReadValue(11960), IntConstants.ReadValue(11964));
            this.Load += new System.EventHandler(this.InitData);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(IntConstants.ReadValue(11968) != 0);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(IntConstants.ReadValue(11972) != 0);
            this.xtraTabPage1.ResumeLayout(IntConstants.ReadValue(11976) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(IntConstants.ReadValue(11980) != 0);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_IsAttendYesNo)).EndInit();
            this.xtraTabPage2.ResumeLayout(IntConstants.ReadValue(11984) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(IntConstants.ReadValue(11988) != 0);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(11992) != 0);
        }
    }
}
