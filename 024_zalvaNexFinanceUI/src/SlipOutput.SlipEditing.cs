using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
	/// <summary>
	/// The parts of 지출 전표 (expense slips) that its designer piece (SlipOutput.Controls.Designer.cs) wires and
	/// its other kept pieces call, and no copy declares: the accounts (listGrid), the slips of the
	/// slip date (slipGrid), the inputs of one slip, and its save, delete, copy, print and export.
	/// </summary>
	public partial class SlipOutput
	{
		private ExpenseDoc copiedDoc;

		private void InitinalizeBudgetGrid()
		{
			listGridView.OptionsBehavior.Editable = false;
		}

		private void InitinalizeExpenseGrid()
		{
			slipGridView.OptionsBehavior.Editable = false;
			expenseDoc.SlipMethod = methodCombo.Text;
			expenseDoc.Post = postCombo.Text;
		}

		private void InitinalizeSlipGrid()
		{
			RestoreGridLayout();
			LoadSlips(0);
		}

		/// <summary>
		/// The expense slips of the slip date (mode 1 keeps the focused row). The row a new list
		/// focuses is not put into the inputs, so a slip being typed stays new.
		/// </summary>
		private void LoadSlips(int mode)
		{
			int focused = slipGridView.FocusedRowHandle;
			dataSet = expenseDoc.FindBySlipDate(Convert.ToDateTime(slipDateItem.EditValue), 0);
			slipGridView.FocusedRowChanged -= OnSlipFocusedRowChanged;
			slipGrid.DataSource = dataSet.Tables[0];
			if (mode == 1 && focused >= 0 && focused < dataSet.Tables[0].Rows.Count)
				slipGridView.FocusedRowHandle = focused;
			slipGridView.FocusedRowChanged += OnSlipFocusedRowChanged;
			decimal sum = 0;
			foreach (DataRow row in dataSet.Tables[0].Rows)
				sum += Convert.ToDecimal(row["Amount"]);
			statusLabel.Text = sum.ToString("n0");
		}

		/// <summary>The slips of the (new) slip date listed; what the inputs hold is saved as a new slip.</summary>
		private void FocusedRowSlip(int rowHandle)
		{
			expenseDoc = new ExpenseDoc { AccountID = expenseDoc.AccountID };
			LoadSlips(0);
		}

		/// <summary>Puts the slip on the row into the inputs, so the next save updates it.</summary>
		private void ShowSlip(int rowHandle)
		{
			if (dataSet == null || rowHandle < 0 || rowHandle >= dataSet.Tables[0].Rows.Count)
				return;
			slipGridView.FocusedRowHandle = rowHandle;
			expenseDoc = new ExpenseDoc();
			expenseDoc.Row2Doc(slipGridView.GetDataRow(rowHandle));
			DataRow row = slipGridView.GetDataRow(rowHandle);
			expenseDoc.AccountID = Convert.ToInt32(row["ACCOUNT_ID"]);
			valueEdit.Text = row["Mok"].ToString();
			listFilterEdit.Text = row["Hang"].ToString();
			amountSpin.Value = expenseDoc.Amount;
			methodCombo.Text = expenseDoc.SlipMethod;
			ShowOffice(expenseDoc);
			memoEdit.Text = expenseDoc.Comment;
		}

		/// <summary>The payee's fields, as OnOfficeKeyDown fills them from the office.</summary>
		private void ShowOffice(ExpenseDoc doc)
		{
			remarkEdit.Text = doc.Office;
			accountEdit.Text = doc.OfficeManager;
			filterEdit.Text = doc.OfficePhone;
			searchEdit.Text = doc.Bank;
			codeEdit.Text = doc.BankMember;
			nameEdit.Text = doc.BankNumber;
		}

		private void SaveLayout()
		{
			SaveGridLayout2();
		}

		private void ResetLayout()
		{
			ResetGridLayout();
		}

		/// <summary>
		/// Saves the inputs as an expense slip of the slip date on the chosen account; no account
		/// or no amount is refused with a message.
		/// </summary>
		public void SaveSlip()
		{
			if (expenseDoc.AccountID <= 0)
			{
				XtraMessageBox.Show("계정과목을 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				valueEdit.Focus();
				return;
			}
			if (amountSpin.Value <= 0)
			{
				XtraMessageBox.Show("금액을 입력하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				amountSpin.Focus();
				return;
			}
			expenseDoc.SlipDate = Convert.ToDateTime(slipDateItem.EditValue);
			expenseDoc.BudgetYear = budgetYear > 0 ? budgetYear : expenseDoc.SlipDate.Year;
			expenseDoc.TransType = (int)AccountDoc.EnumTransType.Expense;
			expenseDoc.Amount = amountSpin.Value;
			expenseDoc.SlipMethod = methodCombo.Text;
			expenseDoc.Post = postCombo.Text;
			expenseDoc.Office = remarkEdit.Text;
			expenseDoc.OfficeManager = accountEdit.Text;
			expenseDoc.OfficePhone = filterEdit.Text;
			expenseDoc.Bank = searchEdit.Text;
			expenseDoc.BankMember = codeEdit.Text;
			expenseDoc.BankNumber = nameEdit.Text;
			expenseDoc.Comment = memoEdit.Text;
			if (expenseDoc.SlipID > 0 && expenseDoc.ExpenseID > 0)
				expenseDoc.Update();
			else
				expenseDoc.Create();
			int accountID = expenseDoc.AccountID;
			expenseDoc = new ExpenseDoc();
			expenseDoc.AccountID = accountID;
			amountSpin.Value = 0;
			memoEdit.Text = "";
			LoadSlips(0);
		}

		private void ClearInputs()
		{
			expenseDoc = new ExpenseDoc();
			valueEdit.Text = "";
			listFilterEdit.Text = "";
			amountSpin.Value = 0;
			ShowOffice(expenseDoc);
			memoEdit.Text = "";
		}

		private void Run(Action action)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ExportSlips()
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Excel (*.xls)|*.xls";
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			slipGridView.ExportToXls(dialog.FileName);
			OpenFileWithPrompt(dialog.FileName);
		}

		private static void SelectAllText(object sender)
		{
			TextEdit edit = sender as TextEdit;
			if (edit != null)
				edit.SelectAll();
		}

		private void OnSaveClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Run(SaveSlip); }
		private void OnOkClick(object sender, EventArgs e) { Run(SaveSlip); }
		private void OnNewClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ClearInputs(); }
		private void OnCancelClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Run(() => ShowSlip(slipGridView.FocusedRowHandle)); }
		private void OnCloseClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Close(); }
		private void OnCloseSimpleClick(object sender, EventArgs e) { Close(); }
		private void OnPrintClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Run(slipGrid.Print); }
		private void OnReportListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e) { slipGrid.ShowPrintPreview(); }
		private void OnExportClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Run(ExportSlips); }
		private void OnExportListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e) { Run(ExportSlips); }
		private void OnDockPanelSizeChanged(object sender, EventArgs e) { listGrid.Width = dockPanel.Width; }

		private void OnDeleteClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Run(() =>
			{
				if (expenseDoc.SlipID <= 0)
					return;
				if (XtraMessageBox.Show("삭제하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				expenseDoc.Delete();
				ClearInputs();
				LoadSlips(0);
			});
		}

		/// <summary>Copy keeps the focused slip; paste puts it into the inputs as a new slip.</summary>
		private void OnCopyClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (slipGridView.GetFocusedDataRow() == null)
				return;
			copiedDoc = new ExpenseDoc();
			copiedDoc.Row2Doc(slipGridView.GetFocusedDataRow());
			copiedDoc.AccountID = Convert.ToInt32(slipGridView.GetFocusedDataRow()["ACCOUNT_ID"]);
		}

		private void OnPasteClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (copiedDoc == null)
				return;
			expenseDoc = new ExpenseDoc();
			expenseDoc.AccountID = copiedDoc.AccountID;
			amountSpin.Value = copiedDoc.Amount;
			methodCombo.Text = copiedDoc.SlipMethod;
			ShowOffice(copiedDoc);
			memoEdit.Text = copiedDoc.Comment;
		}

		private void OnSlipFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { Run(() => ShowSlip(slipGridView.FocusedRowHandle)); }
		private void OnSlipGridClick(object sender, EventArgs e) { Run(() => ShowSlip(slipGridView.FocusedRowHandle)); }
		private void OnListFilterEnter(object sender, EventArgs e) { SelectAllText(sender); }
		private void OnAmountEnter(object sender, EventArgs e) { amountSpin.SelectAll(); }

		/// <summary>A typed account name no longer names the chosen account.</summary>
		private void OnValueChanged(object sender, EventArgs e)
		{
			if (valueEdit.Text.Trim() == "")
				expenseDoc.AccountID = 0;
		}

		private void OnAmountKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Run(SaveSlip);
		}

		private void OnNameKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				SelectNextControl((Control)sender, true, true, true, true);
		}

		private void OnCodeKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				SelectNextControl((Control)sender, true, true, true, true);
		}

		/// <summary>The slips of the slip date whose account, payee, bank or comment contains the search text.</summary>
		private void SearchSlips()
		{
			DateTime date = Convert.ToDateTime(slipDateItem.EditValue);
			slipGrid.DataSource = new SlipSearchDoc().OutSearch(date, date, searchEdit.Text).Tables[0];
		}

		private void OnSearchClick(object sender, EventArgs e) { Run(SearchSlips); }

		private void OnSearchKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Run(SearchSlips);
		}

		private void OnStatusClick(object sender, EventArgs e) { Run(() => LoadSlips(1)); }
		private void OnStatusMouseHover(object sender, EventArgs e) { statusLabel.Cursor = Cursors.Hand; }
		private void OnAmountChanged(object sender, EventArgs e) { expenseDoc.Amount = amountSpin.Value; }
		private void OnMethodChanged(object sender, EventArgs e) { expenseDoc.SlipMethod = methodCombo.Text; }
	}

	/// <summary>Export phases of the expense screen's progress (SlipOutput.OnExportProgress).</summary>
	internal enum ProgressPhase { Saving = 2 }

	/// <summary>
	/// 계정 찾기: the Mok accounts of a budget year whose name contains the typed text; with
	/// several, the user picks one.
	/// </summary>
	public class FindAccount : FinanceListForm
	{
		SlipSearchDoc mSlipSearchDoc = new SlipSearchDoc();
		SimpleButton btnOK = new SimpleButton();
		DataSet found;

		public FindAccount()
		{
			this.Text = "계정 찾기";
			this.btnOK.Text = "확인";
			this.btnOK.Location = new System.Drawing.Point(8, 8);
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.panelSearch.Controls.Add(this.btnOK);
			this.gridViewList.DoubleClick += new EventHandler(this.btnOK_Click);
		}

		/// <summary>The number of accounts found.</summary>
		public int FindByName(int budgetYear, int transType, string name)
		{
			found = mSlipSearchDoc.AccountsByName(budgetYear, name);
			this.gridList.DataSource = found.Tables[0];
			return found.Tables[0].Rows.Count;
		}

		/// <summary>The chosen account (the only one found, or the focused one).</summary>
		public AccountDoc GetAccountDoc
		{
			get
			{
				AccountDoc doc = new AccountDoc();
				DataRow row = found.Tables[0].Rows.Count == 1 ? found.Tables[0].Rows[0] : this.gridViewList.GetFocusedDataRow();
				if (row != null)
					doc.Row2Doc(row);
				return doc;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
	}

	/// <summary>기간 선택: a start and end date.</summary>
	public class SelectDates : XtraForm
	{
		public DateEdit dateStart = new DateEdit();
		public DateEdit dateEnd = new DateEdit();
		SimpleButton btnOK = new SimpleButton();
		SimpleButton btnCancel = new SimpleButton();

		public SelectDates()
		{
			this.Text = "기간";
			this.ClientSize = new System.Drawing.Size(260, 80);
			this.dateStart.Location = new System.Drawing.Point(12, 12);
			this.dateEnd.Location = new System.Drawing.Point(130, 12);
			this.btnOK.Text = "확인";
			this.btnOK.Location = new System.Drawing.Point(90, 45);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnCancel.Text = "취소";
			this.btnCancel.Location = new System.Drawing.Point(170, 45);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.dateStart);
			this.Controls.Add(this.dateEnd);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
		}
	}

	/// <summary>수입 지출 내역 printed: one line a slip with its date, contributor, account and amount.</summary>
	public class InoutReport : DevExpress.XtraReports.UI.XtraReport
	{
		DevExpress.XtraReports.UI.ReportHeaderBand header = new DevExpress.XtraReports.UI.ReportHeaderBand();
		DevExpress.XtraReports.UI.DetailBand detail = new DevExpress.XtraReports.UI.DetailBand();
		DevExpress.XtraReports.UI.XRLabel labTitle = new DevExpress.XtraReports.UI.XRLabel();
		DevExpress.XtraReports.UI.XRLabel labDate = new DevExpress.XtraReports.UI.XRLabel();
		DevExpress.XtraReports.UI.XRLabel labFirm = new DevExpress.XtraReports.UI.XRLabel();
		DevExpress.XtraReports.UI.XRLabel[] cells = new DevExpress.XtraReports.UI.XRLabel[4];
		static readonly string[] fields = { "SlipDate", "MemberName", "Mok", "Amount" };

		public InoutReport()
		{
			header.Controls.Add(labTitle);
			header.Controls.Add(labDate);
			header.Controls.Add(labFirm);
			labDate.LocationF = new DevExpress.Utils.PointFloat(0, 25);
			labFirm.LocationF = new DevExpress.Utils.PointFloat(0, 50);
			for (int i = 0; i < cells.Length; i++)
			{
				cells[i] = new DevExpress.XtraReports.UI.XRLabel();
				cells[i].LocationF = new DevExpress.Utils.PointFloat(i * 150, 0);
				detail.Controls.Add(cells[i]);
			}
			this.Bands.Add(header);
			this.Bands.Add(detail);
		}

		public string setClientFirmName { set { labFirm.Text = value; } }
		public string setDate { set { labDate.Text = value; } }
		public string setTitle { set { labTitle.Text = value; } }

		public void CreateDataBindings()
		{
			for (int i = 0; i < cells.Length; i++)
				cells[i].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, fields[i], i == 0 ? "{0:d}" : (i == 3 ? "{0:n0}" : "")));
		}

		public void ShowReport()
		{
			this.ShowPreview();
		}
	}
}
