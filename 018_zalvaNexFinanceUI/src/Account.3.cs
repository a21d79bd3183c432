/*
 * Holds the Account form's keyboard, tree-focus, menu and print-preview handlers. Each handler
 * that does work wraps it in try/catch and shows the exception in an error box captioned with the
 * form's title, so a failure does not leave the event handler. The Delete key is routed to
 * SaveHeading or SaveItem, a focus change sends an account id to accountDoc, and the menu items
 * expand or collapse the tree or open a print preview.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;


using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;

namespace zalvaNex.Finance.UI
{
    public partial class Account : XtraForm
    {
        /// <summary>
        /// Only the Delete key does anything here: it calls SaveHeading, passing the same sender
        /// and key arguments through.
        /// </summary>
        private void OnFirstShortcutKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    SaveHeading(sender, e);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the box.
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same pattern as the first handler, but Delete calls SaveItem instead.
        /// </summary>
        private void OnSecondShortcutKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    SaveItem(sender, e);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnEmptyItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void OnDragObjectDrop(object sender, DevExpress.XtraTreeList.DragObjectDropEventArgs e)
        {

        }

        private void OnFocusedNodeChanged(object sender, NodeEventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is restored even when the
                // lookup throws.
                Cursor = Cursors.WaitCursor;

                TreeManager tm = new TreeManager();
                // The id is derived from the tree's first root node through getDescendant; the
                // event's node is not read here.
                String AccountId = tm.getDescendant(accountTree.Nodes.FirstNode);

                accountDoc.RowIndexUpdate(AccountId);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        //_______________________________________________________________________________Menu

        private void OnExpandItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The check item's state decides the action: when it is checked every node is
                // expanded, otherwise all nodes are collapsed.
                if (contributeCheckItem.Checked)
                {
                    accountTree.ExpandAll();
                }
                else accountTree.CollapseAll();
                
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPrintPreviewClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The document is built before the dialog opens, so the preview shows the link's
                // current content.
                printLink.CreateDocument();
                printLink.ShowPreviewDialog();
	        }
	        catch (System.Exception ex)
	        {
                DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
