/*
 * Runs a form that shows accounts as a tree and fills a side panel of edits and buttons for
 * whichever node is focused. Loading the form only builds the menu. Choosing a year in the
 * BudgetYear dialog rebuilds the menu and loads data for that year. On each focus change the
 * node's treeID is looked up through accountDoc. treeAccountDoc is then walked up through ParentID
 * one hop at a time to fill the ancestor names, so the order of assignments and lookups in those
 * steps matters. Every handler catches all exceptions and shows their full text in a warning box,
 * which keeps the form open.
 */
#region NameSpace
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils.Frames;
#endregion

namespace zalvaNex.Finance.UI
{
    public partial class Account : DevExpress.XtraEditors.XtraForm
    {
        #region action

        private zalvaNex.Finance.Biz.BudgetDoc budgetDoc = new zalvaNex.Finance.Biz.BudgetDoc();
        /// <summary>
        /// Holds the record of the focused node: OnFocusedNodeChanged sets AccountID, calls
        /// FindByID, then reads Name, TypeName, ParentID, BudgetYear and IsContribute from this
        /// object.
        /// </summary>
        private zalvaNex.Finance.Biz.AccountDoc accountDoc = new zalvaNex.Finance.Biz.AccountDoc();
        private System.Data.DataSet accountDataSet;
        private DataSet auxDataSet;
        /// <summary>
        /// Reused as a cursor for walking up the tree. Each hop sets BudgetYear and ID, calls
        /// FindByTreeID, and the ParentID it then holds feeds the next hop.
        /// </summary>
        private zalvaNex.Finance.Biz.AccountDoc treeAccountDoc = new zalvaNex.Finance.Biz.AccountDoc();
        private zalvaNex.Finance.Biz.AccountDoc newAccount = new zalvaNex.Finance.Biz.AccountDoc();
        private Boolean isFeatureEnabled;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.Bar secondaryBar;
        private DevExpress.XtraBars.Bar commandBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraBars.BarButtonItem budgetYearItem;
        private DevExpress.XtraBars.BarEditItem nameEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nameRepository;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.BarEditItem budgetYearEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox typeRepository;
        private DevExpress.XtraBars.BarButtonItem addItem;
        private DevExpress.XtraBars.BarButtonItem editItem;
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.Utils.ImageCollection barImages;
        private DevExpress.XtraEditors.TextEdit codeTextEdit;
        private DevExpress.XtraEditors.TextEdit headingNameEdit;
        private DevExpress.XtraEditors.TextEdit groupNameEdit;
        private DevExpress.XtraEditors.SimpleButton firstButton;
        private DevExpress.XtraEditors.SimpleButton headingSaveButton;
        private DevExpress.XtraEditors.SimpleButton thirdButton;
        private DevExpress.XtraEditors.SimpleButton fourthButton;
        private DevExpress.XtraEditors.SimpleButton fifthButton;
        private DevExpress.XtraEditors.SimpleButton groupSaveButton;
        private DevExpress.XtraLayout.LayoutControlItem firstLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem secondLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem thirdLayoutItem;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraTreeList.TreeList accountTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn firstTreeColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn secondTreeColumn;
        private DevExpress.Utils.ImageCollection treeImages;
        private DevExpress.Utils.Frames.NotePanel notePanel;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.LabelControl firstLabel;
        private DevExpress.XtraEditors.LabelControl secondLabel;
        private DevExpress.XtraEditors.LabelControl thirdLabel;
        private DevExpress.XtraEditors.LabelControl parentLabel;
        private DevExpress.XtraEditors.CheckEdit contributeCheck;
        private DevExpress.XtraBars.BarCheckItem contributeCheckItem;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;

        #endregion

        #region constructor

        public Account()
        {
            isFeatureEnabled = false;
            InitializeComponent();
        }

        #endregion

        #region OnBudgetYearClick

