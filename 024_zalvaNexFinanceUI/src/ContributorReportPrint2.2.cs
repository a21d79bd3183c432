/*
 * Defines a printable DevExpress report whose layout is held in band, label, table, row, cell,
 * picture and page-break fields, and lets callers fill a few of those controls before showing it.
 * The constructor first resets the customer id and takes the component container, and then calls
 * InitializeComponents. After that, the write-only properties put client text and a stamp image
 * straight into named cells and the picture box. The two show methods then open the DevExpress
 * preview, either modeless or modal. The properties write into the controls at once, so callers
 * set them first and show the report afterwards.
 */
using System.Data;
using DevExpress.XtraReports.UI;
namespace zalvaNex.Finance.UI {
     public partial class ContributorReportPrint2 : DevExpress.XtraReports.UI.XtraReport {
          /// <summary>
          /// Passed by reference to ChurchFinance.DecimalZeroer.Reset as the constructor's first
          /// step, before the container or any control is touched.
          /// </summary>
          decimal mCustomerId;
          /// <summary>
          /// The DataSet held here is the reason for the System.Data import.
          /// </summary>
          DataSet dsData;
          /// <summary>
          /// Taken from ChurchFinance.ContainerHolder.Value in the constructor rather than created
          /// by the report itself, and assigned before InitializeComponents runs.
          /// </summary>
          System.ComponentModel.IContainer components;
          /// <summary>
          /// Detail, TopMargin and BottomMargin are the DevExpress bands that every other control
          /// here is placed into.
          /// </summary>
          DetailBand Detail;
          TopMarginBand TopMargin;
          BottomMarginBand BottomMargin;
          /// <summary>
          /// The only picture box; its image comes solely from setClientStamp.
          /// </summary>
          XRPictureBox picture_ClientStamp;
          XRLabel xrLabel1;
          XRLabel xrLabel2;
          XRLabel xrLabel3;
          /// <summary>
          /// Of the many table cells, only those named with the cell_ prefix are written by the
          /// public properties below; none of the members here change the numbered xrTableCell
          /// fields.
          /// </summary>
          XRTable xrTable1;
          XRTableRow xrTableRow1;
          XRTableCell xrTableCell1;
          XRTableRow xrTableRow2;
          XRTableCell xrTableCell2;
          XRTableCell xrTableCell3;
          XRTableCell xrTableCell4;
          XRTableCell xrTableCell5;
          XRTableRow xrTableRow3;
          XRTableCell xrTableCell6;
          XRTableCell xrTableCell7;
          XRTableRow xrTableRow4;
          XRTableCell xrTableCell8;
          XRTableRow xrTableRow5;
          XRTableCell xrTableCell9;
          /// <summary>
          /// First client block: firm name and number code share row 5, and the address sits in row
          /// 6.
          /// </summary>
          XRTableCell cell_ClientFirmName;
          XRTableCell xrTableCell10;
          XRTableCell cell_ClientNumberCode;
          XRTableRow xrTableRow6;
          XRTableCell xrTableCell11;
          XRTableCell cell_ClientAddress;
          XRTableCell xrTableCell12;
          XRTableCell xrTableCell13;
          XRTableRow xrTableRow7;
          XRTableCell xrTableCell14;
          XRTableRow xrTableRow8;
          XRTableCell xrTableCell15;
          /// <summary>
          /// Second client block, mirrored on the first and filled through the properties ending in
          /// 2. The two blocks can therefore carry different values, and a caller that wants both
          /// filled must set each one separately.
          /// </summary>
          XRTableCell cell_ClientFirmName2;
          XRTableCell xrTableCell16;
          XRTableCell cell_ClientNumberCode2;
          XRTableRow xrTableRow9;
          XRTableCell xrTableCell17;
          XRTableCell cell_ClientAddress2;
          XRTableRow xrTableRow10;
          XRTableCell xrTableCell18;
          XRTableRow xrTableRow11;
          XRTableCell xrTableCell19;
          XRTableCell xrTableCell20;
          XRTableCell xrTableCell21;
          XRTableCell xrTableCell22;
          XRTableCell xrTableCell23;
          XRTableRow xrTableRow12;
          XRTableCell xrTableCell24;
          XRTableCell xrTableCell25;
          XRTableCell xrTableCell26;
          XRTableCell xrTableCell27;
          XRTableCell xrTableCell28;
          XRTableRow xrTableRow13;
          XRTableCell xrTableCell29;
          XRTableCell xrTableCell30;
          XRTableCell xrTableCell31;
          XRTableCell xrTableCell32;
          XRTableCell xrTableCell33;
          XRTableRow xrTableRow14;
          XRTableCell xrTableCell34;
          XRTableCell xrTableCell35;
          XRTableCell xrTableCell36;
          XRTableCell xrTableCell37;
          XRTableCell xrTableCell38;
          XRTableRow xrTableRow15;
          XRTableCell xrTableCell39;
          XRTableCell xrTableCell40;
          XRTableCell xrTableCell41;
          XRTableCell xrTableCell42;
          XRTableCell xrTableCell43;
          XRTableRow xrTableRow16;
          XRTableCell xrTableCell44;
          XRTableCell xrTableCell45;
          XRTableCell xrTableCell46;
          XRTableCell xrTableCell47;
          XRTableCell xrTableCell48;
          XRTableRow xrTableRow17;
          XRTableCell xrTableCell49;
          XRTableCell xrTableCell50;
          XRTableCell xrTableCell51;
          XRTableCell xrTableCell52;
          XRTableCell xrTableCell53;
          XRTableRow xrTableRow18;
          XRTableCell xrTableCell54;
          XRTableCell xrTableCell55;
          XRTableCell xrTableCell56;
          XRTableCell xrTableCell57;
          XRTableCell xrTableCell58;
          XRTableRow xrTableRow19;
          XRTableCell xrTableCell59;
          XRTableCell xrTableCell60;
          XRTableCell xrTableCell61;
          XRTableCell xrTableCell62;
          XRTableCell xrTableCell63;
          XRTableRow xrTableRow20;
          XRTableCell xrTableCell64;
          XRTableCell xrTableCell65;
          XRTableCell xrTableCell66;
          XRTableCell xrTableCell67;
          XRTableCell xrTableCell68;
          XRTableRow xrTableRow21;
          XRTableCell xrTableCell69;
          XRTableCell xrTableCell70;
          XRTableCell xrTableCell71;
          XRTableCell xrTableCell72;
          XRTableCell xrTableCell73;
          XRTableRow xrTableRow22;
          XRTableCell xrTableCell74;
          XRTableCell xrTableCell75;
          XRTableCell xrTableCell76;
          XRTableCell xrTableCell77;
          XRTableCell xrTableCell78;
          XRTableRow xrTableRow23;
          XRTableCell xrTableCell79;
          XRTableCell xrTableCell80;
          XRTableCell xrTableCell81;
          XRTableCell xrTableCell82;
          XRTableCell xrTableCell83;
          XRTableRow xrTableRow24;
          XRTableCell xrTableCell84;
          XRTableRow xrTableRow25;
          XRTableCell xrTableCell85;
          XRTableCell xrTableCell86;
          XRTableRow xrTableRow26;
          XRTableCell xrTableCell87;
          XRTableCell xrTableCell88;
          XRTableRow xrTableRow27;
          XRTableCell xrTableCell89;
          XRTableRow xrTableRow28;
          XRTableCell xrTableCell90;
          XRTableCell xrTableCell91;
          XRTableRow xrTableRow29;
          /// <summary>
          /// A separate cell from both singular firm-name cells, written only by
          /// setClientFirmNames.
          /// </summary>
          XRTableCell cell_ClientFirmNames;
          XRTableCell xrTableCell92;
          XRLabel xrLabel4;
          XRTableRow xrTableRow30;
          XRTableCell xrTableCell93;
          XRTableCell xrTableCell94;
          XRTableCell xrTableCell95;
          XRTableCell xrTableCell96;
          XRTableCell xrTableCell97;
          XRTableRow xrTableRow31;
          XRTableCell xrTableCell98;
          XRTableCell xrTableCell99;
          XRTableCell xrTableCell100;
          XRTableCell xrTableCell101;
          XRTableCell xrTableCell102;
          XRTableCell xrTableCell103;
          XRTableCell xrTableCell104;
          XRTableCell xrTableCell105;
          XRTableCell xrTableCell106;
          XRTableCell xrTableCell107;
          XRTableCell xrTableCell108;
          XRTableCell xrTableCell109;
          XRTableCell xrTableCell110;
          XRTableCell xrTableCell111;
          XRTableCell xrTableCell112;
          XRTableCell xrTableCell113;
          XRTableCell xrTableCell114;
          XRTableCell xrTableCell115;
          XRTableCell xrTableCell116;
          XRTableCell xrTableCell117;
          XRTableCell xrTableCell118;
          XRTableCell xrTableCell119;
          XRTableCell xrTableCell120;
          XRTableCell xrTableCell121;
          XRTableCell xrTableCell122;
          XRTableCell xrTableCell123;
          XRTableCell xrTableCell124;
          XRTableCell xrTableCell125;
          XRTableCell xrTableCell126;
          XRTableCell xrTableCell127;
          XRTableCell xrTableCell128;
          XRTableCell xrTableCell129;
          XRTableCell xrTableCell130;
          XRTableCell xrTableCell131;
          XRTableCell xrTableCell132;
          XRTableCell xrTableCell133;
          XRTableCell xrTableCell134;
          XRTableCell xrTableCell135;
          XRTableCell xrTableCell136;
          XRTableCell xrTableCell137;
          XRTableCell xrTableCell138;
          XRTableCell xrTableCell139;
          XRTableCell xrTableCell140;
          XRTableCell xrTableCell141;
          XRTableCell xrTableCell142;
          XRTableCell xrTableCell143;
          XRTableCell xrTableCell144;
          XRTableCell xrTableCell145;
          XRTableCell xrTableCell146;
          XRTableCell xrTableCell147;
          XRTableCell xrTableCell148;
          XRTableCell xrTableCell149;
          XRTableCell xrTableCell150;
          XRTableCell xrTableCell151;
          XRTableCell xrTableCell152;
          XRTableCell xrTableCell153;
          XRTableCell xrTableCell154;
          XRTableCell xrTableCell155;
          XRTableCell xrTableCell156;
          XRTableCell xrTableCell157;
          XRTableCell xrTableCell158;
          XRTableCell xrTableCell159;
          XRTableCell xrTableCell160;
          XRTableCell xrTableCell161;
          XRTableCell xrTableCell162;
          XRTableCell xrTableCell163;
          XRTableCell xrTableCell164;
          XRTableCell xrTableCell165;
          XRTableCell xrTableCell166;
          XRTableCell xrTableCell167;
          XRTableCell xrTableCell168;
          XRTableCell xrTableCell169;
          XRTableCell xrTableCell170;
          XRTableCell xrTableCell171;
          XRTableCell xrTableCell172;
          XRTableCell xrTableCell173;
          XRTableCell xrTableCell174;
          XRTableCell xrTableCell175;
          XRTableCell xrTableCell176;
          XRTableCell xrTableCell177;
          XRTableCell xrTableCell178;
          XRTableCell xrTableCell179;
          XRTableCell xrTableCell180;
          XRTableCell xrTableCell181;
          XRTableCell xrTableCell182;
          XRTableCell xrTableCell183;
          XRTableCell xrTableCell184;
          XRTableCell xrTableCell185;
          XRTableCell xrTableCell186;
          /// <summary>
          /// A DevExpress page-break control; layout content placed after it is printed starting on
          /// a new page.
          /// </summary>
          XRPageBreak xrPageBreak1;
          /// <summary>
          /// The order matters: every setter below dereferences a control field, so a property used
          /// before InitializeComponents has run would hit a null field and throw.
          /// </summary>
          public ContributorReportPrint2() {
               ChurchFinance.DecimalZeroer.Reset(ref mCustomerId);
               components = ChurchFinance.ContainerHolder.Value;
               InitializeComponents();
          }
          /// <summary>
          /// ShowPreview opens the preview window and returns without waiting for it to close, so
          /// calling code goes on running while the preview is visible.
          /// </summary>
          public void ShowReportPreview() {
               this.ShowPreview();
          }
          /// <summary>
          /// ShowPreviewDialog shows the preview modally and does not return until the user closes
          /// it, so any code after this call runs only once the preview is closed.
          /// </summary>
          public void ShowReportPreviewDialog() {
               this.ShowPreviewDialog();
          }
          /// <summary>
          /// Write-only: there is no getter, so a value set here can only be read back from the
          /// cell itself. The string is assigned to Text as passed, with no trimming or checks.
          /// </summary>
          public string setClientFirmName {
               set { this.cell_ClientFirmName.Text = value; }
          }
          /// <summary>
          /// Writes cell_ClientNumberCode, even though the property name has no "Code" in it.
          /// </summary>
          public string setClientNumber {
               set { this.cell_ClientNumberCode.Text = value; }
          }
          /// <summary>
          /// The address goes into its own cell in row 6, not alongside the firm name in row 5.
          /// </summary>
          public string setClientAddress {
               set { this.cell_ClientAddress.Text = value; }
          }
		  /// <summary>
		  /// Same pattern as setClientFirmName, but it targets the second block's cell in row 8.
		  /// </summary>
		  public string setClientFirmName2 {
			   set { this.cell_ClientFirmName2.Text = value; }
		  }
		  /// <summary>
		  /// Writes cell_ClientNumberCode2, which sits beside the second firm-name cell.
		  /// </summary>
		  public string setClientNumber2 {
			   set { this.cell_ClientNumberCode2.Text = value; }
		  }
		  /// <summary>
		  /// Fills the second block's address cell in row 9.
		  /// </summary>
		  public string setClientAddress2 {
			   set { this.cell_ClientAddress2.Text = value; }
		  }
		  /// <summary>
		  /// Writes the one plural firm-names cell in row 29; it affects neither of the singular
		  /// firm-name cells.
		  /// </summary>
		  public string setClientFirmNames {
			   set { this.cell_ClientFirmNames.Text = value; }
		  }
          /// <summary>
          /// The Image reference is handed to the picture box as it is, so the caller's image
          /// object is the one the report prints.
          /// </summary>
          public System.Drawing.Image setClientStamp {
               set { this.picture_ClientStamp.Image = value; }
          }
     }
}
