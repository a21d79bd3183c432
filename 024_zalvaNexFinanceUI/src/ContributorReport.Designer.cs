// Plainest-form designer piece of ContributorReport (기부금 영수증), written from what ContributorReport.Handlers.cs
// uses (the original designer file is not in the checkout).
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using zalvaNex.Member.Biz;

namespace zalvaNex.Finance.UI
{
    public partial class ContributorReport
    {
        private System.ComponentModel.IContainer components = null;
        private Biz.ContributorReportDoc m_ContributorReportDoc = new Biz.ContributorReportDoc();
        private MemberDoc m_MemberDoc = new MemberDoc();
        private FamilyInfoDoc m_FamilyInfoDoc = new FamilyInfoDoc();
        private DataView m_dvFamilyHeader = new DataView();
        private string[,] m_exportItems =
        {
            { "HTML", "HTML (*.htm)|*.htm", Properties.Resources.DM2028 },
            { "XML", "XML (*.xml)|*.xml", Properties.Resources.DM5001 },
            { "Excel 2007", "Excel (*.xlsx)|*.xlsx", Properties.Resources.DM2031 },
            { "XML", "XML (*.xml)|*.xml", Properties.Resources.DM5001 },
            { "Excel", "Excel (*.xls)|*.xls", Properties.Resources.DM2030 },
            { "XML", "XML (*.xml)|*.xml", Properties.Resources.DM5001 },
            { "RTF", "RTF (*.rtf)|*.rtf", Properties.Resources.DM2026 },
            { "XML", "XML (*.xml)|*.xml", Properties.Resources.DM5001 },
            { "MHT", "MHT (*.mht)|*.mht", Properties.Resources.DM2027 },
            { "XML", "XML (*.xml)|*.xml", Properties.Resources.DM5001 },
            { "Text", "Text (*.txt)|*.txt", Properties.Resources.DM2029 },
            { "XML", "XML (*.xml)|*.xml", Properties.Resources.DM5001 }
        };

        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem btnPrint;
        private BarListItem xthItem;
        public TextEdit m_txtMemberName;
        private CheckEdit m_udMemberID;
        private SimpleButton btnFind;
        private SimpleButton btnSave;
        private SimpleButton btnClear;
        private SpinEdit m_udPublishYear;
        private ComboBoxEdit m_cboFamilySelect;
        private ComboBoxEdit m_cboAmountKind;
        private TextEdit m_txtApplyName;
        private TextEdit m_txtFamilyHolderName;
        private TextEdit m_txtMobilePhone;
        private TextEdit m_txtFamilyPhone;
        private TextEdit m_txtResNo;
        private TextEdit m_txtAddress;
        private TextEdit m_txtBirthDate;
        private SpinEdit m_edAmount;
        private SpinEdit m_edAmount2;
        private DateEdit m_edPublishStarrDt;
        private DateEdit m_edPublishEndDt;
        private DateEdit m_edPublishDate;
        private LabelControl m_lnkApplyToMember;
        private XtraTabControl xtHead;
        private XtraTabPage xtrListPage;
        private XtraTabPage xtra1Page;
        private XtraTabPage xtra2Page;
        private XtraTabPage xtra3Page;
        private XtraTabPage xtra4Page;
        private XtraTabPage xtra5Page;
        private GridControl gcContributors;
        private GridView m_gvContributorReport;
        private ProgressBarControl progressBar1;

