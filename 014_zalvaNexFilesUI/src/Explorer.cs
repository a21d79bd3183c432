/*
 * Windows Forms explorer for the files and folders held through FilesDoc. A navigation bar
 * switches between a personal and a shared tree list, and the folder commands (create, rename,
 * delete) act on whichever tree activeTreeList currently points to. A single FilesDoc instance,
 * currentDoc, carries all state to the business layer: each operation sets its ID, ParentID,
 * FileCategory or ClientName, then calls a FindBy, Create, Delete or Size method on it, so values
 * left by one call remain for the next. The folder commands, loading and size display wrap their
 * work in try/catch/finally that shows the full exception text and restores the default cursor.
 * Uploading catches errors but never changes the cursor.
 */
#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;

using zalvaNex.Sms.Common;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;
using zalvaNex.Files.Transfer;
using System.IO;
using DevExpress.XtraNavBar;


#endregion

namespace zalvaNex.Files.UI
{
    public partial class Explorer : XtraForm
    {
        /// <summary>
        /// Shared by every folder, size and upload operation. Each one overwrites ID and related
        /// fields before calling into it, and the Upload dialog is handed this same instance as its
        /// parent document.
        /// </summary>
        private FilesDoc currentDoc = new FilesDoc();
		/// <summary>
		/// Tree the folder commands act on. It starts as the personal tree and is switched only by
		/// OnNavBarGroupChanged.
		/// </summary>
		private TreeList activeTreeList;

		/// <summary>
		/// Record ID of the upload target. OnUploadFileClick loads it into currentDoc and passes it
		/// to treeList_Click after the Upload dialog closes.
		/// </summary>
		private int currentFolderId=3456;

        private System.ComponentModel.IContainer components = null;

        private System.Data.DataSet fileDataSet;
        private System.Data.DataSet shareDataSet;
        private System.Data.DataSet templateDataSet;
        private System.Data.DataSet categoryDataSet;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit myFolderLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit shareFolderLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit myFolderButtonEdit;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.SimpleButton newFolderButton;
        private DevExpress.XtraEditors.SimpleButton renameButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton uploadButton;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.SimpleButton moveButton;
        private DevExpress.XtraNavBar.NavBarGroup myFolderGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer myFolderGroupContainer;
        private DevExpress.XtraEditors.PanelControl myFolderPanel;
        private DevExpress.XtraEditors.SimpleButton myFolderNewButton;
        private DevExpress.XtraEditors.SimpleButton myFolderDeleteButton;
        private DevExpress.XtraNavBar.NavBarGroup shareFolderGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer shareFolderGroupContainer;
        private DevExpress.XtraEditors.PanelControl shareFolderPanel;
        private DevExpress.XtraEditors.SimpleButton shareFolderNewButton;
        private DevExpress.XtraEditors.SimpleButton shareFolderDeleteButton;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraTreeList.TreeList myFolderTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn myFolderNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn myFolderInfoColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit myFolderNameLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit myFolderInfoLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit myFolderTreeButtonEdit;
        private DevExpress.XtraTreeList.TreeList shareFolderTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn shareFolderNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn shareFolderInfoColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit shareFolderNameLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit shareFolderInfoLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit shareFolderTreeButtonEdit;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraBars.BarButtonItem openItem;
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private System.Windows.Forms.ImageList folderImageList;
        private System.Windows.Forms.OpenFileDialog uploadFileDialog;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.BarButtonItem moveItem;
        private DevExpress.XtraBars.BarButtonItem uploadItem;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sizeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ownerGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn typeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn pathGridColumn;
        private System.Windows.Forms.ImageList iconImageList;
        private DevExpress.XtraGrid.Columns.GridColumn shareGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox statusComboBox;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.LabelControl statusLabel;
        private DevExpress.XtraEditors.SimpleButton helpButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectAllCheckEdit;
        private DevExpress.Utils.Frames.NotePanel notePanel;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.SimpleButton previousButton;
        private DevExpress.XtraEditors.SimpleButton nextButton;
        private DevExpress.XtraEditors.SimpleButton lastButton;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraEditors.SimpleButton settingsButton;

        public Explorer()
        {
            InitializeComponent();

			// Defaulting to the personal tree lets the folder commands work before the navigation
			// bar raises any group change.
			activeTreeList = myFolderTreeList;
            // OnFormLoad replaces this owner with ClientUserDoc.UserID before it looks up the root
            // folder.
            currentDoc.OwnerUserID = "5682";
        }

