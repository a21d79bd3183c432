using System;
using DevExpress.XtraReports.UI;
using zalvaNex.Member.Biz;
using ReportHelpers;

namespace zalvaNex.Member.Report
{
    public class MulCoupleGroupReport : DevExpress.XtraReports.UI.XtraReport
    {
        private MemberDoc m_DocMember;
        private Member2EduDoc m_DocEduction;
        private Member2GroupDoc m_DocGroup;
        
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRSubreport dlStudent;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;


        public MulCoupleGroupReport()
        {
            m_DocMember = new MemberDoc();
            m_DocEduction = new Member2EduDoc();
            m_DocGroup = new Member2GroupDoc();

            this.components = new System.ComponentModel.Container();

            InitializeComponent();
            this.PrintingSystem.ShowMarginsWarning = false;//不显示边距警告


            CreateDataBindings();
        }

        /// <summary>
        /// 加载报表
        /// </summary>
        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }
        public void ShowReport()
        {
            this.ShowPreview();
        }

        public void CreateDataBindings()
        {
            try
            {    
                CoupleGroupReport rpt1 = new CoupleGroupReport();
                ((System.ComponentModel.ISupportInitialize)(rpt1)).BeginInit();
                this.dlStudent.ReportSource = rpt1;
              
                   
                 ((System.ComponentModel.ISupportInitialize)(rpt1)).EndInit();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        private void dlStudent_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                m_DocMember.MemberID = System.Convert.ToInt32(GetCurrentColumnValue("MemberID"));
                m_DocMember.FamilyInfoID = System.Convert.ToInt32(GetCurrentColumnValue("FamilyInfoID"));

                CoupleGroupReport rpt1 = ((CoupleGroupReport)(dlStudent.ReportSource));
                rpt1.Caption = m_DocMember.MemberNames;
                rpt1.DtMember = m_DocMember.FindDataSetByID(true).Tables[0];  //个人信息
                rpt1.DtSpouse = m_DocMember.FindDataSetBySpouseID(true).Tables[0]; //配偶信息
                rpt1.DtFamily = m_DocMember.FindByFamilyInfoID().Tables[0]; //家庭信息

                m_DocGroup.MemberID = m_DocMember.MemberID;
                System.Data.DataSet ds = m_DocGroup.FindByFamilyInfoID(m_DocMember.FamilyInfoID); //所有小组
                rpt1.DtGroup = ds.Tables[0];                
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                e.Cancel = true;
            }
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.dlStudent = new DevExpress.XtraReports.UI.XRSubreport();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1,
            this.xrLabel1,
            this.dlStudent});
            this.Detail.HeightF = EmbeddedData.ReadFloat(13924);
            this.Detail.MultiColumn.ColumnSpacing = EmbeddedData.ReadFloat(13928);
            this.Detail.MultiColumn.ColumnWidth = EmbeddedData.ReadFloat(13932);
            this.Detail.MultiColumn.Direction = (DevExpress.XtraReports.UI.ColumnDirection)EmbeddedData.ReadInt(13936);
            this.Detail.Name = EmbeddedStrings.ReadString(151);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(13940), EmbeddedData.ReadInt(13944), EmbeddedData.ReadInt(13948), EmbeddedData.ReadInt(13952), EmbeddedData.ReadFloat(13956));
            this.Detail.RepeatCountOnEmptyDataSource = EmbeddedData.ReadInt(13960);
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(13964);

            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(13968), EmbeddedData.ReadFloat(13972));
            this.xrPageBreak1.Name = EmbeddedStrings.ReadString(3631);

            this.xrLabel1.ForeColor = System.Drawing.Color.Transparent;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(13976), EmbeddedData.ReadFloat(13980));
            this.xrLabel1.Name = EmbeddedStrings.ReadString(5953);
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(13984), EmbeddedData.ReadInt(13988), EmbeddedData.ReadInt(13992), EmbeddedData.ReadInt(13996), EmbeddedData.ReadFloat(14000));
            this.xrLabel1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(14004), EmbeddedData.ReadFloat(14008));
            this.xrLabel1.StylePriority.UseForeColor = EmbeddedData.ReadInt(14012) != 0;
            this.xrLabel1.Text = EmbeddedStrings.ReadString(5953);

            this.dlStudent.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(14016), EmbeddedData.ReadFloat(14020));
            this.dlStudent.Name = EmbeddedStrings.ReadString(4009);
            this.dlStudent.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(14024), EmbeddedData.ReadFloat(14028));
            this.dlStudent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.dlStudent_BeforePrint);

            this.bottomMarginBand1.HeightF = EmbeddedData.ReadFloat(14032);
            this.bottomMarginBand1.Name = EmbeddedStrings.ReadString(215);

            this.topMarginBand1.HeightF = EmbeddedData.ReadFloat(14036);
            this.topMarginBand1.Name = EmbeddedStrings.ReadString(354);

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(EmbeddedData.ReadInt(14056), EmbeddedData.ReadInt(14060), EmbeddedData.ReadInt(14064), EmbeddedData.ReadInt(14068));
            this.PageHeight = EmbeddedData.ReadInt(14072);
            this.PageWidth = EmbeddedData.ReadInt(14076);
            this.PaperKind = (System.Drawing.Printing.PaperKind)EmbeddedData.ReadInt(14080);
            this.Version = EmbeddedStrings.ReadString(383);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