        public ContributorReport()
        {
            InitializeComponent();
            m_fnSetListItem();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.btnPrint = new BarButtonItem();
            this.xthItem = new BarListItem();
            this.m_txtMemberName = new TextEdit();
            this.m_udMemberID = new CheckEdit();
            this.btnFind = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnClear = new SimpleButton();
            this.m_udPublishYear = new SpinEdit();
            this.m_cboFamilySelect = new ComboBoxEdit();
            this.m_cboAmountKind = new ComboBoxEdit();
            this.m_txtApplyName = new TextEdit();
            this.m_txtFamilyHolderName = new TextEdit();
            this.m_txtMobilePhone = new TextEdit();
            this.m_txtFamilyPhone = new TextEdit();
            this.m_txtResNo = new TextEdit();
            this.m_txtAddress = new TextEdit();
            this.m_txtBirthDate = new TextEdit();
            this.m_edAmount = new SpinEdit();
            this.m_edAmount2 = new SpinEdit();
            this.m_edPublishStarrDt = new DateEdit();
            this.m_edPublishEndDt = new DateEdit();
            this.m_edPublishDate = new DateEdit();
            this.m_lnkApplyToMember = new LabelControl();
            this.xtHead = new XtraTabControl();
            this.xtrListPage = new XtraTabPage();
            this.xtra1Page = new XtraTabPage();
            this.xtra2Page = new XtraTabPage();
            this.xtra3Page = new XtraTabPage();
            this.xtra4Page = new XtraTabPage();
            this.xtra5Page = new XtraTabPage();
            this.gcContributors = new GridControl();
            this.m_gvContributorReport = new GridView();
            this.progressBar1 = new ProgressBarControl();
            this.SuspendLayout();

            this.barManager1.Form = this;
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Items.Add(this.btnPrint);
            this.barManager1.Items.Add(this.xthItem);
            this.bar1.ItemLinks.Add(this.btnPrint);
            this.bar1.ItemLinks.Add(this.xthItem);
            this.btnPrint.Caption = "목록";
            this.btnPrint.ItemClick += new ItemClickEventHandler(this.btnPrint_ItemClick);
            this.xthItem.Caption = "내보내기";
            this.xthItem.ListItemClick += new ListItemClickEventHandler(this.xthItem_ListItemClick);

            FlowLayoutPanel inputPanel = new FlowLayoutPanel();
            inputPanel.Dock = DockStyle.Top;
            inputPanel.AutoSize = true;
            AddInput(inputPanel, "연도", this.m_udPublishYear, 70);
            AddInput(inputPanel, "이름", this.m_txtMemberName, 100);
            this.m_udMemberID.Text = "이름만";
            inputPanel.Controls.Add(this.m_udMemberID);
            this.btnFind.Text = "찾기";
            inputPanel.Controls.Add(this.btnFind);
            AddInput(inputPanel, "신청인", this.m_txtApplyName, 100);
            AddInput(inputPanel, "세대주", this.m_txtFamilyHolderName, 100);
            AddInput(inputPanel, "가족", this.m_cboFamilySelect, 100);
            AddInput(inputPanel, "휴대폰", this.m_txtMobilePhone, 110);
            AddInput(inputPanel, "전화", this.m_txtFamilyPhone, 110);
            AddInput(inputPanel, "주민번호", this.m_txtResNo, 110);
            AddInput(inputPanel, "생일", this.m_txtBirthDate, 90);
            AddInput(inputPanel, "주소", this.m_txtAddress, 260);
            AddInput(inputPanel, "본인 헌금", this.m_edAmount, 110);
            AddInput(inputPanel, "가족 헌금", this.m_edAmount2, 110);
            AddInput(inputPanel, "구분", this.m_cboAmountKind, 120);
            AddInput(inputPanel, "기간", this.m_edPublishStarrDt, 100);
            AddInput(inputPanel, "~", this.m_edPublishEndDt, 100);
            AddInput(inputPanel, "발행일", this.m_edPublishDate, 100);
            this.btnSave.Text = "저장";
            this.btnClear.Text = "새로";
            inputPanel.Controls.Add(this.btnSave);
            inputPanel.Controls.Add(this.btnClear);
            this.m_lnkApplyToMember.Text = "";
            inputPanel.Controls.Add(this.m_lnkApplyToMember);

            this.m_udPublishYear.Value = System.DateTime.Today.Year;
            this.m_edPublishStarrDt.DateTime = new System.DateTime(System.DateTime.Today.Year, 1, 1);
            this.m_edPublishEndDt.DateTime = System.DateTime.Today;
            this.m_edPublishDate.DateTime = System.DateTime.Today;
            this.m_cboAmountKind.Properties.Items.Add(Biz.ContributorReportDoc.AmountKindValue.MyContribute);
            this.m_cboAmountKind.Properties.Items.Add(Biz.ContributorReportDoc.AmountKindValue.FamilyContribute);
            this.m_cboAmountKind.SelectedIndex = 0;
            this.m_txtMemberName.PreviewKeyDown += new PreviewKeyDownEventHandler(this.fnMemberKeyDown);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnSave.Click += new System.EventHandler(this.m_fnFindMemberID);
            this.btnClear.Click += new System.EventHandler(this.m_editChurchNews_EditValueChanged);
            this.m_udMemberID.CheckedChanged += new System.EventHandler(this.editChurchNew_Changed);
            this.m_lnkApplyToMember.MouseHover += new System.EventHandler(this.m_lnkApplyToMember_MouseHover);

            this.gcContributors.MainView = this.m_gvContributorReport;
            this.gcContributors.ViewCollection.Add(this.m_gvContributorReport);
            this.m_gvContributorReport.GridControl = this.gcContributors;
            this.m_gvContributorReport.OptionsBehavior.Editable = false;
            this.m_gvContributorReport.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            this.gcContributors.Dock = DockStyle.Fill;

            this.xtrListPage.Name = "xtrListPage";
            this.xtrListPage.Text = "발행 목록";
            this.xtra1Page.Name = "xtra1Page";
            this.xtra1Page.Text = "인쇄 1";
            this.xtra2Page.Name = "xtra2Page";
            this.xtra2Page.Text = "인쇄 2";
            this.xtra3Page.Name = "xtra3Page";
            this.xtra3Page.Text = "인쇄 3";
            this.xtra4Page.Name = "xtra4Page";
            this.xtra4Page.Text = "인쇄 4";
            this.xtra5Page.Name = "xtra5Page";
            this.xtra5Page.Text = "인쇄 5";
            this.xtrListPage.Controls.Add(this.gcContributors);
            this.xtHead.TabPages.Add(this.xtrListPage);
            this.xtHead.TabPages.Add(this.xtra1Page);
            this.xtHead.TabPages.Add(this.xtra2Page);
            this.xtHead.TabPages.Add(this.xtra3Page);
            this.xtHead.TabPages.Add(this.xtra4Page);
            this.xtHead.TabPages.Add(this.xtra5Page);
            this.xtHead.Dock = DockStyle.Fill;
            this.xtHead.SelectedPageChanged += new TabPageChangedEventHandler(this.xtHead_SelectedPageChanged);

            this.progressBar1.Dock = DockStyle.Bottom;
            this.Controls.Add(this.xtHead);
            this.Controls.Add(inputPanel);
            this.Controls.Add(this.progressBar1);
            this.ClientSize = new Size(1000, 640);
            this.Text = "기부금 영수증";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void AddInput(FlowLayoutPanel panel, string caption, Control editor, int width)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            panel.Controls.Add(label);
            editor.Width = width;
            panel.Controls.Add(editor);
        }
    }
}
