/*
 * Builds a printable daily finance report with two subreports, one for incoming and one for
 * outgoing accounts, and a footer of summary amounts. Callers set totals through write-only
 * properties, which store them in fields and mostly also format them into footer labels. The DsIn
 * and DsOut setters then give each subreport its data table and copy the stored totals into it at
 * that moment. Totals, carry amounts and the budget year must therefore be set before the data
 * sets. All layout values come from lookup tables read in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using DevExpress.XtraPrinting;
using zalvaNex.Common;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
// using zalvaNex.Common.Extension; (a namespace declared nowhere)
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid.Columns;
// using EntityState = zalvaNex.Common.Biz.EntityState; (a namespace declared nowhere)
using System.Windows.Forms;
// using pmStore = zalvaNex.Common.Biz.pmStore; (a namespace declared nowhere)
// using zalvaNex.Files.Biz; (a namespace declared nowhere)
using DevExpress.Printing.Core;
using DevExpress.Printing.Core.Native;
// using Utils; (a namespace declared nowhere)
// using Member.Common; (a namespace declared nowhere)
using IntConstants = ReportSupport.ConstantLookup.IntConstants;
using StringConstants = ReportSupport.ConstantLookup.StringConstants;

namespace zalvaNex.Finance.Report
{
    /// <summary>
    /// The detail band holds the outgoing and incoming subreports, the header holds the title and
    /// date, and the group footer holds the summary labels.
    /// </summary>
    public class DailyReport : DevExpress.XtraReports.UI.XtraReport
    {
        bool showCarrying;
        DataSet dsIn;
        DataSet dsOut;
        /// <summary>
        /// These values are read only when DsIn or DsOut is assigned, so changing them later
        /// updates the footer labels but not subreports that were already filled.
        /// </summary>
        decimal totalOutBudgetAmount;
        decimal totalInBudgetAmount;
        decimal remainAmount;
        decimal totalOutAmount;
        decimal carryAmount;
        decimal totalInAmount;
        decimal diffAmount;
        /// <summary>
        /// Starts from a looked-up constant and is written into each subreport's BudgetYear text
        /// when a data set is assigned.
        /// </summary>
        int budgetYear;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2019;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;

        #region Custom Function

        public DailyReport()
        {
            // Any non-zero lookup value turns carrying on, and the ShowCarrying setter can replace
            // it.
            showCarrying = IntConstants.GetInt(31132) != 0;

            totalOutBudgetAmount = 0;
            totalInBudgetAmount = 0;
            remainAmount = 0;
            totalOutAmount = 0;
            carryAmount = 0;
            totalInAmount = 0;
            diffAmount = 0;

            budgetYear = IntConstants.GetInt(31136);

            components = ReportSupport.ConstantLookup.ContainerInterfaceHolder.Components;

            // Must run before DsIn or DsOut, because it creates the subreport instances those
            // setters cast from ReportSource.
            InitializeComponent();
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }

        public void ShowReportPreviewDialog()
        {
            this.ShowPreviewDialog();
        }

        public bool ShowCarrying
        {
            set
            {
                this.showCarrying = value;
            }
        }

        public string setTitle
        {
            set
            {
                this.xrLabel5.Text = value;
            }
        }
        public string setDate
        {
            set
            {
                this.xrLabel9.Text = value;
            }
        }
        public string setClientFirmName
        {
            set
            {
                this.xrLabel10.Text = value;
            }
        }

        public void CreateStamp(StampDoc stampDoc)
        {
        }

        public DataSet DsIn
        {
            set
            {
                this.dsIn = value;
                
                // The cast relies on xrSubreport2 still holding the DailySubReport assigned in
                // InitializeComponent; any other source type throws InvalidCastException.
                DailySubReport subReport = ((DailySubReport)xrSubreport2.ReportSource);
                subReport.CreateDataBindings();
                subReport.Title = "청구공동회계";
                subReport.DataSource = value.Tables[IntConstants.GetInt(29772)];
                subReport.TotalBudget = totalInBudgetAmount;
                subReport.TotalSumAmount = totalInAmount;
                // Computes budget minus actual, so a budget of 1000 and a total of 800 give 200,
                // and a total above budget gives a negative value.
                subReport.TotalDiffAmount = totalInBudgetAmount - totalInAmount;
                subReport.CarryAmount = carryAmount;

                decimal sumInAmount = 0;

                // The row count comes from one looked-up table and the amounts from another, so
                // the second table needs at least as many rows. A DBNull amount makes
                // Convert.ToDecimal throw.
                for (int i = 0; i < value.Tables[IntConstants.GetInt(29788)].Rows.Count; i += 1) 
                {
                    sumInAmount = sumInAmount + Convert.ToDecimal(value.Tables[IntConstants.GetInt(29780)].Rows[i]["BudgetAmount"]);
                }

                // For example, BudgetAmount rows of 300 and 200 with carryAmount 50 give a grand
                // total of 550.
                subReport.GrandTotalAmount = sumInAmount + carryAmount;
                subReport.CarryName = "향청이월";
                // Uses budgetYear as it is now, so BudgetYear has to be set before DsIn.
                subReport.BudgetYear = (budgetYear + "년 1/2회기");
            }
        }
        public DataSet DsOut
        {
            set
            {
                this.dsOut = value;

                // Follows the same steps as DsIn for the outgoing side, but feeds xrSubreport1 and
                // uses remainAmount where DsIn uses carryAmount.
                DailySubHangReport subReport = ((DailySubHangReport)xrSubreport1.ReportSource);
                subReport.CreateDataBindings();
                subReport.Title = "지출공동회계";
                subReport.DataSource = value.Tables[IntConstants.GetInt(29792)];
                subReport.TotalBudget = totalOutBudgetAmount;
                subReport.TotalSumAmount = totalOutAmount;
                subReport.TotalDiffAmount = totalOutBudgetAmount - totalOutAmount;
                subReport.CarryAmount = remainAmount;

                decimal sumInAmount = 0;

                for (int i = 0; i < value.Tables[IntConstants.GetInt(29808)].Rows.Count; i += 1)
                {
                    sumInAmount = sumInAmount + Convert.ToDecimal(value.Tables[IntConstants.GetInt(29800)].Rows[i]["BudgetAmount"]);
                }

                // For example, rows of 400 and 100 with remainAmount 20 give 520.
                subReport.GrandTotalAmount = sumInAmount + remainAmount;
                subReport.CarryName = "향이월";
                subReport.BudgetYear = (budgetYear + "년 1/2회기");
            }
        }
        public decimal TotalOutBudgetAmount
        {
            set
            {
                // No label shows this budget total; it reaches the output only through DsOut.
                totalOutBudgetAmount = value;
            }
        }
        public decimal TotalInBudgetAmount
        {
            set
            {
                totalInBudgetAmount = value;
            }
        }
        public decimal RemainAmount
        {
            set
            {
                remainAmount = value;
                // The format string comes from the string lookup table, and the same key is used
                // for all five footer amounts.
                xrLabel30.Text = value.ToString(StringConstants.GetString(1791));
            }
        }
        public decimal TotalOutAmount
        {
            set
            {
                totalOutAmount = value;
                xrLabel28.Text = value.ToString(StringConstants.GetString(1791));
            }
        }
        public decimal CarryAmount
        {
            set
            {
                carryAmount = value;
                xrLabel32.Text = value.ToString(StringConstants.GetString(1791));
            }
        }
        public decimal TotalInAmount
        {
            set
            {
                totalInAmount = value;
                xrLabel26.Text = value.ToString(StringConstants.GetString(1791));
            }
        }
        public decimal DiffAmount
        {
            set
            {
                diffAmount = value;
                // diffAmount is stored and shown here only, while each subreport computes its own
                // difference.
                xrLabel2019.Text = value.ToString(StringConstants.GetString(1791));
            }
        }

        public int BudgetYear
        {
            set
            {
                budgetYear = value;
            }
        }

        #endregion

        /// <summary>
        /// Every position, size, font, padding and flag is fetched by key from IntConstants or
        /// StringConstants, and integer results compared with zero become the boolean flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2019 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrSubreport1,
                this.xrSubreport2});
            this.Detail.Dpi = IntConstants.GetFloat(29828);
            this.Detail.HeightF = IntConstants.GetFloat(29832);
            this.Detail.Name = StringConstants.GetString(1);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(29836), IntConstants.GetInt(29840), IntConstants.GetInt(29844), IntConstants.GetInt(29848), IntConstants.GetFloat(29852));
            this.Detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(29856);
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Dpi = IntConstants.GetFloat(29860);
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(29864), IntConstants.GetFloat(29868));
            this.xrSubreport1.Name = StringConstants.GetString(13211);
            this.xrSubreport1.ReportSource = new DailySubHangReport();
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(29872), IntConstants.GetFloat(29876));
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.Dpi = IntConstants.GetFloat(29880);
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(29884), IntConstants.GetFloat(29888));
            this.xrSubreport2.Name = StringConstants.GetString(13240);
            this.xrSubreport2.ReportSource = new DailySubReport();
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(29892), IntConstants.GetFloat(29896));
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = IntConstants.GetFloat(29900);
            this.TopMargin.HeightF = IntConstants.GetFloat(29904);
            this.TopMargin.Name = StringConstants.GetString(39);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(29908), IntConstants.GetInt(29912), IntConstants.GetInt(29916), IntConstants.GetInt(29920), IntConstants.GetFloat(29924));
            this.TopMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(29928);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrPageInfo2,
                this.xrPageInfo1,
                this.xrLabel10});
            this.BottomMargin.Dpi = IntConstants.GetFloat(29948);
            this.BottomMargin.HeightF = IntConstants.GetFloat(29952);
            this.BottomMargin.Name = StringConstants.GetString(58);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(29956), IntConstants.GetInt(29960), IntConstants.GetInt(29964), IntConstants.GetInt(29968), IntConstants.GetFloat(29972));
            this.BottomMargin.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(29976);
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = IntConstants.GetFloat(29980);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(29984), IntConstants.GetFloat(29988));
            this.xrPageInfo2.Name = StringConstants.GetString(13267);
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(29992), IntConstants.GetInt(29996), IntConstants.GetInt(30000), IntConstants.GetInt(30004), IntConstants.GetFloat(30008));
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30012), IntConstants.GetFloat(30016));
            this.xrPageInfo2.StylePriority.UseTextAlignment = IntConstants.GetInt(30020) != 0;
            this.xrPageInfo2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30024);
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = IntConstants.GetFloat(30028);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30032), IntConstants.GetFloat(30036));
            this.xrPageInfo1.Name = StringConstants.GetString(117);
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30040), IntConstants.GetInt(30044), IntConstants.GetInt(30048), IntConstants.GetInt(30052), IntConstants.GetFloat(30056));
            this.xrPageInfo1.PageInfo = (DevExpress.XtraPrinting.PageInfo)IntConstants.GetInt(30060);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30064), IntConstants.GetFloat(30068));
            this.xrPageInfo1.StylePriority.UseTextAlignment = IntConstants.GetInt(30072) != 0;
            this.xrPageInfo1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30076);
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30080);
            this.xrLabel10.Dpi = IntConstants.GetFloat(30084);
            this.xrLabel10.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30088), (System.Drawing.FontStyle)IntConstants.GetInt(30092), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30096), (byte)IntConstants.GetInt(30100));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30104), IntConstants.GetFloat(30108));
            this.xrLabel10.Name = StringConstants.GetString(88);
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30112), IntConstants.GetInt(30116), IntConstants.GetInt(30120), IntConstants.GetInt(30124), IntConstants.GetFloat(30128));
            this.xrLabel10.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30132), IntConstants.GetFloat(30136));
            this.xrLabel10.StylePriority.UseBorders = IntConstants.GetInt(30140) != 0;
            this.xrLabel10.StylePriority.UseFont = IntConstants.GetInt(30144) != 0;
            this.xrLabel10.StylePriority.UseTextAlignment = IntConstants.GetInt(30148) != 0;
            this.xrLabel10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30152);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel9,
                this.xrLabel5});
            this.ReportHeader.Dpi = IntConstants.GetFloat(30168);
            this.ReportHeader.HeightF = IntConstants.GetFloat(30172);
            this.ReportHeader.Name = StringConstants.GetString(140);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = IntConstants.GetFloat(30176);
            this.xrLabel9.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30180), (System.Drawing.FontStyle)IntConstants.GetInt(30184), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30188), (byte)IntConstants.GetInt(30192));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30196), IntConstants.GetFloat(30200));
            this.xrLabel9.Name = StringConstants.GetString(209);
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30204), IntConstants.GetInt(30208), IntConstants.GetInt(30212), IntConstants.GetInt(30216), IntConstants.GetFloat(30220));
            this.xrLabel9.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30224), IntConstants.GetFloat(30228));
            this.xrLabel9.StylePriority.UseFont = IntConstants.GetInt(30232) != 0;
            this.xrLabel9.StylePriority.UseTextAlignment = IntConstants.GetInt(30236) != 0;
            this.xrLabel9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30240);
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30244);
            this.xrLabel5.Dpi = IntConstants.GetFloat(30248);
            this.xrLabel5.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30252), (System.Drawing.FontStyle)IntConstants.GetInt(30256), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30260), (byte)IntConstants.GetInt(30264));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30268), IntConstants.GetFloat(30272));
            this.xrLabel5.Name = StringConstants.GetString(198);
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30276), IntConstants.GetInt(30280), IntConstants.GetInt(30284), IntConstants.GetInt(30288), IntConstants.GetFloat(30292));
            this.xrLabel5.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30296), IntConstants.GetFloat(30300));
            this.xrLabel5.StylePriority.UseBorders = IntConstants.GetInt(30304) != 0;
            this.xrLabel5.StylePriority.UseFont = IntConstants.GetInt(30308) != 0;
            this.xrLabel5.StylePriority.UseTextAlignment = IntConstants.GetInt(30312) != 0;
            this.xrLabel5.Text = StringConstants.GetString(1614);
            this.xrLabel5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30316);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel30,
                this.xrLabel29,
                this.xrLabel2019,
                this.xrLabel31,
                this.xrLabel28,
                this.xrLabel27,
                this.xrLabel26,
                this.xrLabel33,
                this.xrLabel32,
                this.xrLabel34});
            this.GroupFooter1.Dpi = IntConstants.GetFloat(30364);
            this.GroupFooter1.HeightF = IntConstants.GetFloat(30368);
            this.GroupFooter1.Name = StringConstants.GetString(5855);
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30372);
            this.xrLabel30.Dpi = IntConstants.GetFloat(30376);
            this.xrLabel30.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30380));
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30384), IntConstants.GetFloat(30388));
            this.xrLabel30.Name = StringConstants.GetString(14804);
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30392), IntConstants.GetInt(30396), IntConstants.GetInt(30400), IntConstants.GetInt(30404), IntConstants.GetFloat(30408));
            this.xrLabel30.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30412), IntConstants.GetFloat(30416));
            this.xrLabel30.StylePriority.UseBorders = IntConstants.GetInt(30420) != 0;
            this.xrLabel30.StylePriority.UseFont = IntConstants.GetInt(30424) != 0;
            this.xrLabel30.StylePriority.UseTextAlignment = IntConstants.GetInt(30428) != 0;
            this.xrLabel30.Text = StringConstants.GetString(14775);
            this.xrLabel30.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30432);
            // 
            // xrLabel29
            // 
            this.xrLabel29.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30436);
            this.xrLabel29.Dpi = IntConstants.GetFloat(30440);
            this.xrLabel29.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30444), (System.Drawing.FontStyle)IntConstants.GetInt(30448), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30452), (byte)IntConstants.GetInt(30456));
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30460), IntConstants.GetFloat(30464));
            this.xrLabel29.Name = StringConstants.GetString(14829);
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30468), IntConstants.GetInt(30472), IntConstants.GetInt(30476), IntConstants.GetInt(30480), IntConstants.GetFloat(30484));
            this.xrLabel29.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30488), IntConstants.GetFloat(30492));
            this.xrLabel29.StylePriority.UseBorders = IntConstants.GetInt(30496) != 0;
            this.xrLabel29.StylePriority.UseFont = IntConstants.GetInt(30500) != 0;
            this.xrLabel29.StylePriority.UseTextAlignment = IntConstants.GetInt(30504) != 0;
            this.xrLabel29.Text = StringConstants.GetString(14793);
            this.xrLabel29.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30508);
            // 
            // xrLabel2019
            // 
            this.xrLabel2019.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30512);
            this.xrLabel2019.Dpi = IntConstants.GetFloat(30516);
            this.xrLabel2019.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30520));
            this.xrLabel2019.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30524), IntConstants.GetFloat(30528));
            this.xrLabel2019.Name = StringConstants.GetString(14846);
            this.xrLabel2019.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30532), IntConstants.GetInt(30536), IntConstants.GetInt(30540), IntConstants.GetInt(30544), IntConstants.GetFloat(30548));
            this.xrLabel2019.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30552), IntConstants.GetFloat(30556));
            this.xrLabel2019.StylePriority.UseBorders = IntConstants.GetInt(30560) != 0;
            this.xrLabel2019.StylePriority.UseFont = IntConstants.GetInt(30564) != 0;
            this.xrLabel2019.StylePriority.UseTextAlignment = IntConstants.GetInt(30568) != 0;
            this.xrLabel2019.Text = StringConstants.GetString(14775);
            this.xrLabel2019.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30572);
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30576);
            this.xrLabel31.Dpi = IntConstants.GetFloat(30580);
            this.xrLabel31.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30584), (System.Drawing.FontStyle)IntConstants.GetInt(30588), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30592), (byte)IntConstants.GetInt(30596));
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30600), IntConstants.GetFloat(30604));
            this.xrLabel31.Name = StringConstants.GetString(14865);
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30608), IntConstants.GetInt(30612), IntConstants.GetInt(30616), IntConstants.GetInt(30620), IntConstants.GetFloat(30624));
            this.xrLabel31.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30628), IntConstants.GetFloat(30632));
            this.xrLabel31.StylePriority.UseBorders = IntConstants.GetInt(30636) != 0;
            this.xrLabel31.StylePriority.UseFont = IntConstants.GetInt(30640) != 0;
            this.xrLabel31.StylePriority.UseTextAlignment = IntConstants.GetInt(30644) != 0;
            this.xrLabel31.Text = StringConstants.GetString(14882);
            this.xrLabel31.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30648);
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30652);
            this.xrLabel28.Dpi = IntConstants.GetFloat(30656);
            this.xrLabel28.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30660));
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30664), IntConstants.GetFloat(30668));
            this.xrLabel28.Name = StringConstants.GetString(14901);
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30672), IntConstants.GetInt(30676), IntConstants.GetInt(30680), IntConstants.GetInt(30684), IntConstants.GetFloat(30688));
            this.xrLabel28.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30692), IntConstants.GetFloat(30696));
            this.xrLabel28.StylePriority.UseBorders = IntConstants.GetInt(30700) != 0;
            this.xrLabel28.StylePriority.UseFont = IntConstants.GetInt(30704) != 0;
            this.xrLabel28.StylePriority.UseTextAlignment = IntConstants.GetInt(30708) != 0;
            this.xrLabel28.Text = StringConstants.GetString(14775);
            this.xrLabel28.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30712);
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30716);
            this.xrLabel27.Dpi = IntConstants.GetFloat(30720);
            this.xrLabel27.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30724), (System.Drawing.FontStyle)IntConstants.GetInt(30728), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30732), (byte)IntConstants.GetInt(30736));
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30740), IntConstants.GetFloat(30744));
            this.xrLabel27.Name = StringConstants.GetString(14926);
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30748), IntConstants.GetInt(30752), IntConstants.GetInt(30756), IntConstants.GetInt(30760), IntConstants.GetFloat(30764));
            this.xrLabel27.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30768), IntConstants.GetFloat(30772));
            this.xrLabel27.StylePriority.UseBorders = IntConstants.GetInt(30776) != 0;
            this.xrLabel27.StylePriority.UseFont = IntConstants.GetInt(30780) != 0;
            this.xrLabel27.StylePriority.UseTextAlignment = IntConstants.GetInt(30784) != 0;
            this.xrLabel27.Text = StringConstants.GetString(14943);
            this.xrLabel27.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30788);
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30792);
            this.xrLabel26.Dpi = IntConstants.GetFloat(30796);
            this.xrLabel26.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30800));
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30804), IntConstants.GetFloat(30808));
            this.xrLabel26.Name = StringConstants.GetString(14960);
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30812), IntConstants.GetInt(30816), IntConstants.GetInt(30820), IntConstants.GetInt(30824), IntConstants.GetFloat(30828));
            this.xrLabel26.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30832), IntConstants.GetFloat(30836));
            this.xrLabel26.StylePriority.UseBorders = IntConstants.GetInt(30840) != 0;
            this.xrLabel26.StylePriority.UseFont = IntConstants.GetInt(30844) != 0;
            this.xrLabel26.StylePriority.UseTextAlignment = IntConstants.GetInt(30848) != 0;
            this.xrLabel26.Text = StringConstants.GetString(14775);
            this.xrLabel26.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30852);
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30856);
            this.xrLabel33.Dpi = IntConstants.GetFloat(30860);
            this.xrLabel33.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30864), (System.Drawing.FontStyle)IntConstants.GetInt(30868), (System.Drawing.GraphicsUnit)IntConstants.GetInt(30872), (byte)IntConstants.GetInt(30876));
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30880), IntConstants.GetFloat(30884));
            this.xrLabel33.Name = StringConstants.GetString(10757);
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30888), IntConstants.GetInt(30892), IntConstants.GetInt(30896), IntConstants.GetInt(30900), IntConstants.GetFloat(30904));
            this.xrLabel33.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30908), IntConstants.GetFloat(30912));
            this.xrLabel33.StylePriority.UseBorders = IntConstants.GetInt(30916) != 0;
            this.xrLabel33.StylePriority.UseFont = IntConstants.GetInt(30920) != 0;
            this.xrLabel33.StylePriority.UseTextAlignment = IntConstants.GetInt(30924) != 0;
            this.xrLabel33.Text = StringConstants.GetString(14981);
            this.xrLabel33.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30928);
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30932);
            this.xrLabel32.Dpi = IntConstants.GetFloat(30936);
            this.xrLabel32.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(30940));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(30944), IntConstants.GetFloat(30948));
            this.xrLabel32.Name = StringConstants.GetString(14998);
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(30952), IntConstants.GetInt(30956), IntConstants.GetInt(30960), IntConstants.GetInt(30964), IntConstants.GetFloat(30968));
            this.xrLabel32.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(30972), IntConstants.GetFloat(30976));
            this.xrLabel32.StylePriority.UseBorders = IntConstants.GetInt(30980) != 0;
            this.xrLabel32.StylePriority.UseFont = IntConstants.GetInt(30984) != 0;
            this.xrLabel32.StylePriority.UseTextAlignment = IntConstants.GetInt(30988) != 0;
            this.xrLabel32.Text = StringConstants.GetString(14775);
            this.xrLabel32.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(30992);
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = (DevExpress.XtraPrinting.BorderSide)IntConstants.GetInt(30996);
            this.xrLabel34.Dpi = IntConstants.GetFloat(31000);
            this.xrLabel34.Font = new System.Drawing.Font(StringConstants.GetString(83), IntConstants.GetFloat(31004), (System.Drawing.FontStyle)IntConstants.GetInt(31008), (System.Drawing.GraphicsUnit)IntConstants.GetInt(31012), (byte)IntConstants.GetInt(31016));
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(IntConstants.GetFloat(31020), IntConstants.GetFloat(31024));
            this.xrLabel34.Name = StringConstants.GetString(10607);
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(IntConstants.GetInt(31028), IntConstants.GetInt(31032), IntConstants.GetInt(31036), IntConstants.GetInt(31040), IntConstants.GetFloat(31044));
            this.xrLabel34.SizeF = new System.Drawing.SizeF(IntConstants.GetFloat(31048), IntConstants.GetFloat(31052));
            this.xrLabel34.StylePriority.UseBorders = IntConstants.GetInt(31056) != 0;
            this.xrLabel34.StylePriority.UseFont = IntConstants.GetInt(31060) != 0;
            this.xrLabel34.StylePriority.UseTextAlignment = IntConstants.GetInt(31064) != 0;
            this.xrLabel34.Text = StringConstants.GetString(14775);
            this.xrLabel34.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)IntConstants.GetInt(31068);
            // 
            // DailyReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.GroupFooter1});
            this.Landscape = IntConstants.GetInt(31096) != 0;
            this.Margins = new System.Drawing.Printing.Margins(IntConstants.GetInt(31100), IntConstants.GetInt(31104), IntConstants.GetInt(31108), IntConstants.GetInt(31112));
            this.PageHeight = IntConstants.GetInt(31116);
            this.PageWidth = IntConstants.GetInt(31120);
            this.PaperKind = (System.Drawing.Printing.PaperKind)IntConstants.GetInt(31124);
            this.ShowPrintMarginsWarning = IntConstants.GetInt(31128) != 0;
            this.Version = StringConstants.GetString(5955);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
