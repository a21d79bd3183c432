/*
 * Builds a DevExpress report that prints one member's details as a picture box next to a table of
 * rows, each pairing a caption cell with a value cell. The constructor lays out every control
 * first and then binds the value cells to data columns by name. The table a caller passes through
 * DtMember becomes the report's DataSource, so it must contain those column names. ShowReport or
 * ShowReportDialog then opens the preview.
 */
namespace zalvaNex.Member.Report
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows;
  using System.Windows.Forms;

  using DevExpress.XtraEditors;
  using DevExpress.XtraReports.UI;
  using DevExpress.XtraPrinting;

  using MinistryErpBiz.MemberBiz;

  using ReportHelpers;

  public class CoupleMemberReport : DevExpress.XtraReports.UI.XtraReport
  {
    private DevExpress.XtraReports.UI.DetailBand detail;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
    private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
    private DevExpress.XtraReports.UI.XRTable memberTable;
    /// <summary>
    /// Each rowX holds the caption cell lblX and the value cell bmX, and only the bmX cells receive
    /// data bindings.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableRow rowName;
    private DevExpress.XtraReports.UI.XRTableCell lblName;
    private DevExpress.XtraReports.UI.XRTableCell bmName;
    private DevExpress.XtraReports.UI.XRTableRow rowSex;
    private DevExpress.XtraReports.UI.XRTableCell lblSex;
    private DevExpress.XtraReports.UI.XRTableCell bmSex;
    private DevExpress.XtraReports.UI.XRTableRow rowCommitment;
    private DevExpress.XtraReports.UI.XRTableCell lblCommitment;
    private DevExpress.XtraReports.UI.XRTableCell bmCommitment;
    private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
    private DevExpress.XtraReports.UI.XRControlStyle controlStyle2;
    /// <summary>
    /// Public so callers can reach it; InitializeComponent adds it to the report's Parameters and
    /// reads its type, default and visibility from EmbeddedData.
    /// </summary>
    public DevExpress.XtraReports.Parameters.Parameter paramMemberID;
    private DevExpress.XtraReports.UI.TopMarginBand topMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
    private DevExpress.XtraReports.UI.XRTableRow rowSocial;
    private DevExpress.XtraReports.UI.XRTableCell lblSocial;
    private DevExpress.XtraReports.UI.XRTableCell bmSocial;
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
    private DevExpress.XtraReports.UI.XRTableRow rowGmm;
    private DevExpress.XtraReports.UI.XRTableCell lblGmm;
    private DevExpress.XtraReports.UI.XRTableCell bmGmm;
    private DevExpress.XtraReports.UI.XRTableRow rowMatdate;
    private DevExpress.XtraReports.UI.XRTableCell lblMatdate;
    private DevExpress.XtraReports.UI.XRTableCell bmMatdate;
    private DevExpress.XtraReports.UI.XRTableRow rowBirthday;
    private DevExpress.XtraReports.UI.XRTableCell lblBirthday;
    private DevExpress.XtraReports.UI.XRTableCell bmBirthday;
    private DevExpress.XtraReports.UI.XRTableRow rowAffil;
    private DevExpress.XtraReports.UI.XRTableCell lblAffil;
    private DevExpress.XtraReports.UI.XRTableCell bmAffil;
    private DevExpress.XtraReports.UI.XRTableRow rowBirthplace;
    private DevExpress.XtraReports.UI.XRTableCell lblBirthplace;
    private DevExpress.XtraReports.UI.XRTableCell bmBirthplace;
    private DevExpress.XtraReports.UI.XRTableRow rowPrevchr;
    private DevExpress.XtraReports.UI.XRTableCell lblPrevchr;
    private DevExpress.XtraReports.UI.XRTableCell bmPrevchr;
    private DevExpress.XtraReports.UI.XRTableRow rowStatus;
    private DevExpress.XtraReports.UI.XRTableCell lblStatus;
    private DevExpress.XtraReports.UI.XRTableCell bmStatus;
    /// <summary>
    /// Keeps the table last assigned through DtMember and starts out empty.
    /// </summary>
    DataTable m_dtMember = new DataTable();
    private System.ComponentModel.IContainer components = ContainerHolder.Container;

    public CoupleMemberReport()
    {
      // The layout has to come first, because BindData calls DataBindings on fields that
      // InitializeComponent creates; the other order would throw NullReferenceException.
      InitializeComponent();
      BindData();
    }


    /// <summary>
    /// Opens the preview as a modal dialog, while ShowReport opens it without blocking the caller.
    /// </summary>
    public void ShowReportDialog()
    {
      this.ShowPreviewDialog();
    }

    public void ShowReport()
    {
      this.ShowPreview();
    }

    /// <summary>
    /// This property is write-only. It stores the table and also makes it the report's DataSource,
    /// which the detail band prints row by row.
    /// </summary>
    public DataTable DtMember
    {
      set
      {
        m_dtMember = value;
        this.DataSource = value;
      }
    }
    public void PassParameters(int memberID)
    {
      try
      {
      }
      catch (Exception e)
      {
        Console.WriteLine(e.ToString());
      }
      finally
      {
      }
    }

    private void BindData()
    {
      try
      {
        // Unlike the cells below, this binding captures this.DataSource as it is at construction,
        // before any DtMember assignment.
        this.xrPictureBox1.DataBindings.Add(new XRBinding("ImageUrl", this.DataSource, "PhotoPath"));
        // Passing null as the data source makes the binding resolve "Name" against the report's
        // own DataSource, whenever that is set.
        this.bmName.DataBindings.Add(new XRBinding("Text", null, "Name"));
        this.bmCommitment.DataBindings.Add(new XRBinding("Text", null, "JesusBelieved"));
        this.bmSex.DataBindings.Add(new XRBinding("Text", null, "Sex"));
        this.bmSocial.DataBindings.Add(new XRBinding("Text", null, "SocialSecCode"));
        this.bmAffil.DataBindings.Add(new XRBinding("Text", null, "AffilName"));
        this.bmBirthday.DataBindings.Add(new XRBinding("Text", null, "Birthday"));
        // The "{0:d}" format prints MatDate in the current culture's short date pattern, dropping
        // the time part.
        this.bmMatdate.DataBindings.Add(new XRBinding("Text", null, "MatDate", "{0:d}"));
        this.bmGmm.DataBindings.Add(new XRBinding("Text", null, "MMName"));
        this.bmBirthplace.DataBindings.Add(new XRBinding("Text", null, "BirthPlace"));
        this.bmPrevchr.DataBindings.Add(new XRBinding("Text", null, "PrevChurch"));
        this.bmStatus.DataBindings.Add(new XRBinding("Text", null, "MemberStatus"));
      }
      catch (Exception e)
      {
        Console.WriteLine(e.ToString());
      }
      finally
      {
      }
    }

    /// <summary>
    /// Creates the bands, the picture box, the eleven-row table, two styles and the parameter.
    /// Sizes, colors, fonts and captions come from EmbeddedData and EmbeddedStrings by offset, and
    /// BeginInit/EndInit wrap the setup.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoupleMemberReport));
      this.detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
      this.memberTable = new DevExpress.XtraReports.UI.XRTable();
      this.rowName = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblName = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmName = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowSex = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblSex = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmSex = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowCommitment = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblCommitment = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmCommitment = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowSocial = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblSocial = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmSocial = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowMatdate = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblMatdate = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmMatdate = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowBirthday = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblBirthday = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmBirthday = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowAffil = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblAffil = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmAffil = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowBirthplace = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblBirthplace = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmBirthplace = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowGmm = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblGmm = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmGmm = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowPrevchr = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblPrevchr = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmPrevchr = new DevExpress.XtraReports.UI.XRTableCell();
      this.rowStatus = new DevExpress.XtraReports.UI.XRTableRow();
      this.lblStatus = new DevExpress.XtraReports.UI.XRTableCell();
      this.bmStatus = new DevExpress.XtraReports.UI.XRTableCell();
      this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      this.controlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
      this.controlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
      this.paramMemberID = new DevExpress.XtraReports.Parameters.Parameter();
      this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      ((System.ComponentModel.ISupportInitialize)(this.memberTable)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // detail
      // 
      this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.memberTable});
      this.detail.HeightF = EmbeddedData.ReadFloat(8612);
      this.detail.Name = EmbeddedStrings.ReadString(151);
      this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(8616), EmbeddedData.ReadInt(8620), EmbeddedData.ReadInt(8624), EmbeddedData.ReadInt(8628), EmbeddedData.ReadFloat(8632));
      this.detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(EmbeddedStrings.ReadString(4675), (DevExpress.XtraReports.UI.XRColumnSortOrder)EmbeddedData.ReadInt(8644))});
      this.detail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(8648);
      // 
      // xrPictureBox1
      // 
      this.xrPictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.xrPictureBox1.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(8652), EmbeddedData.ReadInt(8656), EmbeddedData.ReadInt(8660));
      this.xrPictureBox1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(8664);
      this.xrPictureBox1.BorderWidth = EmbeddedData.ReadFloat(8668);
      this.xrPictureBox1.Image = (System.Drawing.Image)resources.GetObject(EmbeddedStrings.ReadString(4702));
      this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(8672), EmbeddedData.ReadFloat(8676));
      this.xrPictureBox1.Name = EmbeddedStrings.ReadString(4741);
      this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(8680), EmbeddedData.ReadInt(8684), EmbeddedData.ReadInt(8688), EmbeddedData.ReadInt(8692), EmbeddedData.ReadFloat(8696));
      this.xrPictureBox1.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(8700), EmbeddedData.ReadFloat(8704));
      this.xrPictureBox1.Sizing = (DevExpress.XtraPrinting.ImageSizeMode)EmbeddedData.ReadInt(8708);
      this.xrPictureBox1.StylePriority.UseBackColor = EmbeddedData.ReadInt(8712) != 0;
      this.xrPictureBox1.StylePriority.UseBorderColor = EmbeddedData.ReadInt(8716) != 0;
      this.xrPictureBox1.StylePriority.UseBorders = EmbeddedData.ReadInt(8720) != 0;
      this.xrPictureBox1.StylePriority.UseBorderWidth = EmbeddedData.ReadInt(8724) != 0;
      this.xrPictureBox1.StylePriority.UsePadding = EmbeddedData.ReadInt(8728) != 0;
      // 
      // memberTable
      // 
      this.memberTable.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(8732);
      this.memberTable.LocationFloat = new DevExpress.Utils.PointFloat(EmbeddedData.ReadFloat(8736), EmbeddedData.ReadFloat(8740));
      this.memberTable.Name = EmbeddedStrings.ReadString(2061);
      this.memberTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(8744), EmbeddedData.ReadInt(8748), EmbeddedData.ReadInt(8752), EmbeddedData.ReadInt(8756), EmbeddedData.ReadFloat(8760));
      this.memberTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowName,
            this.rowSex,
            this.rowCommitment,
            this.rowSocial,
            this.rowMatdate,
            this.rowBirthday,
            this.rowAffil,
            this.rowBirthplace,
            this.rowGmm,
            this.rowPrevchr,
            this.rowStatus});
      this.memberTable.SizeF = new System.Drawing.SizeF(EmbeddedData.ReadFloat(8812), EmbeddedData.ReadFloat(8816));
      this.memberTable.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(8820);
      // 
      // rowName
      // 
      this.rowName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblName,
            this.bmName});
      this.rowName.Name = EmbeddedStrings.ReadString(2078);
      this.rowName.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(8836), EmbeddedData.ReadInt(8840), EmbeddedData.ReadInt(8844), EmbeddedData.ReadInt(8848), EmbeddedData.ReadFloat(8852));
      this.rowName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(8856);
      this.rowName.Weight = EmbeddedData.ReadDouble(8860);
      // 
      // lblName
      // 
      this.lblName.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(8868), EmbeddedData.ReadInt(8872), EmbeddedData.ReadInt(8876));
      this.lblName.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(8880), EmbeddedData.ReadInt(8884), EmbeddedData.ReadInt(8888));
      this.lblName.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(8892);
      this.lblName.BorderWidth = EmbeddedData.ReadFloat(8896);
      this.lblName.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(8900), (System.Drawing.FontStyle)EmbeddedData.ReadInt(8904));
      this.lblName.Name = EmbeddedStrings.ReadString(4768);
      this.lblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(8908), EmbeddedData.ReadInt(8912), EmbeddedData.ReadInt(8916), EmbeddedData.ReadInt(8920), EmbeddedData.ReadFloat(8924));
      this.lblName.StylePriority.UseBackColor = EmbeddedData.ReadInt(8928) != 0;
      this.lblName.StylePriority.UseBorderColor = EmbeddedData.ReadInt(8932) != 0;
      this.lblName.Text = EmbeddedStrings.ReadString(4793);
      this.lblName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(8936);
      this.lblName.Weight = EmbeddedData.ReadDouble(8940);
      // 
      // bmName
      // 
      this.bmName.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(8948), EmbeddedData.ReadInt(8952), EmbeddedData.ReadInt(8956));
      this.bmName.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(8960), EmbeddedData.ReadInt(8964), EmbeddedData.ReadInt(8968));
      this.bmName.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(8972);
      this.bmName.BorderWidth = EmbeddedData.ReadFloat(8976);
      this.bmName.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(8980));
      this.bmName.Name = EmbeddedStrings.ReadString(3861);
      this.bmName.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(8984), EmbeddedData.ReadInt(8988), EmbeddedData.ReadInt(8992), EmbeddedData.ReadInt(8996), EmbeddedData.ReadFloat(9000));
      this.bmName.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9004);
      this.bmName.Weight = EmbeddedData.ReadDouble(9008);
      // 
      // rowSex
      // 
      this.rowSex.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblSex,
            this.bmSex});
      this.rowSex.Name = EmbeddedStrings.ReadString(1592);
      this.rowSex.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9028), EmbeddedData.ReadInt(9032), EmbeddedData.ReadInt(9036), EmbeddedData.ReadInt(9040), EmbeddedData.ReadFloat(9044));
      this.rowSex.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9048);
      this.rowSex.Weight = EmbeddedData.ReadDouble(9052);
      // 
      // lblSex
      // 
      this.lblSex.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9060), EmbeddedData.ReadInt(9064), EmbeddedData.ReadInt(9068));
      this.lblSex.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9072), EmbeddedData.ReadInt(9076), EmbeddedData.ReadInt(9080));
      this.lblSex.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9084);
      this.lblSex.BorderWidth = EmbeddedData.ReadFloat(9088);
      this.lblSex.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9092), (System.Drawing.FontStyle)EmbeddedData.ReadInt(9096));
      this.lblSex.Name = EmbeddedStrings.ReadString(4800);
      this.lblSex.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9100), EmbeddedData.ReadInt(9104), EmbeddedData.ReadInt(9108), EmbeddedData.ReadInt(9112), EmbeddedData.ReadFloat(9116));
      this.lblSex.StylePriority.UseBackColor = EmbeddedData.ReadInt(9120) != 0;
      this.lblSex.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9124) != 0;
      this.lblSex.Text = EmbeddedStrings.ReadString(4825);
      this.lblSex.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9128);
      this.lblSex.Weight = EmbeddedData.ReadDouble(9132);
      // 
      // bmSex
      // 
      this.bmSex.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9140), EmbeddedData.ReadInt(9144), EmbeddedData.ReadInt(9148));
      this.bmSex.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9152), EmbeddedData.ReadInt(9156), EmbeddedData.ReadInt(9160));
      this.bmSex.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9164);
      this.bmSex.BorderWidth = EmbeddedData.ReadFloat(9168);
      this.bmSex.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9172));
      this.bmSex.Name = EmbeddedStrings.ReadString(4836);
      this.bmSex.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9176), EmbeddedData.ReadInt(9180), EmbeddedData.ReadInt(9184), EmbeddedData.ReadInt(9188), EmbeddedData.ReadFloat(9192));
      this.bmSex.Text = EmbeddedStrings.ReadString(4836);
      this.bmSex.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9196);
      this.bmSex.Weight = EmbeddedData.ReadDouble(9200);
      this.bmSex.XlsxFormatString = "";
      // 
      // rowCommitment
      // 
      this.rowCommitment.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCommitment,
            this.bmCommitment});
      this.rowCommitment.Name = EmbeddedStrings.ReadString(4857);
      this.rowCommitment.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9220), EmbeddedData.ReadInt(9224), EmbeddedData.ReadInt(9228), EmbeddedData.ReadInt(9232), EmbeddedData.ReadFloat(9236));
      this.rowCommitment.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9240);
      this.rowCommitment.Weight = EmbeddedData.ReadDouble(9244);
      // 
      // lblCommitment
      // 
      this.lblCommitment.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9252), EmbeddedData.ReadInt(9256), EmbeddedData.ReadInt(9260));
      this.lblCommitment.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9264), EmbeddedData.ReadInt(9268), EmbeddedData.ReadInt(9272));
      this.lblCommitment.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9276);
      this.lblCommitment.BorderWidth = EmbeddedData.ReadFloat(9280);
      this.lblCommitment.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9284), (System.Drawing.FontStyle)EmbeddedData.ReadInt(9288));
      this.lblCommitment.Name = EmbeddedStrings.ReadString(4406);
      this.lblCommitment.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9292), EmbeddedData.ReadInt(9296), EmbeddedData.ReadInt(9300), EmbeddedData.ReadInt(9304), EmbeddedData.ReadFloat(9308));
      this.lblCommitment.StylePriority.UseBackColor = EmbeddedData.ReadInt(9312) != 0;
      this.lblCommitment.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9316) != 0;
      this.lblCommitment.Text = EmbeddedStrings.ReadString(4880);
      this.lblCommitment.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9320);
      this.lblCommitment.Weight = EmbeddedData.ReadDouble(9324);
      // 
      // bmCommitment
      // 
      this.bmCommitment.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9332), EmbeddedData.ReadInt(9336), EmbeddedData.ReadInt(9340));
      this.bmCommitment.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9344), EmbeddedData.ReadInt(9348), EmbeddedData.ReadInt(9352));
      this.bmCommitment.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9356);
      this.bmCommitment.BorderWidth = EmbeddedData.ReadFloat(9360);
      this.bmCommitment.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9364));
      this.bmCommitment.Name = EmbeddedStrings.ReadString(3798);
      this.bmCommitment.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9368), EmbeddedData.ReadInt(9372), EmbeddedData.ReadInt(9376), EmbeddedData.ReadInt(9380), EmbeddedData.ReadFloat(9384));
      this.bmCommitment.Text = EmbeddedStrings.ReadString(3798);
      this.bmCommitment.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(9388);
      this.bmCommitment.Weight = EmbeddedData.ReadDouble(9392);
      this.bmCommitment.XlsxFormatString = "";
      // 
      // rowSocial
      // 
      this.rowSocial.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblSocial,
            this.bmSocial});
      this.rowSocial.Name = EmbeddedStrings.ReadString(4887);
      this.rowSocial.Weight = EmbeddedData.ReadDouble(9412);
      // 
      // lblSocial
      // 
      this.lblSocial.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9420), EmbeddedData.ReadInt(9424), EmbeddedData.ReadInt(9428));
      this.lblSocial.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9432), EmbeddedData.ReadInt(9436), EmbeddedData.ReadInt(9440));
      this.lblSocial.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9444);
      this.lblSocial.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9448), (System.Drawing.FontStyle)EmbeddedData.ReadInt(9452));
      this.lblSocial.Name = EmbeddedStrings.ReadString(4910);
      this.lblSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9456), EmbeddedData.ReadInt(9460), EmbeddedData.ReadInt(9464), EmbeddedData.ReadInt(9468), EmbeddedData.ReadFloat(9472));
      this.lblSocial.StylePriority.UseBackColor = EmbeddedData.ReadInt(9476) != 0;
      this.lblSocial.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9480) != 0;
      this.lblSocial.StylePriority.UseBorders = EmbeddedData.ReadInt(9484) != 0;
      this.lblSocial.StylePriority.UseFont = EmbeddedData.ReadInt(9488) != 0;
      this.lblSocial.StylePriority.UsePadding = EmbeddedData.ReadInt(9492) != 0;
      this.lblSocial.Text = EmbeddedStrings.ReadString(4935);
      this.lblSocial.Weight = EmbeddedData.ReadDouble(9496);
      // 
      // bmSocial
      // 
      this.bmSocial.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9504), EmbeddedData.ReadInt(9508), EmbeddedData.ReadInt(9512));
      this.bmSocial.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9516), EmbeddedData.ReadInt(9520), EmbeddedData.ReadInt(9524));
      this.bmSocial.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9528);
      this.bmSocial.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9532));
      this.bmSocial.Name = EmbeddedStrings.ReadString(3838);
      this.bmSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9536), EmbeddedData.ReadInt(9540), EmbeddedData.ReadInt(9544), EmbeddedData.ReadInt(9548), EmbeddedData.ReadFloat(9552));
      this.bmSocial.StylePriority.UseBackColor = EmbeddedData.ReadInt(9556) != 0;
      this.bmSocial.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9560) != 0;
      this.bmSocial.StylePriority.UseBorders = EmbeddedData.ReadInt(9564) != 0;
      this.bmSocial.StylePriority.UseFont = EmbeddedData.ReadInt(9568) != 0;
      this.bmSocial.StylePriority.UsePadding = EmbeddedData.ReadInt(9572) != 0;
      this.bmSocial.Text = EmbeddedStrings.ReadString(3838);
      this.bmSocial.Weight = EmbeddedData.ReadDouble(9576);
      // 
      // rowMatdate
      // 
      this.rowMatdate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblMatdate,
            this.bmMatdate});
      this.rowMatdate.Name = EmbeddedStrings.ReadString(4944);
      this.rowMatdate.Weight = EmbeddedData.ReadDouble(9596);
      // 
      // lblMatdate
      // 
      this.lblMatdate.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9604), EmbeddedData.ReadInt(9608), EmbeddedData.ReadInt(9612));
      this.lblMatdate.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9616), EmbeddedData.ReadInt(9620), EmbeddedData.ReadInt(9624));
      this.lblMatdate.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9628);
      this.lblMatdate.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9632), (System.Drawing.FontStyle)EmbeddedData.ReadInt(9636));
      this.lblMatdate.Name = EmbeddedStrings.ReadString(4967);
      this.lblMatdate.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9640), EmbeddedData.ReadInt(9644), EmbeddedData.ReadInt(9648), EmbeddedData.ReadInt(9652), EmbeddedData.ReadFloat(9656));
      this.lblMatdate.StylePriority.UseBackColor = EmbeddedData.ReadInt(9660) != 0;
      this.lblMatdate.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9664) != 0;
      this.lblMatdate.StylePriority.UseBorders = EmbeddedData.ReadInt(9668) != 0;
      this.lblMatdate.StylePriority.UseFont = EmbeddedData.ReadInt(9672) != 0;
      this.lblMatdate.StylePriority.UsePadding = EmbeddedData.ReadInt(9676) != 0;
      this.lblMatdate.Text = EmbeddedStrings.ReadString(4994);
      this.lblMatdate.Weight = EmbeddedData.ReadDouble(9680);
      // 
      // bmMatdate
      // 
      this.bmMatdate.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9688), EmbeddedData.ReadInt(9692), EmbeddedData.ReadInt(9696));
      this.bmMatdate.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9700), EmbeddedData.ReadInt(9704), EmbeddedData.ReadInt(9708));
      this.bmMatdate.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9712);
      this.bmMatdate.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9716));
      this.bmMatdate.Name = EmbeddedStrings.ReadString(4607);
      this.bmMatdate.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9720), EmbeddedData.ReadInt(9724), EmbeddedData.ReadInt(9728), EmbeddedData.ReadInt(9732), EmbeddedData.ReadFloat(9736));
      this.bmMatdate.StylePriority.UseBackColor = EmbeddedData.ReadInt(9740) != 0;
      this.bmMatdate.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9744) != 0;
      this.bmMatdate.StylePriority.UseBorders = EmbeddedData.ReadInt(9748) != 0;
      this.bmMatdate.StylePriority.UseFont = EmbeddedData.ReadInt(9752) != 0;
      this.bmMatdate.StylePriority.UsePadding = EmbeddedData.ReadInt(9756) != 0;
      this.bmMatdate.Text = EmbeddedStrings.ReadString(4607);
      this.bmMatdate.Weight = EmbeddedData.ReadDouble(9760);
      // 
      // rowBirthday
      // 
      this.rowBirthday.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBirthday,
            this.bmBirthday});
      this.rowBirthday.Name = EmbeddedStrings.ReadString(5003);
      this.rowBirthday.Weight = EmbeddedData.ReadDouble(9780);
      // 
      // lblBirthday
      // 
      this.lblBirthday.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9788), EmbeddedData.ReadInt(9792), EmbeddedData.ReadInt(9796));
      this.lblBirthday.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9800), EmbeddedData.ReadInt(9804), EmbeddedData.ReadInt(9808));
      this.lblBirthday.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9812);
      this.lblBirthday.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9816), (System.Drawing.FontStyle)EmbeddedData.ReadInt(9820));
      this.lblBirthday.Name = EmbeddedStrings.ReadString(5026);
      this.lblBirthday.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9824), EmbeddedData.ReadInt(9828), EmbeddedData.ReadInt(9832), EmbeddedData.ReadInt(9836), EmbeddedData.ReadFloat(9840));
      this.lblBirthday.StylePriority.UseBackColor = EmbeddedData.ReadInt(9844) != 0;
      this.lblBirthday.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9848) != 0;
      this.lblBirthday.StylePriority.UseBorders = EmbeddedData.ReadInt(9852) != 0;
      this.lblBirthday.StylePriority.UseFont = EmbeddedData.ReadInt(9856) != 0;
      this.lblBirthday.StylePriority.UsePadding = EmbeddedData.ReadInt(9860) != 0;
      this.lblBirthday.Text = EmbeddedStrings.ReadString(5053);
      this.lblBirthday.Weight = EmbeddedData.ReadDouble(9864);
      // 
      // bmBirthday
      // 
      this.bmBirthday.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9872), EmbeddedData.ReadInt(9876), EmbeddedData.ReadInt(9880));
      this.bmBirthday.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9884), EmbeddedData.ReadInt(9888), EmbeddedData.ReadInt(9892));
      this.bmBirthday.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9896);
      this.bmBirthday.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(9900));
      this.bmBirthday.Name = EmbeddedStrings.ReadString(4588);
      this.bmBirthday.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(9904), EmbeddedData.ReadInt(9908), EmbeddedData.ReadInt(9912), EmbeddedData.ReadInt(9916), EmbeddedData.ReadFloat(9920));
      this.bmBirthday.StylePriority.UseBackColor = EmbeddedData.ReadInt(9924) != 0;
      this.bmBirthday.StylePriority.UseBorderColor = EmbeddedData.ReadInt(9928) != 0;
      this.bmBirthday.StylePriority.UseBorders = EmbeddedData.ReadInt(9932) != 0;
      this.bmBirthday.StylePriority.UseFont = EmbeddedData.ReadInt(9936) != 0;
      this.bmBirthday.StylePriority.UsePadding = EmbeddedData.ReadInt(9940) != 0;
      this.bmBirthday.Text = EmbeddedStrings.ReadString(4588);
      this.bmBirthday.Weight = EmbeddedData.ReadDouble(9944);
      // 
      // rowAffil
      // 
      this.rowAffil.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAffil,
            this.bmAffil});
      this.rowAffil.Name = EmbeddedStrings.ReadString(5064);
      this.rowAffil.Weight = EmbeddedData.ReadDouble(9964);
      // 
      // lblAffil
      // 
      this.lblAffil.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9972), EmbeddedData.ReadInt(9976), EmbeddedData.ReadInt(9980));
      this.lblAffil.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(9984), EmbeddedData.ReadInt(9988), EmbeddedData.ReadInt(9992));
      this.lblAffil.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(9996);
      this.lblAffil.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10000), (System.Drawing.FontStyle)EmbeddedData.ReadInt(10004));
      this.lblAffil.Name = EmbeddedStrings.ReadString(4468);
      this.lblAffil.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10008), EmbeddedData.ReadInt(10012), EmbeddedData.ReadInt(10016), EmbeddedData.ReadInt(10020), EmbeddedData.ReadFloat(10024));
      this.lblAffil.StylePriority.UseBackColor = EmbeddedData.ReadInt(10028) != 0;
      this.lblAffil.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10032) != 0;
      this.lblAffil.StylePriority.UseBorders = EmbeddedData.ReadInt(10036) != 0;
      this.lblAffil.StylePriority.UseFont = EmbeddedData.ReadInt(10040) != 0;
      this.lblAffil.StylePriority.UsePadding = EmbeddedData.ReadInt(10044) != 0;
      this.lblAffil.Text = EmbeddedStrings.ReadString(5087);
      this.lblAffil.Weight = EmbeddedData.ReadDouble(10048);
      // 
      // bmAffil
      // 
      this.bmAffil.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10056), EmbeddedData.ReadInt(10060), EmbeddedData.ReadInt(10064));
      this.bmAffil.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10068), EmbeddedData.ReadInt(10072), EmbeddedData.ReadInt(10076));
      this.bmAffil.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10080);
      this.bmAffil.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10084));
      this.bmAffil.Name = EmbeddedStrings.ReadString(4567);
      this.bmAffil.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10088), EmbeddedData.ReadInt(10092), EmbeddedData.ReadInt(10096), EmbeddedData.ReadInt(10100), EmbeddedData.ReadFloat(10104));
      this.bmAffil.StylePriority.UseBackColor = EmbeddedData.ReadInt(10108) != 0;
      this.bmAffil.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10112) != 0;
      this.bmAffil.StylePriority.UseBorders = EmbeddedData.ReadInt(10116) != 0;
      this.bmAffil.StylePriority.UseFont = EmbeddedData.ReadInt(10120) != 0;
      this.bmAffil.StylePriority.UsePadding = EmbeddedData.ReadInt(10124) != 0;
      this.bmAffil.Text = EmbeddedStrings.ReadString(4567);
      this.bmAffil.Weight = EmbeddedData.ReadDouble(10128);
      // 
      // rowBirthplace
      // 
      this.rowBirthplace.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBirthplace,
            this.bmBirthplace});
      this.rowBirthplace.Name = EmbeddedStrings.ReadString(4358);
      this.rowBirthplace.Weight = EmbeddedData.ReadDouble(10148);
      // 
      // lblBirthplace
      // 
      this.lblBirthplace.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10156), EmbeddedData.ReadInt(10160), EmbeddedData.ReadInt(10164));
      this.lblBirthplace.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10168), EmbeddedData.ReadInt(10172), EmbeddedData.ReadInt(10176));
      this.lblBirthplace.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10180);
      this.lblBirthplace.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10184), (System.Drawing.FontStyle)EmbeddedData.ReadInt(10188));
      this.lblBirthplace.Name = EmbeddedStrings.ReadString(4381);
      this.lblBirthplace.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10192), EmbeddedData.ReadInt(10196), EmbeddedData.ReadInt(10200), EmbeddedData.ReadInt(10204), EmbeddedData.ReadFloat(10208));
      this.lblBirthplace.StylePriority.UseBackColor = EmbeddedData.ReadInt(10212) != 0;
      this.lblBirthplace.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10216) != 0;
      this.lblBirthplace.StylePriority.UseBorders = EmbeddedData.ReadInt(10220) != 0;
      this.lblBirthplace.StylePriority.UseFont = EmbeddedData.ReadInt(10224) != 0;
      this.lblBirthplace.StylePriority.UsePadding = EmbeddedData.ReadInt(10228) != 0;
      this.lblBirthplace.Text = EmbeddedStrings.ReadString(5098);
      this.lblBirthplace.Weight = EmbeddedData.ReadDouble(10232);
      // 
      // bmBirthplace
      // 
      this.bmBirthplace.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10240), EmbeddedData.ReadInt(10244), EmbeddedData.ReadInt(10248));
      this.bmBirthplace.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10252), EmbeddedData.ReadInt(10256), EmbeddedData.ReadInt(10260));
      this.bmBirthplace.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10264);
      this.bmBirthplace.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10268));
      this.bmBirthplace.Name = EmbeddedStrings.ReadString(4646);
      this.bmBirthplace.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10272), EmbeddedData.ReadInt(10276), EmbeddedData.ReadInt(10280), EmbeddedData.ReadInt(10284), EmbeddedData.ReadFloat(10288));
      this.bmBirthplace.StylePriority.UseBackColor = EmbeddedData.ReadInt(10292) != 0;
      this.bmBirthplace.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10296) != 0;
      this.bmBirthplace.StylePriority.UseBorders = EmbeddedData.ReadInt(10300) != 0;
      this.bmBirthplace.StylePriority.UseFont = EmbeddedData.ReadInt(10304) != 0;
      this.bmBirthplace.StylePriority.UsePadding = EmbeddedData.ReadInt(10308) != 0;
      this.bmBirthplace.Text = EmbeddedStrings.ReadString(4646);
      this.bmBirthplace.Weight = EmbeddedData.ReadDouble(10312);
      // 
      // rowGmm
      // 
      this.rowGmm.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblGmm,
            this.bmGmm});
      this.rowGmm.Name = EmbeddedStrings.ReadString(1138);
      this.rowGmm.Weight = EmbeddedData.ReadDouble(10332);
      // 
      // lblGmm
      // 
      this.lblGmm.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10340), EmbeddedData.ReadInt(10344), EmbeddedData.ReadInt(10348));
      this.lblGmm.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10352), EmbeddedData.ReadInt(10356), EmbeddedData.ReadInt(10360));
      this.lblGmm.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10364);
      this.lblGmm.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10368), (System.Drawing.FontStyle)EmbeddedData.ReadInt(10372));
      this.lblGmm.Name = EmbeddedStrings.ReadString(5105);
      this.lblGmm.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10376), EmbeddedData.ReadInt(10380), EmbeddedData.ReadInt(10384), EmbeddedData.ReadInt(10388), EmbeddedData.ReadFloat(10392));
      this.lblGmm.StylePriority.UseBackColor = EmbeddedData.ReadInt(10396) != 0;
      this.lblGmm.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10400) != 0;
      this.lblGmm.StylePriority.UseBorders = EmbeddedData.ReadInt(10404) != 0;
      this.lblGmm.StylePriority.UseFont = EmbeddedData.ReadInt(10408) != 0;
      this.lblGmm.StylePriority.UsePadding = EmbeddedData.ReadInt(10412) != 0;
      this.lblGmm.Text = EmbeddedStrings.ReadString(5130);
      this.lblGmm.Weight = EmbeddedData.ReadDouble(10416);
      // 
      // bmGmm
      // 
      this.bmGmm.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10424), EmbeddedData.ReadInt(10428), EmbeddedData.ReadInt(10432));
      this.bmGmm.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10436), EmbeddedData.ReadInt(10440), EmbeddedData.ReadInt(10444));
      this.bmGmm.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10448);
      this.bmGmm.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10452));
      this.bmGmm.Name = EmbeddedStrings.ReadString(4637);
      this.bmGmm.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10456), EmbeddedData.ReadInt(10460), EmbeddedData.ReadInt(10464), EmbeddedData.ReadInt(10468), EmbeddedData.ReadFloat(10472));
      this.bmGmm.StylePriority.UseBackColor = EmbeddedData.ReadInt(10476) != 0;
      this.bmGmm.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10480) != 0;
      this.bmGmm.StylePriority.UseBorders = EmbeddedData.ReadInt(10484) != 0;
      this.bmGmm.StylePriority.UseFont = EmbeddedData.ReadInt(10488) != 0;
      this.bmGmm.StylePriority.UsePadding = EmbeddedData.ReadInt(10492) != 0;
      this.bmGmm.Text = EmbeddedStrings.ReadString(4637);
      this.bmGmm.Weight = EmbeddedData.ReadDouble(10496);
      // 
      // rowPrevchr
      // 
      this.rowPrevchr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPrevchr,
            this.bmPrevchr});
      this.rowPrevchr.Name = EmbeddedStrings.ReadString(5137);
      this.rowPrevchr.Weight = EmbeddedData.ReadDouble(10516);
      // 
      // lblPrevchr
      // 
      this.lblPrevchr.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10524), EmbeddedData.ReadInt(10528), EmbeddedData.ReadInt(10532));
      this.lblPrevchr.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10536), EmbeddedData.ReadInt(10540), EmbeddedData.ReadInt(10544));
      this.lblPrevchr.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10548);
      this.lblPrevchr.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10552), (System.Drawing.FontStyle)EmbeddedData.ReadInt(10556));
      this.lblPrevchr.Name = EmbeddedStrings.ReadString(5162);
      this.lblPrevchr.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10560), EmbeddedData.ReadInt(10564), EmbeddedData.ReadInt(10568), EmbeddedData.ReadInt(10572), EmbeddedData.ReadFloat(10576));
      this.lblPrevchr.StylePriority.UseBackColor = EmbeddedData.ReadInt(10580) != 0;
      this.lblPrevchr.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10584) != 0;
      this.lblPrevchr.StylePriority.UseBorders = EmbeddedData.ReadInt(10588) != 0;
      this.lblPrevchr.StylePriority.UseFont = EmbeddedData.ReadInt(10592) != 0;
      this.lblPrevchr.StylePriority.UsePadding = EmbeddedData.ReadInt(10596) != 0;
      this.lblPrevchr.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(10600) != 0;
      this.lblPrevchr.Text = EmbeddedStrings.ReadString(5187);
      this.lblPrevchr.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(10604);
      this.lblPrevchr.Weight = EmbeddedData.ReadDouble(10608);
      // 
      // bmPrevchr
      // 
      this.bmPrevchr.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10616), EmbeddedData.ReadInt(10620), EmbeddedData.ReadInt(10624));
      this.bmPrevchr.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10628), EmbeddedData.ReadInt(10632), EmbeddedData.ReadInt(10636));
      this.bmPrevchr.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10640);
      this.bmPrevchr.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10644));
      this.bmPrevchr.Name = EmbeddedStrings.ReadString(5196);
      this.bmPrevchr.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10648), EmbeddedData.ReadInt(10652), EmbeddedData.ReadInt(10656), EmbeddedData.ReadInt(10660), EmbeddedData.ReadFloat(10664));
      this.bmPrevchr.StylePriority.UseBackColor = EmbeddedData.ReadInt(10668) != 0;
      this.bmPrevchr.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10672) != 0;
      this.bmPrevchr.StylePriority.UseBorders = EmbeddedData.ReadInt(10676) != 0;
      this.bmPrevchr.StylePriority.UseFont = EmbeddedData.ReadInt(10680) != 0;
      this.bmPrevchr.StylePriority.UsePadding = EmbeddedData.ReadInt(10684) != 0;
      this.bmPrevchr.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(10688) != 0;
      this.bmPrevchr.Text = EmbeddedStrings.ReadString(5196);
      this.bmPrevchr.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(10692);
      this.bmPrevchr.Weight = EmbeddedData.ReadDouble(10696);
      // 
      // rowStatus
      // 
      this.rowStatus.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblStatus,
            this.bmStatus});
      this.rowStatus.Name = EmbeddedStrings.ReadString(5207);
      this.rowStatus.Weight = EmbeddedData.ReadDouble(10716);
      // 
      // lblStatus
      // 
      this.lblStatus.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10724), EmbeddedData.ReadInt(10728), EmbeddedData.ReadInt(10732));
      this.lblStatus.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10736), EmbeddedData.ReadInt(10740), EmbeddedData.ReadInt(10744));
      this.lblStatus.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10748);
      this.lblStatus.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10752), (System.Drawing.FontStyle)EmbeddedData.ReadInt(10756));
      this.lblStatus.Name = EmbeddedStrings.ReadString(5232);
      this.lblStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10760), EmbeddedData.ReadInt(10764), EmbeddedData.ReadInt(10768), EmbeddedData.ReadInt(10772), EmbeddedData.ReadFloat(10776));
      this.lblStatus.StylePriority.UseBackColor = EmbeddedData.ReadInt(10780) != 0;
      this.lblStatus.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10784) != 0;
      this.lblStatus.StylePriority.UseBorders = EmbeddedData.ReadInt(10788) != 0;
      this.lblStatus.StylePriority.UseFont = EmbeddedData.ReadInt(10792) != 0;
      this.lblStatus.StylePriority.UsePadding = EmbeddedData.ReadInt(10796) != 0;
      this.lblStatus.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(10800) != 0;
      this.lblStatus.Text = EmbeddedStrings.ReadString(5257);
      this.lblStatus.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(10804);
      this.lblStatus.Weight = EmbeddedData.ReadDouble(10808);
      // 
      // bmStatus
      // 
      this.bmStatus.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10816), EmbeddedData.ReadInt(10820), EmbeddedData.ReadInt(10824));
      this.bmStatus.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10828), EmbeddedData.ReadInt(10832), EmbeddedData.ReadInt(10836));
      this.bmStatus.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10840);
      this.bmStatus.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10844));
      this.bmStatus.Name = EmbeddedStrings.ReadString(4668);
      this.bmStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10848), EmbeddedData.ReadInt(10852), EmbeddedData.ReadInt(10856), EmbeddedData.ReadInt(10860), EmbeddedData.ReadFloat(10864));
      this.bmStatus.StylePriority.UseBackColor = EmbeddedData.ReadInt(10868) != 0;
      this.bmStatus.StylePriority.UseBorderColor = EmbeddedData.ReadInt(10872) != 0;
      this.bmStatus.StylePriority.UseBorders = EmbeddedData.ReadInt(10876) != 0;
      this.bmStatus.StylePriority.UseFont = EmbeddedData.ReadInt(10880) != 0;
      this.bmStatus.StylePriority.UsePadding = EmbeddedData.ReadInt(10884) != 0;
      this.bmStatus.StylePriority.UseTextAlignment = EmbeddedData.ReadInt(10888) != 0;
      this.bmStatus.Text = EmbeddedStrings.ReadString(4668);
      this.bmStatus.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(10892);
      this.bmStatus.Weight = EmbeddedData.ReadDouble(10896);
      // 
      // reportHeader
      // 
      this.reportHeader.HeightF = EmbeddedData.ReadFloat(10904);
      this.reportHeader.Name = EmbeddedStrings.ReadString(4034);
      this.reportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10908), EmbeddedData.ReadInt(10912), EmbeddedData.ReadInt(10916), EmbeddedData.ReadInt(10920), EmbeddedData.ReadFloat(10924));
      this.reportHeader.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(10928);
      // 
      // pageHeader
      // 
      this.pageHeader.HeightF = EmbeddedData.ReadFloat(10932);
      this.pageHeader.Name = EmbeddedStrings.ReadString(1452);
      this.pageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(EmbeddedData.ReadInt(10936), EmbeddedData.ReadInt(10940), EmbeddedData.ReadInt(10944), EmbeddedData.ReadInt(10948), EmbeddedData.ReadFloat(10952));
      this.pageHeader.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)EmbeddedData.ReadInt(10956);
      // 
      // controlStyle1
      // 
      this.controlStyle1.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10960), EmbeddedData.ReadInt(10964), EmbeddedData.ReadInt(10968));
      this.controlStyle1.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10972), EmbeddedData.ReadInt(10976), EmbeddedData.ReadInt(10980));
      this.controlStyle1.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(10984);
      this.controlStyle1.BorderWidth = EmbeddedData.ReadFloat(10988);
      this.controlStyle1.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(10992));
      this.controlStyle1.ForeColor = System.Drawing.Color.Black;
      this.controlStyle1.Name = EmbeddedStrings.ReadString(5264);
      // 
      // controlStyle2
      // 
      this.controlStyle2.BackColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(10996), EmbeddedData.ReadInt(11000), EmbeddedData.ReadInt(11004));
      this.controlStyle2.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData.ReadInt(11008), EmbeddedData.ReadInt(11012), EmbeddedData.ReadInt(11016));
      this.controlStyle2.Borders = (DevExpress.XtraPrinting.BorderSide)EmbeddedData.ReadInt(11020);
      this.controlStyle2.BorderWidth = EmbeddedData.ReadFloat(11024);
      this.controlStyle2.Font = new System.Drawing.Font(EmbeddedStrings.ReadString(72), EmbeddedData.ReadFloat(11028));
      this.controlStyle2.ForeColor = System.Drawing.Color.Black;
      this.controlStyle2.Name = EmbeddedStrings.ReadString(5283);
      // 
      // paramMemberID
      // 
      this.paramMemberID.Name = EmbeddedStrings.ReadString(5300);
      this.paramMemberID.ParameterType = (DevExpress.XtraReports.Parameters.ParameterType)EmbeddedData.ReadInt(11032);
      this.paramMemberID.Value = EmbeddedData.ReadInt(11036);
      this.paramMemberID.Visible = EmbeddedData.ReadInt(11040) != 0;
      // 
      // topMargin
      // 
      this.topMargin.Name = EmbeddedStrings.ReadString(354);
      // 
      // bottomMargin
      // 
      this.bottomMargin.Name = EmbeddedStrings.ReadString(215);
      // 
      // CoupleMemberReport
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.reportHeader,
            this.pageHeader,
            this.topMargin,
            this.bottomMargin});
      this.Margins = new System.Drawing.Printing.Margins(EmbeddedData.ReadInt(11068), EmbeddedData.ReadInt(11072), EmbeddedData.ReadInt(11076), EmbeddedData.ReadInt(11080));
      this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramMemberID});
      this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.controlStyle1,
            this.controlStyle2});
      this.Version = EmbeddedStrings.ReadString(383);
      ((System.ComponentModel.ISupportInitialize)(this.memberTable)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
