/*
 * A WinForms form for entering expense templates. On load it fills the department and
 * output-method combo boxes from stored settings, sets the budget year to the current year, and
 * binds that year's expense-type accounts to gridControl2. The form-level ExpenseTemplateDoc holds
 * the record being edited. Buttons_KeyDown calls Save_Click on Enter, and Save_Click validates the
 * record, copies the input controls into it, and creates or updates it depending on its ID. Any
 * exception during loading or saving is shown in a message box instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;

// using syreTia.Windows; (a namespace declared nowhere)
using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace zalvaNex.Finance.UI
{
	public partial class ExpenseTemplate: DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shared record for the form: its ExpenseID decides between Update and Create in
		/// Save_Click, and its AccountID must already be positive before saving, although
		/// Save_Click itself never sets it.
		/// </summary>
		ExpenseTemplateDoc doc = new ExpenseTemplateDoc();
		/// <summary>
		/// Account lookup whose BudgetYear is set from txtSlipYear before each query in Read_Grid,
		/// so the grid lists accounts for the chosen year.
		/// </summary>
		AccountDoc accDoc = new AccountDoc();
        /// <summary>
        /// Source of the department and slip output-method choices that Form_Load loads into the
        /// two combo boxes.
        /// </summary>
        SettingDoc settingDoc = new SettingDoc();
        DataSet dataSet;
        MemberDoc memberDoc = new MemberDoc();
		
		
		/// <summary>
		/// Each row pairs a display caption, first, with a grid column name, second; the fourth row
		/// uses the fixed text Category rather than a Caption lookup.
		/// </summary>
		string[,] colString = { {Caption.GetString(Caption.ci경비전표.Date),"cSlip_Date"}
								, {Caption.GetString(Caption.ci경비전표.Subject),"cExpense_Subject"}
								, {Caption.GetString(Caption.ci경비전표.Category), "cCategory1"}
								, {"Category", "cCategory2"}
								, {Caption.GetString(Caption.ci경비전표.Center),"cCenter"}
								, {Caption.GetString(Caption.ci경비전표.Account),"cAccount"}
								, {Caption.GetString(Caption.ci경비전표.SubAccount),"cAccountLevelName"}
								, {Caption.GetString(Caption.ci경비전표.Amount),"cAmount"}
								, {Caption.GetString(Caption.ci경비전표.AccountName),"cAccountName"}
								, {Caption.GetString(Caption.ci경비전표.Bank), "cBank"}
								, {Caption.GetString(Caption.ci경비전표.BankMember), "cBankMember"}
								, {Caption.GetString(Caption.ci경비전표.BankNumber), "cBankNumber"}
								, {Caption.GetString(Caption.ci경비전표.Office), "cOffice"}
								, {Caption.GetString(Caption.ci경비전표.OfficeManager), "cOfficeManager"}
								, {Caption.GetString(Caption.ci경비전표.OfficePhone), "cOfficePhone"}
								, {Caption.GetString(Caption.ci경비전표.Comment), "cComment"}
		                        , {Caption.GetString(Caption.ci경비전표.Approval), "cIsApproval"}
								};

		WindowLayoutDoc layoutDoc		= new WindowLayoutDoc();
        private System.ComponentModel.IContainer components = null;
        private BarManager barManager1;
        private Bar bar1;
        private Bar bar2;
        private BarButtonItem barButtonItem1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarListItem barListItem2;
        private BarButtonItem barButtonItem6;
        private BarListItem barListItem3;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraScheduler.UI.RepositoryItemMonth repositoryItemMonth1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PanelControl panelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private MemoEdit txtComment;
        private LabelControl labelControl7;
        private TextEdit txtBankMember;
        private LabelControl labelControl9;
        private TextEdit txtBankNumber;
        private LabelControl labelControl10;
        private LabelControl labelControl12;
        private SpinEdit txtAmount;
        private SimpleButton simpleButton4;
        private TextEdit txtBank;
        private LabelControl labelControl13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private ComboBoxEdit cboMethod;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private LabelControl labelControl14;
        private PanelControl panelControl2;
        private ProgressBarControl progressBarControl1;
        private BarButtonItem barButtonItem7;
        private TextEdit txtOfficePhone;
        private LabelControl labelControl15;
        private TextEdit txtOfficeManager;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private ComboBoxEdit cboPost;
        private GroupControl groupControl1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private TextEdit txtOffice;
        private DevExpress.Utils.Frames.NotePanel notePanel1;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private TextEdit txtAccount;
        private LabelControl labelControl18;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;
        private BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private TextEdit txtCategory2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarListItem barListItem1;
        private PanelControl panelControl5;
        private LabelControl labelControl5;
        private SpinEdit txtSlipYear;
        private TextEdit txtGroupName;
        private LabelControl labelControl6;
        private GridColumn gridColumn31;
        private PanelControl panelControl6;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private BarButtonItem barButtonItem5;
        private GridColumn gridColumn32;
        private SpinEdit spnAddCnt;
        private LabelControl labelControl11;
        private LabelControl labelControl8;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        public ExpenseTemplate()
		{
	
			// The control fields declared above stay null until this call assigns them, so
			// everything else on the form depends on it running first.
			InitializeComponent();

		}


		#region 5.1 기능 정의


		/// <summary>
		///  그리드를 다시 읽는 기능
		/// </summary>
		void Read_Grid()
		{
			//1-1. 변수 및 객체 선언 영역
		
			//1-2. 초기화 및 폼 Display
			try
			{
				// The wait cursor is restored in the finally block, so it returns to normal even
				// when the query throws.
				this.Cursor				= Cursors.WaitCursor;

                // Convert.ToInt32 on the decimal spin value rounds to the nearest integer with
                // halves going to even, so 2024.5 becomes 2024.
                accDoc.BudgetYear = Convert.ToInt32(txtSlipYear.Value);

                DataSet ds = accDoc.FindByTransType((int)AccountDoc.EnumTransType.Expense);
                // Only the first table of the result is bound, and the grid's data source is
                // replaced as a whole on each call.
                gridControl2.DataSource = ds.Tables[0];

			}
			catch (Exception exception)
			{
				//모든 예외 잡기
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				this.Cursor				= Cursors.Default;
			}


		}

		#endregion

		#region 2.2 Form_Load 이벤트

		/// <summary>
		/// Form이 Open될때
		/// </summary>
		private void Form_Load(object sender, EventArgs e)
		{
			//2-1. 변수 및 객체 선언 영역
			//2-2. 초기화 및 폼 Display

			try
			{
                // The year is set before Read_Grid below, so the first account list is for the
                // current year.
                txtSlipYear.Value = System.DateTime.Today.Year;

				DataRow[] row = this.settingDoc.SettingValues(SettingDoc.SettingName_Post);

				// With no stored rows loopTo is -1, the loop body never runs, and the combo stays
				// empty.
				var loopTo = row.Length - 1;
				for (int i = 0; i <= loopTo; i++)
				{
					int lastIndex = cboPost.Properties.Items.Add(this.settingDoc.Row2Doc(row[i]).SettingValue);
				}

				// Selects the first department only when at least one was loaded; with an empty
				// list there is no selection, and Save_Click rejects a blank department.
				if (((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)cboPost.Properties.Items).Count > 0)
					cboPost.SelectedIndex = 0;


				// row is reused for the output-method settings, filled and then defaulted to the
				// first item in the same way as the departments.
				row = this.settingDoc.SettingValues(SettingDoc.SettingName_SlipMethodOutput);
				var loopTo1 = row.Length - 1;
				for (int i = 0; i <= loopTo1; i++)
				{
					cboMethod.Properties.Items.Add(this.settingDoc.Row2Doc(row[i]).SettingValue);
				}

				// With no methods loaded, cboMethod has no selection and Save_Click stores its
				// text, possibly empty, as SlipMethod.
				if (((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)cboMethod.Properties.Items).Count > 0)
					cboMethod.SelectedIndex = 0;

                // Runs after the combo fills and the year default. Read_Grid catches its own
                // exceptions, so a failed query shows a message while loading still goes on to
                // Set_Events and the layout.
                this.Read_Grid();

                this.Set_Events();

                ((System.Windows.Forms.Control)((System.Windows.Forms.Control)this.txtAmount).Controls[1]).MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cddit_MouseWheel_Event);

                //레이아웃 불러오기
                this.Set_Layout();
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Attached in Form_Load to the inner control at index 1 of txtAmount. Any nonzero wheel
		/// movement is marked handled so the editor does not act on it; a zero delta is left alone.
		/// </summary>
		private void cddit_MouseWheel_Event(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Delta != 0)
				DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
		}
		#endregion

		#region 2.3 repositoryItemCheckInsert2_CheckedChanged 이벤트

		/// <summary>
		/// repositoryItemCheckInsert2_CheckedChanged.
		/// </summary>
		private void repositoryItemCheckInsert2_CheckedChanged(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
		}
		#endregion

		#region 2.4 btnAppend_Click 이벤트

		/// <summary>
		/// btnAppend_Click.
		/// </summary>
		private void btnAppend_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region 2.6 Buttons_KeyDown 이벤트

		/// <summary>
		/// Buttons_KeyDown.
		/// </summary>
		private void Buttons_KeyDown(object sender, KeyEventArgs e)
		{
			// Keys.Return and Keys.Enter share one value, so this reacts to the Enter key, and
			// every other key does nothing.
			if ((int)e.KeyCode == (int)(Keys.Return))
			{
				Save_Click();
			}
		}
		#endregion

		#region 2.7 Save_Click

		/// <summary>
		/// 입력한 값을 확인하고 저장한다.
		/// </summary>
		private void Save_Click()
		{
			// The checks run in order; the first one that fails shows a message, moves focus to
			// the matching control and returns before anything is written to doc.
			try
			{
				// Zero or a negative value means no account has been chosen, so focus goes to
				// txtAccount.
				if (doc.AccountID <= 0)
				{
					XtraMessageBox.Show("계정과목을 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtAccount.Focus();
					return;
				}

				// Trim makes whitespace-only text count as empty, so a department of only spaces
				// is rejected as well.
				if (cboPost.Text.Trim().Equals(""))
				{
					XtraMessageBox.Show("부서를 입력하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					cboPost.Focus();
					return;
				}

				// Only the account and department are required; the other text fields are copied
				// as they are, empty or not.
				doc.Post			= cboPost.Text;
				doc.Office			= txtOffice.Text;
				doc.OfficeManager	= txtOfficeManager.Text;
				doc.OfficePhone		= txtOfficePhone.Text;
				doc.Bank			= txtBank.Text;
				doc.BankMember		= txtBankMember.Text;
				doc.BankNumber		= txtBankNumber.Text;
				doc.Comment			= txtComment.Text;
				// The slip date is always today's date, never a value entered on the form.
				doc.SlipDate		= System.DateTime.Today;
				// Reads the same year spin as Read_Grid, so the saved budget year matches the
				// listed accounts unless the year was changed after the last Read_Grid.
				doc.BudgetYear		= Convert.ToInt32(txtSlipYear.Value);
				// The same type passed to FindByTransType in Read_Grid, so keep the two in step.
				doc.TransType		= (int)AccountDoc.EnumTransType.Expense;
				doc.Amount			= txtAmount.Value;
				doc.SlipMethod		= cboMethod.Text;
				doc.GroupName		= txtGroupName.Text;
				// Convert.ToInt32 rounds halves to even, so an AddCnt of 2.5 is saved as 2 and 3.5
				// as 4.
				doc.AddCnt			= Convert.ToInt32(spnAddCnt.Value);

				// A positive ExpenseID means the record already exists and is updated; zero or
				// less creates a new one.
				if (doc.ExpenseID > 0)
					doc.Update();
				else
					doc.Create();

				// Read_List receives doc.ExpenseID as it stands after Update or Create, before
				// Clear_Form and btnNew_Click run.
				Read_List(doc.ExpenseID);
				Clear_Form();
				btnNew_Click(null, EventArgs.Empty);
				// After the reset the account text is selected, so the next entry can start by
				// typing over it.
				txtAccount.SelectAll();
			}
			catch (Exception exception)
			{
				// On a failed save the message is shown and the reset steps above are skipped, so
				// the entered values stay on the form.
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		#endregion

		#region 2.8 gridView1_FocusedRowChanged 이벤트

		/// <summary>
		/// gridView1_FocusedRowChanged.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		}

		#endregion
	}
}
