/*
 * Lets the user pick expense template rows in a grid and, on OK, turns each selected template's
 * comment into an expense comment. For each row, a template document is filled from the grid's
 * data row. Count and month placeholders in its comment are replaced with computed values, and the
 * result goes to ToExpenseComment with the dialog's request date. The slip document supplies the
 * existing slip count used for the count placeholder. Any exception is shown in a message box, and
 * DialogResult is not set in that case.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Finance.UI
{
	public partial class ExpenseTemplateDlg : DevExpress.XtraEditors.XtraForm
	{
		private System.Data.DataSet dataSet;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraGrid.GridControl MainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView MainView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink;
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraEditors.PanelControl bottomPanel;
		private DevExpress.XtraEditors.SimpleButton OkBtn;
		private DevExpress.XtraEditors.SimpleButton CancelBtn;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraEditors.PanelControl topPanel;
		private DevExpress.XtraEditors.LabelControl titleLabel;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

		public ExpenseTemplateDlg()
		{			
			InitializeComponent();
		}

		private SlipDoc       mSlipDbi		= new SlipDoc();
		private ExpenseTemplateDoc mSrcDoc	      = new ExpenseTemplateDoc();
		private AccountDoc      mAccountDbi       = new AccountDoc();
		private SettingDoc      mSettingDbi       = new SettingDoc();
		
		/// <summary>
		/// Passed as the request date to every ToExpenseComment call; it starts as today's date.
		/// </summary>
		private DateTime mRequestDate = DateTime.Today;

		private System.ComponentModel.IContainer components = null;

		private void XtraForm_Load(object sender, System.EventArgs e)
		{
			
		}

		private void GridControl_MainView_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A positive Delta is a forward wheel turn. Above 5 the event is marked handled so the
			// grid skips it, while backward turns still scroll.
			if(e.Delta > 5) ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
		}

		private void MainView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
		}

		private void MainView_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void MainView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		}

		private void MainView_Click(object sender, System.EventArgs e)
		{
		}

		private void MainGrid_Enter(object sender, System.EventArgs e)
		{
		}

		private void Edit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
		}

		
		private void OkBtn_Click(object sender, System.EventArgs e)
		{
			try 
			{
				this.Cursor = Cursors.WaitCursor;

				// Handles of the selected rows; an empty selection skips the loop and still sets
				// OK.
				int[] sel = MainView.GetSelectedRows();

				for( int i = 0; i < sel.Length; i++ )
				{
					// Rows with no data row or with a negative handle, such as group rows, are
					// skipped.
					if( ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView ).GetDataRow(sel[i]) != null && sel[i] >= 0 )
					{
						// A fresh document per row, so no values carry over between rows; the
						// field ends up holding the last row processed.
						mSrcDoc = new ExpenseTemplateDoc();
						mSrcDoc.Row2Doc( ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetDataRow(sel[i]) );

						// Rows whose ExpenseID is 0 are skipped before any placeholder
						// substitution.
						if( mSrcDoc.ExpenseID == 0 ) continue ;
						
						//전체 지출건수 치환
						if( mSrcDoc.Comment.IndexOf( ExpenseTemplateDoc.DF_COUNT ) >= 0 ) 
						{
							int countCount = mSlipDbi.CountByAccount(mSrcDoc.BudgetYear, mSrcDoc.TransType, mSrcDoc.Gwan, mSrcDoc.Hang, mSrcDoc.Mok);
							// Example: 7 existing slips for the account and an AddCnt of 2 give 9,
							// so the placeholder below becomes 10.
							countCount += mSrcDoc.AddCnt;

							mSrcDoc.Comment = mSrcDoc.Comment.Replace( ExpenseTemplateDoc.DF_COUNT, Convert.ToString( countCount + 1 ) );
						}

						//월  치환
						if( mSrcDoc.Comment.IndexOf( ExpenseTemplateDoc.DF_MONTH ) >= 0 ) 
						{
							int month = DateTime.Today.Month;
							month += mSrcDoc.AddCnt;
							// Wraps into 1..12 even for negative sums: November plus 3 gives 14,
							// then 2; January minus 2 gives -1, then 11.
							month = ((month - 1) % 12 + 12) % 12 + 1;

							mSrcDoc.Comment = mSrcDoc.Comment.Replace( ExpenseTemplateDoc.DF_MONTH, Convert.ToString( month ) );
						}

						// Every occurrence of each placeholder has already been replaced in the
						// comment passed here.
						mSrcDoc.ToExpenseComment( mSrcDoc.ExpenseID, mSrcDoc.SlipID, mRequestDate, mSrcDoc.Comment );
					}
				}

				// Reached only when all selected rows went through without an exception.
				this.DialogResult = DialogResult.OK;
			}
			catch(Exception ex) 
			{
				XtraMessageBox.Show( ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
			finally
			{
				// Restores the normal cursor whether processing succeeded or failed.
				this.Cursor = Cursors.Default;
			}
		}
	}
}
