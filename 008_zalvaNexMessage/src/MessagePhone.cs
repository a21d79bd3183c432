/*
 * Lists the current client's return phone numbers in a grid and lets the user add, edit, delete
 * and reorder them. Add and edit go through MessagePhoneDlg, and every write goes through one
 * shared ReturnPhoneDoc, which is loaded from a grid row by Row2Doc before an edit, delete or sort
 * write. The move buttons only change sort values in the loaded rows. Nothing about order is
 * stored until the save-order button writes each row's view position back through UpdateBySort.
 * After each stored change, and on load or reload, the grid is refreshed through ReAssignData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using Microsoft.Win32;

namespace zalvaNex.Message
{
    public partial class MessagePhone : DevExpress.XtraEditors.XtraForm
    {
        private DataSet ds;
        private MessageDoc msgDoc = new MessageDoc();
        /// <summary>
        /// One document object serves every handler. Each action sets only the fields it needs, so
        /// values left by an earlier Row2Doc stay on it until they are replaced.
        /// </summary>
        private ReturnPhoneDoc retDoc = new ReturnPhoneDoc();
        public MessagePhone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a number from the dialog's phone and main-number flag under the current client
        /// name, confirms the save and refreshes the grid. Canceling the dialog changes nothing.
        /// Any exception is shown to the user as full text instead of being raised.
        /// </summary>
        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MessagePhoneDlg dlg = new MessagePhoneDlg();

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    retDoc.UserId = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
                    retDoc.ReturnPhone = dlg.ReturnPhone;
                    retDoc.IsMaster = dlg.isMaster;
                    int nRet = retDoc.Create();

                    MessageBox.Show(Properties.Resources.DATA_SAVE, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.ReAssignData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString(), Properties.Resources.CAPTION,
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Edits the focused number: its row is loaded into retDoc and shown in the dialog, and on
        /// OK the values are written back with Update. Double-clicking the grid also runs this
        /// handler.
        /// </summary>
        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative focused handle means no data row is focused, for example in an empty
                // grid, so the user is warned and no dialog opens.
                if (gridView1.FocusedRowHandle < 0)
                {
                    MessageBox.Show(this, Properties.Resources.NO_FOCUSED_ROW_DATA,
                        Properties.Resources.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // Loading the row first keeps its id on retDoc, so Update targets this number.
                // The phone and the main-number flag are handed to the dialog and read back from it.
                retDoc.Row2Doc(dr);

                MessagePhoneDlg dlg = new MessagePhoneDlg();
                dlg.ReturnPhone = retDoc.ReturnPhone;
                dlg.isMaster = retDoc.IsMaster;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    retDoc.UserId = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
                    retDoc.ReturnPhone = dlg.ReturnPhone;
                    retDoc.IsMaster = dlg.isMaster;
                    int nRet = retDoc.Update();
                    MessageBox.Show(Properties.Resources.DATA_UPDATE, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.ReAssignData();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, ex.ToString(), Properties.Resources.CAPTION,
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the selected rows after a single confirmation, then shows one notice and
        /// refreshes the grid.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show(this, Properties.Resources.NO_FOCUSED_ROW_DATA,
                    Properties.Resources.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = MessageBox.Show(Properties.Resources.DELETE_CONFIRM, this.Text,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result == DialogResult.Cancel)
                return;

            // The focus check above only makes sure some row is focused. The rows actually removed
            // are the ones GetSelectedRows returns, each read into retDoc to get the id passed
            // with the client name to Delete.
            int[] nRows = gridView1.GetSelectedRows();

            if (nRows.Length <= 0) return;

            for (int i = 0; i < nRows.Length; i++)
            {
                DataRow dr = gridView1.GetDataRow(nRows[i]);
                retDoc.Row2Doc(dr);

                retDoc.Delete(retDoc.ReturnPhoneId, zalvaNex.Common.Biz.ClientDBDoc.ClientName);
            }

            MessageBox.Show(Properties.Resources.DATA_DELETE, this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.ReAssignData();
        }

        private void barButtonItemReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ReAssignData();
        }

        private void MessagePhone_Load(object sender, EventArgs e)
        {
            this.ReAssignData();
        }

        /// <summary>
        /// Moves the focused row up one place by swapping sort values with the row above, using
        /// view positions. With focus on row 3, that row gets 2, row 2 gets 3, and focus follows to
        /// row 2. The change stays in the loaded rows until the order is saved.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                int nFocus = gridView1.FocusedRowHandle;
                // The top row has nothing above it to swap with.
                if (nFocus == 0)
                {
                    return;
                }

                DataRow curRow = gridView1.GetDataRow(nFocus);
                DataRow prevRow = gridView1.GetDataRow(nFocus - 1);
                // GetDataRow returns null for handles that are not data rows, so the move ends
                // without any change.
                if(curRow == null || prevRow == null) return;

                curRow[Properties.Resources.COL_SORT] = nFocus - 1;
                prevRow[Properties.Resources.COL_SORT] = nFocus;

                gridView1.FocusedRowHandle = nFocus - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like the move-up handler in the other direction. With 4 rows and focus on row 1,
        /// row 1 gets sort 2, row 2 gets sort 1 and focus moves to row 2. The last row returns
        /// early.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                int nFocus = gridView1.FocusedRowHandle;
                if (nFocus == gridView1.RowCount - 1)
                {
                    return;
                }

                DataRow curRow = gridView1.GetDataRow(nFocus);
                DataRow nextRow = gridView1.GetDataRow(nFocus + 1);
                if (curRow == null || nextRow == null) return;

                curRow[Properties.Resources.COL_SORT] = nFocus + 1;
                nextRow[Properties.Resources.COL_SORT] = nFocus;

                gridView1.FocusedRowHandle = nFocus + 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stores the displayed order by giving each row its view position as Sort, so three rows
        /// become 0, 1 and 2. Each row is written through UpdateBySort under the current client
        /// name. Unlike the other handlers, errors here show only the message text.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show(Properties.Resources.CONFIRM, Properties.Resources.SORT_PROGRESS,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.Cancel)
                {
                    return;
                }

                // The loop bound is the view's row count, matching how rows are read by view position.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow drRow = gridView1.GetDataRow(i);

                    retDoc.Row2Doc(drRow);
                    retDoc.Sort = i;
                    retDoc.UserId = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
                    retDoc.UpdateBySort();
                }

                ReAssignData();

                MessageBox.Show(Properties.Resources.SORT_COMPLETE, Properties.Resources.CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Passes null event arguments, which the edit handler never reads.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            barButtonItemEdit_ItemClick(sender, null);
        }

    }
}