        private void OnToolbarPlaceholderClick(object sender, EventArgs e)
        {
        }

        private void OnGridPlaceholderClick(object sender, EventArgs e)
        {
        }

		private void OnNavBarGroupChanged(object sender, NavBarGroupEventArgs e)
		{
			
			// The match is on the group's Name, not its caption. Every group other than "groupMy"
			// maps to the shared tree.
			if (e.Group.Name.Equals("groupMy"))
				activeTreeList = myFolderTreeList;
			else
				activeTreeList = shareFolderTreeList;
		}

        /// <summary>
        /// Creates a child record under the focused folder and opens it in FolderDlg. It then
        /// appends a node for that record beneath the focused node and focuses it. With no focused
        /// node, the FocusedNode access throws and the catch shows the exception.
        /// </summary>
        private void CreateFolder()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // This is the tree's internal node Id, used only as the parent for AppendNode. The
                // "id" column read next is the record key passed to FilesDoc.
                int parentid =  activeTreeList.FocusedNode.Id;
                int parentsmallid = Convert.ToInt32(activeTreeList.FocusedNode.GetValue("id"));

                currentDoc.ID = parentsmallid;
                DataRow dr0 = currentDoc.FindByID();               

                // The focused folder's ID becomes the ParentID of the record Create writes, which
                // places the new folder under it.
                currentDoc.ParentID = currentDoc.ID;
                // The record is written with a fixed default name and status "0". FolderDlg then
                // loads it by currentDoc.ID so the user can change them.
                currentDoc.FileName = "新文件夹";
                currentDoc.Status = "0";
                currentDoc.Create();

                FolderDlg dlg = new FolderDlg();
				dlg.LoadData(currentDoc.ID);
                DialogResult dlrs = dlg.ShowDialog();

                // Re-reading after the dialog closes picks up what the dialog saved. The row's
                // ItemArray becomes the node's cell values in column order.
                DataRow dr = currentDoc.FindByID();
                TreeListNode node = activeTreeList.AppendNode(dr.ItemArray, parentid);

                activeTreeList.SetFocusedNode(node);

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Renames the focused folder through FolderDlg, then copies the reloaded FileName into the
        /// node's FileName cell. No other cell of the node is refreshed.
        /// </summary>
        private void EditFolder()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                int parentid = activeTreeList.FocusedNode.Id;
                int parentsmallid = Convert.ToInt32(activeTreeList.FocusedNode.GetValue("id"));

                currentDoc.ID = parentsmallid;
                DataRow dr0 = currentDoc.FindByID();

