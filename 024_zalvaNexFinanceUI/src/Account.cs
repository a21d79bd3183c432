/*
 * Shows one budget year's accounts as a four-level tree (Io, Gwan, Hang, Mok) and lets the user
 * add, rename and delete entries through three text boxes on the right panel. Focusing a tree node
 * loads its record into oSaveDoc, walks up its ancestors with oAcctDoc to fill the boxes above it,
 * and sets each Save button's text to add or update mode. The click handlers read that button text
 * back to choose between Create and Update. After a create, or a delete above the Mok level, the
 * tree is rebuilt through BindCb_BudgetYear, while renames and Mok deletes change only the focused
 * node. Dragging nodes or pressing Save Order stores the whole tree order through TreeManager and
 * RowIndexUpdate.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Finance.Biz;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.UI
{    public partial class Account : XtraForm
    {
		/// <summary>
		/// Holds the budget year row last loaded by Row2Doc in BindCb_Budget; barDelete_ItemClick
		/// deletes whatever this object holds at that moment.
		/// </summary>
		private BudgetDoc oBudgetDoc;
		/// <summary>
		/// Record of the focused tree node, loaded in tlAccount_FocusedNodeChanged; every add,
		/// update, delete and order-save handler acts on it, so it must be loaded before any of
		/// them runs.
		/// </summary>
		private AccountDoc oSaveDoc;
		private DataSet dsBudgetYear;
		/// <summary>
		/// Filled by oBudgetDoc.FindByAll: Tables[0] supplies the combo items and the last row of
		/// Tables[2] supplies the preselected year.
		/// </summary>
		private DataSet dsBudgetYearAll;
		/// <summary>
		/// Scratch record reused to walk up the focused node's ancestors; each lookup overwrites
		/// it, so only the last ancestor loaded is left in it.
		/// </summary>
		private AccountDoc oAcctDoc;
		/// <summary>
		/// New child record built fresh by each Add branch before Create is called.
		/// </summary>
		private AccountDoc oAcctDocParent;
        /// <summary>
        /// Set only by InitNode when a node with a matching name is focused.
        /// </summary>
        private bool isEdit;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMainMenu;
		private DevExpress.XtraBars.Bar barStatus;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barPrint;
		private DevExpress.XtraBars.BarEditItem barSearch;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTxtSearch;
		private DevExpress.XtraBars.BarButtonItem barBudgetYear;
		private DevExpress.XtraBars.BarEditItem cbBudgetYear;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ceBudgetYear;
		private DevExpress.XtraBars.BarButtonItem barAddGwan;
		private DevExpress.XtraBars.BarButtonItem barUpdate;
		private DevExpress.XtraBars.BarButtonItem barDelete;
		private DevExpress.Utils.ImageCollection imgButtons;
		private DevExpress.XtraEditors.TextEdit txtHang;
		private DevExpress.XtraEditors.TextEdit txtGwan;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.SimpleButton btnAddHang;
		private DevExpress.XtraEditors.SimpleButton btnAddGwan;
		private DevExpress.XtraEditors.SimpleButton btnDeleteGwan;
		private DevExpress.XtraEditors.SimpleButton btnDeleteName;
		private DevExpress.XtraEditors.SimpleButton btnDeleteHang;
		private DevExpress.XtraEditors.SimpleButton btnAddName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.PanelControl pnTop;
		private DevExpress.XtraEditors.LabelControl lblTitle;
		private DevExpress.XtraTreeList.TreeList tlAccount;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colPreview;
		private DevExpress.Utils.ImageCollection imgTree;
		private DevExpress.Utils.Frames.NotePanel notePanel;
		private DevExpress.XtraEditors.PanelControl pnRight;
		private DevExpress.XtraEditors.LabelControl lblHang;
		private DevExpress.XtraEditors.LabelControl lblGwan;
		private DevExpress.XtraEditors.LabelControl lblName;
		private DevExpress.XtraEditors.LabelControl lbl_Status;
		private DevExpress.XtraEditors.CheckEdit chkIsContribute;
		private DevExpress.XtraBars.BarCheckItem barCheck;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink prTemplate;
		
        public Account()
        {
			// The document objects are created before InitializeComponent so they already exist if
			// a designer-wired event fires during setup.
			oBudgetDoc = new BudgetDoc();
			oSaveDoc = new AccountDoc();
			dsBudgetYear = null;
			oAcctDoc = new AccountDoc();
			oAcctDocParent = new AccountDoc();
			isEdit = false;
			// InitializeComponent replaces this with a new Container, which owns the bar manager,
			// image lists and printing components.
			components = null;
			InitializeComponent();
        }

	
		#region RECEIVE EVENT

		/// <summary>
		/// Opens the BudgetYear dialog; only on OK is the tree rebuilt and the combo bound to the
		/// year the dialog returns, with 0 as the second argument.
		/// </summary>
		private void barBudgetYear_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{                							
				BudgetYear oBudgetYear = new BudgetYear();
				if (oBudgetYear.ShowDialog() == DialogResult.OK)
				{
					BindTreeList();
					BindCb_BudgetYear(oBudgetYear.getBudgetYear, 0);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
        /// <summary>
        /// Depth-first search of nodes for the node whose ID column equals iID, returning it
        /// through the ref parameter; if nothing matches, node keeps whatever the caller passed in.
        /// </summary>
        private void FindNodeByID(TreeListNodes nodes, int iID, ref TreeListNode node)
        {
			try
			{             
				TreeListNode oNode;
				foreach (TreeListNode child in nodes)
				{
					oNode = child;
					// Equals on the boxed cell value matches only when that value is an Int32
					// equal to iID; a long or string holding the same number does not match.
					if (oNode.GetValue(AccountDoc._FldID).Equals(iID))
					{                    
                        node = child;
						this.Cursor = Cursors.Default;
                        return;
					}

					// Recurses into each child's subtree after the child itself fails to match.
					if (child.Nodes.Count > 0) FindNodeByID(child.Nodes, iID, ref node);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
        }
		/// <summary>
		/// Fills the budget-year combo and preselects a year; setting cbBudgetYear.EditValue can
		/// raise cbBudgetYear_EditValueChanged, which rebinds the tree for that year.
		/// </summary>
		private void BindCb_Budget()
		{           
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// data bind to a comboBox
				ceBudgetYear.Items.Clear();
				dsBudgetYearAll = oBudgetDoc.FindByAll();
				// Walks Tables[0] from its last row to its first, so the combo lists the years in
				// the reverse of the table's order.
				for (int i = dsBudgetYearAll.Tables[0].Rows.Count - 1; i >= 0; i--)
				{
					oBudgetDoc.Row2Doc(dsBudgetYearAll.Tables[0].Rows[i]);
					ceBudgetYear.Items.Add(oBudgetDoc.BudgetYear);                 
				}
				// Takes the last row of Tables[2] and leaves oBudgetDoc holding it; if Tables[2]
				// is empty the index is -1, the lookup throws, and the catch below shows the
				// error.
				oBudgetDoc.Row2Doc(dsBudgetYearAll.Tables[2].Rows[dsBudgetYearAll.Tables[2].Rows.Count - 1]);
				cbBudgetYear.EditValue = oBudgetDoc.BudgetYear;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#endregion

		private void Account_Load(object sender, EventArgs e)
		{
			try
			{
				BindTreeList();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Sets a Move effect only when KeyState is exactly 9; any other key or button combination
		/// leaves Effect as it was.
		/// </summary>
		private void TlAccount_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				if (e.KeyState == 9)
				{
					e.Effect = DragDropEffects.Move;
					return;
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Resets the three text boxes, then fills and enables them according to the focused node's
		/// TypeName, so that each Save button's text decides what its click handler does.
		/// </summary>
		private void tlAccount_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			try
			{
				txtName.Text = "";
				txtGwan.Text = "";
				txtHang.Text = "";
				txtName.Enabled = false;
				txtGwan.Enabled = false;
				txtHang.Enabled = false;
                // With no focused node the boxes stay empty and disabled, while the buttons and
                // the checkbox keep the state the previous node left them in.
                if (Object.ReferenceEquals(tlAccount.FocusedNode, null)) return;

				// FindByID loads oSaveDoc's other fields (TypeName, ID, ParentID, BudgetYear and
				// the rest), which every branch below reads.
				oSaveDoc.AccountID = Convert.ToInt32(tlAccount.FocusedNode.GetValue(AccountDoc._FldID));

				DataRow row = oSaveDoc.FindByID();

				// An Io node has no name box of its own; txtName starts empty in Add mode, so
				// btnAddName creates a Gwan under it.
				if (String.Equals(oSaveDoc.TypeName, AccountDoc.TypeName_Io))		// Io
				{
					txtName.Enabled = true;
					chkIsContribute.Checked = oSaveDoc.IsContribute;
					btnAddName.Text = ClientConstants.BTN_ADD;
					btnAddName.Enabled = true;
					btnAddGwan.Enabled = false;
					btnAddHang.Enabled = false;
					chkIsContribute.Enabled = false;
					btnDeleteName.Enabled = false;
					btnDeleteGwan.Enabled = false;
					btnDeleteHang.Enabled = false;
					
					lbl_Status.Text = oSaveDoc.Name + ClientConstants.LAB_GWAN;
					txtName.Focus();
				}
				else if (String.Equals(oSaveDoc.TypeName, AccountDoc.TypeName_Gwan))		// Gwan
				{                
					txtName.Text = oSaveDoc.Name;
					chkIsContribute.Checked = oSaveDoc.IsContribute;
					txtName.Enabled = true;
					txtGwan.Enabled = true;
					btnAddName.Text = ClientConstants.BTN_UPDATE;
					btnAddGwan.Text = ClientConstants.BTN_ADD;
					btnAddName.Enabled = true;
					btnAddGwan.Enabled = true;
					btnAddHang.Enabled = false;
					chkIsContribute.Enabled = false;
					btnDeleteName.Enabled = true;
					btnDeleteGwan.Enabled = false;
					btnDeleteHang.Enabled = false;
					oAcctDoc.BudgetYear = oSaveDoc.BudgetYear;
					// FindByTreeID loads the parent's fields into oAcctDoc, and the following
					// lines read them back, so each lookup must come before the read that uses it.
					oAcctDoc.ID = oSaveDoc.ParentID;

					DataRow parentDataRow = oAcctDoc.FindByTreeID();

					lbl_Status.Text = oAcctDoc.Name + ClientConstants.LAB_GWAN;

					txtGwan.Focus();
				}
				else if (String.Equals(oSaveDoc.TypeName, AccountDoc.TypeName_Hang))		// Hang
				{
					txtGwan.Text = oSaveDoc.Name;
					txtGwan.Enabled = true;
					txtHang.Enabled = true;
					btnAddGwan.Text = ClientConstants.BTN_UPDATE;
					btnAddHang.Text = ClientConstants.BTN_ADD;
					btnAddName.Enabled = false;
					btnAddGwan.Enabled = true;
					btnAddHang.Enabled = true;
					chkIsContribute.Enabled = true;
					btnDeleteName.Enabled = false;
					btnDeleteGwan.Enabled = true;
					btnDeleteHang.Enabled = false;
					oAcctDoc.BudgetYear = oSaveDoc.BudgetYear;
					oAcctDoc.ID = oSaveDoc.ParentID;

					DataRow parentDataRow = oAcctDoc.FindByTreeID();

                    txtName.Text = oAcctDoc.Name;
					oAcctDoc.BudgetYear = oSaveDoc.BudgetYear;
					// Moves one level higher by using the parent's ParentID that the previous
					// lookup just loaded into oAcctDoc.
					oAcctDoc.ID = oAcctDoc.ParentID;
					DataRow grandParentDataRow = oAcctDoc.FindByTreeID();
                    lbl_Status.Text = oAcctDoc.Name + ClientConstants.LAB_GWAN;

					// The checkbox here comes from the TransType of the Io ancestor loaded by the
					// second lookup, not from the Hang record itself.
					if (oAcctDoc.TransType == DataConstants.CONST_INC_CODE)
					{
                        chkIsContribute.Checked = true;
					}
					else
					{
						chkIsContribute.Checked = false;
					}
					txtHang.Focus();						
				}
				else if (String.Equals(oSaveDoc.TypeName, AccountDoc.TypeName_Mok))		// Mok
				{
					txtHang.Text = oSaveDoc.Name;
					chkIsContribute.Checked = oSaveDoc.IsContribute;
					txtHang.Enabled = true;
					btnAddHang.Text = ClientConstants.BTN_UPDATE;
					btnAddName.Enabled = false;
					btnAddGwan.Enabled = false;
					btnDeleteHang.Enabled = true;
					btnAddHang.Enabled = true;
					btnDeleteName.Enabled = false;
					btnDeleteGwan.Enabled = false;
					chkIsContribute.Enabled = true;
                    
					oAcctDoc.BudgetYear = oSaveDoc.BudgetYear;
					oAcctDoc.ID = oSaveDoc.ParentID;

					DataRow parentDataRow = oAcctDoc.FindByTreeID();

					txtGwan.Text = oAcctDoc.Name;
					oAcctDoc.BudgetYear = oSaveDoc.BudgetYear;
					oAcctDoc.ID = oAcctDoc.ParentID;
					DataRow grandParentDataRow = oAcctDoc.FindByTreeID();
					txtName.Text = oAcctDoc.Name;

					oAcctDoc.BudgetYear = oSaveDoc.BudgetYear;
					oAcctDoc.ID = oAcctDoc.ParentID;
					DataRow parentParentDataRow = oAcctDoc.FindByTreeID();
                    lbl_Status.Text = oAcctDoc.Name + ClientConstants.LAB_GWAN;

					txtHang.Focus();
				}

			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Caption is Refresh: rebinds the focused record's budget year, passing STA_GWAN converted
		/// to an int as the second argument.
		/// </summary>
		private void barAddGwan_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				BindCb_BudgetYear(oSaveDoc.BudgetYear, Convert.ToInt32(ClientConstants.STA_GWAN));
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
        /// <summary>
        /// Depth-first search by display name: the first node whose Name cell text equals id is
        /// focused, which raises tlAccount_FocusedNodeChanged and loads that node into oSaveDoc.
        /// </summary>
        private void InitNode(TreeListNodes nodes, String id)
        {
			try
			{             
				this.Cursor = Cursors.WaitCursor;
				TreeListNode oNode;
				foreach (TreeListNode child in nodes)
				{
					oNode = child;
					if (oNode[AccountDoc._FldName].ToString().Equals(id))
					{                    
                        tlAccount.FocusedNode = child;
                        isEdit = true;
                        // The break only leaves the current level; a match found during a
                        // recursive call does not stop the loop in the caller.
                        break;
					}
					if (child.Nodes.Count > 0) InitNode(child.Nodes, id);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
		/// <summary>
		/// Convert.ToInt32 turns a null EditValue into 0; a non-numeric value throws and is
		/// reported by the catch below.
		/// </summary>
		private void cbBudgetYear_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				BindCb_BudgetYear(Convert.ToInt32(cbBudgetYear.EditValue), ClientConstants.STA_IO);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}

		}

		/// <summary>
		/// Deletes the year held by oBudgetDoc, which is set by the last Row2Doc call; the tree is
		/// rebuilt only when Delete reports one or more affected rows.
		/// </summary>
		private void barDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				int iResult = oBudgetDoc.Delete();
				if (iResult > 0)
				{
					XtraMessageBox.Show("The budget year has been deleted.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					BindTreeList();
				}
				else
				{
					XtraMessageBox.Show("The budget year could not be deleted.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Saves the current display order: getDescendant builds a string from the tree starting at
		/// its first node, and RowIndexUpdate stores it.
		/// </summary>
		private void barUpdate_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;				
				TreeManager oTM = new TreeManager();
				// MoveFirst also moves focus to the first node, so the right panel reloads for
				// that node and oSaveDoc changes to its record.
				String xml = oTM.getDescendant(tlAccount.MoveFirst());

				oSaveDoc.RowIndexUpdate(xml);								
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The button text set by tlAccount_FocusedNodeChanged chooses the action: in Update mode
		/// the focused Gwan is renamed, and in Add mode a Gwan is created under the focused Io.
		/// </summary>
		private void btnAddName_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				
                if (btnAddName.Text.Equals(ClientConstants.BTN_UPDATE))
                {
                    oSaveDoc.Name = txtName.Text;
                    // A result of zero or less counts as failure, and the early return leaves the
                    // tree node with its old name.
                    if (oSaveDoc.Update() <= 0) 
                    {
                        XtraMessageBox.Show(ClientConstants.Message_Update_Fail, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // After a successful update only the focused node's Name cell is changed; the
                    // tree is not rebuilt.
                    tlAccount.FocusedNode.SetValue(AccountDoc._FldName, txtName.Text);
                }
                else if (btnAddName.Text.Equals(ClientConstants.BTN_ADD))
                {
                    oAcctDocParent = new AccountDoc();
                    oAcctDocParent.BudgetYear = oSaveDoc.BudgetYear;
                    oAcctDocParent.Name = txtName.Text;
                    oAcctDocParent.TypeName = AccountDoc.TypeName_Gwan;
                    // The new child inherits its budget year and TransType from the focused node,
                    // and its ParentID is that node's ID.
                    oAcctDocParent.ParentID = oSaveDoc.ID;
                    oAcctDocParent.TransType = oSaveDoc.TransType;
                    oAcctDocParent.ImageIndex = ClientConstants.IMG_FOLDER_ICON;										
                    // Create is checked only against ERROR_CODE, while Update and Delete treat any
                    // result of zero or less as failure.
                    if (oAcctDocParent.Create() == ClientConstants.ERROR_CODE) 
                    {
                        XtraMessageBox.Show(ClientConstants.Message_Update_Fail, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Rebuilds the tree for the same year after a create, passing the focused
                    // record's AccountID.
                    BindCb_BudgetYear(oSaveDoc.BudgetYear, oSaveDoc.AccountID);
                }
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Asks for confirmation and deletes the focused Gwan, then rebuilds the tree passing the
		/// deleted node's ParentID.
		/// </summary>
		private void btnDeleteName_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				DialogResult answer = XtraMessageBox.Show(this,ClientConstants.Message_Confrim_Delete, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (answer == DialogResult.OK)
				{					
					if (oSaveDoc.Delete() <= 0) 
					{
						XtraMessageBox.Show(ClientConstants.Message_Delete_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					BindCb_BudgetYear(oSaveDoc.BudgetYear, oSaveDoc.ParentID);
				}
			}
			catch(Exception ex)
			{
				// Errors here go to a plain MessageBox captioned MESSAGE_ERROR_ACCESS instead of
				// the XtraMessageBox used elsewhere.
				MessageBox.Show(ex.ToString(), ClientConstants.MESSAGE_ERROR_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Same pattern as btnAddName_Click one level down: Update renames the focused Hang from
		/// txtGwan, and Add creates a Hang under the focused Gwan.
		/// </summary>
		private void btnAddGwan_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (Convert.ToString(btnAddGwan.Text).Equals(ClientConstants.BTN_UPDATE))
				{
					oSaveDoc.Name = txtGwan.Text;
					if (oSaveDoc.Update() <= 0) 
					{
						XtraMessageBox.Show(ClientConstants.Message_Update_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					tlAccount.FocusedNode.SetValue(AccountDoc._FldName, txtGwan.Text);
				}
				else if (Convert.ToString(btnAddGwan.Text).Equals(ClientConstants.BTN_ADD))
				{
					oAcctDocParent = new AccountDoc();
					oAcctDocParent.BudgetYear = oSaveDoc.BudgetYear;
					oAcctDocParent.Name = txtGwan.Text;
					oAcctDocParent.TypeName = AccountDoc.TypeName_Hang;
					oAcctDocParent.ParentID = oSaveDoc.ID;
					oAcctDocParent.TransType = oSaveDoc.TransType;
                    oAcctDocParent.ImageIndex = ClientConstants.IMG_FOLDER_ICON;                             
                    if (oAcctDocParent.Create() == ClientConstants.ERROR_CODE) 
                    {
                        XtraMessageBox.Show(ClientConstants.Message_Update_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
                    }

					BindCb_BudgetYear(oSaveDoc.BudgetYear, oSaveDoc.AccountID);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Deletes the focused Hang after confirmation and rebuilds the tree passing its ParentID.
		/// </summary>
		private void btnDeleteGwan_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				DialogResult answer = XtraMessageBox.Show(this,ClientConstants.Message_Confrim_Delete, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (answer == DialogResult.OK)
				{					
					if (oSaveDoc.Delete() <= 0) 
					{
						XtraMessageBox.Show(ClientConstants.Message_Delete_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
					}
					
					BindCb_BudgetYear(oSaveDoc.BudgetYear, oSaveDoc.ParentID);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), ClientConstants.MESSAGE_ERROR_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}					
		}

		/// <summary>
		/// Update renames the focused Mok and also stores the checkbox in IsContribute; Add creates
		/// a Mok under the focused Hang with the account icon and the current checkbox value.
		/// </summary>
		private void btnAddHang_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (Convert.ToString(btnAddHang.Text).Equals(ClientConstants.BTN_UPDATE))
				{
					oSaveDoc.Name = txtHang.Text;
					oSaveDoc.IsContribute = chkIsContribute.Checked;
					if (oSaveDoc.Update() <= 0) 
					{
						XtraMessageBox.Show(ClientConstants.Message_Update_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
                    tlAccount.FocusedNode.SetValue(AccountDoc._FldName, txtHang.Text);
				}
				else if (Convert.ToString(btnAddHang.Text).Equals(ClientConstants.BTN_ADD))
				{
					oAcctDocParent = new AccountDoc();
					oAcctDocParent.BudgetYear = oSaveDoc.BudgetYear;
					oAcctDocParent.Name = txtHang.Text;
					oAcctDocParent.TypeName = AccountDoc.TypeName_Mok;
					oAcctDocParent.ParentID = oSaveDoc.ID;
					oAcctDocParent.TransType = oSaveDoc.TransType;
					oAcctDocParent.ImageIndex = ClientConstants.IMG_ACCOUNT_ICON;
					oAcctDocParent.IsContribute = chkIsContribute.Checked;
					if (oAcctDocParent.Create() == ClientConstants.ERROR_CODE) 
					{
						XtraMessageBox.Show(ClientConstants.Message_Update_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
					}	
					BindCb_BudgetYear(oSaveDoc.BudgetYear, oSaveDoc.AccountID);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Unlike the other delete handlers, removes only the focused node from the tree after a
		/// successful delete instead of rebuilding it.
		/// </summary>
		private void btnDeleteHang_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				DialogResult answer = XtraMessageBox.Show(this,ClientConstants.Message_Confrim_Delete, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (answer == DialogResult.OK)
				{					
					if (oSaveDoc.Delete() <= 0) 
					{
						XtraMessageBox.Show(ClientConstants.Message_Delete_Fail,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
					}
					tlAccount.DeleteNode(tlAccount.FocusedNode);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), ClientConstants.MESSAGE_ERROR_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}					
		}

		/// <summary>
		/// Pressing Enter in a name box calls the matching Save handler directly, so it follows
		/// that button's current Add or Update text.
		/// </summary>
		private void txtName_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					btnAddName_Click(sender, e);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		private void txtGwan_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					btnAddGwan_Click(sender, e);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		private void txtHang_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					btnAddHang_Click(sender, e);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}


		private void barAddIo_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Handles DragObjectDrop with no action; the new order is stored in
		/// tlAccount_AfterDragNode.
		/// </summary>
		private void tlAccount_DragDrop(object sender, DragObjectDropEventArgs e)
		{
		}

		/// <summary>
		/// Wired to barCheck's CheckedChanged, so toggling the item expands or collapses every
		/// node; it starts checked.
		/// </summary>
		private void barCheck_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				if (barCheck.Checked)
				{
					tlAccount.ExpandAll();
				}
				else
				{
					tlAccount.CollapseAll();
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// CreateDocument rebuilds the printable document from tlAccount's current state before the
		/// preview opens.
		/// </summary>
		private void barPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				prTemplate.CreateDocument();
				prTemplate.ShowPreviewDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Runs after every node drag and stores the whole tree order the same way as
		/// barUpdate_ItemClick, including moving focus to the first node.
		/// </summary>
		private void tlAccount_AfterDragNode(object sender, AfterDragNodeEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				TreeManager oTM = new TreeManager();
				String xml = oTM.getDescendant(tlAccount.MoveFirst());

				oSaveDoc.RowIndexUpdate(xml);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(),this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Builds the controls and wires their events: tlAccount sends DragDrop to
		/// TlAccount_DragDrop and DragObjectDrop to tlAccount_DragDrop, colName binds to
		/// AccountDoc._FldName (the same field InitNode matches and the Save handlers overwrite),
		/// and the Refresh bar item is named barAddGwan.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Account));
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barMainMenu = new DevExpress.XtraBars.Bar();
			this.barPrint = new DevExpress.XtraBars.BarButtonItem();
			this.barSearch = new DevExpress.XtraBars.BarEditItem();
			this.repoTxtSearch = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barBudgetYear = new DevExpress.XtraBars.BarButtonItem();
			this.cbBudgetYear = new DevExpress.XtraBars.BarEditItem();
			this.ceBudgetYear = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barCheck = new DevExpress.XtraBars.BarCheckItem();
			this.barAddGwan = new DevExpress.XtraBars.BarButtonItem();
			this.barUpdate = new DevExpress.XtraBars.BarButtonItem();
			this.barDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barStatus = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imgButtons = new DevExpress.Utils.ImageCollection(this.components);
			this.tlAccount = new DevExpress.XtraTreeList.TreeList();
			this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colPreview = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imgTree = new DevExpress.Utils.ImageCollection(this.components);
			this.pnTop = new DevExpress.XtraEditors.PanelControl();
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			this.btnAddHang = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteGwan = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteName = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteHang = new DevExpress.XtraEditors.SimpleButton();
			this.txtHang = new DevExpress.XtraEditors.TextEdit();
			this.btnAddGwan = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddName = new DevExpress.XtraEditors.SimpleButton();
			this.txtGwan = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.notePanel = new DevExpress.Utils.Frames.NotePanel();
			this.pnRight = new DevExpress.XtraEditors.PanelControl();
			this.chkIsContribute = new DevExpress.XtraEditors.CheckEdit();
			this.lbl_Status = new DevExpress.XtraEditors.LabelControl();
			this.lblHang = new DevExpress.XtraEditors.LabelControl();
			this.lblGwan = new DevExpress.XtraEditors.LabelControl();
			this.lblName = new DevExpress.XtraEditors.LabelControl();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.prTemplate = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repoTxtSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceBudgetYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgButtons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tlAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
			this.pnTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtHang.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGwan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnRight)).BeginInit();
			this.pnRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIsContribute.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.barStatus});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imgButtons;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPrint,
            this.barSearch,
            this.barBudgetYear,
            this.cbBudgetYear,
            this.barAddGwan,
            this.barUpdate,
            this.barDelete,
            this.barCheck});
			this.barManager1.MainMenu = this.barMainMenu;
			this.barManager1.MaxItemId = 8;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoTxtSearch,
            this.ceBudgetYear});
			this.barManager1.StatusBar = this.barStatus;
			// 
			// barMainMenu
			// 
			this.barMainMenu.BarName = "Main menu";
			this.barMainMenu.DockCol = 0;
			this.barMainMenu.DockRow = 0;
			this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrint),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Width | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))), this.barSearch, "", true, true, true, 150, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBudgetYear, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.cbBudgetYear, "", false, true, true, 90),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAddGwan, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.barMainMenu.OptionsBar.MultiLine = true;
			this.barMainMenu.OptionsBar.UseWholeRow = true;
			this.barMainMenu.Text = "Main menu";
			// 
			// barPrint
			// 
			this.barPrint.Caption = "Print";
			this.barPrint.Id = 0;
			this.barPrint.ImageOptions.ImageIndex = 0;
			this.barPrint.Name = "barPrint";
			toolTipTitleItem1.Text = "Print";
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Print the account tree.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.barPrint.SuperTip = superToolTip1;
			this.barPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrint_ItemClick);
			// 
			// barSearch
			// 
			this.barSearch.Caption = "Find";
			this.barSearch.Edit = this.repoTxtSearch;
			this.barSearch.Id = 1;
			this.barSearch.ImageOptions.ImageIndex = 1;
			this.barSearch.Name = "barSearch";
			toolTipTitleItem2.Text = "Find";
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Find an account by name.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.barSearch.SuperTip = superToolTip2;
			this.barSearch.EditValueChanged += new System.EventHandler(this.barSearch_EditValueChanged);
			// 
			// repoTxtSearch
			// 
			this.repoTxtSearch.AutoHeight = false;
			this.repoTxtSearch.Name = "repoTxtSearch";
			// 
			// barBudgetYear
			// 
			this.barBudgetYear.Caption = "New Budget Year";
			this.barBudgetYear.Id = 2;
			this.barBudgetYear.ImageOptions.ImageIndex = 2;
			this.barBudgetYear.Name = "barBudgetYear";
			toolTipTitleItem3.Text = "New Budget Year";
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Create a new budget year.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.barBudgetYear.SuperTip = superToolTip3;
			this.barBudgetYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBudgetYear_ItemClick);
			// 
			// cbBudgetYear
			// 
			this.cbBudgetYear.Caption = "Budget Year";
			this.cbBudgetYear.Edit = this.ceBudgetYear;
			this.cbBudgetYear.Id = 3;
			this.cbBudgetYear.Name = "cbBudgetYear";
			toolTipTitleItem4.Text = "Select Budget Year";
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Show the accounts of the selected budget year.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.cbBudgetYear.SuperTip = superToolTip4;
			this.cbBudgetYear.EditValueChanged += new System.EventHandler(this.cbBudgetYear_EditValueChanged);
			// 
			// ceBudgetYear
			// 
			this.ceBudgetYear.AutoHeight = false;
			this.ceBudgetYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ceBudgetYear.Name = "ceBudgetYear";
			// 
			// barCheck
			// 
			this.barCheck.BindableChecked = true;
			this.barCheck.Caption = "Expand All";
			this.barCheck.Checked = true;
			this.barCheck.Id = 7;
			this.barCheck.ImageOptions.ImageIndex = 3;
			this.barCheck.Name = "barCheck";
			toolTipTitleItem5.Text = "Expand All";
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Expand or collapse all accounts.";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			this.barCheck.SuperTip = superToolTip5;
			this.barCheck.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
			// 
			// barAddGwan
			// 
			this.barAddGwan.Caption = "Refresh";
			this.barAddGwan.Id = 4;
			this.barAddGwan.ImageOptions.ImageIndex = 4;
			this.barAddGwan.Name = "barAddGwan";
			toolTipTitleItem6.Text = "Refresh";
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Reload the accounts of the current budget year.";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			this.barAddGwan.SuperTip = superToolTip6;
			this.barAddGwan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddGwan_ItemClick);
			// 
			// barUpdate
			// 
			this.barUpdate.Caption = "Save Order";
			this.barUpdate.Id = 5;
			this.barUpdate.ImageOptions.ImageIndex = 5;
			this.barUpdate.Name = "barUpdate";
			this.barUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
			// 
			// barDelete
			// 
			this.barDelete.Caption = "Delete Budget Year";
			this.barDelete.Id = 6;
			this.barDelete.ImageOptions.ImageIndex = 6;
			this.barDelete.Name = "barDelete";
			toolTipTitleItem7.Text = "Delete Budget Year";
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "Delete the current budget year.";
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			this.barDelete.SuperTip = superToolTip7;
			this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
			// 
			// barStatus
			// 
			this.barStatus.BarName = "Status bar";
			this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.barStatus.DockCol = 0;
			this.barStatus.DockRow = 0;
			this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.barStatus.OptionsBar.AllowQuickCustomization = false;
			this.barStatus.OptionsBar.DrawDragBorder = false;
			this.barStatus.OptionsBar.UseWholeRow = true;
			this.barStatus.Text = "Status bar";
			this.barStatus.Visible = false;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(800, 29);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(800, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 508);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(800, 29);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 508);
			// 
			// imgButtons
			// 
			this.imgButtons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButtons.ImageStream")));
			this.imgButtons.Images.SetKeyName(0, "image00");
			this.imgButtons.Images.SetKeyName(1, "image01");
			this.imgButtons.Images.SetKeyName(2, "image02");
			this.imgButtons.Images.SetKeyName(3, "image03");
			this.imgButtons.Images.SetKeyName(4, "image04");
			this.imgButtons.Images.SetKeyName(5, "image05");
			this.imgButtons.Images.SetKeyName(6, "image06");
			this.imgButtons.Images.SetKeyName(7, "image07");
			this.imgButtons.Images.SetKeyName(8, "image08");
			this.imgButtons.Images.SetKeyName(9, "image09");
			this.imgButtons.Images.SetKeyName(10, "image10");
			this.imgButtons.Images.SetKeyName(11, "image11");
			this.imgButtons.Images.SetKeyName(12, "image12");
			this.imgButtons.Images.SetKeyName(13, "image13");
			this.imgButtons.Images.SetKeyName(14, "image14");
			this.imgButtons.Images.SetKeyName(15, "image15");
			this.imgButtons.Images.SetKeyName(16, "image16");
			this.imgButtons.Images.SetKeyName(17, "image17");
			// 
			// tlAccount
			// 
			this.tlAccount.AllowDrop = true;
			this.tlAccount.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
			this.tlAccount.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.tlAccount.Appearance.FocusedCell.Options.UseBackColor = true;
			this.tlAccount.Appearance.FocusedCell.Options.UseForeColor = true;
			this.tlAccount.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colPreview});
			this.tlAccount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlAccount.Location = new System.Drawing.Point(0, 69);
			this.tlAccount.Name = "tlAccount";
			this.tlAccount.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
			this.tlAccount.OptionsView.ShowColumns = false;
			this.tlAccount.OptionsView.ShowHorzLines = false;
			this.tlAccount.OptionsView.ShowIndicator = false;
			this.tlAccount.OptionsView.ShowVertLines = false;
			this.tlAccount.PreviewFieldName = "Description";
			this.tlAccount.SelectImageList = this.imgTree;
			this.tlAccount.Size = new System.Drawing.Size(470, 468);
			this.tlAccount.TabIndex = 0;
			this.tlAccount.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.tlAccount_AfterDragNode);
			this.tlAccount.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlAccount_FocusedNodeChanged);
			this.tlAccount.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.tlAccount_DragDrop);
			this.tlAccount.DragDrop += new System.Windows.Forms.DragEventHandler(this.TlAccount_DragDrop);
			// 
			// colName
			// 
			this.colName.Caption = "Account";
			this.colName.FieldName = AccountDoc._FldName;
			this.colName.MinWidth = 50;
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			// 
			// colPreview
			// 
			this.colPreview.Caption = "Description";
			this.colPreview.FieldName = "Description";
			this.colPreview.Name = "colPreview";
			// 
			// imgTree
			// 
			this.imgTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.Images.SetKeyName(0, "tree00");
			this.imgTree.Images.SetKeyName(1, "tree01");
			this.imgTree.Images.SetKeyName(2, "tree01");
			this.imgTree.Images.SetKeyName(3, "tree03");
			this.imgTree.Images.SetKeyName(4, "tree04");
			this.imgTree.Images.SetKeyName(5, "tree05");
			this.imgTree.Images.SetKeyName(6, "tree06");
			this.imgTree.Images.SetKeyName(7, "tree07");
			this.imgTree.Images.SetKeyName(8, "tree08");
			this.imgTree.Images.SetKeyName(9, "tree09");
			this.imgTree.Images.SetKeyName(10, "tree10");
			this.imgTree.Images.SetKeyName(11, "tree00");
			// 
			// pnTop
			// 
			this.pnTop.Controls.Add(this.lblTitle);
			this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnTop.Location = new System.Drawing.Point(0, 29);
			this.pnTop.Name = "pnTop";
			this.pnTop.Size = new System.Drawing.Size(800, 40);
			this.pnTop.TabIndex = 5;
			// 
			// lblTitle
			// 
			this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTitle.Appearance.Options.UseFont = true;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTitle.Location = new System.Drawing.Point(2, 2);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new System.Windows.Forms.Padding(5);
			this.lblTitle.Size = new System.Drawing.Size(10, 29);
			this.lblTitle.TabIndex = 0;
			// 
			// btnAddHang
			// 
			this.btnAddHang.ImageIndex = 7;
			this.btnAddHang.ImageList = this.imgButtons;
			this.btnAddHang.Location = new System.Drawing.Point(226, 99);
			this.btnAddHang.Name = "btnAddHang";
			this.btnAddHang.Size = new System.Drawing.Size(50, 23);
			toolTipTitleItem8.Text = "Save";
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "Add or update the entry at this level.";
			superToolTip8.Items.Add(toolTipTitleItem8);
			superToolTip8.Items.Add(toolTipItem8);
			this.btnAddHang.SuperTip = superToolTip8;
			this.btnAddHang.TabIndex = 9;
			this.btnAddHang.Click += new System.EventHandler(this.btnAddHang_Click);
			// 
			// btnDeleteGwan
			// 
			this.btnDeleteGwan.ImageIndex = 8;
			this.btnDeleteGwan.ImageList = this.imgButtons;
			this.btnDeleteGwan.Location = new System.Drawing.Point(280, 69);
			this.btnDeleteGwan.Name = "btnDeleteGwan";
			this.btnDeleteGwan.Size = new System.Drawing.Size(45, 23);
			toolTipTitleItem9.Text = "Delete";
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "Delete the selected entry.";
			superToolTip9.Items.Add(toolTipTitleItem9);
			superToolTip9.Items.Add(toolTipItem9);
			this.btnDeleteGwan.SuperTip = superToolTip9;
			this.btnDeleteGwan.TabIndex = 7;
			this.btnDeleteGwan.Text = "Delete";
			this.btnDeleteGwan.Click += new System.EventHandler(this.btnDeleteGwan_Click);
			// 
			// btnDeleteName
			// 
			this.btnDeleteName.ImageIndex = 8;
			this.btnDeleteName.ImageList = this.imgButtons;
			this.btnDeleteName.Location = new System.Drawing.Point(280, 39);
			this.btnDeleteName.Name = "btnDeleteName";
			this.btnDeleteName.Size = new System.Drawing.Size(45, 23);
			toolTipTitleItem10.Text = "Delete";
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "Delete the selected entry.";
			superToolTip10.Items.Add(toolTipTitleItem10);
			superToolTip10.Items.Add(toolTipItem10);
			this.btnDeleteName.SuperTip = superToolTip10;
			this.btnDeleteName.TabIndex = 4;
			this.btnDeleteName.Text = "Delete";
			this.btnDeleteName.Click += new System.EventHandler(this.btnDeleteName_Click);
			// 
			// btnDeleteHang
			// 
			this.btnDeleteHang.ImageIndex = 8;
			this.btnDeleteHang.ImageList = this.imgButtons;
			this.btnDeleteHang.Location = new System.Drawing.Point(280, 99);
			this.btnDeleteHang.Name = "btnDeleteHang";
			this.btnDeleteHang.Size = new System.Drawing.Size(45, 23);
			toolTipTitleItem11.Text = "Delete";
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "Delete the selected entry.";
			superToolTip11.Items.Add(toolTipTitleItem11);
			superToolTip11.Items.Add(toolTipItem11);
			this.btnDeleteHang.SuperTip = superToolTip11;
			this.btnDeleteHang.TabIndex = 10;
			this.btnDeleteHang.Text = "Delete";
			this.btnDeleteHang.Click += new System.EventHandler(this.btnDeleteHang_Click);
			// 
			// txtHang
			// 
			this.txtHang.Location = new System.Drawing.Point(60, 101);
			this.txtHang.MenuManager = this.barManager1;
			this.txtHang.Name = "txtHang";
			this.txtHang.Size = new System.Drawing.Size(160, 20);
			toolTipTitleItem12.Text = "Mok";
			toolTipItem12.Appearance.Options.UseImage = true;
			toolTipItem12.LeftIndent = 6;
			toolTipItem12.Text = "Name of the entry at this level.";
			superToolTip12.Items.Add(toolTipTitleItem12);
			superToolTip12.Items.Add(toolTipItem12);
			this.txtHang.SuperTip = superToolTip12;
			this.txtHang.TabIndex = 8;
			this.txtHang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHang_KeyDown);
			// 
			// btnAddGwan
			// 
			this.btnAddGwan.ImageIndex = 7;
			this.btnAddGwan.ImageList = this.imgButtons;
			this.btnAddGwan.Location = new System.Drawing.Point(226, 69);
			this.btnAddGwan.Name = "btnAddGwan";
			this.btnAddGwan.Size = new System.Drawing.Size(50, 23);
			toolTipTitleItem13.Text = "Save";
			toolTipItem13.LeftIndent = 6;
			toolTipItem13.Text = "Add or update the entry at this level.";
			superToolTip13.Items.Add(toolTipTitleItem13);
			superToolTip13.Items.Add(toolTipItem13);
			this.btnAddGwan.SuperTip = superToolTip13;
			this.btnAddGwan.TabIndex = 6;
			this.btnAddGwan.Click += new System.EventHandler(this.btnAddGwan_Click);
			// 
			// btnAddName
			// 
			this.btnAddName.ImageIndex = 7;
			this.btnAddName.ImageList = this.imgButtons;
			this.btnAddName.Location = new System.Drawing.Point(226, 39);
			this.btnAddName.Name = "btnAddName";
			this.btnAddName.Size = new System.Drawing.Size(50, 23);
			toolTipTitleItem14.Text = "Save";
			toolTipItem14.Appearance.Options.UseImage = true;
			toolTipItem14.LeftIndent = 6;
			toolTipItem14.Text = "Add or update the entry at this level.";
			superToolTip14.Items.Add(toolTipTitleItem14);
			superToolTip14.Items.Add(toolTipItem14);
			this.btnAddName.SuperTip = superToolTip14;
			this.btnAddName.TabIndex = 3;
			this.btnAddName.Click += new System.EventHandler(this.btnAddName_Click);
			// 
			// txtGwan
			// 
			this.txtGwan.Location = new System.Drawing.Point(60, 71);
			this.txtGwan.MenuManager = this.barManager1;
			this.txtGwan.Name = "txtGwan";
			this.txtGwan.Size = new System.Drawing.Size(160, 20);
			toolTipTitleItem15.Text = "Hang";
			toolTipItem15.Appearance.Options.UseImage = true;
			toolTipItem15.LeftIndent = 6;
			toolTipItem15.Text = "Name of the entry at this level.";
			superToolTip15.Items.Add(toolTipTitleItem15);
			superToolTip15.Items.Add(toolTipItem15);
			this.txtGwan.SuperTip = superToolTip15;
			this.txtGwan.TabIndex = 5;
			this.txtGwan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGwan_KeyDown);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(60, 41);
			this.txtName.MenuManager = this.barManager1;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(160, 20);
			toolTipTitleItem16.Text = "Gwan";
			toolTipItem16.Appearance.Options.UseImage = true;
			toolTipItem16.LeftIndent = 6;
			toolTipItem16.Text = "Name of the entry at this level.";
			superToolTip16.Items.Add(toolTipTitleItem16);
			superToolTip16.Items.Add(toolTipItem16);
			this.txtName.SuperTip = superToolTip16;
			this.txtName.TabIndex = 2;
			this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.btnAddGwan;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(54, 27);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btnAddGwan;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem1";
			this.layoutControlItem2.Size = new System.Drawing.Size(54, 27);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.btnAddName;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(54, 27);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// notePanel
			// 
			this.notePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.notePanel.Font = new System.Drawing.Font("Tahoma", 9F);
			this.notePanel.ForeColor = System.Drawing.Color.Black;
			this.notePanel.ImageIndex = 0;
			this.notePanel.Location = new System.Drawing.Point(0, 29);
			this.notePanel.MaxRows = 3;
			this.notePanel.Name = "notePanel";
			this.notePanel.Padding = new System.Windows.Forms.Padding(22, 44, 22, 44);
			this.notePanel.Size = new System.Drawing.Size(800, 23);
			this.notePanel.TabIndex = 6;
			this.notePanel.TabStop = false;
			this.notePanel.Text = "Drag an account to change its order.";
			this.notePanel.Visible = false;
			// 
			// pnRight
			// 
			this.pnRight.Controls.Add(this.chkIsContribute);
			this.pnRight.Controls.Add(this.lbl_Status);
			this.pnRight.Controls.Add(this.lblHang);
			this.pnRight.Controls.Add(this.lblGwan);
			this.pnRight.Controls.Add(this.lblName);
			this.pnRight.Controls.Add(this.btnAddName);
			this.pnRight.Controls.Add(this.btnAddGwan);
			this.pnRight.Controls.Add(this.btnAddHang);
			this.pnRight.Controls.Add(this.btnDeleteName);
			this.pnRight.Controls.Add(this.txtHang);
			this.pnRight.Controls.Add(this.btnDeleteHang);
			this.pnRight.Controls.Add(this.txtGwan);
			this.pnRight.Controls.Add(this.btnDeleteGwan);
			this.pnRight.Controls.Add(this.txtName);
			this.pnRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnRight.Location = new System.Drawing.Point(470, 69);
			this.pnRight.Name = "pnRight";
			this.pnRight.Size = new System.Drawing.Size(330, 468);
			this.pnRight.TabIndex = 1;
			// 
			// chkIsContribute
			// 
			this.chkIsContribute.Location = new System.Drawing.Point(60, 130);
			this.chkIsContribute.MenuManager = this.barManager1;
			this.chkIsContribute.Name = "chkIsContribute";
			this.chkIsContribute.Properties.Caption = "Contribution";
			this.chkIsContribute.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkIsContribute.Size = new System.Drawing.Size(160, 19);
			toolTipTitleItem17.Text = "Contribution";
			toolTipItem17.Appearance.Options.UseImage = true;
			toolTipItem17.LeftIndent = 6;
			toolTipItem17.Text = "Mark the account as a contribution account.";
			superToolTip17.Items.Add(toolTipTitleItem17);
			superToolTip17.Items.Add(toolTipItem17);
			this.chkIsContribute.SuperTip = superToolTip17;
			this.chkIsContribute.TabIndex = 11;
			// 
			// lbl_Status
			// 
			this.lbl_Status.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
			this.lbl_Status.Appearance.Options.UseFont = true;
			this.lbl_Status.Location = new System.Drawing.Point(12, 12);
			this.lbl_Status.Name = "lbl_Status";
			this.lbl_Status.Size = new System.Drawing.Size(0, 16);
			this.lbl_Status.TabIndex = 12;
			// 
			// lblHang
			// 
			this.lblHang.Location = new System.Drawing.Point(12, 104);
			this.lblHang.Name = "lblHang";
			this.lblHang.Size = new System.Drawing.Size(22, 13);
			this.lblHang.TabIndex = 13;
			this.lblHang.Text = "Mok";
			// 
			// lblGwan
			// 
			this.lblGwan.Location = new System.Drawing.Point(12, 74);
			this.lblGwan.Name = "lblGwan";
			this.lblGwan.Size = new System.Drawing.Size(25, 13);
			this.lblGwan.TabIndex = 14;
			this.lblGwan.Text = "Hang";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(12, 44);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(27, 13);
			this.lblName.TabIndex = 15;
			this.lblName.Text = "Gwan";
			// 
			// printingSystem1
			// 
			this.printingSystem1.Links.AddRange(new object[] {
            this.prTemplate});
			// 
			// prTemplate
			// 
			this.prTemplate.Component = this.tlAccount;
			this.prTemplate.PrintingSystemBase = this.printingSystem1;
			// 
			// Account
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.tlAccount);
			this.Controls.Add(this.pnRight);
			this.Controls.Add(this.pnTop);
			this.Controls.Add(this.notePanel);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "Account";
			this.Text = "Accounts";
			this.Load += new System.EventHandler(this.Account_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repoTxtSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceBudgetYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgButtons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tlAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
			this.pnTop.ResumeLayout(false);
			this.pnTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtHang.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGwan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnRight)).EndInit();
			this.pnRight.ResumeLayout(false);
			this.pnRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIsContribute.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
