/*
 * Member search form built on Windows Forms and DevExpress controls, with a member list grid and
 * two group pickers. The constructor places the member list in a panel and configures it, then
 * calls LoadGroups and ConfigureLayout. Callers can prefill a few filter controls through
 * write-only properties and then start a search through Search or EntryDateSearch, both of which
 * call RunSearch directly. Each of the two group pickers is a popup holding a tree list, and the
 * node last picked is kept in a field. That field is put back as the focused node when the popup
 * reopens, replaced on select and set to null on clear.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using zalvaNex.Member.Biz;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;


namespace zalvaNex.Member.UI
{
    public partial class MemberSearchsByGroup : Form
    {
        private DevExpress.XtraLayout.LayoutControlGroup rootLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup searchLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup contentLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup filterLayoutGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup buttonLayoutGroup;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.TextEdit codeEdit;
        private DevExpress.XtraLayout.LayoutControlItem nameLayoutItem;
        private DevExpress.XtraEditors.TextEdit phoneEdit;
        private DevExpress.XtraEditors.TextEdit addressEdit;
        private DevExpress.XtraEditors.TextEdit cityEdit;
        private DevExpress.Utils.ImageCollection toolbarImages;
        private DevExpress.Utils.ImageCollection buttonImages;
        private DevExpress.Utils.ImageCollection gridImages;
        private DevExpress.XtraEditors.TextEdit emailEdit;
        private DevExpress.XtraEditors.ComboBoxEdit genderComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit marriageComboBox;
        private DevExpress.XtraEditors.TextEdit remarkEdit;
        private DevExpress.XtraEditors.ComboBoxEdit educationComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit entryKindComboBox;
        private DevExpress.XtraEditors.TextEdit idCardEdit;
        private DevExpress.XtraEditors.TextEdit workplaceEdit;
        private DevExpress.XtraLayout.LayoutControlGroup optionsLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem genderLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem statusLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem educationLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem marriageLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem remarkLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem idCardLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem workplaceLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem emailLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem phoneLayoutItem;
        private DevExpress.XtraEditors.TextEdit keywordEdit;
        private DevExpress.XtraEditors.TextEdit mobileEdit;
        private DevExpress.XtraEditors.TextEdit zipCodeEdit;
        private DevExpress.Utils.ImageCollection dialogImages;
        private DevExpress.XtraEditors.ComboBoxEdit departmentComboBox;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.Utils.ImageCollection menuImages;
        private DevExpress.XtraLayout.LayoutControlItem keywordLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem mobileLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem zipCodeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem departmentLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem searchButtonLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem clearButtonLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem groupLayoutItem;
        private DevExpress.XtraEditors.CheckEdit includeSubGroupsCheck;
        private DevExpress.XtraEditors.PopupContainerEdit groupPopup;
        private DevExpress.XtraLayout.LayoutControlItem groupPopupLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem includeSubGroupsLayoutItem;
        private DevExpress.XtraEditors.TextEdit groupNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem groupNameLayoutItem;
        private DevExpress.XtraEditors.TextEdit startDateEdit;
        private DevExpress.XtraEditors.TextEdit endDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem startDateLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem endDateLayoutItem;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.PopupContainerControl groupTreePopup;
        private DevExpress.XtraTreeList.TreeList groupTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn groupTreeNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn groupTreeCodeColumn;
        private DevExpress.XtraEditors.SimpleButton groupOkButton;
        private DevExpress.XtraEditors.PanelControl groupButtonPanel;
        private DevExpress.XtraEditors.SimpleButton groupButton;
        private DevExpress.XtraLayout.LayoutControlItem groupButtonLayoutItem;
        private DevExpress.XtraEditors.TextEdit memberNoEdit;
        private DevExpress.XtraLayout.LayoutControlItem memberNoLayoutItem;
        private DevExpress.XtraEditors.CheckEdit filterCheck;
        private DevExpress.XtraLayout.LayoutControlItem noGroupLayoutItem;
        private System.Windows.Forms.ImageList iconImageList;
        private DevExpress.XtraEditors.DateEdit entryDateEndEdit;
        private DevExpress.XtraEditors.DateEdit entryDateStartEdit;
        private DevExpress.XtraLayout.LayoutControlItem entryDateStartLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem entryDateEndLayoutItem;
        private DevExpress.XtraEditors.ComboBoxEdit folderDutyComboBox;
        private DevExpress.XtraLayout.LayoutControlItem sortLayoutItem;
        private DevExpress.XtraEditors.ComboBoxEdit pageSizeComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit dutyComboBox;
        private DevExpress.XtraLayout.LayoutControlItem pageSizeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem viewLayoutItem;
        private DevExpress.XtraEditors.LabelControl photoLabel;
        private DevExpress.XtraLayout.LayoutControlItem photoLabelLayoutItem;
        private DevExpress.XtraEditors.PictureEdit photoPictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem photoLayoutItem;
        private DevExpress.XtraEditors.CheckEdit showPhotoCheck;
        private DevExpress.XtraLayout.LayoutControlItem showPhotoLayoutItem;
        private DevExpress.XtraEditors.PopupContainerEdit secondGroupPopup;
        private DevExpress.XtraLayout.LayoutControlItem secondGroupPopupLayoutItem;
        private DevExpress.XtraEditors.SimpleButton secondGroupButton;
        private DevExpress.XtraLayout.LayoutControlItem secondGroupButtonLayoutItem;
        private DevExpress.XtraEditors.PanelControl secondGroupButtonPanel;
        private DevExpress.XtraEditors.SimpleButton secondGroupCancelButton;
        private DevExpress.XtraTreeList.TreeList secondGroupTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn secondGroupTreeNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn secondGroupTreeCodeColumn;
        private DevExpress.XtraEditors.PopupContainerControl secondGroupTreePopup;
        private DevExpress.XtraEditors.LabelControl secondGroupLabel;
        private DevExpress.XtraLayout.LayoutControlItem secondGroupLabelLayoutItem;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockControlContainer;
        private DevExpress.XtraEditors.PanelControl dateRangePanel;
        private DevExpress.XtraEditors.DateEdit birthDateEndEdit;
        private DevExpress.XtraEditors.DateEdit birthDateStartEdit;
        private DevExpress.XtraEditors.TextEdit ageEdit;
        private DevExpress.XtraEditors.DateEdit joinDateEndEdit;
        private DevExpress.XtraEditors.DateEdit joinDateStartEdit;
        private DevExpress.XtraLayout.LayoutControlItem birthDateEndLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem birthDateStartLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem ageLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem joinDateEndLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem joinDateStartLayoutItem;
        private DevExpress.XtraEditors.CheckEdit anniversaryCheck;
        private DevExpress.XtraLayout.LayoutControlItem anniversaryLayoutItem;
        private DevExpress.XtraEditors.TextEdit anniversaryEdit;
        private DevExpress.XtraLayout.LayoutControlItem anniversaryEditLayoutItem;
        private DevExpress.XtraEditors.CheckEdit inactiveCheck;
        private DevExpress.XtraLayout.LayoutControlItem inactiveLayoutItem;
        /// <summary>
        /// Created during field initialization, so the list already exists when the constructor
        /// body docks it into gridPanel and sets its modes.
        /// </summary>
        private MemberList memberList = new MemberList();
        private GroupDoc groupDoc = new GroupDoc();
        private DataSet groupDataSet = null;
        private EduDoc eduDoc = new EduDoc();
        private DataSet eduDataSet = null;
        /// <summary>
        /// Node last chosen in the first group tree, or null when no group is chosen. Opening the
        /// popup focuses it again, and the clear handler resets it.
        /// </summary>
        private TreeListNode selectedGroupNode = null;
        /// <summary>
        /// Same role as selectedGroupNode, but for the second group tree and its popup.
        /// </summary>
        private TreeListNode selectedSecondGroupNode = null;
        private MemberDoc memberDoc = new MemberDoc();
        private zalvaNex.Common.Biz.TreeManager treeManager = new zalvaNex.Common.Biz.TreeManager();
        /// <summary>
        /// Holds designer-created components. It starts out null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Runs setup in a fixed order: build the designer controls, embed and configure the member
        /// list, then load groups and arrange the layout.
        /// </summary>
        public MemberSearchsByGroup()
        {
            // Must come first: gridPanel and the other control fields have no initializer and are
            // only touched after this call.
            InitializeComponent();

            // Adding memberList to the panel and then setting Dock to Fill makes the list take up
            // the whole panel area.
            gridPanel.Controls.Add(memberList);
            memberList.Dock = DockStyle.Fill;
            // Sets the grid view and window mode enum values on the list before any group loading
            // or searching happens.
            memberList.setGridView = MemberList.GridView.测试的;
            memberList.setWindowMode = MemberList.WindowMode.搜索活跃在册同工;

            // LoadGroups runs before ConfigureLayout, so the group data is loaded before the
            // layout is arranged.
            LoadGroups();
            ConfigureLayout();
        }


        /// <summary>
        /// Write-only: assigning true or false simply checks or unchecks filterCheck, and nothing
        /// is read back.
        /// </summary>
        public bool NoGroup
        {
            set
            {
                filterCheck.Checked = value;
            }
        }

        /// <summary>
        /// Write-only: the string goes straight into the start date editor's Text. Any date parsing
        /// is left to the DateEdit control.
        /// </summary>
        public string EntryDateStart
        {
            set
            {
                entryDateStartEdit.Text = value;
            }
        }
        /// <summary>
        /// Write-only counterpart of EntryDateStart for the end date editor.
        /// </summary>
        public string EntryDateEnd
        {
            set
            {
                entryDateEndEdit.Text = value;
            }
        }

        /// <summary>
        /// Search sorted by entry date. The ascending sort is set on the list first, so it is
        /// already in place when RunSearch is called.
        /// </summary>
        public void EntryDateSearch()
        {
            memberList.SortEntryDate = DevExpress.Data.ColumnSortOrder.Ascending;

            // Both sender and event args are null because the call does not come from a control
            // event.
            RunSearch(null, null);
        }

        /// <summary>
        /// Runs the search with whatever filter values the controls hold right now, again passing
        /// null for sender and args.
        /// </summary>
        public void Search()
        {
            RunSearch(null, null);
        }
        /// <summary>
        /// Exposes the form's layout control so callers can reach it. The customize handler below
        /// also uses it.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControl BaseLayout { get { return layoutControl; } }
        

        /// <summary>
        /// Opens the layout control's customization form so the user can rearrange the search
        /// fields at run time.
        /// </summary>
        private void OnCustomizeItemClick(object sender, ItemClickEventArgs e)
        {
            BaseLayout.ShowCustomizationForm();
        }

        /// <summary>
        /// Re-focuses the previously chosen node before the popup shows, so reopening the picker
        /// highlights the last selection.
        /// </summary>
        private void OnGroupPopupOpening(object sender, CancelEventArgs e)
        {
            groupTreeList.FocusedNode = selectedGroupNode;
        }

        /// <summary>
        /// Stores the focused tree node as the selection and closes the popup. The node is read
        /// before closing, and it is null if nothing is focused.
        /// </summary>
        private void OnGroupSelected(object sender, EventArgs e)
        {
            selectedGroupNode = groupTreeList.FocusedNode;
            groupPopup.ClosePopup();
        }

        /// <summary>
        /// Clears the first group selection. Both the stored node and the popup editor's displayed
        /// value are reset, so the text and the field stay consistent.
        /// </summary>
        private void OnGroupCleared(object sender, EventArgs e)
        {
            // Nulling the node also means the next popup opening sets FocusedNode to null.
            selectedGroupNode = null;
            ((DevExpress.XtraEditors.TextEdit)groupPopup).EditValue = "";
        }

        /// <summary>
        /// Second-picker counterpart of OnGroupPopupOpening: focuses selectedSecondGroupNode before
        /// the popup shows.
        /// </summary>
        private void OnSecondGroupPopupOpening(object sender, CancelEventArgs e)
        {
            secondGroupTreeList.FocusedNode = selectedSecondGroupNode;
        }

        /// <summary>
        /// Stores the focused node of the second tree and closes the second popup, in that order.
        /// </summary>
        private void OnSecondGroupSelected(object sender, EventArgs e)
        {
            selectedSecondGroupNode = secondGroupTreeList.FocusedNode;
            secondGroupPopup.ClosePopup();
        }

        /// <summary>
        /// Same body as OnSecondGroupSelected: captures the focused node, then closes the popup.
        /// </summary>
        private void OnSecondGroupConfirmed(object sender, EventArgs e)
        {
            selectedSecondGroupNode = secondGroupTreeList.FocusedNode;
            secondGroupPopup.ClosePopup();
        }

        /// <summary>
        /// Resets the second group selection and blanks the second popup editor's value, in the
        /// same way as OnGroupCleared.
        /// </summary>
        private void OnSecondGroupCleared(object sender, EventArgs e)
        {
            selectedSecondGroupNode = null;
            ((DevExpress.XtraEditors.TextEdit)secondGroupPopup).EditValue = "";
        }
    }

}
