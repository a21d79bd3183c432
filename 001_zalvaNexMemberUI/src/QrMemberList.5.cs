/*
 * Declares the instance state of the QrMemberList form, a DevExpress XtraForm that the class
 * comment calls a QR-code management tool for brothers and sisters. There are two groups of
 * fields. The first group holds working values: numbered strings and flags, a DataSet, several
 * document objects, hit-info results and a table of view captions. The second group holds the
 * form's controls, built around a GridControl with fields for four view types, their columns and
 * bands, and many repository editors. A BarManager with buttons, list items and submenus supplies
 * commands, while printing objects, a folder dialog, a progress bar and a splash manager support
 * output and feedback.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Handler;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Member.Report.BaseInfo;
using zalvaNex.Member.Report.BaseInfo.QrCardInfo;
using zalvaNex.Report;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Security.Principal;
using zalvaNex.Common;
using System.Data;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// 弟兄姐妹二维码系统管理工具
    /// </summary>
    public partial class QrMemberList : DevExpress.XtraEditors.XtraForm
    {
        #region  实例变量
        
        /// <summary>
        /// Created together with the form object, before any constructor body runs, so each
        /// QrMemberList instance owns its own Utils; with textGrid it is one of only two fields
        /// here that has an initializer.
        /// </summary>
        private Utils utils = new Utils();
        /// <summary>
        /// Six numbered string fields with no initializer. Each reads as null, not as an empty
        /// string, until something assigns it, so any reader has to allow for null.
        /// </summary>
        private string textValue1;
        private string textValue2;
        private string textValue3;
        private string textValue4;
        private string textValue5;
        private string textValue6;
        /// <summary>
        /// Five numbered flags. As bools they start false, so a flag reads true only after an
        /// explicit assignment.
        /// </summary>
        private bool flag1;
        private bool flag2;
        private bool flag3;
        private bool flag4;
        private bool flag5;

        /// <summary>
        /// Uses the full System.Data name although System.Data is also imported; both spellings
        /// name the same type. Holds null until a DataSet is assigned.
        /// </summary>
        private  System.Data.DataSet dataSet;
        
        /// <summary>
        /// Both document fields stay null until assigned, so member access on either one before
        /// then throws a NullReferenceException.
        /// </summary>
        private EduDoc eduDoc;
        private Member2EduDoc member2EduDoc;
        
        /// <summary>
        /// A GridView reference kept apart from the gridView field. Whether the two point at the
        /// same view depends only on what gets assigned here.
        /// </summary>
        private GridView qrGridView; // 查询结果的GridView
        /// <summary>
        /// Like eduDoc, these two document fields start as null.
        /// </summary>
        private MemberDoc memberDoc;
        private FamilyInfoDoc familyInfoDoc;
        
        // grdViewQryResult 视图中焦点所在的单元格
        private GridHitInfo gridHitInfo;

        // grdBandedViewQryResult 视图中焦点所在的单元格
        private BandedGridHitInfo bandedGridHitInfo;

        // grdLayoutViewQryResult 视图中焦点所在的单元格
        private LayoutViewHitInfo layoutViewHitInfo;

        /// <summary>
        /// Strings seven to twelve continue the series begun by textValue1 and, like those, default
        /// to null.
        /// </summary>
        private string textValue7;
        private string textValue8;
        private string textValue9;
        private string textValue10;
        private string textValue11;
        private string textValue12;

        // 视窗宝典做布局时的数值
        private SettingDoc settingDoc;
        /// <summary>
        /// Starts null, like settingDoc declared just before it.
        /// </summary>
        private WindowLayoutDoc windowLayoutDoc;
        /// <summary>
        /// A 5-by-2 table: column 0 holds a key and column 1 a caption for it. The captions read:
        /// store user settings, save query view, import query view, save default query view,
        /// restore default query view. For example, textGrid[2,0] is "importUiView" and
        /// textGrid[2,1] is its caption, while GetLength(0) gives 5 and GetLength(1) gives 2. The
        /// field is not readonly, so both the array and its cells can be replaced.
        /// </summary>
        private string[,] textGrid = {
                                                         {"settingView", "存储用户设置"},
                                                         {"saveUiView", "保存查询界面"},
                                                         {"importUiView", "导入查询界面"},
                                                         {"myDefaultUiView", "保存默认查询界面"},
                                                         {"buildinUiView", "还原默认查询界面"}
                                                     };

        #endregion

        /// <summary>
        /// IContainer is disposable in Windows Forms; disposing a Container disposes every
        /// component added to it, so components registered here share its lifetime.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A GridControl shows one view at a time through its MainView property. The GridView,
        /// CardView, LayoutView and AdvBandedGridView fields declared here are all types it can
        /// host.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// A repository item holds editor settings, not a live control. A column or bar edit item
        /// refers to it to decide how values are edited and drawn, and one item can serve several
        /// columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckEdit;
        /// <summary>
        /// Plain GridColumn fields numbered 1 to 39, with the numbering resumed later from
        /// gridColumn40 to gridColumn57. GridColumn is the base class of both LayoutViewColumn and
        /// BandedGridColumn.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        /// <summary>
        /// The BarManager draws its bars inside BarDockControl sites. Four such sites are declared,
        /// one per form edge.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar;
        /// <summary>
        /// Image combo box items pair each list value with an image index, so the cell shows both a
        /// caption and a picture.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboBox1;
        private DevExpress.XtraBars.BarDockControl barDock1;
        private DevExpress.XtraBars.BarDockControl barDock2;
        private DevExpress.XtraBars.BarDockControl barDock3;
        private DevExpress.XtraBars.BarDockControl barDock4;
        /// <summary>
        /// CardView and LayoutView both show one record per card instead of one per row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Card.CardView cardView;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboBox2;
        /// <summary>
        /// A BarEditItem places an editor on a bar, defined by a repository item; the current value
        /// is read and written through its EditValue.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboBox3;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckEdit2;
        /// <summary>
        /// BarButtonItem commands raise ItemClick when pressed. The numbering continues up to
        /// barButton18.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButton1;
        private DevExpress.XtraBars.BarButtonItem barButton2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox1;
        /// <summary>
        /// Memo edits allow multi-line text inside a cell; the MemoEx variant edits that text in a
        /// drop-down window instead.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox7;
        /// <summary>
        /// Date edits open a calendar drop-down, and their EditValue can be empty when no date is
        /// set.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryMemoEdit3;
        /// <summary>
        /// LayoutViewColumn fields serve a LayoutView. Eleven are declared, and eleven
        /// LayoutViewField fields appear later; a LayoutViewField is the object that places such a
        /// column on a card.
        /// </summary>
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn3;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryMemoExEdit2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn6;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn7;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn8;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn9;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn10;
        /// <summary>
        /// Picture edits display image data, such as an Image or a byte array, inside a cell or a
        /// card field.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryMemoEdit4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryPictureEdit2;
        /// <summary>
        /// An AdvBandedGridView arranges BandedGridColumn columns inside bands and lets one record
        /// span several rows. The bandedColumn fields run from 1 to 47 and the gridBand fields from
        /// 1 to 3.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn32;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn34;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn35;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn38;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn42;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn43;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox9;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox13;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox14;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox15;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox18;
        /// <summary>
        /// A radio group item shows a fixed set of choices as radio buttons, each with its own
        /// stored value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox19;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox20;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox21;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboBox22;
        /// <summary>
        /// An ImageCollection stores images by index for DevExpress controls, much as imageList
        /// does for standard ones.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection;
        /// <summary>
        /// A BarListItem shows its Strings collection as a run of menu entries and reports the
        /// clicked entry by its index. Six such items are declared, numbered 1 to 6.
        /// </summary>
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraBars.BarButtonItem barButton3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// ProgressBarControl measures Position between Minimum and Maximum, which default to 0 and
        /// 100; a Position of 50 therefore fills half the bar.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryPictureEdit3;
        /// <summary>
        /// Eleven LayoutViewField fields, matching the eleven LayoutViewColumn fields in count.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField7;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField8;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField9;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField10;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutField11;
        /// <summary>
        /// The LayoutViewCard is the template every card of a LayoutView is drawn from, so a change
        /// to it alters all cards alike.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutCard;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraBars.BarButtonItem barButton4;
        private DevExpress.XtraBars.BarListItem barListItem3;
        private DevExpress.XtraBars.BarButtonItem barButton5;
        private DevExpress.XtraBars.BarButtonItem barButton6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraBars.BarListItem barListItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        /// <summary>
        /// PrintingSystem builds and previews documents. A PrintableComponentLink joins a printable
        /// component to it, and CreateDocument has to run on the link before the document has any
        /// pages.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit13;
        /// <summary>
        /// Bands are the column groups of a banded view; every BandedGridColumn sits inside one
        /// band.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraBars.BarListItem barListItem5;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a folder, and
        /// SelectedPath holds a useful value only after that result.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn46;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit14;
        private DevExpress.XtraBars.BarListItem barListItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        /// <summary>
        /// A BarSubItem opens a submenu listing its own item links; barSubItem2 is a second one.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButton7;
        private DevExpress.XtraBars.BarButtonItem barButton8;
        private DevExpress.XtraBars.BarButtonItem barButton9;
        private DevExpress.XtraBars.BarButtonItem barButton10;
        private DevExpress.XtraBars.BarButtonItem barButton11;
        private DevExpress.XtraBars.BarButtonItem barButton12;
        private DevExpress.XtraBars.BarButtonItem barButton13;
        private DevExpress.XtraBars.BarButtonItem barButton14;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        /// <summary>
        /// SplashScreenManager shows a splash or wait form on its own thread. Each ShowWaitForm
        /// call needs a matching CloseWaitForm, or the wait form stays open.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// LabelControl shows the text set through its Text property; two labels are declared.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem barButton15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem barButton16;
        private DevExpress.XtraBars.BarButtonItem barButton17;
        /// <summary>
        /// barButton18 ends the numbered button series that began with barButton1.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButton18;
    }
}
