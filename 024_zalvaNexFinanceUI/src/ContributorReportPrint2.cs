/*
 * Fills a printable DevExpress report with client details supplied by the caller. The class
 * derives from XtraReport and holds its bands, labels, table rows and cells, a picture box and a
 * page break as fields, and its constructor runs InitializeComponent. Callers then assign
 * write-only properties. Each property pushes a string into one named table cell, or an image into
 * the stamp picture box. The setters share no state beyond those controls, so they can be assigned
 * in any order, and assigning one again replaces its earlier value.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
namespace zalvaNex.Finance.UI{
public partial class ContributorReportPrint2:XtraReport{
private decimal totalAmount;
private DataSet dataSet1;
private IContainer components=null;
private DetailBand Detail;
private TopMarginBand TopMargin;
private BottomMarginBand BottomMargin;
/// <summary>
/// Receives the image passed to setClientStamp; no other shown member reads or writes this control.
/// </summary>
private XRPictureBox picClientStamp;
private XRLabel xrLabel1;
private XRLabel xrLabel2;
private XRLabel xrLabel3;
private XRTable xrTable1;
private XRTableRow xrTableRow1;
private XRTableCell xrTableCell1;
private XRTableRow xrTableRow2;
private XRTableCell xrTableCell2,xrTableCell3,xrTableCell4,xrTableCell5;
private XRTableRow xrTableRow3;
private XRTableCell xrTableCell6,xrTableCell7;
private XRTableRow xrTableRow4;
private XRTableCell xrTableCell8;
private XRTableRow xrTableRow5;
private XRTableCell xrTableCell9;
/// <summary>
/// Only the cells whose names start with cellClient are written from outside the class; no shown
/// member changes the numbered xrTableCell fields.
/// </summary>
private XRTableCell cellClientFirmName;
private XRTableCell xrTableCell10;
private XRTableCell cellClientNumber;
private XRTableRow xrTableRow6;
private XRTableCell xrTableCell11;
private XRTableCell cellClientAddress;
private XRTableCell xrTableCell12,xrTableCell13;
private XRTableRow xrTableRow7;
private XRTableCell xrTableCell14;
private XRTableRow xrTableRow8;
private XRTableCell xrTableCell15;
/// <summary>
/// The second firm name, number and address cells are separate controls from the first set. Both
/// groups of setters must be called to fill both places, because setting setClientFirmName does not
/// copy anything into cellClientFirmName2.
/// </summary>
private XRTableCell cellClientFirmName2;
private XRTableCell xrTableCell16;
private XRTableCell cellClientNumber2;
private XRTableRow xrTableRow9;
private XRTableCell xrTableCell17;
private XRTableCell cellClientAddress2;
private XRTableRow xrTableRow10;
private XRTableCell xrTableCell18;
private XRTableRow xrTableRow11;
private XRTableCell xrTableCell19,xrTableCell20,xrTableCell21,xrTableCell22,xrTableCell23;
private XRTableRow xrTableRow12;
private XRTableCell xrTableCell24,xrTableCell25,xrTableCell26,xrTableCell27,xrTableCell28;
private XRTableRow xrTableRow13;
private XRTableCell xrTableCell29,xrTableCell30,xrTableCell31,xrTableCell32,xrTableCell33;
private XRTableRow xrTableRow14;
private XRTableCell xrTableCell34,xrTableCell35,xrTableCell36,xrTableCell37,xrTableCell38;
private XRTableRow xrTableRow15;
private XRTableCell xrTableCell39,xrTableCell40,xrTableCell41,xrTableCell42,xrTableCell43;
private XRTableRow xrTableRow16;
private XRTableCell xrTableCell44,xrTableCell45,xrTableCell46,xrTableCell47,xrTableCell48;
private XRTableRow xrTableRow17;
private XRTableCell xrTableCell49,xrTableCell50,xrTableCell51,xrTableCell52,xrTableCell53;
private XRTableRow xrTableRow18;
private XRTableCell xrTableCell54,xrTableCell55,xrTableCell56,xrTableCell57,xrTableCell58;
private XRTableRow xrTableRow19;
private XRTableCell xrTableCell59,xrTableCell60,xrTableCell61,xrTableCell62,xrTableCell63;
private XRTableRow xrTableRow20;
private XRTableCell xrTableCell64,xrTableCell65,xrTableCell66,xrTableCell67,xrTableCell68;
private XRTableRow xrTableRow21;
private XRTableCell xrTableCell69,xrTableCell70,xrTableCell71,xrTableCell72,xrTableCell73;
private XRTableRow xrTableRow22;
private XRTableCell xrTableCell74,xrTableCell75,xrTableCell76,xrTableCell77,xrTableCell78;
private XRTableRow xrTableRow23;
private XRTableCell xrTableCell79,xrTableCell80,xrTableCell81,xrTableCell82,xrTableCell83;
private XRTableRow xrTableRow24;
private XRTableCell xrTableCell84;
private XRTableRow xrTableRow25;
private XRTableCell xrTableCell85,xrTableCell86;
private XRTableRow xrTableRow26;
private XRTableCell xrTableCell87,xrTableCell88;
private XRTableRow xrTableRow27;
private XRTableCell xrTableCell89;
private XRTableRow xrTableRow28;
private XRTableCell xrTableCell90,xrTableCell91;
private XRTableRow xrTableRow29;
/// <summary>
/// Written only by setClientFirmNames, and separate from both single firm-name cells.
/// </summary>
private XRTableCell cellClientFirmNames;
private XRTableCell xrTableCell92;
private XRLabel xrLabel4;
private XRTableRow xrTableRow30;
private XRTableCell xrTableCell93,xrTableCell94,xrTableCell95,xrTableCell96,xrTableCell97;
private XRTableRow xrTableRow31;
private XRTableCell xrTableCell98,xrTableCell99,xrTableCell100,xrTableCell101,xrTableCell102,xrTableCell103,xrTableCell104,xrTableCell105,xrTableCell106,xrTableCell107;
private XRTableCell xrTableCell108,xrTableCell109,xrTableCell110,xrTableCell111,xrTableCell112,xrTableCell113,xrTableCell114,xrTableCell115,xrTableCell116,xrTableCell117;
private XRTableCell xrTableCell118,xrTableCell119,xrTableCell120,xrTableCell121,xrTableCell122,xrTableCell123,xrTableCell124,xrTableCell125,xrTableCell126,xrTableCell127;
private XRTableCell xrTableCell128,xrTableCell129,xrTableCell130,xrTableCell131,xrTableCell132,xrTableCell133,xrTableCell134,xrTableCell135,xrTableCell136,xrTableCell137;
private XRTableCell xrTableCell138,xrTableCell139,xrTableCell140,xrTableCell141,xrTableCell142,xrTableCell143,xrTableCell144,xrTableCell145,xrTableCell146,xrTableCell147;
private XRTableCell xrTableCell148,xrTableCell149,xrTableCell150,xrTableCell151,xrTableCell152,xrTableCell153,xrTableCell154,xrTableCell155,xrTableCell156,xrTableCell157;
private XRTableCell xrTableCell158,xrTableCell159,xrTableCell160,xrTableCell161,xrTableCell162,xrTableCell163,xrTableCell164,xrTableCell165,xrTableCell166,xrTableCell167;
private XRTableCell xrTableCell168,xrTableCell169,xrTableCell170,xrTableCell171,xrTableCell172,xrTableCell173,xrTableCell174,xrTableCell175,xrTableCell176,xrTableCell177;
private XRTableCell xrTableCell178,xrTableCell179,xrTableCell180,xrTableCell181,xrTableCell182,xrTableCell183,xrTableCell184,xrTableCell185,xrTableCell186;
private XRPageBreak xrPageBreak1;
/// <summary>
/// Every setter below dereferences a control field with no null check. Use them only after this
/// constructor has finished; a field that is still null would throw NullReferenceException.
/// </summary>
public ContributorReportPrint2(){InitializeComponent();}
/// <summary>
/// Write-only, with no getter, so the value can be read back only through the cell's Text. For
/// example, assigning "A" and then "B" leaves the cell showing "B".
/// </summary>
public string setClientFirmName{set{cellClientFirmName.Text=value;}}
public string setClientNumber{set{cellClientNumber.Text=value;}}
public string setClientAddress{set{cellClientAddress.Text=value;}}
/// <summary>
/// Fills the second copy of the firm name, kept apart from cellClientFirmName so the two places can
/// show different text.
/// </summary>
public string setClientFirmName2{set{cellClientFirmName2.Text=value;}}
public string setClientNumber2{set{cellClientNumber2.Text=value;}}
public string setClientAddress2{set{cellClientAddress2.Text=value;}}
public string setClientFirmNames{set{cellClientFirmNames.Text=value;}}
/// <summary>
/// Assigns the given Image to the picture box as it is, with no null check, resizing or conversion
/// in this setter.
/// </summary>
public Image setClientStamp{set{picClientStamp.Image=value;}}}
}
