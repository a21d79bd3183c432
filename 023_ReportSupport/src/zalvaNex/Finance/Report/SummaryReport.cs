/*
 * Builds a printable summary report with an income subreport and an outlay subreport in its detail
 * band, header labels for title and date, and a client firm label in the bottom margin. Callers
 * set the four amounts and ShowCarrying first, then assign DsIn and DsOut. Each dataset setter
 * copies the current amounts and flag into its subreport at that moment, so values set afterwards
 * never reach the subreports.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ReportSupport;
namespace zalvaNex.Finance.Report
{
    public partial class SummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        private bool bShowCarrying = false;

        private DataSet ds_in; //收入资料集
        private DataSet ds_out; //支出资料集
        private decimal dcRemain; //结余金额
        private decimal dcTotalIn; //总收入金额
        private decimal dcTotalOut; //总支出金额
        private decimal dcCarry; //累计转存金额

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel lTitle;
        private XRSubreport xrSubreport1;
        private XRSubreport xrSubOutlay;
        private XRSubreport xrSubIncome;
        private XRLabel lDate;
        private XRLabel lClientFirm;
        private XRPageInfo xrPageInfo2;
        private GroupFooterBand GroupFooter1;
        private XRPageInfo xrPageInfo1;

        public SummaryReport()
        {
            // The default for showing the carried amount comes from a lookup value, with nonzero
            // meaning true. The ShowCarrying setter can override it, but only if it is called
            // before the datasets are assigned.
            this.bShowCarrying = NumberLookup.GetInt(20684) != 0;
            DecimalDefaults.Init(ref dcRemain);
            DecimalDefaults.Init(ref dcTotalOut);
            DecimalDefaults.Init(ref dcCarry);
            DecimalDefaults.Init(ref dcTotalIn);
            this.components = ContainerHolder.Components;

            InitializeComponent();
        }
        /// <summary>
        /// 是否显示转存金额
        /// </summary>
        public bool ShowCarrying
        {
            set
            {
                this.bShowCarrying = value;
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string setTitle
        {
            set
            {
                this.lTitle.Text = value;
            }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public string setDate
        {
            set
            {
                this.lDate.Text = value;
            }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string setClientFirmName
        {
            set
            {
                this.lClientFirm.Text = value;
            }
        }

        public System.Data.DataSet DsIn
        {
            set
            {
                ds_in = value;
                // The cast relies on InitializeComponent having set a SummaryReport_In as this
                // subreport's source. A null dataset makes the table access below throw.
                SummaryReport_In r = (SummaryReport_In)this.xrSubIncome.ReportSource;
                r.CreateDataBindings();
		        // Only the carry amount, the income total and the flag go to the income side. The
		        // remain amount and the outlay total go to the outlay subreport through DsOut.
		        r.CarryAmount= this.dcCarry;
		        r.TotalInAmount= this.dcTotalIn;
		        r.ShowCarrying= this.bShowCarrying;
                // Only one table of the dataset, picked by a lookup index, is bound, and the
                // bindings are created before it is assigned.
                r.DataSource = value.Tables[NumberLookup.GetInt(20076)];
            }
        }
        public System.Data.DataSet DsOut
        {
            set
            {
                ds_out = value;
                // Mirrors DsIn for the outlay subreport, passing the remain amount and the outlay
                // total instead.
                SummaryReport_Out r = (SummaryReport_Out)this.xrSubOutlay.ReportSource;
                r.CreateDataBindings();
		        r.RemainAmount= this.dcRemain;
		        r.TotalOutAmount= this.dcTotalOut;
		        r.ShowCarrying= this.bShowCarrying;
                r.DataSource = value.Tables[NumberLookup.GetInt(20080)];
            }
        }

		/// <summary>
		/// These amount setters only store values; they take effect when DsIn or DsOut is set
		/// afterwards.
		/// </summary>
		public decimal RemainAmount
        {
            set
            {
                this.dcRemain= value;
            }
        }
		public decimal TotalOutAmount
        {
            set
            {
                this.dcTotalOut= value;
            }
        }
		public decimal CarryAmount
        {
            set
            {
                this.dcCarry= value;
            }
        }
		public decimal TotalInAmount
        {
            set
            {
                this.dcTotalIn= value;
            }
        }

        /// <summary>
        /// Creates the bands and controls, fills each band's control array at lookup-given indexes,
        /// and adds all five bands to the report between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrSubOutlay = new XRSubreport();
            this.xrSubIncome = new XRSubreport();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrPageInfo2 = new XRPageInfo();
            this.lClientFirm = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.lDate = new XRLabel();
            this.xrSubreport1 = new XRSubreport();
            this.lTitle = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            XRControl[] detailControls = ControlArrayFactory.NewArray(NumberLookup.GetInt(20088));
            detailControls[NumberLookup.GetInt(20092)] = this.xrSubOutlay;
            detailControls[NumberLookup.GetInt(20096)] = this.xrSubIncome;
            this.Detail.Controls.AddRange(detailControls);
            this.Detail.Dpi = NumberLookup.GetFloat(20100);
            this.Detail.HeightF = NumberLookup.GetFloat(20104);
            this.Detail.Name = StringLookup.GetString(1);
            this.Detail.Padding = new PaddingInfo(NumberLookup.GetInt(20108), NumberLookup.GetInt(20112), NumberLookup.GetInt(20116), NumberLookup.GetInt(20120), NumberLookup.GetFloat(20124));
            this.Detail.TextAlignment = (TextAlignment)NumberLookup.GetInt(20128);

            this.xrSubOutlay.Dpi = NumberLookup.GetFloat(20132);
            this.xrSubOutlay.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20136), NumberLookup.GetFloat(20140));
            this.xrSubOutlay.Name = StringLookup.GetString(14657);
            this.xrSubOutlay.ReportSource = new SummaryReport_Out();
            this.xrSubOutlay.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20144), NumberLookup.GetFloat(20148));

            this.xrSubIncome.Dpi = NumberLookup.GetFloat(20152);
            this.xrSubIncome.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20156), NumberLookup.GetFloat(20160));
            this.xrSubIncome.Name = StringLookup.GetString(14686);
            this.xrSubIncome.ReportSource = new SummaryReport_In();
            this.xrSubIncome.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20164), NumberLookup.GetFloat(20168));

            this.TopMargin.Dpi = NumberLookup.GetFloat(20172);
            this.TopMargin.HeightF = NumberLookup.GetFloat(20176);
            this.TopMargin.Name = StringLookup.GetString(39);
            this.TopMargin.Padding = new PaddingInfo(NumberLookup.GetInt(20180), NumberLookup.GetInt(20184), NumberLookup.GetInt(20188), NumberLookup.GetInt(20192), NumberLookup.GetFloat(20196));
            this.TopMargin.TextAlignment = (TextAlignment)NumberLookup.GetInt(20200);

            XRControl[] bottomControls = ControlArrayFactory.NewArray(NumberLookup.GetInt(20204));
            bottomControls[NumberLookup.GetInt(20208)] = this.xrPageInfo1;
            bottomControls[NumberLookup.GetInt(20212)] = this.xrPageInfo2;
            bottomControls[NumberLookup.GetInt(20216)] = this.lClientFirm;
            this.BottomMargin.Controls.AddRange(bottomControls);
            this.BottomMargin.Dpi = NumberLookup.GetFloat(20220);
            this.BottomMargin.HeightF = NumberLookup.GetFloat(20224);
            this.BottomMargin.Name = StringLookup.GetString(58);
            this.BottomMargin.Padding = new PaddingInfo(NumberLookup.GetInt(20228), NumberLookup.GetInt(20232), NumberLookup.GetInt(20236), NumberLookup.GetInt(20240), NumberLookup.GetFloat(20244));
            this.BottomMargin.TextAlignment = (TextAlignment)NumberLookup.GetInt(20248);

            this.xrPageInfo1.Dpi = NumberLookup.GetFloat(20252);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20256), NumberLookup.GetFloat(20260));
            this.xrPageInfo1.Name = StringLookup.GetString(14713);
            this.xrPageInfo1.Padding = new PaddingInfo(NumberLookup.GetInt(20264), NumberLookup.GetInt(20268), NumberLookup.GetInt(20272), NumberLookup.GetInt(20276), NumberLookup.GetFloat(20280));
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20284), NumberLookup.GetFloat(20288));
            this.xrPageInfo1.StylePriority.UseTextAlignment = NumberLookup.GetInt(20292) != 0;
            this.xrPageInfo1.TextAlignment = (TextAlignment)NumberLookup.GetInt(20296);

            this.xrPageInfo2.Dpi = NumberLookup.GetFloat(20300);
            this.xrPageInfo2.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetFloat(20304));
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20308), NumberLookup.GetFloat(20312));
            this.xrPageInfo2.Name = StringLookup.GetString(117);
            this.xrPageInfo2.Padding = new PaddingInfo(NumberLookup.GetInt(20316), NumberLookup.GetInt(20320), NumberLookup.GetInt(20324), NumberLookup.GetInt(20328), NumberLookup.GetFloat(20332));
            this.xrPageInfo2.PageInfo = (PageInfo)NumberLookup.GetInt(20336);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20340), NumberLookup.GetFloat(20344));
            this.xrPageInfo2.StylePriority.UseFont = NumberLookup.GetInt(20348) != 0;
            this.xrPageInfo2.StylePriority.UseTextAlignment = NumberLookup.GetInt(20352) != 0;
            this.xrPageInfo2.TextAlignment = (TextAlignment)NumberLookup.GetInt(20356);

            this.lClientFirm.Borders = (BorderSide)NumberLookup.GetInt(20360);
            this.lClientFirm.Dpi = NumberLookup.GetFloat(20364);
            this.lClientFirm.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetFloat(20368), (System.Drawing.FontStyle)NumberLookup.GetInt(20372), (System.Drawing.GraphicsUnit)NumberLookup.GetInt(20376), (byte)NumberLookup.GetInt(20380));
            this.lClientFirm.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20384), NumberLookup.GetFloat(20388));
            this.lClientFirm.Name = StringLookup.GetString(88);
            this.lClientFirm.Padding = new PaddingInfo(NumberLookup.GetInt(20392), NumberLookup.GetInt(20396), NumberLookup.GetInt(20400), NumberLookup.GetInt(20404), NumberLookup.GetFloat(20408));
            this.lClientFirm.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20412), NumberLookup.GetFloat(20416));
            this.lClientFirm.StylePriority.UseBorders = NumberLookup.GetInt(20420) != 0;
            this.lClientFirm.StylePriority.UseFont = NumberLookup.GetInt(20424) != 0;
            this.lClientFirm.StylePriority.UseTextAlignment = NumberLookup.GetInt(20428) != 0;
            this.lClientFirm.TextAlignment = (TextAlignment)NumberLookup.GetInt(20432);

            XRControl[] headerControls = ControlArrayFactory.NewArray(NumberLookup.GetInt(20436));
            headerControls[NumberLookup.GetInt(20440)] = this.lDate;
            headerControls[NumberLookup.GetInt(20444)] = this.xrSubreport1;
            headerControls[NumberLookup.GetInt(20448)] = this.lTitle;
            this.ReportHeader.Controls.AddRange(headerControls);
            this.ReportHeader.Dpi = NumberLookup.GetFloat(20452);
            this.ReportHeader.HeightF = NumberLookup.GetFloat(20456);
            this.ReportHeader.Name = StringLookup.GetString(140);

            this.lDate.Dpi = NumberLookup.GetFloat(20460);
            this.lDate.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetFloat(20464), (System.Drawing.FontStyle)NumberLookup.GetInt(20468), (System.Drawing.GraphicsUnit)NumberLookup.GetInt(20472), (byte)NumberLookup.GetInt(20476));
            this.lDate.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20480), NumberLookup.GetFloat(20484));
            this.lDate.Name = StringLookup.GetString(209);
            this.lDate.Padding = new PaddingInfo(NumberLookup.GetInt(20488), NumberLookup.GetInt(20492), NumberLookup.GetInt(20496), NumberLookup.GetInt(20500), NumberLookup.GetFloat(20504));
            this.lDate.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20508), NumberLookup.GetFloat(20512));
            this.lDate.StylePriority.UseFont = NumberLookup.GetInt(20516) != 0;
            this.lDate.StylePriority.UseTextAlignment = NumberLookup.GetInt(20520) != 0;
            this.lDate.TextAlignment = (TextAlignment)NumberLookup.GetInt(20524);

            this.xrSubreport1.Dpi = NumberLookup.GetFloat(20528);
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20532), NumberLookup.GetFloat(20536));
            this.xrSubreport1.Name = StringLookup.GetString(165);
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20540), NumberLookup.GetFloat(20544));

            this.lTitle.Borders = (BorderSide)NumberLookup.GetInt(20548);
            this.lTitle.Dpi = NumberLookup.GetFloat(20552);
            this.lTitle.Font = new System.Drawing.Font(StringLookup.GetString(83), NumberLookup.GetFloat(20556), (System.Drawing.FontStyle)NumberLookup.GetInt(20560), (System.Drawing.GraphicsUnit)NumberLookup.GetInt(20564), (byte)NumberLookup.GetInt(20568));
            this.lTitle.LocationFloat = new DevExpress.Utils.PointFloat(NumberLookup.GetFloat(20572), NumberLookup.GetFloat(20576));
            this.lTitle.Name = StringLookup.GetString(198);
            this.lTitle.Padding = new PaddingInfo(NumberLookup.GetInt(20580), NumberLookup.GetInt(20584), NumberLookup.GetInt(20588), NumberLookup.GetInt(20592), NumberLookup.GetFloat(20596));
            this.lTitle.SizeF = new System.Drawing.SizeF(NumberLookup.GetFloat(20600), NumberLookup.GetFloat(20604));
            this.lTitle.StylePriority.UseBorders = NumberLookup.GetInt(20608) != 0;
            this.lTitle.StylePriority.UseFont = NumberLookup.GetInt(20612) != 0;
            this.lTitle.StylePriority.UseTextAlignment = NumberLookup.GetInt(20616) != 0;
            this.lTitle.Text = StringLookup.GetString(1595);
            this.lTitle.TextAlignment = (TextAlignment)NumberLookup.GetInt(20620);

            this.GroupFooter1.Dpi = NumberLookup.GetFloat(20624);
            this.GroupFooter1.HeightF = NumberLookup.GetFloat(20628);
            this.GroupFooter1.Name = StringLookup.GetString(5850);

            Band[] bands = BandArrays.NewArray(NumberLookup.GetInt(20632));
            bands[NumberLookup.GetInt(20636)] = this.Detail;
            bands[NumberLookup.GetInt(20640)] = this.TopMargin;
            bands[NumberLookup.GetInt(20644)] = this.BottomMargin;
            bands[NumberLookup.GetInt(20648)] = this.ReportHeader;
            bands[NumberLookup.GetInt(20652)] = this.GroupFooter1;
            this.Bands.AddRange(bands);
            this.Margins = new System.Drawing.Printing.Margins(NumberLookup.GetInt(20656), NumberLookup.GetInt(20660), NumberLookup.GetInt(20664), NumberLookup.GetInt(20668));
            this.PageHeight = NumberLookup.GetInt(20672);
            this.PageWidth = NumberLookup.GetInt(20676);
            this.PaperKind = (System.Drawing.Printing.PaperKind)NumberLookup.GetInt(20680);
            this.Version = StringLookup.GetString(239);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
