/*
 * Holds the per-instance state of MemberForm, a Windows Forms form split across partial class
 * files. That state is a set of business document and helper objects, a few flags, three DataSets,
 * and the DevExpress layout, editor, grid, bar, docking and alert components. Each field with an
 * initializer gets a new, separate object for every form instance, and C# runs these initializers
 * before any constructor body, so constructor code can use them without null checks. The component
 * fields from components through barClose, plus choiceFromContext, have no initializer and stay
 * null until other code in the class assigns them. The type is exposed to COM and carries a
 * declarative demand for the FullTrust permission set.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraReports;


namespace zalvaNex.Member.UI
{
	[ComVisibleAttribute(true)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public partial class MemberForm : Form
	{
		/// <summary>
		/// Public, unlike the other document fields, so code outside the class can read or replace
		/// it. A replacement is what every later read of this field sees, while the object created
		/// here is the one in place when the form is built.
		/// </summary>
		public Biz.MemberDoc memberDoc = new Biz.MemberDoc();
		Biz.FamilyInfoDoc familyInfoDoc = new Biz.FamilyInfoDoc();
		Biz.SettingDoc settingDoc = new Biz.SettingDoc();
		/// <summary>
		/// Visit, MemberAttend, MemberContribute, History and FamilyChanges objects are built
		/// eagerly with each form. They are instance fields, not static, so two open MemberForm
		/// instances never share them.
		/// </summary>
		Visit visit = new Visit();
		MemberAttend memberAttend = new MemberAttend();
		MemberContribute memberContribute = new MemberContribute();
		Common.History history = new Common.History();
		FamilyChanges familyChanges = new FamilyChanges();
		/// <summary>
		/// These three flags and changedFlag start false, and stateValue starts at 0. The explicit
		/// initializers match the defaults C# gives bool and int fields, so removing them would not
		/// change the starting state.
		/// </summary>
		bool stateFlag1 = false;
		bool stateFlag2 = false;
		bool stateFlag3 = false;
		/// <summary>
		/// The initializer new FamilyGroup() names the FamilyGroup type, not the layout group field
		/// of the same name further down, because an object-creation expression looks its name up
		/// only as a type.
		/// </summary>
		FamilyGroup familyGroupControl = new FamilyGroup();
		int stateValue = 0;
		/// <summary>
		/// Three DataSets created empty, with no tables or relations, so any code that reads a
		/// table from them must run after that table has been added or filled.
		/// </summary>
		DataSet dataSet1 = new DataSet();
		DataSet dataSet2 = new DataSet();
		/// <summary>
		/// member2GroupDoc and member2EduDoc sit beside groupDoc and eduDoc further down. Each is
		/// its own instance, so loading data through one does not populate another.
		/// </summary>
		Biz.Member2GroupDoc member2GroupDoc = new Biz.Member2GroupDoc();
		DataSet dataSet3 = new DataSet();
		Biz.Member2EduDoc member2EduDoc = new Biz.Member2EduDoc();
		Biz.MemberPhotoDoc memberPhotoDoc = new Biz.MemberPhotoDoc();
		/// <summary>
		/// A second MemberDoc, constructed independently of memberDoc. The two are distinct
		/// objects, so state set on one is not visible through the other field.
		/// </summary>
		Biz.MemberDoc memberDoc2 = new Biz.MemberDoc();
		/// <summary>
		/// Holds a DevExpress GridHitInfo, the result of hit-testing a point on a grid view. Any
		/// code that reads it must allow for it never having been set.
		/// </summary>
		GridHitInfo choiceFromContext;
		Biz.HistoryDoc historyDoc = new Biz.HistoryDoc();
		/// <summary>
		/// Written with its full namespace, unlike the other Biz fields, whose short Biz prefix the
		/// compiler resolves by searching outward from zalvaNex.Member.UI. Shortening this one to
		/// Biz.WindowLayoutDoc would make it resolve by that same outward search.
		/// </summary>
		zalvaNex.Common.Biz.WindowLayoutDoc layoutReader = new zalvaNex.Common.Biz.WindowLayoutDoc();
		bool changedFlag = false;
		Zip.FindZip findZip = new Zip.FindZip();
		Biz.DenyUsersDoc denyUsersDoc = new Biz.DenyUsersDoc();
		Biz.GroupDoc groupDoc = new Biz.GroupDoc();
		Biz.EduDoc eduDoc = new Biz.EduDoc();

		private IContainer components;
		private DevExpress.XtraLayout.TabbedControlGroup tabGroup;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		/// <summary>
		/// A DevExpress LayoutControl. The LayoutControlGroup, TabbedControlGroup and
		/// LayoutControlItem fields are layout elements of that kind: groups arrange items, and
		/// each LayoutControlItem wraps one hosted control to position and size it.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraEditors.TextEdit teLastName;
		private DevExpress.XtraEditors.TextEdit teMiddleName;
		private DevExpress.XtraEditors.TextEdit teCard;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		/// <summary>
		/// Layout item names carry only numeric suffixes, so the control an item wraps cannot be
		/// told from its name and has to be read from the item's Control assignment.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.PictureEdit pePhoto;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		/// <summary>
		/// Together with imageCollection1 and imagesSmall there are five separate ImageCollection
		/// fields, and the names alone do not tie any of them to a particular control.
		/// </summary>
		private DevExpress.Utils.ImageCollection images1616;
		private DevExpress.Utils.ImageCollection images48;
		private DevExpress.Utils.ImageCollection images110;
		private DevExpress.XtraEditors.MemoEdit teNotes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private GridColumn colFirstName;
		private GridColumn colLastName;
		/// <summary>
		/// A DevExpress BarManager. Bars such as bar2 and bar3 and the bar items declared here
		/// belong to a bar manager, which docks its bars into BarDockControl containers like the
		/// four barDockControl fields.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barLocalDocs;
		private DevExpress.XtraBars.BarButtonItem cmdDelete;
		private DevExpress.XtraBars.BarButtonItem cmdPrint;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.TextEdit teEmail;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraEditors.TextEdit teFacebook;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit7;
		private DevExpress.XtraLayout.LayoutControlGroup FamilyTabGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
		private DevExpress.XtraEditors.TextEdit textEdit8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
		private DevExpress.XtraEditors.TextEdit textEdit9;
		private DevExpress.XtraEditors.TextEdit textEdit10;
		private DevExpress.XtraEditors.TextEdit SSN;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
		private DevExpress.XtraEditors.TextEdit textEdit11;
		private DevExpress.XtraEditors.TextEdit textEdit12;
		/// <summary>
		/// Inside this class the simple name FamilyGroup, used in an expression, refers to this
		/// LayoutControlGroup field rather than to the FamilyGroup type used for
		/// familyGroupControl. FamilyTabGroup is a separate group.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup FamilyGroup;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraEditors.TextEdit textEdit13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		/// <summary>
		/// A DevExpress AlertControl, the component that shows small pop-up alert windows.
		/// </summary>
		private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
		private DevExpress.Utils.ImageCollection imagesSmall;
		private DevExpress.XtraEditors.SimpleButton FindButton;
		private DevExpress.XtraEditors.SimpleButton SearchButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.PanelControl panel1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
		/// <summary>
		/// A SplitterItem lets the user drag to resize the layout items on either side of it at run
		/// time, while a SimpleSeparator draws a plain divider line.
		/// </summary>
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.TextEdit textEdit14;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraGrid.GridControl JobsDetailGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
		/// <summary>
		/// BarListItem fields are bar items whose content is a list of strings rather than a single
		/// command.
		/// </summary>
		private DevExpress.XtraBars.BarListItem barListItem1;
		private DevExpress.Utils.Frames.NotePanel notePanel2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
		private DevExpress.XtraBars.BarListItem barListItem2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraBars.BarButtonItem cmdFilter;
		private DevExpress.XtraBars.BarButtonItem cmdFilterRemove;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraGrid.GridControl gridControl3;
		/// <summary>
		/// Repository items are DevExpress in-place editor settings that grid columns reference, so
		/// one repository item can serve several columns at once.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		/// <summary>
		/// A DevExpress LayoutView shows each record as a card. col1 to col3 are its columns, the
		/// layoutViewField fields place those columns on the card, and layoutViewCard1 is the card
		/// template.
		/// </summary>
		private DevExpress.XtraGrid.Views.Layout.LayoutView viewPhoto;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn col1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn col2;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn col3;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col2;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col3;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
		private DevExpress.XtraGrid.Columns.GridColumn colFName;
		private DevExpress.XtraGrid.Columns.GridColumn colFChecked;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Plain System.Windows.Forms LinkLabels, and further down a WebBrowser, sit among the
		/// DevExpress editors. Their events and properties follow the standard Windows Forms API
		/// rather than the DevExpress one.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		/// <summary>
		/// Six DateEdit editors are declared across two runs, and their numbering does not say
		/// which date each one holds.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit dateEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraEditors.DateEdit dateEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraEditors.DateEdit dateEdit3;
		private DevExpress.XtraEditors.DateEdit dateEdit4;
		private DevExpress.XtraEditors.DateEdit dateEdit5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.Utils.Frames.NotePanel notePanel1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
		private DevExpress.XtraBars.BarListItem barListItem3;
		private DevExpress.XtraEditors.TextEdit textEdit15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		/// <summary>
		/// SpinEdit editors hold a numeric value that can be stepped up and down with buttons.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEdit1;
		private DevExpress.XtraEditors.SpinEdit spinEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
		private System.Windows.Forms.WebBrowser browser;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
		/// <summary>
		/// dockManager1 manages dock panels. A DevExpress DockPanel hosts its content inside a
		/// ControlContainer, which is why dockPanel1 has a separate dockPanel1_Container field.
		/// </summary>
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.BarButtonItem cmdBirthPrint;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit12;
		private DevExpress.XtraEditors.DateEdit dateEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit16;
		/// <summary>
		/// Public, unlike every other component field here, so code outside the form can reach this
		/// bar item directly.
		/// </summary>
		public DevExpress.XtraBars.BarButtonItem barClose;
	}
}
