/*
 * Event handlers for a slip form. They show progress while the grid exports or a report builds its
 * pages, and offer to open an exported file. They also pick a budget account (by name search with
 * F2, or by focusing a row in the account grid), fill office and bank fields from an office
 * lookup, step the slip date, print an income and expense report, and pass the selected slip rows
 * to a message window. Handlers that choose an account share state: accountDoc holds the chosen
 * account, and its ID is copied into expenseDoc. Grid layout is saved, restored and deleted at one
 * path built from the form's type name and the slip view's name.
 */
using System;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
  public partial class SlipOutput : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Only the Saving phase moves the bar, so the bar shows how far the file write has got and
    /// ignores other export phases.
    /// </summary>
    private void OnExportProgress(object a, DevExpress.XtraGrid.Export.ProgressEventArgs b)
    {
      if ((int)b.Phase == (int)ProgressPhase.Saving)
        SetProgress(b.Position);
    }
    /// <summary>
    /// While the report builds its document, the bar follows the index of the page being built; all
    /// other change events are ignored.
    /// </summary>
    private void OnReportValueChanged(object a, DevExpress.XtraPrinting.ChangeEventArgs b)
    {
      if ("GenerateDocument".Equals(b.EventName))
        SetProgress((int)b.ValueOf("PageIndex"));
    }
    private void SetProgress(int a)
    {
      progressBar.Position = a;
      // Update repaints at once, so the bar moves even while the UI thread is busy with the export
      // or report.
      Update();
    }
    /// <summary>
    /// Asks whether to open the saved file and, if so, starts it with the Open verb, which uses the
    /// program linked to its file type. A failure to start is reported as a missing linked program.
    /// The bar is reset to zero whatever the answer.
    /// </summary>
    private void OpenFileWithPrompt(string a)
    {
      if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("저장되었습니다. 저장한 파일을 보시겠습니까?", "내보내기 완료", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
      {
        try
        {
          Process process = new Process();
          process.StartInfo.FileName = a;
          process.StartInfo.Verb = "Open";
          process.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
          bool processStarted = process.Start();
        }
        catch
        {
          DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this, "연결된 프로그램을 찾을 수 없습니다!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
      progressBar.Position = 0;
    }
    private void OnListItemClickNoop(object a, DevExpress.XtraBars.ListItemClickEventArgs b)
    {
    }
    private void OnBlankItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }
    private void OnFilterItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LoadSlips(1);
    }
    private void OnFormLoadNoop(object sender, EventArgs e)
    {
    }
    private void OnFormShownNoop(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// A new AccountDoc is made first, so after no match or a cancelled dialog, callers that check
    /// AccountID see that new object and not the earlier choice. The search uses the budget year
    /// and the text in valueEdit.
    /// </summary>
    private void SearchAccount()
    {
      try
      {
        accountDoc = new zalvaNex.Finance.Biz.AccountDoc();
        FindAccount findAccount = new FindAccount();
        int count = findAccount.FindByName(budgetDoc.BudgetYear, 0, valueEdit.Text);
        if (count == 0)
        {
          var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("일치하는 계정이 없습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (count == 1 || findAccount.ShowDialog() == DialogResult.OK)
        {
          accountDoc = findAccount.GetAccountDoc;
          expenseDoc.AccountID = accountDoc.AccountID;

          listFilterEdit.Text = findAccount.GetAccountDoc.Hang;//T_BG_ACCOUNT.ACC_HANG
          valueEdit.Text = findAccount.GetAccountDoc.Mok;//T_BG_ACCOUNT.ACC_MOK

          // Focuses and selects the row with the same ACC_SEQ in the account list grid, keeping
          // the grid in step with the search result.
          string rst = SelectAccountRow(accountDoc.AccountID);
        }
      }
      catch (System.Exception e)
      {
        var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void OnNoopEventA(object sender, EventArgs e)
    {
    }
    private void OnNoopEventB(object sender, EventArgs e)
    {
    }
    private void OnNoopEventC(object sender, System.EventArgs e)
    {
    }
    private void OnAccountKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
    {
      try
      {
        // F2 runs the search, and focus moves to the memo field only when an account with a
        // positive ID was chosen; Enter does nothing.
        if ((int)e.KeyCode == (int)System.Windows.Forms.Keys.F2)
        {
          SearchAccount();
          if (accountDoc.AccountID > 0)
          {
            bool CheckFocus = memoEdit.Focus();
          }
        }
        else if ((int)e.KeyCode == (int)System.Windows.Forms.Keys.Enter)
        {
        }
      }
      catch (System.Exception e1)
      {
        var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e1.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void OnOfficeKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
    {
      try
      {
        // There is no key check, so every key press re-runs the office lookup on the text in
        // remarkEdit and overwrites the manager, phone and bank fields with the result.
        zalvaNex.Finance.Biz.ExpenseDoc dsna = new ExpenseDoc();
        dsna.FindByOffice(remarkEdit.Text);
        accountEdit.Text = dsna.OfficeManager;
        filterEdit.Text = dsna.OfficePhone;
        searchEdit.Text = dsna.Bank;
        codeEdit.Text = dsna.BankMember;
        nameEdit.Text = dsna.BankNumber;
      }
      catch (System.Exception e1)
      {
        var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e1.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void OnNextDayClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      slipDateItem.EditValue = Convert.ToDateTime(slipDateItem.EditValue).AddDays(1);
    }
    private void OnPreviousDayClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      DateTime curDate = Convert.ToDateTime(slipDateItem.EditValue);
      // An empty EditValue converts to DateTime.MinValue, and going back one day from there would
      // throw, so at that value the date stays as it is.
      if (curDate.Date > DateTime.MinValue)
        slipDateItem.EditValue = curDate.AddDays(-1);
    }
    private void OnInoutReportClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        DateTime dt = Convert.ToDateTime(slipDateItem.EditValue);
        // The range dialog starts with the slip date as both start and end. The report header
        // still shows the slip date, while the rows come from the range the user chose.
        SelectDates selectDates = new SelectDates();
        selectDates.dateStart.DateTime = dt;
        selectDates.dateEnd.DateTime = dt;
        if (selectDates.ShowDialog() == DialogResult.OK)
        {
          InoutReport report = new InoutReport();
          report.setClientFirmName = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
          // Header text in the Korean form year, month, day, "as of", built from the slip date dt.
          report.setDate = string.Format("{0}년 {1}월 {2}일 현재", dt.Year, dt.Month, dt.Day);
          report.setTitle = "수입 지출 내역";
          report.CreateDataBindings();
          // InSearch is given an empty third argument, and only the first table of the returned
          // set is bound.
          report.DataSource = new SlipSearchDoc().InSearch(selectDates.dateStart.DateTime, selectDates.dateEnd.DateTime, "").Tables[0];
          report.ShowReport();
        }
      }
      catch (System.Exception e1)
      {
        var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e1.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void OnColumnsCustomizationClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      slipGridView.ShowCustomization();
    }
    private void OnSendSelectedRowsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Clone copies only the schema, so the message window gets its own table holding the
      // selected rows, not the grid's table.
      System.Data.DataTable dataTable = dataSet.Tables[0].Clone();
      try
      {
        if (slipGridView.GetSelectedRows() == null || slipGridView.GetSelectedRows().Length < 1)
        {
          return;
        }
        int[] rows = slipGridView.GetSelectedRows();
        for (int i = 0; i < rows.Length; i++ )
        {
          // Each selected row's values are added as a new row, in selection order.
          System.Data.DataRow row = dataTable.Rows.Add(slipGridView.GetDataRow(rows[i]).ItemArray);
        }
        zalvaNex.Message.MessageSend mu = new zalvaNex.Message.MessageSend();
        mu.DataSource = dataTable;
        mu.Show();
      }
      catch (Exception exception)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void OnFocusedAccountChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      // A negative handle means no data row is focused, so nothing changes. The event args are
      // never read, which is why OnAccountGridLoaded can pass null.
      if (listGridView.FocusedRowHandle < 0)
      {
        return;
      }
      // Loads the focused row into accountDoc, then copies its ID into expenseDoc and its Hang and
      // Mok into the two edit fields.
      accountDoc.Row2Doc(listGridView.GetFocusedDataRow());

      expenseDoc.AccountID = accountDoc.AccountID;
      listFilterEdit.Text = accountDoc.Hang;//T_BG_ACCOUNT.ACC_HANG
      valueEdit.Text = accountDoc.Mok;//T_BG_ACCOUNT.ACC_MOK
    }
    private void OnAccountGridLoaded(object sender, EventArgs e)
    {
      OnFocusedAccountChanged(sender, null);
    }
    /// <summary>
    /// Scans the account grid in row order for the first row whose ACC_SEQ equals key and returns
    /// its comp column as text. It returns "" when nothing matches or on an error; an error is
    /// shown in a message box. The wait cursor is always put back in finally.
    /// </summary>
    private string FindAccountField(int key, string comp)
    {
      string ret = "";

      try
      {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

        for (int rowHandle = 0; rowHandle < listGridView.RowCount; rowHandle = rowHandle + 1)
        {
          // A DBNull ACC_SEQ makes Convert.ToInt32 throw, which ends the scan through the catch
          // with "".
          if (Convert.ToInt32(listGridView.GetDataRow(rowHandle)["ACC_SEQ"]) != key)
            continue;

          ret = listGridView.GetDataRow(rowHandle)[comp].ToString();
          break;
        }
      }
      catch (Exception e1)
      {
        System.Windows.Forms.DialogResult res = MessageBox.Show(e1.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);

      }
      finally
      {
        this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      return ret;
    }
    private string SelectAccountRow(int key)
    {
      string ret = "";

      try
      {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

        // The loop has no break, so every matching row is selected and the last match keeps focus.
        // The method always returns "".
        for (int rowHandle = 0; rowHandle < listGridView.RowCount; rowHandle = rowHandle + 1)
        {
          if (Convert.ToInt32(listGridView.GetDataRow(rowHandle)["ACC_SEQ"]) != key)
            continue;

          listGridView.FocusedRowHandle = rowHandle;
          listGridView.SelectRow(rowHandle);
        }
      }
      catch (Exception e1)
      {
        System.Windows.Forms.DialogResult res = MessageBox.Show(e1.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);

      }
      finally
      {
        this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      return ret;
    }
    private void OnNoopEventD(object sender, EventArgs e)
    {
    }
    private void OnLayoutMenuClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      SaveLayout();
    }
    private void OnLayoutResetClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ResetLayout();
    }
    private void OnLayoutListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
    {
      // Menu index 0 opens the column chooser, 1 saves the layout, and any other index deletes the
      // saved layout.
      if (e.Index == 0)
      {
        slipGridView.ColumnsCustomization();
      }
      else if (e.Index == 1)
        SaveGridLayout2();
      else
        ResetGridLayout();
    }
    private void SaveGridLayout2()
    {
      try
      {
        // The layout key is the form's full type name, "_" and the view name. Restore and reset
        // build the same key, so all three use one file.
        slipGrid.MainView.SaveLayoutToXml(layoutDoc.GetLayouPath(GetType().ToString() + "_" + slipGridView.Name));
      }
      catch (System.Exception e1)
      {
        var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e1.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void RestoreGridLayout()
    {
      try
      {
        // The layout is restored only if a saved file exists. Errors go only to the console, so a
        // bad file silently leaves the current layout.
        if (File.Exists(layoutDoc.GetLayouPath(GetType().ToString() + "_" + slipGridView.Name)))
        {
          slipGrid.MainView.RestoreLayoutFromXml(layoutDoc.GetLayouPath(GetType().ToString() + "_" + slipGridView.Name));
        }
      }
      catch (Exception exception)
      {
        Console.WriteLine(exception.ToString());
      }
    }
    private void ResetGridLayout()
    {
      try
      {
        if (File.Exists(layoutDoc.GetLayouPath(GetType().ToString() + "_" + slipGridView.Name)))
        {
          File.Delete(layoutDoc.GetLayouPath(GetType().ToString() + "_" + slipGridView.Name));
        }
        // Shown even when no file existed. It tells the user to restart the program if the layout
        // was not removed properly.
        var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("제대로 삭제되지 않았을 경우\r\n프로그램을 다시 띄우십시오.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception exception)
      {
        Console.WriteLine(exception.ToString());
      }
    }
    private void OnNoopEventE(object sender, EventArgs e)
    {
    }
    private void OnNameEditEnter(object sender, System.EventArgs e)
    {
      // Selecting all the text means the next typed name replaces the old search text in
      // valueEdit.
      valueEdit.SelectAll();
    }
    private void OnNameEditClick(object sender, System.EventArgs e)
    {
      valueEdit.SelectAll();
    }
    private void OnExpenseTemplateClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ExpenseTemplateDlg ettd = new ExpenseTemplateDlg();
      // The template dialog is loaded with the budget year and the slip date after
      // ToSmallDateTime. Only OK reloads the slips.
      ettd.LoadExpense(budgetYear, zalvaNex.Common.Biz.Utils.ToSmallDateTime(Convert.ToDateTime(slipDateItem.EditValue)));
      if (ettd.ShowDialog() == DialogResult.OK)
      {
        LoadSlips(0);
      }
    }
    private void OnStampClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opens the Stamp dialog modally, passing this form's type name.
      Stamp st = new Stamp(GetType().ToString());
      DialogResult dr = st.ShowDialog();
    }
  }
}