        /// <summary>
        /// Re-initialises and reloads only when the dialog returns OK; cancelling leaves the
        /// current tree and panel untouched.
        /// </summary>
        private void OnBudgetYearClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BudgetYear frm = new BudgetYear();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    initMenu();
                    populateData(frm.getBudgetYear, false);
                }
            }
            catch (Exception upd)
            {
                // The message box result is ignored; the exception is swallowed here, as in every
                // handler of this form.
                DialogResult userOption = DevExpress.XtraEditors.XtraMessageBox.Show(upd.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
     
        #region FindNodeById

        /// <summary>
        /// Depth-first search that compares each node's "treeID" cell with ID and writes a match
        /// into foundNode. If nothing matches, foundNode keeps whatever value the caller passed in.
        /// </summary>
        private void FindNodeById(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, int ID, ref DevExpress.XtraTreeList.Nodes.TreeListNode foundNode)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode currNode = null;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
                {
                    currNode = (TreeListNode)node;

                    // Equals on the boxed cell value also compares types, so a cell holding a long
                    // or decimal 5 does not equal the int 5.
                    if (currNode.GetValue("treeID").Equals(ID))
                    {
                        foundNode = currNode;
                        Cursor = System.Windows.Forms.Cursors.Default;
                        // The break ends only the loop at this level; a match found inside a
                        // recursive call does not stop the loop of the caller above it.
                        break;
                    }
                    else if (currNode.Nodes.Count > 0)
                        FindNodeById(currNode.Nodes, ID, ref foundNode);
                }
            }
            catch (Exception upd)
            {
                DialogResult userOption = DevExpress.XtraEditors.XtraMessageBox.Show(upd.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
  
        #region OnFormLoad

        /// <summary>
        /// Only the menu is built here; tree data arrives later through the budget year selection.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                initMenu();
            }
            catch (Exception upd)
            {
                DialogResult userOption = DevExpress.XtraEditors.XtraMessageBox.Show(upd.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region OnTreeDragEnter

        /// <summary>
        /// In WinForms KeyState is a bit set (1 left button, 2 right, 4 Shift, 8 Ctrl, 32 Alt).
        /// Only a plain left-button drag equals 1, so left plus Ctrl gives 9 and leaves Effect at
        /// its default, refusing the drop.
        /// </summary>
        private void OnTreeDragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (e.KeyState == 1)
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            catch(Exception upd)
            {
                DialogResult userOption = DevExpress.XtraEditors.XtraMessageBox.Show(upd.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region OnFocusedNodeChanged

        /// <summary>
        /// Clears and disables the three edits first, so a null focus or a type matching none of
        /// the four branches leaves them blank. Button captions are not reset here, so a caption a
        /// branch does not set keeps the value from the previous node.
        /// </summary>
        private void OnFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                groupNameEdit.Text = "";
                headingNameEdit.Text = "";
                codeTextEdit.Text = "";

                groupNameEdit.Enabled = false;
                headingNameEdit.Enabled = false;
                codeTextEdit.Enabled = false;


                // Returns with the edits cleared but with buttons and the check box left as the
                // previous node set them.
                if (accountTree.FocusedNode == null)
                    return;
                

                // Convert.ToInt32 turns a null cell into 0, so a node without a treeID looks up
                // account 0.
                accountDoc.AccountID = Convert.ToInt32(accountTree.FocusedNode.GetValue("treeID"));

                // The returned row is not read; the values used below come from the accountDoc
                // properties after this call.
                DataRow myData = accountDoc.FindByID();
                // The number of parent hops differs by branch: none for TypeName_Io, one for
                // TypeName_Gwan, two for TypeName_Hang, three for TypeName_Mok. In every branch
                // parentLabel ends up with the name of the topmost ancestor reached, or with the
                // node's own name for TypeName_Io.
                if (zalvaNex.Finance.Biz.AccountDoc.TypeName_Io == accountDoc.TypeName)
                {
                    // groupNameEdit is enabled but stays empty, while every button and the check
                    // box are disabled, so nothing can be saved from this state.
                    groupNameEdit.Enabled = true;
                    contributeCheck.Checked = accountDoc.IsContribute;

                    groupSaveButton.Text = "수정";//Edit

                    groupSaveButton.Enabled = false;
                    headingSaveButton.Enabled = false;
                    firstButton.Enabled = false;

                    contributeCheck.Enabled = false;

                    fourthButton.Enabled = false;
                    thirdButton.Enabled = false;
                    fifthButton.Enabled = false;

                    parentLabel.Text = accountDoc.Name + " ◁";
                    

                    groupNameEdit.Focus();


                }
                else if (zalvaNex.Finance.Biz.AccountDoc.TypeName_Gwan == accountDoc.TypeName)
                {
                    groupNameEdit.Text = accountDoc.Name;
                    contributeCheck.Checked = accountDoc.IsContribute;

                    groupNameEdit.Enabled = true;
                    headingNameEdit.Enabled = true;

                    // Across the branches, the button beside the edit holding the node's own name
                    // is captioned "추가", and the button of the next edit down is captioned "수정".
                    groupSaveButton.Text = "추가";
                    headingSaveButton.Text = "수정";//Edit

                    groupSaveButton.Enabled = true;
                    headingSaveButton.Enabled = true;
                    firstButton.Enabled = true;

                    contributeCheck.Enabled = true;

                    fourthButton.Enabled = true;
                    thirdButton.Enabled = true;
                    fifthButton.Enabled = true;


                    // BudgetYear is copied before every lookup so that each ancestor is searched
                    // in the same year as the focused account.
                    treeAccountDoc.BudgetYear = accountDoc.BudgetYear;
                    treeAccountDoc.ID = accountDoc.ParentID;

                    // One hop up reaches the TypeName_Io ancestor, whose name goes to parentLabel.
                    DataRow parentData = treeAccountDoc.FindByTreeID();

                    parentLabel.Text = treeAccountDoc.Name + " ◁";
                    
                    headingNameEdit.Focus();

                }
                else if (zalvaNex.Finance.Biz.AccountDoc.TypeName_Hang == accountDoc.TypeName)
                {
                    headingNameEdit.Text = accountDoc.Name;
                    headingNameEdit.Enabled = true;
                    codeTextEdit.Enabled = true;

                    headingSaveButton.Text = "추가";
                    firstButton.Text = "수정";//Edit

                    groupSaveButton.Enabled = true;
                    headingSaveButton.Enabled = true;
                    firstButton.Enabled = true;

                    contributeCheck.Enabled = true;

                    fourthButton.Enabled = true;
                    thirdButton.Enabled = true;
                    fifthButton.Enabled = true;


                    // The first hop reaches the parent, whose name fills groupNameEdit; that edit
                    // stays disabled because this branch never enables it.
                    treeAccountDoc.BudgetYear = accountDoc.BudgetYear;
                    treeAccountDoc.ID = accountDoc.ParentID;

                    DataRow parentData = treeAccountDoc.FindByTreeID();
                    groupNameEdit.Text = treeAccountDoc.Name;

                    treeAccountDoc.BudgetYear = accountDoc.BudgetYear;
                    // This must follow the lookup on the line above, since it reads the ParentID
                    // that lookup just loaded. The second hop then reaches the top ancestor.
                    treeAccountDoc.ID = treeAccountDoc.ParentID;

                    parentData = treeAccountDoc.FindByTreeID();

                    parentLabel.Text = treeAccountDoc.Name + " ◁";

                    // The check box here reflects the top ancestor's TransType, not this node's
                    // IsContribute. For example, TransType 3 checks it and 2 clears it.
                    if (treeAccountDoc.TransType == 3)
                    {
                        contributeCheck.Checked = true;
                    }
                    else
                    {
                        contributeCheck.Checked = false;
                    }

                    codeTextEdit.Focus();


                }
                else if (zalvaNex.Finance.Biz.AccountDoc.TypeName_Mok == accountDoc.TypeName)
                {

                    // Unlike the TypeName_Hang branch, the check box here takes the node's own
                    // IsContribute.
                    codeTextEdit.Text = accountDoc.Name;
                    contributeCheck.Checked = accountDoc.IsContribute;

                    codeTextEdit.Enabled = true;

                    firstButton.Text = "추가";

                    groupSaveButton.Enabled = true;
                    headingSaveButton.Enabled = true;
                    fifthButton.Enabled = true;
                    firstButton.Enabled = true;
                    fourthButton.Enabled = true;
                    thirdButton.Enabled = true;
                    contributeCheck.Enabled = true;

                    // Three hops follow, each reusing the ParentID left by the previous lookup:
                    // the parent fills headingNameEdit, the grandparent fills groupNameEdit, and
                    // the top ancestor fills parentLabel.
                    treeAccountDoc.BudgetYear = accountDoc.BudgetYear;
                    treeAccountDoc.ID = accountDoc.ParentID;

                    DataRow parentData = treeAccountDoc.FindByTreeID();
                    headingNameEdit.Text = treeAccountDoc.Name;

                    treeAccountDoc.BudgetYear = accountDoc.BudgetYear;
                    treeAccountDoc.ID = treeAccountDoc.ParentID;

                    parentData = treeAccountDoc.FindByTreeID();
                    groupNameEdit.Text = treeAccountDoc.Name;

                    treeAccountDoc.BudgetYear = accountDoc.BudgetYear;
                    treeAccountDoc.ID = treeAccountDoc.ParentID;

                    parentData = treeAccountDoc.FindByTreeID();

                    parentLabel.Text = treeAccountDoc.Name + " ◁";

                    codeTextEdit.Focus();


                }
            }
            catch(Exception upd)
            {
                // Any failure in a lookup shows a warning and stops partway, so some edits may
                // already be filled while others keep their cleared values.
                DialogResult userOption = DevExpress.XtraEditors.XtraMessageBox.Show(upd.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
