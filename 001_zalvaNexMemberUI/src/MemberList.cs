/*
 * A member-list control that shows one data table through a plain grid, a banded grid or a layout
 * view, and shows or hides its list and edit panels according to a window mode. The constructor
 * sets every field to a neutral default before InitializeComponent runs. Public write-only
 * properties then configure the control: window mode, view kind, data source, print titles and the
 * visibility of optional layout items. Editing is turned on only when the filter editor holds
 * "QueryString". A row double-click loads the focused row into the shared memberDoc and opens that
 * member's form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Resources;

namespace zalvaNex.Member.UI
{
	public partial class MemberList : XtraUserControl
	{
		/// <summary>
		/// Every field gets a value before InitializeComponent, so nothing run from there finds
		/// these strings or document objects null.
		/// </summary>
		public MemberList()
		{
			this.fileUtils = new Utils();
			// These go through the write-only properties, which store the values in the strPrint
			// fields.
			this.PrintTitle = "";
			this.PrintTitleLeft = "";
			this.PrintTitleRight = "";
			// Both bounds are today, so the initial birth-date range is a single day.
			this.birthDateFrom = System.DateTime.Today;
			this.birthDateTo = System.DateTime.Today;

			this.groupDoc = new GroupDoc();
			this.denyUsersDoc = new DenyUsersDoc();
			this.searchName = "";
			this.searchText = "";
            this.searchArea = "";

            this.searchOption1 = false;
            this.searchOption2 = false;
            this.searchOption3 = false;
            this.searchOption5 = false;
            this.searchOption4 = false;

            this.eduDoc = new EduDoc();
            this.member2EduDoc = new Member2EduDoc();

            // These assign the backing fields directly rather than using setWindowMode or
            // setGridView, so no panel is toggled and MainView is not swapped at this point.
            this.windowMode = WindowMode.Default;
            this.gridViewMode = GridView.Grid;

            this.memberDoc = new MemberDoc();
            this.familyInfoDoc = new FamilyInfoDoc();

            // The starting sort orders for the three view kinds come from shared default holders.
            this.bandedGridSortOrder = BandedGridSortDefault.Value2;
            this.gridSortOrder = GridSortDefault.Value2;
            this.layoutSortOrder = LayoutSortDefault.Value2;

            this.member2GroupDoc = new Member2GroupDoc();

            this.bandedLayoutPath = "";
            this.gridLayoutPath = "";
            this.layoutViewPath = "";
            this.bandedLayoutClass = "";
            this.gridLayoutClass = "";
            this.layoutViewClass = "";

            this.settingDoc = new SettingDoc();
            this.windowLayoutDoc = new WindowLayoutDoc();
            // This is a 7-by-3 table; each cell is read from the embedded string table by index.
            this.listItemData = new string[,] {
                { EmbeddedStringTable.ReadString(15457), EmbeddedStringTable.ReadString(15466), EmbeddedStringTable.ReadString(4598) },
                { EmbeddedStringTable.ReadString(15509), EmbeddedStringTable.ReadString(15516), EmbeddedStringTable.ReadString(4577) },
                { EmbeddedStringTable.ReadString(15555), EmbeddedStringTable.ReadString(15596), EmbeddedStringTable.ReadString(4619) },
                { EmbeddedStringTable.ReadString(15641), EmbeddedStringTable.ReadString(15672), EmbeddedStringTable.ReadString(4612) },
                { EmbeddedStringTable.ReadString(15715), EmbeddedStringTable.ReadString(15722), EmbeddedStringTable.ReadString(4584) },
                { EmbeddedStringTable.ReadString(15753), EmbeddedStringTable.ReadString(15760), EmbeddedStringTable.ReadString(4591) },
                { EmbeddedStringTable.ReadString(15791), EmbeddedStringTable.ReadString(15800), EmbeddedStringTable.ReadString(4605) } };
            this.searchMatched = false;
            // The component container is assigned before InitializeComponent, which comes last in
            // the constructor.
            this.components = ComponentHolder.Value2;
            this.InitializeComponent();
		}
        /// <summary>
        /// The property is write-only; the value is kept in strPrintTitle for later use.
        /// </summary>
        public string PrintTitle
        {
            set
            {
                this.strPrintTitle = value;
            }
        }
        public string PrintTitleLeft
        {
            set
            {
                this.strPrintTitleLeft = value;
            }
        }
        public string PrintTitleRight
        {
            set
            {
                this.strPrintTitleRight = value;
            }
        }
        /// <summary>
        /// A VisibleIndex of -1 hides a layout item; true puts the path item first and layoutItem5
        /// at position 5.
        /// </summary>
        public bool VisiblePath
        {
            set
            {
                if (value == true)
                {
                    this.layoutPath.VisibleIndex = 0;
                    this.layoutItem5.VisibleIndex = 5;
                }
                else
                {
                    this.layoutPath.VisibleIndex = -1;
                    this.layoutItem5.VisibleIndex = -1;
                }
            }
        }
        public bool VisibleFamilyMembers
        {
            set
            {
                if (value == true)
                {
                    this.layoutFamilyMember.VisibleIndex = 1;
                }
                else
                {
                    this.layoutFamilyMember.VisibleIndex = -1;
                }
            }
        }

        public bool VisibleEdu
        {
            set
            {
                if (value == true)
                {
                    this.layoutEdu.VisibleIndex = 22;
                }
                else
                {
                    this.layoutEdu.VisibleIndex = -1;
                }
            }
        }

        /// <summary>
        /// Any assignment shows the entry-date column and makes it the first sort key (SortIndex
        /// 0), in the direction given.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortEntryDate
        {
            set
            {
                FieldEntryDate.Visible = true;
                this.FieldEntryDate.SortIndex = 0;
                this.FieldEntryDate.SortOrder = value;
            }
        }

        /// <summary>
        /// The mode is stored first, then the panels are set. Every branch keeps panelControl2
        /// visible, and only Default shows the member list. Default does not touch layoutGridDetail
        /// or layoutCRUD1, so after another mode has hidden them they stay hidden when switching
        /// back.
        /// </summary>
        public WindowMode setWindowMode
        {
            set
            {
                windowMode = value;
                switch (windowMode)
                {
                    case WindowMode.Default:
                        this.panelControl2.Visible = true;
                        this.windowMemberList.Visible = true;
                        this.windowMemberEdit1.Visible = false;
                        this.windowMemberEdit2.Visible = false;
                        break;
                    case WindowMode.MemberEditOnly:
                        this.panelControl2.Visible = true;
                        this.layoutGridDetail.Visible = false;
                        this.layoutCRUD1.Visible = false;
                        this.windowMemberList.Visible = false;
                        this.windowMemberEdit1.Visible = true;
                        this.windowMemberEdit2.Visible = false;
                        break;
                    // The same as MemberEditOnly, plus two extra layout items placed at indexes 96
                    // and 97.
                    case WindowMode.MemberEditMobile:
                        this.panelControl2.Visible = true;
                        this.layoutGridDetail.Visible = false;
                        this.layoutCRUD1.Visible = false;
                        this.windowMemberList.Visible = false;
                        this.windowMemberEdit1.Visible = true;
                        this.windowMemberEdit2.Visible = false;
                        this.layoutItem142.Visible = true;
                        this.layoutItem144.Visible = true;
                        this.layoutItem142.VisibleIndex = 96;
                        this.layoutItem144.VisibleIndex = 97;
                        break;
                    // Quick mode hides all three windows and fills the quick-search lookup from
                    // the first table returned by SearchDoc.SearchFields, using its "text" and
                    // "value" columns.
                    case WindowMode.Quick:
                        this.panelControl2.Visible = true;
                        this.layoutGridDetail.Visible = false;
                        this.layoutCRUD1.Visible = false;
                        this.windowMemberList.Visible = false;
                        this.windowMemberEdit1.Visible = false;
                        this.windowMemberEdit2.Visible = false;
                        // combo-box init
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.lookUpQuickSearch.Properties.DisplayMember = "text";
                            this.lookUpQuickSearch.Properties.ValueMember = "value";
                            SearchDoc doc = new SearchDoc();
                            DataSet ds = doc.SearchFields();
                            this.lookUpQuickSearch.Properties.DataSource = ds.Tables[0];
                            // The first row's value is preselected only when the table has rows;
                            // an empty table leaves EditValue as it was.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                this.lookUpQuickSearch.EditValue = ds.Tables[0].Rows[0]["value"];
                            }
                        }
                        catch (Exception ex)
                        {
                            // On any failure the full exception text is shown, with the control's
                            // Text as the caption; the finally block restores the cursor either
                            // way.
                            XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                        break;
                    // Any other mode value is handled the same way as MemberEditOnly.
                    default:
                        this.panelControl2.Visible = true;
                        this.layoutGridDetail.Visible = false;
                        this.layoutCRUD1.Visible = false;
                        this.windowMemberList.Visible = false;
                        this.windowMemberEdit1.Visible = true;
                        this.windowMemberEdit2.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The mode is stored and mirrored into the view combo as an int, then the matching view
        /// becomes MainView. A value outside the three cases changes only the field and the combo.
        /// </summary>
        public GridView setGridView
        {
            set
            {
                gridViewMode = value;
                this.comboBoxEditViews.EditValue = (int)value;
                switch (gridViewMode)
                {
                    case GridView.BandedGrid:
                        gridControl.MainView = bandedGridView;
                        break;
                    case GridView.Grid:
                        gridControl.MainView = gridView;
                        break;
                    case GridView.Layout:
                        gridControl.MainView = layoutView;
                        break;
                }
            }
        }
        /// <summary>
        /// The combo value is cast back to GridView and applied before RestoreLayouts, so the view
        /// is swapped first and the layouts are restored after.
        /// </summary>
        private void GridViewSelectionChanged(object sender, EventArgs e)
        {
            this.setGridView = (GridView)this.comboBoxEditViews.EditValue;
            this.RestoreLayouts();
        }

        /// <summary>
        /// The table is bound to gridControl itself, so whichever view is MainView shows the same
        /// data.
        /// </summary>
        public DataTable DataSource
        {
            set
            {
                this.gridControl.DataSource = value;
            }
        }

        private void GridMouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// True only when filterEditItem.EditValue equals "QueryString"; EditValue must be
        /// non-null, since Equals is called on it.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                if (this.filterEditItem.EditValue.Equals("QueryString"))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// All three views are switched together, so editability does not change when the user
        /// picks a different view.
        /// </summary>
        private void ApplyEditableState(object sender, EventArgs e)
        {
            if (this.filterEditItem.EditValue.Equals("QueryString"))
            {
                this.gridView.OptionsBehavior.Editable = true;
                this.bandedGridView.OptionsBehavior.Editable = true;
                this.layoutView.OptionsBehavior.Editable = true;
            }
            else
            {
                this.gridView.OptionsBehavior.Editable = false;
                this.bandedGridView.OptionsBehavior.Editable = false;
                this.layoutView.OptionsBehavior.Editable = false;
            }
        }

        /// <summary>
        /// Only acts when the filter value equals the string-table entry and the focused handle is
        /// non-negative, because DevExpress uses negative handles for group rows and similar
        /// non-data rows. The row is copied into the shared memberDoc, overwriting its previous
        /// contents, and its MemberID is passed to OpenMemberForm.
        /// </summary>
        private void GridRowDoubleClick(object sender, EventArgs e)
        {
            if (this.filterEditItem.EditValue.Equals(EmbeddedStringTable.ReadString(15103)) &&
                gridView.FocusedRowHandle >= 0)
            {
                this.memberDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
                this.OpenMemberForm(this.memberDoc.MemberID);
            }
        }

        /// <summary>
        /// The same check and open sequence as the plain grid handler, but it reads the focused row
        /// of the banded view.
        /// </summary>
        private void BandedGridRowDoubleClick(object sender, EventArgs e)
        {
            if (this.filterEditItem.EditValue.Equals(EmbeddedStringTable.ReadString(15103)) &&
                bandedGridView.FocusedRowHandle >= 0)
            {
                this.memberDoc.Row2Doc(bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle));
                this.OpenMemberForm(this.memberDoc.MemberID);
            }
        }
    }
}
