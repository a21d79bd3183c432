/*
 * Backs a DevExpress user control for attendance in one education course. It keeps the course ID,
 * fills a drop-down with the course's saved check dates, and passes edits of a grid row's extra
 * field to a member-course document. setEduDoc has to run before LoadOldChkDates, because loading
 * reads the ID that the setter copies into EduDoc and stops while that ID is zero. Cell edits are
 * ignored until a check date is chosen in chkDateItem, which the constructor clears. The business
 * documents are created once in the constructor and kept for the life of the control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using zalvaNex.Common.Biz;
using zalvaNex.ImageEditor;
using zalvaNex.Report;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Sms;
using zalvaNex.Zip;

namespace zalvaNex.Member.UI
{
	public partial class EduAttend : DevExpress.XtraEditors.XtraUserControl
	{

        /// <summary>
        /// Query object: LoadOldChkDates sets its EduID before calling ChkDatesByEduID, so the
        /// dates always belong to the current course.
        /// </summary>
        public zalvaNex.Member.Biz.EduAttendDoc attendDoc ;
		public zalvaNex.Member.Biz.EduDoc EduDoc ;
		/// <summary>
		/// Holds the result of the last date load; stays null until LoadOldChkDates gets past the
		/// saved-course check.
		/// </summary>
		private System.Data.DataSet attendDates;
		private DataSet dataSet ;
		/// <summary>
		/// Used as a converter: OnCellValueChanged calls Row2Doc on it to build a separate document
		/// for the focused grid row.
		/// </summary>
		private zalvaNex.Member.Biz.Member2EduDoc memberEduDoc;
        private MemberDoc memberDoc;
		public zalvaNex.Member.Biz.EduCertDoc certInfo ;
		private DataSet reportDataSet = new DataSet();
		private EduOpenCertificate certificateReport = new EduOpenCertificate();
		private WindowLayoutDoc layoutDoc = new WindowLayoutDoc();
        /// <summary>
        /// Each of the seven rows pairs a file extension with filter text of the form
        /// "label|*.ext"; for example, the second row pairs "xlsx" with "Excel文件|*.xlsx".
        /// </summary>
        private String[,] captionTable = new string[7, 2] { {"xls",		"Excel文件|*.xls"} ,
		  {"xlsx",		"Excel文件|*.xlsx"} , {"htm",		"Html文件|*.htm"} ,  {"mht",		"Mht文件|*.mht"} , 
		  {"rtf",			"Rtf文件|*.rtf"} , {"txt",		"Txt文件|*.txt"} , {"xml",		"Xml文件|*.xml"} };

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar mainBar;
		private DevExpress.XtraBars.Bar secondBar;
		private DevExpress.XtraBars.Bar thirdBar;
		private DevExpress.XtraBars.BarDockControl topDock;
		private DevExpress.XtraBars.BarDockControl bottomDock;
		private DevExpress.XtraBars.BarDockControl leftDock;
		private DevExpress.XtraBars.BarDockControl rightDock;
		private DevExpress.XtraBars.BarEditItem chkDateItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateRepository;
		private DevExpress.XtraBars.BarButtonItem addButton;
		private DevExpress.XtraBars.BarButtonItem deleteButton;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.Utils.ImageCollection toolImages;
		private DevExpress.XtraEditors.LabelControl pathLabel;
		private RepositoryItemComboBox comboBoxRepository;
		private DevExpress.XtraBars.BarEditItem chkDateInputItem;
		private RepositoryItemComboBox chkDatesRepository;
		private GridColumn sequenceColumn;
		private GridColumn memberNameColumn;
		private GridColumn genderColumn;
		private GridColumn birthDateColumn;
		private GridColumn phoneColumn;
		private GridColumn addressColumn;
		private GridColumn joinDateColumn;
		private GridColumn baptismColumn;
		private GridColumn eduNameColumn;
		private GridColumn attendDateColumn;
		private GridColumn statusColumn;
		private GridColumn remarkColumn;
		private GridColumn teacherColumn;
		private GridColumn classColumn;
		private GridColumn courseColumn;
		private GridColumn scoreColumn;
		private GridColumn rankColumn;
		private GridColumn groupColumn;
		private GridColumn roomColumn;
		private GridColumn periodColumn;
		private GridColumn leaveColumn;
		private GridColumn absentColumn;
		private GridColumn lateColumn;
		private GridColumn presentColumn;
		private GridColumn certColumn;
		private GridColumn certDateColumn;
		private GridColumn etcColumn;
		private GridColumn checkColumn;
		private GridColumn selectColumn;
		private GridColumn chkDateColumn;
		private GridColumn signColumn;
		private GridColumn noteColumn;
		private GridColumn orderColumn;
		private GridColumn sexColumn;
		private GridColumn ageColumn;
		private GridColumn emailColumn;
		private GridColumn idColumn;
		private GridColumn levelColumn;
		private GridColumn yearColumn;
		private GridColumn monthColumn;
		private GridColumn weekColumn;
		private GridColumn dayColumn;
		private GridColumn hourColumn;
		private GridColumn minuteColumn;
		private GridColumn serviceColumn;
		private GridColumn deptColumn;
		private GridColumn regionColumn;
		private GridColumn churchColumn;
		private GridColumn branchColumn;
		private GridColumn workColumn;
		private GridColumn contactColumn;
		private GridColumn memoColumn;
		private RepositoryItemCheckEdit checkRepository;
		private GridColumn extraColumn;
		private BarButtonItem exportButton;
		private GridColumn finishedColumn;
		private RepositoryItemComboBox courseRepository;
		private RepositoryItemCheckEdit selectRepository;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private LayoutControlItem gridItem;
        private LayoutControlItem toolItem;
        private DropDownButton filterDropButton;
        private DateEdit certDateEdit;
        private SpinEdit numberSpinEdit;
        private TextEdit gisuTextEdit;
        private TextEdit codeEdit;
        private TextEdit number1TextEdit;
        private SimpleButton searchButton;
        private LayoutControlItem dateItem;
        private LayoutControlItem yearItem;
        private LayoutControlItem nameItem;
        private LayoutControlItem codeItem;
        private LayoutControlItem searchItem;
        private LayoutControlItem buttonItem;
        private LayoutControlItem gridLayoutItem;
        private BarCheckItem autoCheckItem;
        private BarEditItem viewEditItem;
        private RepositoryItemCheckEdit attendCheckRepository;
        private BarEditItem filterEditItem;
        private RepositoryItemCheckEdit presentCheckRepository;
        private BarButtonItem printButton;
        private BarButtonItem excelButton;
        private BarButtonItem closeButton;
        private DevExpress.XtraBars.PopupMenu gridPopupMenu;
        private DevExpress.XtraBars.PopupMenu rowPopupMenu;
        private DevExpress.XtraEditors.DropDownButton menuDropButton;
        private LayoutControlItem dropItem;
        private BarCheckItem checkAllAttendItem;
        private BarCheckItem checkAllFinishItem;
        private LookUpEdit eduLookUp;
        private LayoutControlItem lookUpItem;
        private TextEdit courseTextEdit;
        private EmptySpaceItem spacerItem;
        private LayoutControlItem remarkItem;
        private BarListItem recentList;
        private BarListItem exportList;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private ProgressBarControl progressBar;
        private LayoutControlItem progressItem;
        private ToolTipController toolTipController;
        private RepositoryItemTextEdit textRepository;
        private GridColumn etcFieldColumn;

		public EduAttend()
		{
            // The business documents are created first, so the setEduDoc setter and the load
            // method never find EduDoc or attendDoc null.
            attendDoc = new EduAttendDoc();
            EduDoc = new EduDoc();
			attendDates = null;
			dataSet = null;
			memberEduDoc = new zalvaNex.Member.Biz.Member2EduDoc();
            memberDoc = new MemberDoc();
			
			certInfo = new EduCertDoc();
			// The controls must exist before the try block touches chkDateItem, eduLookUp and
			// certDateEdit.
			InitializeComponent();
			try
			{
				ResetEditValue();
				// The lookup's EditValue becomes the row's ID column while the user sees its Name
				// column.
				eduLookUp.Properties.ValueMember="ID";
				eduLookUp.Properties.DisplayMember="Name";

				// New certificates default to today's date.
				certDateEdit.DateTime = DateTime.Today;
                this.LoadInit();
			}
			catch (System.Exception e)
			{
				// A failure here is only shown in a message box, so the control is still returned
				// to the caller, possibly half set up.
				MessageBox.Show(e.ToString(),"SYS00000", MessageBoxButtons.OK,MessageBoxIcon.Error);				
			}
			finally
			{
				// Runs on both paths, so a wait cursor left by a failed step is always cleared.
				this.Cursor = Cursors.Default;

			}
		}
        /// <summary>
        /// Clearing the check date puts OnCellValueChanged into its ignore state until the user
        /// picks a date.
        /// </summary>
        private void ResetEditValue()
        {
            chkDateItem.EditValue = null;
        }

		/// <summary>
		/// Write-only: it shows the path in pathLabel and the name as the control's text, but
		/// copies only the ID into EduDoc, so EduDoc's other fields keep their old values.
		/// </summary>
		public zalvaNex.Member.Biz.EduDoc setEduDoc
		{
			set
			{
				pathLabel.Text = value.Path;
				this.Text = value.Name;
				EduDoc.ID = value.ID;
			}
		}

		/// <summary>
		/// Rebuilds the check-date drop-down from the stored dates of the course whose ID is in
		/// EduDoc.
		/// </summary>
		public void LoadOldChkDates()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// An ID of zero returns before Clear, so the drop-down keeps whatever items it
				// held before.
				if(EduDoc.ID == 0)
				{
					//尚未存檔
					return;
				}

				attendDoc.EduID = EduDoc.ID ;
				// One row a check date, its text in CalendarName.
				attendDates = attendDoc.ChkDatesByEduID();
                // Clearing first lets repeated calls refresh the list without duplicates; items
                // follow row order, so three date rows give items at indexes 0, 1 and 2.
                this.chkDatesRepository.Items.Clear();
				for(int i = 0;i < attendDates.Tables[0].Rows.Count ; i = i +1)
				{
					int j = this.chkDatesRepository.Items.Add(attendDates.Tables[0].Rows[i]["CalendarName"]);	
				   
				}		
			}
			catch(System.Exception e)
			{
				// If the query or a row read fails, the drop-down may be left empty or only partly
				// refilled.
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(),this.Text, MessageBoxButtons.OK,MessageBoxIcon.Error);				
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}			
		}

		/// <summary>
		/// Saves only edits to the extra field, and only once a check date is selected; edits to
		/// other columns do nothing here.
		/// </summary>
		private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Without a focused data row, for example when the grid is empty, there is nothing
				// to convert, so the edit is dropped.
				if(gridView.GetFocusedDataRow()==null) 
				{
					return;
				}

                // The cursor has already been set to wait, but the finally block still restores it
                // after this early return.
                if (chkDateItem.EditValue == null) return;

                if (e.Column.FieldName.Equals(etcFieldColumn.FieldName))
                {
                    // A new document is built from the whole focused row, and then only Etc1 is
                    // overwritten with the edited cell value.
                    zalvaNex.Member.Biz.Member2EduDoc doc = memberEduDoc.Row2Doc(gridView.GetFocusedDataRow());
                    // Convert.ToString on a null object returns an empty string, so clearing the
                    // cell stores "" rather than null.
                    if (e.Column.FieldName.Equals(etcFieldColumn.FieldName)) doc.Etc1 = Convert.ToString(e.Value);
                    doc.DoFinish();
                }
            }
			catch(System.Exception e1)
			{
				// The edited value stays in the grid even when saving it fails.
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(e1.ToString(),this.Text, MessageBoxButtons.OK,MessageBoxIcon.Error);				
			}
			finally
			{
				this.Cursor = Cursors.Default;

			}
		}
    }
}
