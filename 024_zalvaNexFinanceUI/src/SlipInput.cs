/*
 * Runs a DevExpress data-entry form keyed on a slip date. The constructor takes the current date
 * from Common.Biz.Base and calls CheckMember; only when that passes does it restore the saved
 * window layout, fill the method combo from settings, restore grid layouts, and load the grid and
 * contributor data. Changing the slip date copies it into both contributed-date editors and
 * reloads the grid, also only after CheckMember passes. GetMemberDoc finds a member by running a
 * MemberSearch on the chosen field and typed text. Errors in these paths are caught and shown in a
 * warning box rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraTab;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;

using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;


namespace zalvaNex.Finance.UI
{
	/// <summary>
	/// 헌금입력
	/// </summary>
	public partial class SlipInput : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Business-layer documents are created once per form and shared by its handlers; the
		/// constructor's settings loop later replaces mSettingDoc.
		/// </summary>
		Biz.SlipDoc mSlipDoc = new SlipDoc();
		Biz.ContributorDoc mContributorDoc = new ContributorDoc();
		Biz.AccountDoc mAccountDoc = new AccountDoc();
		Biz.BudgetDoc mBudgetDoc = new BudgetDoc();
		Member.Biz.SettingDoc mSettingDoc = new Member.Biz.SettingDoc();

		DataSet mDataSet; //grdContribute
		DataSet mDataSet1; //첫번째 헌금 과목
		DataSet mDataSet2; //재직자명 획득

		Member.Biz.MemberDoc mMemberDoc = new Member.Biz.MemberDoc();

		/// <summary>
		/// Preset amounts paired with labels: column 0 holds the value as a numeric string and
		/// column 1 holds its LangProvider text. The labels are looked up once, when the form is
		/// constructed, so a later language change does not reach them. Values rise from 0 to
		/// 999999999.
		/// </summary>
		private string[,] mAmountValue =
			{
				{"0", LangProvider.Instance["MSG_VALUE_ZERO"]},
				{"1000", LangProvider.Instance["MSG_VALUE_THOUSAND"]},
				{"10000", LangProvider.Instance["MSG_VALUE_TEN_THOUSAND"]},
				{"100000", LangProvider.Instance["MSG_VALUE_ONE_HUNDRED_THOUNSAND"]},
				{"200000", LangProvider.Instance["MSG_VALUE_TWO_HUNDRED_THOUNSAND"]},
				{"500000", LangProvider.Instance["MSG_VALUE_FIVE_HUNDRED_THOUNSAND"]},
				{"1000000", LangProvider.Instance["MSG_VALUE_ONE_MILLION"]},
				{"10000000", LangProvider.Instance["MSG_VALUE_TEN_MILLION"]},
				{"50000000", LangProvider.Instance["MSG_VALUE_FIFTY_MILLION"]},
				{"60000000", LangProvider.Instance["MSG_VALUE_SIXTY_MILLION"]},
				{"70000000", LangProvider.Instance["MSG_VALUE_SEVENTY_MILLION"]},
				{"80000000", LangProvider.Instance["MSG_VALUE_EIGHTY_MILLION"]},
				{"90000000", LangProvider.Instance["MSG_VALUE_NINETY_MILLION"]},
				{"100000000", LangProvider.Instance["MSG_VALUE_ONE_HUNDRED_MILLION"]},
				{"500000000", LangProvider.Instance["MSG_VALUE_FIVE_HUNDRED_MILLION"]},
				{"999999999", LangProvider.Instance["MSG_VALUE_MAXIMUM"]}
			};

		/// <summary>
		/// This layout document is separate from mDialogWindowLayoutDoc, so layouts for the main
		/// form and for dialogs come from distinct instances.
		/// </summary>
		Common.Biz.WindowLayoutDoc mWindowLayoutDoc = new Common.Biz.WindowLayoutDoc(); //불여올때
		Common.Biz.Utils mCommonUtils = new Common.Biz.Utils();
		/// <summary>
		/// Both font layout paths are read from Utils when the form is created, not each time they
		/// are used.
		/// </summary>
		string mFontXmlPath = Utils.FontXmlPath;
		string mFontXmlPath1 = Utils.FontXmlPath1;
		Common.Biz.WindowLayoutDoc mDialogWindowLayoutDoc = new Common.Biz.WindowLayoutDoc(); //dialog 창 불러올 때 사용함

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarListItem barListItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarListItem barListItem2;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraScheduler.UI.RepositoryItemMonth repositoryItemMonth1;
		private DevExpress.XtraBars.BarEditItem txtSlipDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraGrid.GridControl grdSlip;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraGrid.GridControl grdContribute;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtSearchVal;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// The constructor attaches a wheel handler to this editor's inner control that filters
		/// wheel events.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit edtCashAmt;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.ComboBoxEdit edtMethodSelect;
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
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.Utils.Frames.NotePanel notePanel1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraBars.BarListItem barListItem3;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraBars.BarListItem barListItem4;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		/// <summary>
		/// This editor and txtContributedDate1 are both reset to the slip date whenever
		/// txtSlipDate_DateTimeChanged runs.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit txtContributedDate;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.DateEdit txtContributedDate1;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraEditors.RadioGroup cmbSearchField;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraGrid.GridControl grdSlipExam;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;

		/// <summary>
		/// InitializeComponent must run first, because every later step reads designer-created
		/// controls such as txtSlipDate and edtMethodSelect.
		/// </summary>
		public SlipInput()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Any exception from the setup below is shown in a warning box, and the form is still
			// constructed with whatever was loaded before the failure.
			try
			{
				Common.Biz.Base mBase = new Common.Biz.Base();
				// The date is assigned before CheckMember, so the date field has a value even when
				// the rest of the setup is skipped.
				this.txtSlipDate.EditValue = mBase.GetDate();

				// When CheckMember returns false, construction stops here: no layout is restored,
				// the method combo stays empty and no grid data is loaded.
				if (this.CheckMember() == false)
				{
					return;
				}
				this.LoadWindowLayout("SlipInput.xml");

				//예배순서, 헌금봉투, 사랑기부로 변곳.
				DataRow[] settingRows = mSettingDoc.SettingValues(Member.Biz.SettingDoc.SettingName_SlipMethodInput);
				// Each setting row adds its SettingValue to the combo in the order SettingValues
				// returns the rows; with zero rows the combo stays empty.
				for (int i = 0; i < settingRows.Length; i++)
				{
					// Row2Doc's result overwrites the shared field, so after the loop mSettingDoc
					// holds the document built from the last row.
					mSettingDoc = mSettingDoc.Row2Doc(settingRows[i]);
					this.edtMethodSelect.Properties.Items.Add(mSettingDoc.SettingValue);
				}
				// The first entry is preselected only when at least one was added, because setting
				// SelectedIndex to 0 on an empty list has no item to select.
				if (this.edtMethodSelect.Properties.Items.Count > 0)
					this.edtMethodSelect.SelectedIndex = 0;

				this.LoadGridLayout();

				((Control)edtCashAmt.Controls[0]).MouseWheel += new MouseEventHandler(editCashAmt_MouseWheel);

				// LoadGrid5 runs before LoadContributor, and both run after the layouts are
				// restored.
				this.LoadGrid5();

				this.LoadContributor();
			}
			catch (Exception exception)
			{
				// The message shows exception.ToString(), which includes the stack trace, with the
				// form's caption as the title.
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		/// <summary>
		/// Any change to the slip date's edit value, including one made by LoadData, calls
		/// Eaditcash.
		/// </summary>
		private void txtSlipDate_EditValueChanged(object sender, EventArgs e)
		{
			Eaditcash();
		}

		/// <summary>
		/// When the wheel delta is positive (for example +120, wheel rolled away from the user),
		/// the event is marked handled so the spin editor does not step its value. A negative delta
		/// such as -120 passes through unchanged.
		/// </summary>
		void editCashAmt_MouseWheel(object sender, MouseEventArgs e)
		{
			// Required for scroll
			if (e.Delta > 0)
				DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
		}

		/// <summary>
		/// The date is stored as the given string; txtSlipDate_DateTimeChanged later reads it back
		/// through Convert.ToDateTime, so the string must be parseable in the current culture.
		/// </summary>
		public void LoadData(string date)
		{
			this.txtSlipDate.EditValue = date;
		}

		/// <summary>
		/// When CheckMember fails, the handler leaves both contributed-date editors and the grid
		/// unchanged.
		/// </summary>
		private void txtSlipDate_DateTimeChanged(object sender, System.EventArgs e)
		{
			try
			{
				// !Return인 경우에는 Return
				if (this.CheckMember() == false)
				{
					return;
				}

				// Both contributed-date editors take the slip date, so a date range built from
				// them starts as a single day until the user edits one end.
				this.txtContributedDate1.DateTime = Convert.ToDateTime(this.txtSlipDate.EditValue);
				this.txtContributedDate.DateTime = Convert.ToDateTime(this.txtSlipDate.EditValue);
				// LoadGrid runs after both editors are updated, so any reload that reads them sees
				// the new date.
				this.LoadGrid();
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void cashAmt_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{

		}

		/// <summary>
		/// Always returns a MemberDoc, never null. When nothing is found, the dialog is cancelled
		/// or an error occurs, the result is the new, empty document created here.
		/// </summary>
		private Member.Biz.MemberDoc GetMemberDoc()
		{
			Member.Biz.MemberDoc _MemberDoc = new Member.Biz.MemberDoc();
			try
			{
				Member.Common.MemberSearch memberSearch = new Member.Common.MemberSearch();
				// EditValue.ToString() throws when the radio group has no value; the catch below
				// reports that and the empty document is returned.
				memberSearch.SearchField = this.cmbSearchField.EditValue.ToString();
				memberSearch.SearchValue = this.txtSearchVal.Text;

				// Search returns the match count, which decides the path. Zero returns the empty
				// document. Exactly one takes the match directly, because the || short-circuits
				// and the dialog is never opened. Two or more show the dialog and take the
				// selection only on OK; for example, with 3 matches and Cancel the empty document
				// comes back.
				int nSearchCnt = memberSearch.Search();
				if (nSearchCnt == 0)
				{
					return _MemberDoc;
				}
				else if ((nSearchCnt == 1) || (memberSearch.ShowDialog() == DialogResult.OK))
				{
					_MemberDoc = memberSearch.GetMemberDoc;
				}
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// Reached after a single match, after the dialog closes with any result, or after an
			// exception.
			return _MemberDoc;
		}

		private void txtSearchVal_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtSearchVal_KeyDown(object sender, KeyEventArgs e)
		{

		}
	}
}
