/*
 * A DevExpress user control lists members and can show the same bound table in a banded grid, a
 * plain grid or a layout view. The constructor sets search state, business document objects and an
 * export menu table, then calls InitializeComponent. Write-only properties set print titles,
 * column visibility, the entry-date sort, button visibility by window mode, the active view and
 * the data source. A combo switches the edit mode of all three views at once. In "full" list mode,
 * the open handlers copy the focused row into the shared memberDoc and call OpenMemberForm with
 * its MemberID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using DevExpress.XtraGrid;
using Support;

namespace zalvaNex.Member.UI
{
	public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// All fields are assigned before InitializeComponent, so they already hold values when the
        /// designer code runs.
        /// </summary>
        public MemberList()
        {
            utils = new Utils();
            _PrintTitle = "";
            _PrintTitleLeft = "";
            _PrintTitleRight = "";
            birthDateFrom = "";
            birthDateTo = "";
            groupDoc = new GroupDoc();
            denyUsersDoc = new DenyUsersDoc();
            searchName = "";
            searchPhone = "";
            searchCode = "";
            // Each search flag is true when the integer read from IntConstants is nonzero.
            searchExactMatch = IntConstants.ReadValue(28284) != 0;
            searchIncludeDeleted = IntConstants.ReadValue(28288) != 0;
            searchUseWildcards = IntConstants.ReadValue(28292) != 0;
            searchOption = IntConstants.ReadValue(28296) != 0;
            searchIncludeFamily = IntConstants.ReadValue(28300) != 0;
            eduDoc = new EduDoc();
            member2EduDoc = new Member2EduDoc();
            windowMode = WindowMode.Default;
            activeGridView = GridView.BandedGrid;
            memberDoc = new MemberDoc();
            familyInfoDoc = new zalvaNex.Member.Biz.FamilyInfoDoc();
            gridHitInfo = GridHitInfoHolder.HitInfo;
            bandedGridHitInfo = BandedGridHitInfoHolder.HitInfo;
            layoutViewHitInfo = LayoutViewHitInfoHolder.HitInfo;
            member2GroupDoc = new Member2GroupDoc();
            bandedLayoutPath = "";
            gridLayoutPath = "";
            layoutViewLayoutPath = "";
            bandedLayoutClass = "";
            gridLayoutClass = "";
            layoutViewLayoutClass = "";
            settingDoc = new SettingDoc();
            windowLayoutDoc = new WindowLayoutDoc();
            // Seven rows of three localized strings each, looked up in StringTable by id.
            exportMenuTable = new string[,]
            {
                { StringTable.GetText(8546), StringTable.GetText(8555), StringTable.GetText(7094) },
                { StringTable.GetText(8598), StringTable.GetText(8605), StringTable.GetText(7073) },
                { StringTable.GetText(8644), StringTable.GetText(8685), StringTable.GetText(7115) },
                { StringTable.GetText(8730), StringTable.GetText(8761), StringTable.GetText(7108) },
                { StringTable.GetText(8804), StringTable.GetText(8811), StringTable.GetText(7080) },
                { StringTable.GetText(8842), StringTable.GetText(8849), StringTable.GetText(7087) },
                { StringTable.GetText(8880), StringTable.GetText(8889), StringTable.GetText(7101) }
            };
            isFound = IntConstants.ReadValue(28488) != 0;
            // The components container comes from ContainerHolder and is set before
            // InitializeComponent uses it.
            components = ContainerHolder.Container;
            InitializeComponent();
        }

        /// <summary>
        /// These print-title properties have setters only and just store the text in their backing
        /// fields.
        /// </summary>
        public string PrintTitle { set { _PrintTitle = value; } }
        public string PrintTitleLeft { set { _PrintTitleLeft= value; } }
        public string PrintTitleRight { set { _PrintTitleRight  = value; } }

        /// <summary>
        /// True puts colPath at column position 3 and colLv at 4. False hides both by setting
        /// VisibleIndex to -1.
        /// </summary>
        public bool VisiblePath
        {
            set
            {
                if (value)
                {
                    colPath.VisibleIndex = 3;
                    colLv.VisibleIndex = 4;
                }
                else
                {
                    colPath.VisibleIndex = -1;
                    colLv.VisibleIndex = -1;
                }
            }
        }
        /// <summary>
        /// These use the fixed positions 16 and 17, or -1 to hide the column.
        /// </summary>
        public bool VisibleFamilyMembers { set { if (value) colFamilyMembers.VisibleIndex = 16; else colFamilyMembers.VisibleIndex = -1; } }
        public bool VisibleEdu { set { if (value) colEdu.VisibleIndex = 17; else colEdu.VisibleIndex = -1; } }

        /// <summary>
        /// Makes colEntryDate2 visible and the first sort key (SortIndex 0), sorted in the given
        /// direction.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortEntryDate
        {
            set
            {
                colEntryDate2.Visible = true;
                colEntryDate2.SortIndex = 0;
                colEntryDate2.SortOrder = value;
            }
        }

        /// <summary>
        /// Every branch hides cmdOpen, cmdNew and cmdEdit. Only SystemSelectMode also shows both
        /// check columns and moves them to the front with VisibleIndex 0.
        /// </summary>
        public WindowMode setWindowMode
        {
            set
            {
                windowMode = value;
                switch (windowMode)
                {
                    case WindowMode.NormalMode:
                        this.cmdOpen.Visible = false;
                        this.cmdNew.Visible = false;
                        this.cmdEdit.Visible = false;
                        break;
                    case WindowMode.OneSelectMode:
                        this.cmdOpen.Visible = false;
                        this.cmdNew.Visible = false;
                        this.cmdEdit.Visible = false;
                        break;
                    case WindowMode.SystemSelectMode:
                        this.cmdOpen.Visible = false;
                        this.cmdNew.Visible = false;
                        this.cmdEdit.Visible = false;
                        colCheck.Visible = true;
                        colCheck2.Visible = true;
                        colCheck.VisibleIndex = 0;
                        colCheck2.VisibleIndex = 0;
                        break;
                    default:
                        this.cmdOpen.Visible = false;
                        this.cmdNew.Visible = false;
                        this.cmdEdit.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the value, shows its integer value in cboview, then swaps the grid's MainView. A
        /// value matching none of the three cases leaves MainView as it was.
        /// </summary>
        public GridView setGridView
        {
            set
            {
                activeGridView = value;
                this.cboview.EditValue = (int)value;

                switch (activeGridView)
                {
                    case GridView.BandedGrid:
                        this.gridControl.MainView = this.bandedGridView;
                        break;
                    case GridView.Grid:
                        this.gridControl.MainView = this.gridView;
                        break;
                    case GridView.Layout:
                        this.gridControl.MainView = this.layoutView;
                        break;
                }
            }
        }

        /// <summary>
        /// Casts the combo value back to GridView, and the setter writes that same value into
        /// cboview again. RestoreSavedLayouts is called only after MainView has changed.
        /// </summary>
        private void OnGridViewSelected(object sender, EventArgs e)
        {
            this.setGridView = (GridView)this.cboview.EditValue;
            RestoreSavedLayouts();
        }


        /// <summary>
        /// All three views share this one binding on gridControl.
        /// </summary>
        public DataTable DataSource { set { this.gridControl.DataSource = value; } }


        private void OnGridMouseClick2(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// True only when listItem's EditValue equals the string "modified".
        /// </summary>
        public bool IsEditMode { get { return (this.listItem.EditValue.Equals("modified") ? true : false); } }
        /// <summary>
        /// Sets Editable the same way on all three views, so changing the view keeps the current
        /// edit mode.
        /// </summary>
        private void OnEditModeChanged(object sender, EventArgs e)
        {
            if (this.listItem.EditValue.Equals("modified"))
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
		/// Runs only in "full" mode and only when a row is focused; negative DevExpress row handles
		/// mean a group row or no data row. The row is copied into the shared memberDoc, so each
		/// open overwrites the previous member's data before OpenMemberForm gets its ID.
		/// </summary>
		private void OnMemberGridOpen(object sender, EventArgs e)
		{
			if (this.listItem.EditValue.Equals("full") && this.gridView.FocusedRowHandle >= 0)
			{
				if (this.gridView.FocusedRowHandle < 0)
				{
					return;
				}
				this.memberDoc.Row2Doc((DataRow)this.gridView.GetDataRow(this.gridView.FocusedRowHandle));
				this.OpenMemberForm(this.memberDoc.MemberID);
			}
		}

		/// <summary>
		/// Same flow as the plain-grid handler, but it reads the focused row from bandedGridView.
		/// </summary>
		private void OnBandedGridOpen(object sender, EventArgs e)
		{
			if (this.listItem.EditValue.Equals("full") && this.bandedGridView.FocusedRowHandle >= 0)
			{
				if (this.bandedGridView.FocusedRowHandle < 0)
				{
					return;
				}
				this.memberDoc.Row2Doc((DataRow)this.bandedGridView.GetDataRow(this.bandedGridView.FocusedRowHandle));
				this.OpenMemberForm(this.memberDoc.MemberID);
			}
		}

		/// <summary>
		/// Same flow again, with the focused row taken from layoutView.
		/// </summary>
		private void OnLayoutGridOpen(object sender, EventArgs e)
		{
			if (this.listItem.EditValue.Equals("full") && this.layoutView.FocusedRowHandle >= 0)
			{
				if (this.layoutView.FocusedRowHandle < 0)
				{
					return;
				}
				this.memberDoc.Row2Doc((DataRow)this.layoutView.GetDataRow(this.layoutView.FocusedRowHandle));
				this.OpenMemberForm(this.memberDoc.MemberID);
			}
		}
	}
}
