/*
 * Event handlers for an account tree editor that reload, search, reorder, add, rename and delete
 * nodes at three levels (TypeName_Gwan, TypeName_Hang, TypeName_Mok), plus a budget delete. The
 * handlers share the form fields accountDoc (the current node's record), newAccount, budgetDoc and
 * accountTree, and funnel reloads through refresh(year, id). Each save handler branches on its
 * button's caption: the first caption updates accountDoc and patches only the focused node's name
 * cell, and the second builds a child AccountDoc under accountDoc and reloads the tree. Each
 * handler shows a wait cursor and reports any exception text in a message box instead of
 * rethrowing it.
 */
using System;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

namespace zalvaNex.Finance.UI
{
  public partial class Account : DevExpress.XtraEditors.XtraForm
  {
    #region Event Handler

    private void RefreshAccounts(object sender, ItemClickEventArgs e)
    {
      try
      {
        // Reloads the year already held in accountDoc, passing 0 as the second argument, where the
        // save and delete handlers pass an account ID.
        refresh(accountDoc.BudgetYear, 0);
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// 트리 목록에서 검색하는 함수
    /// </summary>
    private void SelectNodeByName(TreeListNodes Nodes, string sSearch)
    {
      TreeListNode node;
      try
      {
        // Each recursive call resets the cursor in its own finally, so the wait cursor reverts
        // once the first nested call returns.
        this.Cursor = Cursors.WaitCursor;

        node = null;

        // Depth-first search: break leaves only this level's loop, and a match inside a recursive
        // call does not stop the caller, so later siblings are still scanned and a later match
        // would take the focus.
        foreach (TreeListNode childNode in Nodes)
        {
          node = childNode;

          // A node whose name value is null throws here; the catch in that call reports it and
          // ends the scan at that level only.
          if (node.GetValue(DocBase.c2_Name).ToString().Equals(sSearch))
          {
            accountTree.FocusedNode = node;
            isFeatureEnabled = true;
            break;
          }
          else
          {
            if (node.Nodes.Count > 0) SelectNodeByName(node.Nodes, sSearch);
          }
        }
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void OnBudgetYearChanged(object sender, EventArgs e)
    {
      try
      {
        // EditValue is converted with Convert.ToInt32, so an empty or non-numeric edit value
        // throws and lands in the catch below.
        refresh(Convert.ToInt32(budgetYearEdit.EditValue), 0);
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// 예산 삭제
    /// </summary>
    private void DeleteBudget(object sender, ItemClickEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // Only a positive result counts as success; zero or a negative value shows the error
        // string and leaves the budget list unreloaded.
        int result = budgetDoc.Delete();
        if (result > 0)
        {
          DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Support.StringTable.Get(102), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
          loadBudget();
        }
        else
        {
          DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Support.StringTable.Get(129), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void UpdateRowIndex(object sender, ItemClickEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        zalvaNex.Common.Biz.TreeManager manager = new zalvaNex.Common.Biz.TreeManager();
        // MoveFirst focuses and returns the tree's first node; the string built from it by
        // TreeManager is handed unchanged to RowIndexUpdate.
        string sID = manager.getDescendant(accountTree.MoveFirst());

        accountDoc.RowIndexUpdate(sID);
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// 계정과목 추가/수정 버튼 이벤트
    /// </summary>
    private void SaveGroup(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // When the caption matches neither literal, the method does nothing.
        if (groupSaveButton.Text.Equals("수정하기"))
        {
          accountDoc.Name = groupNameEdit.Text;

          // On failure the early return skips the tree update, and the finally block still
          // restores the cursor.
          if ((accountDoc.Update() > 0) == false)
          {
            DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_UPDATE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          // Success patches only the focused node's name cell rather than reloading, so other
          // columns keep their old values.
          accountTree.FocusedNode.SetValue(DocBase.c2_Name, groupNameEdit.Text);
        }
        else if (groupSaveButton.Text.Equals("입력하기"))
        {
          // newAccount is a field, so the created record stays reachable after the handler ends.
          newAccount = new zalvaNex.Finance.Biz.AccountDoc();
          newAccount.BudgetYear = accountDoc.BudgetYear;
          newAccount.Name = groupNameEdit.Text;
          newAccount.TypeName = zalvaNex.Finance.Biz.AccountDoc.TypeName_Gwan;
          // The new record inherits year and TransType from the selected node and becomes its
          // child through accountDoc.ID.
          newAccount.ParentID = accountDoc.ID;
          newAccount.TransType = accountDoc.TransType;
          newAccount.ImageIndex = 235;

          // Only -1 is treated as failure; any other return value, including 0, proceeds to the
          // reload.
          if (newAccount.Create() == -1)//추가
          {
            DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_UPDATE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          // The reload gets accountDoc.AccountID, while the child was linked through
          // accountDoc.ID.
          refresh(accountDoc.BudgetYear, accountDoc.AccountID);//데이터 다시 리프레쉬
        }
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// 계정과목 삭제 이벤트
    /// </summary>
    private void ConfirmDeleteGroup(object sender, EventArgs e)
    {
      try
      {
        // The wait cursor is set before the confirmation dialog, so it is active while the user
        // answers.
        this.Cursor = Cursors.WaitCursor;

        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(this, AlertDoc.ALT_DELETE, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dret != DialogResult.Yes) return;

        // Delete must return a positive count; zero or less shows the failure message and leaves
        // the tree unchanged.
        if ((accountDoc.Delete() > 0) == false)
        {
          DialogResult dret2 = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_DELETE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // ParentID is read from accountDoc after Delete has returned, and that value is what the
        // reload receives.
        refresh(accountDoc.BudgetYear, accountDoc.ParentID);//데이터 다시 리프레쉬
      }
      catch (Exception Ex)
      {
        // This catch uses the plain WinForms MessageBox and the ResourceDoc.msg_Cap caption,
        // unlike the XtraMessageBox used by the other handlers.
        System.Windows.Forms.DialogResult dret = MessageBox.Show(Ex.ToString(), ResourceDoc.msg_Cap, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// 항 수정,추가 버튼 이벤트
    /// </summary>
    private void SaveHeading(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // Same two-branch pattern as SaveGroup; here the text comes from headingNameEdit and a new
        // child gets TypeName_Hang and image index 236.
        if (headingSaveButton.Text.Equals("수정하기"))
        {
          accountDoc.Name = headingNameEdit.Text;

          if ((accountDoc.Update() > 0) == false)
          {
            DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_UPDATE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          accountTree.FocusedNode.SetValue(DocBase.c2_Name, headingNameEdit.Text);
        }
        else if (headingSaveButton.Text.Equals("입력하기"))
        {
          newAccount = new zalvaNex.Finance.Biz.AccountDoc();
          newAccount.BudgetYear = accountDoc.BudgetYear;
          newAccount.Name = headingNameEdit.Text;
          newAccount.TypeName = zalvaNex.Finance.Biz.AccountDoc.TypeName_Hang;
          newAccount.ParentID = accountDoc.ID;
          newAccount.TransType = accountDoc.TransType;
          newAccount.ImageIndex = 236;

          if (newAccount.Create() == -1)//추가
          {
            DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_UPDATE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          refresh(accountDoc.BudgetYear, accountDoc.AccountID);//데이터 다시 리프레쉬
        }
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Mirrors ConfirmDeleteGroup: confirm, delete accountDoc, then reload the tree with the
    /// deleted record's ParentID.
    /// </summary>
    private void ConfirmDeleteHeading(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(this, AlertDoc.ALT_DELETE, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dret != DialogResult.Yes) return;

        if ((accountDoc.Delete() > 0) == false)
        {
          DialogResult dret2 = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_DELETE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // ParentID is read from accountDoc after the delete, as in ConfirmDeleteGroup.
        refresh(accountDoc.BudgetYear, accountDoc.ParentID);//데이터 다시 리프레쉬

      }
      catch (Exception Ex)
      {
        System.Windows.Forms.DialogResult dret = MessageBox.Show(Ex.ToString(), ResourceDoc.msg_Cap, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// 계정 항목 추가/수정 버튼 이벤트
    /// </summary>
    private void SaveItem(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // Unlike the group and heading saves, both branches also carry the contributeCheck state
        // into IsContribute.
        if (firstButton.Text.Equals("수정하기"))
        {
          accountDoc.Name = codeTextEdit.Text;
          accountDoc.IsContribute = contributeCheck.Checked;

          if ((accountDoc.Update() > 0) == false)
          {
            DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_UPDATE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          accountTree.FocusedNode.SetValue(DocBase.c2_Name, codeTextEdit.Text);
        }
        else if (firstButton.Text.Equals("입력하기"))
        {
          // New children here get TypeName_Mok and image index 237, with year, parent and
          // TransType taken from accountDoc as in the other save handlers.
          newAccount = new zalvaNex.Finance.Biz.AccountDoc();
          newAccount.BudgetYear = accountDoc.BudgetYear;
          newAccount.Name = codeTextEdit.Text;
          newAccount.TypeName = zalvaNex.Finance.Biz.AccountDoc.TypeName_Mok;
          newAccount.ParentID = accountDoc.ID;
          newAccount.TransType = accountDoc.TransType;
          newAccount.ImageIndex = 237;
          newAccount.IsContribute = contributeCheck.Checked;

          if (newAccount.Create() == -1)//추가
          {
            DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_UPDATE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          // A successful create reloads the whole tree with accountDoc.AccountID, as in SaveGroup
          // and SaveHeading.
          refresh(accountDoc.BudgetYear, accountDoc.AccountID);//데이터 다시 리프레쉬
        }
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Unlike the other delete handlers, success removes the focused node from the tree directly
    /// rather than reloading.
    /// </summary>
    private void ConfirmDeleteItem(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(this, AlertDoc.ALT_DELETE, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dret != DialogResult.Yes) return;

        if ((accountDoc.Delete() > 0) == false)
        {
          DialogResult dret2 = DevExpress.XtraEditors.XtraMessageBox.Show(AlertDoc.ALT_DELETE_FAILURE, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // accountDoc is not cleared here, so it still holds the deleted record after its node is
        // removed.
        accountTree.DeleteNode(accountTree.FocusedNode);

      }
      catch (Exception Ex)
      {
        System.Windows.Forms.DialogResult dret = MessageBox.Show(Ex.ToString(), ResourceDoc.msg_Cap, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void OnTreeKeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        // Enter always runs SaveGroup, whatever level the focused node is at; the KeyEventArgs is
        // passed on as plain EventArgs.
        if (e.KeyCode == Keys.Enter)
        {
          // SaveGroup catches its own exceptions, so its failures are reported there and do not
          // reach the catch below.
          SaveGroup(sender, e);
        }
      }
      catch (Exception Ex)
      {
        DialogResult dret = DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

  }

}
