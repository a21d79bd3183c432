/*
 * Base grid window for lists of stored-file rows. Each subclass sets one filter field on the
 * shared filesDoc and runs one query in Find. LoadData calls Find when the form loads and shows
 * the result in the grid. A double click copies the focused row into that same filesDoc and opens
 * it in a ReceiveFile dialog with download enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Files.Biz;

namespace zalvaNex.Files.UI
{
    /// <summary>
    /// A list of storage entries (received, sent or found files); a double click opens the entry.
    /// </summary>
    public abstract class FileListForm : XtraForm
    {
        /// <summary>
        /// Row2Doc fills this object from a row, and each Find sets its own filter field again
        /// before its query.
        /// </summary>
        protected FilesDoc filesDoc = new FilesDoc();
        protected GridControl gridControl = new GridControl();
        protected GridView gridView = new GridView();

        protected FileListForm()
        {
            ClientSize = new System.Drawing.Size(700, 400);
            gridControl.MainView = gridView;
            gridControl.ViewCollection.Add(gridView);
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridControl.Dock = DockStyle.Fill;
            gridView.DoubleClick += delegate { OpenFocused(); };
            Controls.Add(gridControl);
            // LoadData runs on Load, so FindFiles.FileName must be set before the form is shown.
            Load += delegate { LoadData(); };
        }

        protected abstract DataSet Find();

        public void LoadData()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the first table of the returned set is shown; on an error the message box
                // appears and the grid keeps its earlier source.
                gridControl.DataSource = Find().Tables[0];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The rows shown.</summary>
        public DataTable Rows { get { return (DataTable)gridControl.DataSource; } }

        protected virtual void OpenFocused()
        {
            // A negative handle means no data row is focused, as in an empty grid, so nothing
            // opens.
            if (gridView.FocusedRowHandle < 0) return;
            filesDoc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
            ReceiveFile f = new ReceiveFile();
            // true enables the dialog's download button.
            f.LoadData(filesDoc, true);
            f.ShowDialog();
        }
    }

    /// <summary>Files other users sent to the signed-in user.</summary>
    public class ReceiveFiles : FileListForm
    {
        protected override DataSet Find()
        {
            filesDoc.OwnerUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
            return filesDoc.FindReceived();
        }
    }

    /// <summary>Files the signed-in user sent to others.</summary>
    public class SendFiles : FileListForm
    {
        protected override DataSet Find()
        {
            filesDoc.SendUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
            return filesDoc.FindSent();
        }
    }

    /// <summary>Stored files whose name contains FileName.</summary>
    public class FindFiles : FileListForm
    {
        public string FileName = "";

        protected override DataSet Find()
        {
            return filesDoc.FindByFileName(FileName);
        }
    }
}