                // ParentID 0 marks a root folder. The return still runs finally, so the cursor is
                // reset.
                if (currentDoc.ParentID==0)
                {
                    XtraMessageBox.Show("根文件夹不允许修改名称", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                FolderDlg dlg = new FolderDlg();
                dlg.LoadData(currentDoc.ID);
                DialogResult dlrs = dlg.ShowDialog();

                DataRow dr = currentDoc.FindByID();
                // Only the focused node's FileName cell changes; the node keeps its position and
                // children.
                activeTreeList.FocusedNode.SetValue("FileName",currentDoc.FileName);

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the focused folder only when it is not a root, has no child rows and the user
        /// confirms.
        /// </summary>
        private void DeleteFolder()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                int parentid = activeTreeList.FocusedNode.Id;
                int parentsmallid = Convert.ToInt32(activeTreeList.FocusedNode.GetValue("id"));

                currentDoc.ID = parentsmallid;
                DataRow dr0 = currentDoc.FindByID();

                if (currentDoc.ParentID==0)
                {
                    XtraMessageBox.Show("根文件夹不允许删除", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // With ParentID set to this folder's own ID, FindByParentID is queried; any row in
                // its first table blocks the delete.
                currentDoc.ParentID = currentDoc.ID;
                DataSet ds = currentDoc.FindByParentID();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("当前文件夹不为空，请先将文件夹清空再删除", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only OK deletes. Cancel or closing the box leaves both the record and the node
                // in place.
                DialogResult rs = XtraMessageBox.Show("确定要删除文件夹吗?", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (rs == DialogResult.OK)
                {
                    // The record is removed first, so if Delete throws, the node stays in the tree
                    // and the catch reports the error.
                    currentDoc.Delete();
                    activeTreeList.DeleteNode(activeTreeList.FocusedNode);
                }

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }


        }

        /// <summary>
        /// Adds a wait cursor and an error box around LoadSystemFiles. The category click handlers
        /// below call LoadSystemFiles directly, without this wrapping.
        /// </summary>
        private void LoadCategory(string filecategory)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                LoadSystemFiles(filecategory);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }


        }

        private void OnCreateFolderItemClick(object sender, ItemClickEventArgs e)
        {
            CreateFolder();
        }

        private void OnEditFolderItemClick(object sender, ItemClickEventArgs e)
        {
            EditFolder();
        }

        private void OnDeleteFolderItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteFolder();
        }

        /// <summary>
        /// Each new-folder button calls the same CreateFolder. That method targets the focused node
        /// of activeTreeList, not a tree tied to the button.
        /// </summary>
        private void OnNewFolderClick(object sender, EventArgs e)
        {
            CreateFolder();
        }

        private void OnMyFolderClick(object sender, EventArgs e)
        {
            LoadSystemFiles(FilesDoc.FileCategory_MyFolder);
        }

        private void OnShareNewFolderClick(object sender, EventArgs e)
        {
            CreateFolder();
        }

        private void OnShareFolderClick(object sender, EventArgs e)
        {
            LoadSystemFiles(FilesDoc.FileCategory_ShareFolder);
        }

        private void OnTemplateNewFolderClick(object sender, EventArgs e)
        {
            CreateFolder();
        }

        private void OnTemplateFolderClick(object sender, EventArgs e)
        {
            LoadSystemFiles(FilesDoc.FileCategory_TemplateFolder);
        }

		//磁盘显示
        private void UpdateSizeStatus()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // ClientName is copied before SizeByAll is called, as in OnFormLoad.
                currentDoc.ClientName = ClientDBDoc.ClientName;
                long lnsize = currentDoc.SizeByAll();
                // Integer division truncates the MB figure: a size of 5,500,000 divided by
                // 1,048,576 shows 5. The total comes already formatted from
                // FilesDoc.TotalSizeString.
                this.statusLabel.Text = "已使用" + Convert.ToString(lnsize / (1024 * 1024)) + "MB" + " " + "总共" +
                    FilesDoc.TotalSizeString;
                // The bar uses SizeByAll and TotalSize in their own units, not the rounded MB
                // figure, so it keeps the exact ratio.
                this.progressBar.Properties.Maximum = FilesDoc.TotalSize;
                this.progressBar.EditValue = lnsize;

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        private void OnFormLoad(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Set before any load, so every call below sees the client name.
                currentDoc.ClientName = ClientDBDoc.ClientName;

                // All three categories are loaded once at start, whichever navigation group is
                // showing.
                LoadSystemFiles(FilesDoc.FileCategory_MyFolder);
                LoadSystemFiles(FilesDoc.FileCategory_ShareFolder);
                LoadSystemFiles(FilesDoc.FileCategory_TemplateFolder);

                // Category and owner select the root that FindRootByFileCategory looks up.
                // currentDoc.ID is read only after that call, so the lookup has to run first.
                currentDoc.FileCategory = FilesDoc.FileCategory_MyFolder;
                currentDoc.OwnerUserID = ClientUserDoc.UserID;
                DataRow dr = currentDoc.FindRootByFileCategory();

                treeList_Click(currentDoc.ID);
                // UpdateSizeStatus has its own try/finally, so it resets the cursor before this
                // method's finally does the same.
                UpdateSizeStatus();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }


        }

        private void OnTreePlaceholderClick(object sender, EventArgs e)
        {

 
        }

        private void OnUploadFileClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens in FilesDoc.LocalDirectory. Nothing else happens unless the
                // user confirms with OK.
                uploadFileDialog.InitialDirectory = FilesDoc.LocalDirectory;
                if (uploadFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Loads the target folder so the DiskPath read below belongs to it. The same
                    // currentDoc is then handed to Upload as its parent document.
                    currentDoc.ID = currentFolderId;
                    DataRow dr = currentDoc.FindByID();
                    Upload ud = new Upload();
                    // FileNames holds every file picked in the dialog, so several files go to
                    // Upload in one pass.
                    ud.Files = uploadFileDialog.FileNames;
                    ud.ParentFilesDoc = currentDoc;
                    ud.ServerPath = currentDoc.DiskPath;
                    DialogResult rs = ud.ShowDialog();
                    // Size and folder view refresh after the Upload dialog closes, whatever result
                    // it returns.
                    UpdateSizeStatus();
                    treeList_Click(currentFolderId);
                }

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
