using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;

namespace zalvaNex.Files.UI
{
    // The folder loading of the explorer, which the other pieces call.
    public partial class Explorer
    {
        /// <summary>
        /// Loads the folders of one category (its root made on first use) into its tree: My folder
        /// and the shared folders have a tree each; the templates are kept in templateDataSet.
        /// </summary>
        private void LoadSystemFiles(string filecategory)
        {
            FilesDoc doc = new FilesDoc();
            doc.FileCategory = filecategory;
            doc.OwnerUserID = ClientUserDoc.UserID;
            doc.FindRootByFileCategory();
            DataSet ds = doc.FindByFileCategory();
            TreeList tree = null;
            if (filecategory == FilesDoc.FileCategory_MyFolder) { fileDataSet = ds; tree = myFolderTreeList; }
            else if (filecategory == FilesDoc.FileCategory_ShareFolder) { shareDataSet = ds; tree = shareFolderTreeList; }
            else templateDataSet = ds;
            if (tree == null) return;
            tree.KeyFieldName = "ID";
            tree.ParentFieldName = "ParentID";
            tree.RootValue = 0;
            tree.DataSource = ds.Tables[0];
            tree.ExpandAll();
        }

        /// <summary>Shows the entries of the folder in the grid.</summary>
        private void RefreshFolder(int folderId)
        {
            currentDoc.ParentID = folderId;
            gridControl.DataSource = currentDoc.FindByParentID().Tables[0];
        }

        /// <summary>Makes the folder the current one (uploads go there) and shows it.</summary>
        private void treeList_Click(int folderId)
        {
            currentFolderId = folderId;
            RefreshFolder(folderId);
        }

        private void FolderTreeClick(TreeList tree)
        {
            activeTreeList = tree;
            if (tree.FocusedNode == null) return;
            try
            {
                treeList_Click(Convert.ToInt32(tree.FocusedNode.GetValue("id")));
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MyFolderTreeList_Click(object sender, EventArgs e)
        {
            FolderTreeClick(myFolderTreeList);
        }

        private void ShareFolderTreeList_Click(object sender, EventArgs e)
        {
            FolderTreeClick(shareFolderTreeList);
        }

        private void MyFolderTreeList_MouseUp(object sender, MouseEventArgs e)
        {
            activeTreeList = myFolderTreeList;
        }

        private void ShareFolderTreeList_MouseUp(object sender, MouseEventArgs e)
        {
            activeTreeList = shareFolderTreeList;
        }
    }
}
