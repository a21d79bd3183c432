/*
 * Edits one account record in a dialog. LoadData fills the name, account, start and end dates and
 * memo from the shared jakjungAccountDoc, and the OK handler copies the fields back into it and
 * saves. Calling LoadData before showing the dialog edits an existing record; without it, the
 * dates stay at today for a new entry. Errors are shown in a message box.
 */
#region Using Directives

using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;
using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace zalvaNex.Finance.UI
{
	public partial class JakjungAccountDlg : XtraForm
	{
		public JakjungAccountDlg()
		{
			InitializeComponent();

			deStartDt.DateTime = DateTime.Today;
			deEndDt.DateTime = DateTime.Today;
		}

		public JakjungAccountDoc jakjungAccountDoc = new JakjungAccountDoc();

		public void LoadData(int id)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				DataRow dr = jakjungAccountDoc.FindById(id);

				teName.Text = jakjungAccountDoc.JakjungName;
				teAccount.Text = jakjungAccountDoc.Account;
				deStartDt.DateTime = jakjungAccountDoc.Startdt;
				deEndDt.DateTime = jakjungAccountDoc.Enddt;
				// The stored text uses "║" as a line separator, so it is replaced with line breaks
				// to show as separate lines in the memo.
				meInfo.Text = jakjungAccountDoc.Comment.Replace("║", Environment.NewLine);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				jakjungAccountDoc.JakjungName = teName.Text;
				jakjungAccountDoc.Account = teAccount.Text;
				jakjungAccountDoc.Startdt = deStartDt.DateTime;
				jakjungAccountDoc.Enddt = deEndDt.DateTime;
				jakjungAccountDoc.Comment = meInfo.Text;

				// An id above zero means an existing record, which is updated; zero or below
				// creates a new one.
				if (jakjungAccountDoc.JakjungAccountId > 0)
				{
					int iRet = jakjungAccountDoc.Update();
				}
				else
				{
					int iRet = jakjungAccountDoc.Create();
				}

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
