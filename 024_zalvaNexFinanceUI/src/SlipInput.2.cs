/*
 * Event handlers for a slip-entry form on DevExpress controls. They load the focused grid row into
 * the editors, clear the editors for new input, delete slips, change the date, method or account
 * of the selected rows, and print or export the grid. The focused-row handler fills the shared
 * fContributor document from the grid row through Row2Doc and copies it into the editors.
 * ClearControl replaces fContributor and fMemberDoc with new documents and empties those editors.
 * Deletes and bulk changes end with OpenSelectSlipSearch reloading the grid. Export choices come
 * from rows of the SlipSearch table, and export and print progress reaches pcg_Progress through
 * ProgressChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace zalvaNex.Finance.UI
{
	public partial class SlipInput : XtraForm
	{
		private void  grv_Slip_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e){
		}

		private void  SlipInput_Load(object sender, EventArgs e){
			// Any exception from the first ContributatorInput call is shown in full, and the form
			// stays open.
			try {
				ContributatorInput();
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void  SlipInput_Activated(object sender, EventArgs e){
		}

		private void  SlipInput_Closed(object sender, EventArgs e){
			txt_SpouseName.Focus();
		}

		private void  txt_SlipBook_KeyDown(object sender, KeyEventArgs e){
			// Enter in this box, in txt_SlipItem and in txt_MemberName all run the same
			// ContributatorInput step that runs on load.
			if (e.KeyCode == Keys.Enter) {
				ContributatorInput();
			}
		}

		private void  txt_SlipItem_KeyDown(object sender, KeyEventArgs e){
			if (e.KeyCode == Keys.Enter) {
				ContributatorInput();
			}
		}

		private void  txt_MemberName_KeyDown(object sender, KeyEventArgs e){
			if (e.KeyCode == Keys.Enter) {
				ContributatorInput();
			}
		}

		private void  txt_MemberName_EditValueChanged(object sender, EventArgs e){
		}

		private void  txt_MemberName_EditValueChanging(object sender, ChangingEventArgs e){
		}

		private void  grv_Slip_FocusedRowLoaded(object sender, EventArgs e){
			try {
				// With no focused data row, such as an empty grid, the editors keep their current
				// values.
				if(grv_Slip.GetFocusedDataRow()==null) {
					return;
				}

				// Row2Doc fills fContributor from the row, and every editor below is set from that
				// document, not from the row directly.
				fContributor.Row2Doc(grv_Slip.GetFocusedDataRow());

				txt_BirthDate.Text                    = fContributor.BirthDate;
				txt_MobilePhone.Text                  = fContributor.MobilePhone;
				txt_Comment.Text                      = fContributor.Comment;
				// An empty amount is written as DBNull, so the spin editor shows a blank rather
				// than 0.
				if (BizRule.IsEmpty(fContributor.Amount,0))
					spn_ContributorAmount.EditValue     = DBNull.Value;
				else
					spn_ContributorAmount.Value         = fContributor.Amount;
				cbx_SlipMethod.Text                   = fContributor.SlipMethod;
				txt_MemberName.Text                    = fContributor.MemberName;
				txt_SpouseName.Text                    = fContributor.SpouseName;
				txt_MemberNameWith.Text                = fContributor.MemberNameWith;
				// A positive MemberID is the only case that disables pic_Photo and checks
				// chk_Fixed; zero or negative enables the photo and unchecks Fixed.
				if(fContributor.MemberID>0) {
					pic_Photo.Enabled                 = false;
					chk_Fixed.Checked                 = true;
				} else {
					pic_Photo.Enabled                 = true;
					chk_Fixed.Checked                 = false;
				}

				// The label keeps the same text in both states, but LemonChiffon marks a loaded
				// row and LightSteelBlue marks cleared input.
				lbl_CashCheck.Text                    = Resources.Message.Get("CashCheck");
				lbl_CashCheck.BackColor               = System.Drawing.Color.LemonChiffon;
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void  grv_Slip_FocusedRowLoaded(object sender, FocusedRowChangedEventArgs e){
		}

		private void  ClearControl(){
			try {
				// Both documents are replaced, so later saves or deletes no longer refer to the
				// row that was focused before.
				fMemberDoc                            = new Member.Biz.MemberDoc()       ;
				fContributor                          = new Biz.ContributorDoc();

				lbl_CashCheck.Text                    = Resources.Message.Get("CashCheck");
				lbl_CashCheck.BackColor               = System.Drawing.Color.LightSteelBlue;

				txt_BirthDate          .Text          = "";
				txt_MobilePhone        .Text          = "";
				txt_Comment            .Text          = "";
				txt_MemberName          .Text          = "";
				txt_SpouseName         .Text          = "";
				txt_MemberNameWith     .Text          = "";
				txt_MemberName          .Focus();
				// The photo can be chosen only while chk_CreateByDate is unchecked.
				pic_Photo              .Enabled       = (chk_CreateByDate.Checked ? false : true);
				chk_Fixed              .Checked       = (chk_CreateByDate.Checked ? true  : true);
				// The amount is blanked only in create-by-date mode; otherwise the last amount
				// stays for the next entry.
				if(chk_CreateByDate.CheckState==CheckState.Checked)
					spn_ContributorAmount.EditValue   = DBNull.Value;
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void  lbl_CashCheck_TextChanged(object sender, EventArgs e){
			// Any change that sets the label to the CashCheck message resets the input through
			// ClearControl.
			if(lbl_CashCheck.Text.Equals(Resources.Message.Get("CashCheck"))){
				ClearControl();
			}
		}

		private void  lbl_CashCheck_MouseDown(object sender, EventArgs e){
			lbl_CashCheck.Cursor = Cursors.Hand;
		}

		private void  BarButtonItem_SlipDelete_ItemClick(object sender, ItemClickEventArgs e){
			try {
				if(grv_Slip.GetFocusedDataRow()==null) {
					return;
				}

				DialogResult dlgResult;

				// Nothing is deleted unless the user answers Yes.
				dlgResult = XtraMessageBox.Show(this, Resources.Message.Get("Inquire", Resources.Message.Get("Delete")), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (dlgResult == DialogResult.Yes) {
					// The focused row is loaded into fContributor first, so Delete acts on that
					// row and not on whatever the document held before.
					fContributor.Row2Doc(grv_Slip.GetFocusedDataRow());
					int ret = fContributor.Delete();

					OpenSelectSlipSearch();
				}
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void  BarButtonItem_SlipRefresh_ItemClick(object sender, ItemClickEventArgs e){
			BarButtonItem_SlipSearch_ItemClick(e, null);
		}

		private void  chk_SortOrder_CheckedChanged(object sender, EventArgs e){
			if(zalvaNex.Checked)
				grc_SlipID.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			else
				grc_SlipID.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

			OpenSelectSlipSearch();
		}

		/// <summary>
		/// SlipID,,,' 문자열로!!!
		/// </summary>
		/// <returns>'문자열로</returns>
		private string GetSlipIDInArray(){
			// Builds a comma-separated list of ContributorID values from the selected rows. For
			// example, selected rows with IDs 5 and 9 give "5,9", and no selection gives "". If
			// reading a row fails, the error is shown and the part built so far is returned.
			string result = "";
			try {
				int   [] SelRow;
				SelRow             = grv_Slip.GetSelectedRows();
				for (int i=0;i<SelRow.Length;i++) {
					if(i>0) {
						result         = result + ",";
					}
					result           = result + grv_Slip.GetDataRow(SelRow[i])["ContributorID"].ToString();
				}
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			return result;
		}

		private void  BarListItem_SlipSearch_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e){
			try {
				// Item 1 changes the date of the selected slips, item 2 changes their method, and
				// any other item picks an account. Each change needs both an OK in the dialog and
				// Yes in the confirmation.
				if(e.Index == 1) {
					ChangeSlipDate frm = new ChangeSlipDate() ;
					frm.SlipDate       = Convert.ToDateTime(BarEdit_SlipDate.EditValue);
					if((int)frm.ShowDialog()==(int)DialogResult.OK){
						DialogResult dlgResult;

						dlgResult = XtraMessageBox.Show(this,Resources.Message.Get("Inquire",Resources.Message.Get("ChangeComputerSlipDate")),"",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

						if (dlgResult == DialogResult.Yes) {
							// Converting to a short date string and back drops the time part, so
							// only the calendar date is stored.
							fSlip.UpdateBySlipDate(GetSlipIDInArray(),Convert.ToDateTime(frm.SlipDate.ToShortDateString()));
						}
					}
				} else if(e.Index == 2) {
					ChangeSlipMethod frm          = new ChangeSlipMethod(Member.Biz.SettingDoc.SettingName_SlipMethodInput);
					if((int)frm.ShowDialog()==(int)DialogResult.OK){
						DialogResult dlgResult;

						dlgResult = XtraMessageBox.Show(this,Resources.Message.Get("Inquire",Resources.Message.Get("ChangeComputerSlipMethod")),"",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

						if (dlgResult == DialogResult.Yes) {
							fSlip.UpdateBySlipMethod(GetSlipIDInArray(),frm.SlipMethod);
						}
					}
				} else {
					FindAccount frm = new FindAccount();
					// The account list is limited to the budget year held in fBudgetDoc.
					frm.FindByAll(fBudgetDoc.BudgetYear,1);
					if((int)frm.ShowDialog()==(int)DialogResult.OK) {
						DialogResult dlgResult;

						dlgResult = XtraMessageBox.Show(this,Resources.Message.Get("Inquire",Resources.Message.Get("ChangeComputerSlipAccount")),"",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

						if (dlgResult == DialogResult.Yes) {
							fSlip.UpdateByAccountID(GetSlipIDInArray(),frm.AccountID);
						}
					}
				}

				// These two calls run after every branch, even when a dialog was cancelled and
				// nothing changed.
				UpdateFinanceSlipDocByInvoiceDate(fContributor.AccountID);
				OpenSelectSlipSearch();
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void  BarButtonItem_PrintList_ItemClick(object sender, ItemClickEventArgs e){
			try {
				pcl_PrintSlip.CreateDocument();
				pcl_PrintSlip.ShowPreviewDialog();
			} catch (Exception exx) {
				DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void  BarListItem_ExportList_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e){
			int index = e.Index;

			// Only SlipSearch rows from index 3 on are export entries. Column 0 gives the dialog
			// title, column 1 the file filter, column 2 marks XML, and column 3 names the text
			// format.
			if (index < 3) return;

			string fileName       = this.SaveFileDialog(SlipSearch.GetValue(index,0).ToString(), SlipSearch.GetValue(index,1).ToString());
			// An empty name means the save dialog was cancelled.
			if (fileName == String.Empty) return;

			if (((string)SlipSearch.GetValue(index,2)) == "XML"){
				try {
					SetXlsExport(new DevExpress.XtraExport.ExportXmlProvider(fileName));
					StartFileProcess(fileName);
				} catch (Exception exx) {
					DialogResult dr = XtraMessageBox.Show(exx.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				return;
			}

			// Every non-XML entry goes through SetTextExport with the grid's main view.
			SetTextExport(fileName, SlipSearch.GetValue(index,3).ToString(), grd_Slip.MainView);
			StartFileProcess(fileName);
		}


		//----------------------------------------
		// Private Function
		//----------------------------------------
		private void SetBarListItem(){
			int index       = 0;

			// Column 0 of every SlipSearch row becomes one string in the search list, so list
			// indexes match the table's row indexes.
			while(index < SlipSearch.GetLength(0)) {
				this.BarListItem_SlipSearch.Strings.Add(SlipSearch.GetValue(index,0).ToString());
				index +=1;
			}
		}
		private void SetXlsExport(DevExpress.XtraExport.IExportProvider provider){
			Cursor oldCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			// Repainting before the blocking export shows the wait cursor and a clean form while
			// the export runs.
			this.FindForm().Refresh();

			DevExpress.XtraGrid.Export.BaseExportLink link = grd_Slip.MainView.CreateExportLink(provider);
			((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = true;

			link.Progress     += new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
			try {
				link.ExportTo(true);
			} finally {
				// The provider is disposed and the progress handler detached even when ExportTo
				// throws. A new delegate for the same method and target compares equal, so the
				// removal works.
				provider.Dispose();
				link.Progress     -= new DevExpress.XtraGrid.Export.ProgressEventHandler(link_Progress);
				Cursor.Current = oldCursor;
			}
		}
		private void SetTextExport(string fileName, string exportType, DevExpress.XtraGrid.Views.Base.BaseView view ) {
			Cursor oldCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;

			// The format names must match exactly and are case-sensitive. A type matching none of
			// them writes no file.
			if (exportType == "RTF")  view.ExportToRtf (fileName);
			if (exportType == "Mht")  view.ExportToMht (fileName);
			if (exportType == "Html") view.ExportToHtml(fileName);
			if (exportType == "Text") view.ExportToText(fileName);
			if (exportType == "Xls")  view.ExportToXls (fileName);
			if (exportType == "Xlsx") view.ExportToXlsx(fileName);

			Cursor.Current = oldCursor;
		}
		private string SaveFileDialog(string title, string filter_string) {

			SaveFileDialog dlgSave            = new SaveFileDialog();
			string         fileName           = Application.ProductName;
			// Keeps only the text after the last backslash. For "a\b" the start index is 2 and the
			// name becomes "b". With no backslash, LastIndexOf gives -1, the start is 0, and the
			// name is kept whole.
			int            fileNameStartIndex = fileName.LastIndexOf(@"\") + 1;
			if(fileNameStartIndex > 0)
				fileName = fileName.Substring(fileNameStartIndex, fileName.Length - fileNameStartIndex);

			dlgSave.Title      = Resources.Message.Get("Inquire1",new string[]{title});
			dlgSave.FileName   = fileName;
			dlgSave.Filter     = filter_string;

			// Returns "" on cancel, which the export handler checks for.
			if (dlgSave.ShowDialog( ) == DialogResult.OK)
				return dlgSave.FileName;
			else
				return "";
		}
		private void link_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e){
			switch(e.Phase) {
				// Only the Document phase moves the progress bar; other phases are ignored.
				case DevExpress.XtraGrid.Export.ExportPhase.Document:
					ProgressChanged(e.Position);
					break;
			}
		}
		private void pcl_PrintSlip_Changed(object sender, DevExpress.XtraPrinting.ChangeEventArgs e) {
			if (e.EventName == "AfterGenerate") {
				// Once the print document is generated, its page count becomes the progress
				// position.
				ProgressChanged(Convert.ToInt32(e.ValueOf("PageCount")));
			}
		}
		private void ProgressChanged(int p_int) {
			pcg_Progress.Position = p_int;
			// Update repaints the form at once, because export and print block the UI thread and
			// no normal paint would run until they finish.
			this.Update();
		}
	}
}
