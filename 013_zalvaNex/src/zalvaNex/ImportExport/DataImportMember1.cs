/*
 * Holds references to the parts of a DevExpress user control that puts a SpreadsheetControl next
 * to docking panels and toolbars. A BarManager with one bar, four plain buttons, several labels, a
 * memo and a group box make up the control's own surface. Most of the fields are Spreadsheet UI
 * command items. Once a SpreadsheetBarController links them to a SpreadsheetControl, each item
 * runs its spreadsheet command and its enabled or checked state follows the current selection.
 * Gallery buttons open CommandBarGalleryDropDown popups, and edit items draw their in-bar editors
 * from RepositoryItem settings. No field has an initializer, so each stays null until assigned,
 * and code that reads one earlier must allow for null.
 */
using Ministry.Common.Biz;
using Ministry.Member.Biz;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.UI;
using DevExpress.XtraWizard;
using System.Drawing.Printing;

namespace zalvaNex.ImportExport
{
    public partial class DataImportMember1 : XtraUserControl
    {
        /// <summary>
        /// A DockManager owns DockPanel instances and docks them to the edges of its host, keeping
        /// each panel's float, hide and auto-hide state. A panel takes part in docking only while
        /// it belongs to a manager.
        /// </summary>
        private DockManager dockManager;
        private DockPanel dockPanel;
        /// <summary>
        /// A DockPanel shows its content through a ControlContainer, so child controls are added to
        /// the container rather than to the panel itself. This field is of that type.
        /// </summary>
        private ControlContainer controlContainer;
        /// <summary>
        /// Holds the workbook and carries out the commands behind every Spreadsheet command item
        /// declared below. It acts only after a SpreadsheetBarController has this control as its
        /// Control. Until then, those items have no control to act on.
        /// </summary>
        private SpreadsheetControl spreadsheetControl;
        /// <summary>
        /// BarManager draws docked bars inside BarDockControl areas, usually one for each edge of
        /// the host. This field and the three declared after the close button are of that type, and
        /// bars dock only to an edge that has one.
        /// </summary>
        private BarDockControl barDockControl1;
        /// <summary>
        /// Owns every bar and bar item in the control. A BarItem is shown only through links on a
        /// bar or submenu that belongs to the same manager, so an item created without being added
        /// to its Items collection never appears.
        /// </summary>
        private BarManager barManager;
        /// <summary>
        /// A single Bar whose contents are whatever item links are added to it. Nothing in these
        /// declarations fixes its position or order.
        /// </summary>
        private Bar mainBar;
        /// <summary>
        /// BarButtonItem raises ItemClick when pressed. These four plain buttons differ from the
        /// Spreadsheet command items below: they run no spreadsheet command on their own, so any
        /// action comes only from a handler attached to ItemClick.
        /// </summary>
        private BarButtonItem barButtonImport;
        private BarButtonItem barButtonExport;
        private BarButtonItem barButtonBrowse;
        private BarButtonItem barButtonClose;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        /// <summary>
        /// Plain label controls display fixed or set text and take no input. descriptionLabel here
        /// and statusLabel and hintLabel further down are of this type.
        /// </summary>
        private LabelControl descriptionLabel;
        /// <summary>
        /// MemoEdit is a multi-line text editor. Its Text holds whatever the user types, line
        /// breaks included.
        /// </summary>
        private MemoEdit notesMemo;
        /// <summary>
        /// GroupControl is a captioned container. Controls placed inside it move and hide along
        /// with it.
        /// </summary>
        private GroupControl previewGroup;
        private LabelControl statusLabel;
        private LabelControl hintLabel;
        /// <summary>
        /// Indexed list of images. Bar items can pick an image from it by ImageIndex when a
        /// BarManager's Images property is set to this collection. An index past its end shows no
        /// image.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection;
        /// <summary>
        /// A toolbar class from the Spreadsheet UI namespace that holds item links like any other
        /// Bar.
        /// </summary>
        private CommonBar commonBar;
        /// <summary>
        /// Each SpreadsheetCommandBarButtonItem names one spreadsheet command. On click it runs
        /// that command on the linked SpreadsheetControl, and its Enabled state follows that
        /// command's current state. The numbers in these names only tell the fields apart and are
        /// kept as they are.
        /// </summary>
        private SpreadsheetCommandBarButtonItem spreadsheetButton22;
        private SpreadsheetCommandBarButtonItem spreadsheetButton23;
        private SpreadsheetCommandBarButtonItem spreadsheetButton24;
        private SpreadsheetCommandBarButtonItem spreadsheetButton25;
        private SpreadsheetCommandBarButtonItem spreadsheetButton26;
        private SpreadsheetCommandBarButtonItem spreadsheetButton27;
        private SpreadsheetCommandBarButtonItem spreadsheetButton28;
        private SpreadsheetCommandBarButtonItem spreadsheetButton29;
        private SpreadsheetCommandBarButtonItem spreadsheetButton30;
        private SpreadsheetCommandBarButtonItem spreadsheetButton31;
        private SpreadsheetCommandBarButtonItem spreadsheetButton32;
        private SpreadsheetCommandBarButtonItem spreadsheetButton33;
        private SpreadsheetCommandBarButtonItem spreadsheetButton34;
        private SpreadsheetCommandBarButtonItem spreadsheetButton35;
        private SpreadsheetCommandBarButtonItem spreadsheetButton36;
        private SpreadsheetCommandBarButtonItem spreadsheetButton37;
        private SpreadsheetCommandBarButtonItem spreadsheetButton38;
        /// <summary>
        /// BarEditItem for the font name of the selection. Its in-bar editor comes from
        /// fontNameEdit, and picking a value applies that font through the spreadsheet command.
        /// </summary>
        private ChangeFontNameItem changeFontNameItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit fontNameEdit;
        /// <summary>
        /// Font size counterpart of the font name item. Its editor settings come from fontSizeEdit
        /// on the next line, a Spreadsheet-specific size editor.
        /// </summary>
        private ChangeFontSizeItem changeFontSizeItem;
        private DevExpress.XtraSpreadsheet.Design.RepositoryItemSpreadsheetFontSizeEdit fontSizeEdit;
        private SpreadsheetCommandBarButtonItem spreadsheetButton45;
        private SpreadsheetCommandBarButtonItem spreadsheetButton46;
        /// <summary>
        /// Check items work like the command buttons but also show a pressed state that follows the
        /// command's state for the current selection, so they toggle rather than just fire.
        /// </summary>
        private SpreadsheetCommandBarCheckItem spreadsheetCheck47;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck48;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck49;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck50;
        /// <summary>
        /// A SpreadsheetCommandBarSubItem opens a submenu that lists links to other items. It runs
        /// no command itself, and the items after it in declaration order are not tied to it by
        /// declaration alone.
        /// </summary>
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu51;
        private SpreadsheetCommandBarButtonItem spreadsheetButton52;
        private SpreadsheetCommandBarButtonItem spreadsheetButton53;
        private SpreadsheetCommandBarButtonItem spreadsheetButton54;
        private SpreadsheetCommandBarButtonItem spreadsheetButton55;
        private SpreadsheetCommandBarButtonItem spreadsheetButton56;
        private SpreadsheetCommandBarButtonItem spreadsheetButton57;
        private SpreadsheetCommandBarButtonItem spreadsheetButton58;
        private SpreadsheetCommandBarButtonItem spreadsheetButton59;
        private SpreadsheetCommandBarButtonItem spreadsheetButton60;
        private SpreadsheetCommandBarButtonItem spreadsheetButton61;
        private SpreadsheetCommandBarButtonItem spreadsheetButton62;
        private SpreadsheetCommandBarButtonItem spreadsheetButton63;
        private SpreadsheetCommandBarButtonItem spreadsheetButton64;
        /// <summary>
        /// Color picker and line-style picker items for cell borders. Each applies its choice to
        /// the selected cells through its spreadsheet command.
        /// </summary>
        private ChangeBorderLineColorItem changeBorderLineColorItem;
        private ChangeBorderLineStyleItem changeBorderLineStyleItem;
        /// <summary>
        /// CommandBarGalleryDropDown is a popup gallery. An item shows it only when the item's
        /// DropDownControl is set to it, and it is declared here right after the line-style item.
        /// </summary>
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown71;
        /// <summary>
        /// Color items for cell fill and for font color. Each opens a color picker and applies the
        /// chosen color to the current selection.
        /// </summary>
        private ChangeCellFillColorItem changeCellFillColorItem;
        private ChangeFontColorItem changeFontColorItem;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck74;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck75;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck76;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck77;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck78;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck79;
        private SpreadsheetCommandBarButtonItem spreadsheetButton80;
        private SpreadsheetCommandBarButtonItem spreadsheetButton81;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck82;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu83;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck84;
        private SpreadsheetCommandBarButtonItem spreadsheetButton85;
        private SpreadsheetCommandBarButtonItem spreadsheetButton86;
        private SpreadsheetCommandBarButtonItem spreadsheetButton87;
        /// <summary>
        /// Number format selector for the selected cells. Its in-bar editor is described by the
        /// popup gallery repository item on the next line.
        /// </summary>
        private ChangeNumberFormatItem changeNumberFormatItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit numberFormatGalleryEdit;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu90;
        private SpreadsheetCommandBarButtonItem spreadsheetButton91;
        private SpreadsheetCommandBarButtonItem spreadsheetButton92;
        private SpreadsheetCommandBarButtonItem spreadsheetButton93;
        private SpreadsheetCommandBarButtonItem spreadsheetButton94;
        private SpreadsheetCommandBarButtonItem spreadsheetButton95;
        private SpreadsheetCommandBarButtonItem spreadsheetButton96;
        private SpreadsheetCommandBarButtonItem spreadsheetButton97;
        private SpreadsheetCommandBarButtonItem spreadsheetButton98;
        private SpreadsheetCommandBarButtonItem spreadsheetButton99;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu100;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu101;
        private SpreadsheetCommandBarButtonItem spreadsheetButton102;
        private SpreadsheetCommandBarButtonItem spreadsheetButton103;
        private SpreadsheetCommandBarButtonItem spreadsheetButton104;
        private SpreadsheetCommandBarButtonItem spreadsheetButton105;
        private SpreadsheetCommandBarButtonItem spreadsheetButton106;
        private SpreadsheetCommandBarButtonItem spreadsheetButton107;
        private SpreadsheetCommandBarButtonItem spreadsheetButton108;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu109;
        private SpreadsheetCommandBarButtonItem spreadsheetButton110;
        private SpreadsheetCommandBarButtonItem spreadsheetButton111;
        private SpreadsheetCommandBarButtonItem spreadsheetButton112;
        private SpreadsheetCommandBarButtonItem spreadsheetButton113;
        private SpreadsheetCommandBarButtonItem spreadsheetButton114;
        private SpreadsheetCommandBarButtonItem spreadsheetButton115;
        /// <summary>
        /// Gallery dropdown buttons below are each declared just before a CommandBarGalleryDropDown
        /// whose number is one higher, such as 116 with 117 and 118 with 119. A button opens its
        /// gallery only once its DropDownControl holds that popup.
        /// </summary>
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton116;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown117;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton118;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown119;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton120;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown121;
        private SpreadsheetCommandBarButtonItem spreadsheetButton122;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu123;
        private SpreadsheetCommandBarButtonItem spreadsheetButton124;
        private SpreadsheetCommandBarButtonItem spreadsheetButton125;
        /// <summary>
        /// Format-as-table gallery item. It is declared ahead of galleryDropDown127 and offers
        /// table styles for the selected range.
        /// </summary>
        private GalleryFormatAsTableItem formatAsTableItem126;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown127;
        /// <summary>
        /// Cell style picker. Its in-bar editor settings come from cellStyleEdit129, a
        /// Spreadsheet-specific style editor repository item.
        /// </summary>
        private ChangeStyleItem changeStyleItem128;
        private DevExpress.XtraSpreadsheet.Design.RepositoryItemSpreadsheetCellStyleEdit cellStyleEdit129;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu130;
        private SpreadsheetCommandBarButtonItem spreadsheetButton131;
        private SpreadsheetCommandBarButtonItem spreadsheetButton132;
        private SpreadsheetCommandBarButtonItem spreadsheetButton133;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu134;
        private SpreadsheetCommandBarButtonItem spreadsheetButton135;
        private SpreadsheetCommandBarButtonItem spreadsheetButton136;
        private SpreadsheetCommandBarButtonItem spreadsheetButton137;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu138;
        private SpreadsheetCommandBarButtonItem spreadsheetButton139;
        private SpreadsheetCommandBarButtonItem spreadsheetButton140;
        private SpreadsheetCommandBarButtonItem spreadsheetButton141;
        private SpreadsheetCommandBarButtonItem spreadsheetButton142;
        private SpreadsheetCommandBarButtonItem spreadsheetButton143;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu144;
        private SpreadsheetCommandBarButtonItem spreadsheetButton145;
        private SpreadsheetCommandBarButtonItem spreadsheetButton146;
        private SpreadsheetCommandBarButtonItem spreadsheetButton147;
        private SpreadsheetCommandBarButtonItem spreadsheetButton148;
        private SpreadsheetCommandBarButtonItem spreadsheetButton149;
        private SpreadsheetCommandBarButtonItem spreadsheetButton150;
        private SpreadsheetCommandBarButtonItem spreadsheetButton151;
        private SpreadsheetCommandBarButtonItem spreadsheetButton152;
        /// <summary>
        /// Color item for the tab of the active worksheet. It applies the picked color to that
        /// sheet's tab.
        /// </summary>
        private ChangeSheetTabColorItem changeSheetTabColorItem153;
        private SpreadsheetCommandBarButtonItem spreadsheetButton154;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck155;
        private SpreadsheetCommandBarButtonItem spreadsheetButton156;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu157;
        private SpreadsheetCommandBarButtonItem spreadsheetButton158;
        private SpreadsheetCommandBarButtonItem spreadsheetButton159;
        private SpreadsheetCommandBarButtonItem spreadsheetButton160;
        private SpreadsheetCommandBarButtonItem spreadsheetButton161;
        private SpreadsheetCommandBarButtonItem spreadsheetButton162;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu163;
        private SpreadsheetCommandBarButtonItem spreadsheetButton164;
        private SpreadsheetCommandBarButtonItem spreadsheetButton165;
        private SpreadsheetCommandBarButtonItem spreadsheetButton166;
        private SpreadsheetCommandBarButtonItem spreadsheetButton167;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu168;
        private SpreadsheetCommandBarButtonItem spreadsheetButton169;
        private SpreadsheetCommandBarButtonItem spreadsheetButton170;
        private SpreadsheetCommandBarButtonItem spreadsheetButton171;
        private SpreadsheetCommandBarButtonItem spreadsheetButton172;
        private SpreadsheetCommandBarButtonItem spreadsheetButton173;
        private SpreadsheetCommandBarButtonItem spreadsheetButton174;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu175;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck176;
        private SpreadsheetCommandBarButtonItem spreadsheetButton177;
        private SpreadsheetCommandBarButtonItem spreadsheetButton178;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu179;
        private SpreadsheetCommandBarButtonItem spreadsheetButton180;
        private SpreadsheetCommandBarButtonItem spreadsheetButton181;
        private SpreadsheetCommandBarButtonItem spreadsheetButton182;
        private SpreadsheetCommandBarButtonItem spreadsheetButton183;
        private SpreadsheetCommandBarButtonItem spreadsheetButton184;
        private SpreadsheetCommandBarButtonItem spreadsheetButton185;
        private SpreadsheetCommandBarButtonItem spreadsheetButton186;
        private SpreadsheetCommandBarButtonItem spreadsheetButton187;
        private SpreadsheetCommandBarButtonItem spreadsheetButton188;
        private SpreadsheetCommandBarButtonItem spreadsheetButton189;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton190;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown191;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton192;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown193;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton194;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown195;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton196;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown197;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton198;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown199;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton200;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown201;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton202;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown203;
        private SpreadsheetCommandBarButtonItem spreadsheetButton204;
        private SpreadsheetCommandBarButtonItem spreadsheetButton205;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu206;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck207;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck208;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck209;
        private SpreadsheetCommandBarButtonItem spreadsheetButton210;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu211;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck212;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck213;
        /// <summary>
        /// Paper size item for page setup. It lists paper kinds and sets the one chosen on the
        /// active sheet's print options.
        /// </summary>
        private PageSetupPaperKindItem paperKindItem214;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu215;
        private SpreadsheetCommandBarButtonItem spreadsheetButton216;
        private SpreadsheetCommandBarButtonItem spreadsheetButton217;
        private SpreadsheetCommandBarButtonItem spreadsheetButton218;
        private SpreadsheetCommandBarButtonItem spreadsheetButton219;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck220;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck221;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck222;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck223;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu224;
        private SpreadsheetCommandBarButtonItem spreadsheetButton225;
        private SpreadsheetCommandBarButtonItem spreadsheetButton226;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu227;
        private SpreadsheetCommandBarButtonItem spreadsheetButton228;
        private SpreadsheetCommandBarButtonItem spreadsheetButton229;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu230;
        /// <summary>
        /// Each Functions item opens a list of worksheet functions in one category. Picking an
        /// entry starts that function in the active cell of the linked SpreadsheetControl.
        /// </summary>
        private FunctionsFinancialItem financialFunctionsItem231;
        private FunctionsLogicalItem logicalFunctionsItem232;
        private FunctionsTextItem textFunctionsItem233;
        private FunctionsDateAndTimeItem dateAndTimeFunctionsItem234;
        private FunctionsLookupAndReferenceItem lookupFunctionsItem235;
        private FunctionsMathAndTrigonometryItem mathFunctionsItem236;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu237;
        private FunctionsStatisticalItem statisticalFunctionsItem238;
        private FunctionsEngineeringItem engineeringFunctionsItem239;
        private FunctionsInformationItem informationFunctionsItem240;
        private FunctionsCompatibilityItem compatibilityFunctionsItem241;
        private FunctionsWebItem webFunctionsItem242;
        private SpreadsheetCommandBarButtonItem spreadsheetButton243;
        private SpreadsheetCommandBarButtonItem spreadsheetButton244;
        /// <summary>
        /// Lists the defined names of the workbook so one can be picked from the bar.
        /// </summary>
        private DefinedNameListItem definedNameListItem245;
        private SpreadsheetCommandBarButtonItem spreadsheetButton246;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck247;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu248;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck249;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck250;
        private SpreadsheetCommandBarButtonItem spreadsheetButton251;
        private SpreadsheetCommandBarButtonItem spreadsheetButton252;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu253;
        private SpreadsheetCommandBarButtonItem spreadsheetButton254;
        private SpreadsheetCommandBarButtonItem spreadsheetButton255;
        private SpreadsheetCommandBarButtonItem spreadsheetButton256;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu257;
        private SpreadsheetCommandBarButtonItem spreadsheetButton258;
        private SpreadsheetCommandBarButtonItem spreadsheetButton259;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu260;
        private SpreadsheetCommandBarButtonItem spreadsheetButton261;
        private SpreadsheetCommandBarButtonItem spreadsheetButton262;
        private SpreadsheetCommandBarButtonItem spreadsheetButton263;
        private SpreadsheetCommandBarButtonItem spreadsheetButton264;
        private SpreadsheetCommandBarButtonItem spreadsheetButton265;
        private SpreadsheetCommandBarButtonItem spreadsheetButton266;
        private SpreadsheetCommandBarButtonItem spreadsheetButton267;
        private SpreadsheetCommandBarButtonItem spreadsheetButton268;
        private SpreadsheetCommandBarButtonItem spreadsheetButton269;
        private SpreadsheetCommandBarButtonItem spreadsheetButton270;
        private SpreadsheetCommandBarButtonItem spreadsheetButton271;
        private SpreadsheetCommandBarButtonItem spreadsheetButton272;
        private SpreadsheetCommandBarButtonItem spreadsheetButton273;
        private SpreadsheetCommandBarButtonItem spreadsheetButton274;
        private SpreadsheetCommandBarButtonItem spreadsheetButton275;
        private SpreadsheetCommandBarButtonItem spreadsheetButton276;
        private SpreadsheetCommandBarButtonItem spreadsheetButton277;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu278;
        private SpreadsheetCommandBarButtonItem spreadsheetButton279;
        private SpreadsheetCommandBarButtonItem spreadsheetButton280;
        private SpreadsheetCommandBarButtonItem spreadsheetButton281;
        private SpreadsheetCommandBarButtonItem spreadsheetButton282;
        private SpreadsheetCommandBarButtonItem spreadsheetButton283;
        private SpreadsheetCommandBarButtonItem spreadsheetButton284;
        private SpreadsheetCommandBarButtonItem spreadsheetButton285;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu286;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton287;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown288;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton289;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown290;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu291;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton292;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown293;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton294;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown295;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton296;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown297;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu298;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton299;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown300;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton301;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown302;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton303;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown304;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton305;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown306;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton307;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown308;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton309;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown310;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetGalleryButton311;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown galleryDropDown312;
        /// <summary>
        /// Caption and text editor for renaming the table under the selection. renameTableItem314
        /// uses textEdit315 as its in-bar editor, and the caption item only shows a label next to
        /// it.
        /// </summary>
        private RenameTableItemCaption renameTableItemCaption313;
        private RenameTableItem renameTableItem314;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEdit315;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck316;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck317;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck318;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck319;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck320;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck321;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck322;
        private SpreadsheetCommandBarButtonItem spreadsheetButton323;
        private SpreadsheetCommandBarButtonItem spreadsheetButton324;
        private SpreadsheetCommandBarButtonItem spreadsheetButton325;
        private SpreadsheetCommandBarButtonItem spreadsheetButton326;
        private SpreadsheetCommandBarButtonItem spreadsheetButton327;
        private SpreadsheetCommandBarButtonItem spreadsheetButton328;
        private SpreadsheetCommandBarButtonItem spreadsheetButton329;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu330;
        private SpreadsheetCommandBarButtonItem spreadsheetButton331;
        private SpreadsheetCommandBarButtonItem spreadsheetButton332;
        private SpreadsheetCommandBarButtonItem spreadsheetButton333;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu334;
        private SpreadsheetCommandBarButtonItem spreadsheetButton335;
        private SpreadsheetCommandBarButtonItem spreadsheetButton336;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu337;
        private SpreadsheetCommandBarButtonItem spreadsheetButton338;
        private SpreadsheetCommandBarButtonItem spreadsheetButton339;
        private SpreadsheetCommandBarButtonItem spreadsheetButton340;
        private SpreadsheetCommandBarButtonItem spreadsheetButton341;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu342;
        private SpreadsheetCommandBarButtonItem spreadsheetButton343;
        private SpreadsheetCommandBarButtonItem spreadsheetButton344;
        private SpreadsheetCommandBarButtonItem spreadsheetButton345;
        private SpreadsheetCommandBarButtonItem spreadsheetButton346;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck347;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck348;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck349;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu350;
        private SpreadsheetCommandBarButtonItem spreadsheetButton351;
        private SpreadsheetCommandBarButtonItem spreadsheetButton352;
        private SpreadsheetCommandBarButtonItem spreadsheetButton353;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu354;
        private SpreadsheetCommandBarButtonItem spreadsheetButton355;
        private SpreadsheetCommandBarButtonItem spreadsheetButton356;
        private SpreadsheetCommandBarButtonItem spreadsheetButton357;
        private SpreadsheetCommandBarButtonItem spreadsheetButton358;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu359;
        private SpreadsheetCommandBarButtonItem spreadsheetButton360;
        private SpreadsheetCommandBarButtonItem spreadsheetButton361;
        private SpreadsheetCommandBarButtonItem spreadsheetButton362;
        private SpreadsheetCommandBarButtonItem spreadsheetButton363;
        private SpreadsheetCommandBarButtonItem spreadsheetButton364;
        private SpreadsheetCommandBarSubItem spreadsheetSubMenu365;
        private SpreadsheetCommandBarButtonItem spreadsheetButton366;
        private SpreadsheetCommandBarButtonItem spreadsheetButton367;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck368;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck369;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck370;
        private SpreadsheetCommandBarCheckItem spreadsheetCheck371;
        /// <summary>
        /// Gallery of pivot table styles for the pivot table that holds the selection.
        /// </summary>
        private GalleryPivotStylesItem pivotStylesItem372;
        /// <summary>
        /// Links command bar items to a SpreadsheetControl through its Control property and its
        /// list of bar items. An item left out of that list still shows, but it neither runs its
        /// command nor tracks command state.
        /// </summary>
        private SpreadsheetBarController barController373;
        private SpreadsheetCommandBarButtonItem spreadsheetButton374;
        private SpreadsheetCommandBarButtonItem spreadsheetButton375;
        private SpreadsheetCommandBarButtonItem spreadsheetButton376;
        private SpreadsheetCommandBarButtonItem spreadsheetButton377;
        private SpreadsheetCommandBarButtonItem spreadsheetButton378;
        /// <summary>
        /// Eighteen Bar subclasses from the Spreadsheet UI namespace, each grouping related command
        /// item links such as clipboard, font, alignment, formulas or sorting and filtering. They
        /// show only when added to the BarManager's Bars.
        /// </summary>
        private ClipboardBar clipboardBar;
        private FontBar fontBar;
        private AlignmentBar alignmentBar;
        private NumberBar numberBar;
        private StylesBar stylesBar;
        private CellsBar cellsBar;
        private EditingBar editingBar;
        private PageSetupBar pageSetupBar;
        private PageSetupShowBar pageSetupShowBar;
        private PageSetupPrintBar pageSetupPrintBar;
        private ArrangeBar arrangeBar;
        private FunctionLibraryBar functionLibraryBar;
        private FormulaDefinedNamesBar formulaDefinedNamesBar;
        private FormulaAuditingBar formulaAuditingBar;
        private FormulaCalculationBar formulaCalculationBar;
        private DataToolsBar dataToolsBar;
        private OutlineBar outlineBar;
        private SortAndFilterBar sortAndFilterBar;
        /// <summary>
        /// DockManager variant for spreadsheet panels. It keeps the field list panel separate from
        /// dockManager, so panels docked under one manager do not share docking state with the
        /// other.
        /// </summary>
        private SpreadsheetDockManager spreadsheetDockManager;
        /// <summary>
        /// FieldListDockPanel shows the fields of the data source bound to a SpreadsheetControl so
        /// they can be placed on the sheet. It lists nothing while no data source is set.
        /// </summary>
        private FieldListDockPanel fieldListDockPanel;
        /// <summary>
        /// Content area of the field list panel, which follows the same ControlContainer rule as
        /// controlContainer above.
        /// </summary>
        private ControlContainer fieldListContainer;
    }
}
