/*
 * A member search window: a DevExpress layout of criteria editors sits above a MemberList grid
 * that the constructor docks into panelControl1. The criteria are names, contact fields, combo
 * lists, date ranges, education fields and two tree-list pickers. Every search path ends in
 * Doc_Search with a null event argument, whether it is the public Search or EntryDateSearch method
 * or an Enter key press. Both tree pickers work the same way: clicking a node or the picker's done
 * button records it in memNode or deptNode and closes the popup, leaving the popup snaps the tree
 * back to that node, and a clear button nulls it and empties the editor. setSettingValues fills
 * seven combo boxes from SettingDoc lookups, and check boxes enable or tick dependent criteria as
 * editor values change.
 */
using DevExpress.XtraTreeList;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace zalvaNex.Member.UI
{
    public partial class MemberSearchsByGroup : System.Windows.Forms.Form
    {
        #region WinForm DevExpress createComponents()---------------------------
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtCell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtFame;
        private DevExpress.XtraEditors.TextEdit txtPostNo;
        private DevExpress.XtraEditors.TextEdit txtAddr;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private DevExpress.XtraEditors.ComboBoxEdit cboMemberKind;
        private DevExpress.XtraEditors.ComboBoxEdit cboMerrage;
        private DevExpress.XtraEditors.TextEdit txtMemberMemo;
        private DevExpress.XtraEditors.ComboBoxEdit cboGender;
        private DevExpress.XtraEditors.ComboBoxEdit cboEntryKind;
        private DevExpress.XtraEditors.TextEdit txtCName;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtEntryAssist;
        private DevExpress.XtraEditors.TextEdit txtMemberNo;
        private DevExpress.XtraEditors.TextEdit txtDuty;
        private DevExpress.Utils.ImageCollection imageCollection5;
        private DevExpress.XtraEditors.ComboBoxEdit cboFolderDuty;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.Utils.ImageCollection imageCollection4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.CheckEdit DutyChecked;
        private DevExpress.XtraEditors.PopupContainerEdit txtDutyList1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.TextEdit txtDutyDept1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.TextEdit txtDutyEntryDate2;
        private DevExpress.XtraEditors.TextEdit txtDutyEntryDate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDutyDone;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnDept1Done;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit DeptChecked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private System.Windows.Forms.ImageList igEntryMemberImg;
        private DevExpress.XtraEditors.DateEdit txtEntryDateEnd;
        private DevExpress.XtraEditors.DateEdit txtEntryDateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.ComboBoxEdit cboDgree1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ComboBoxEdit cboDgree0;
        private DevExpress.XtraEditors.ComboBoxEdit cboDgree2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.CheckEdit NoGrpChecked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.PopupContainerEdit gGroupEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        /// <summary>
        /// The result grid; it is created with the form so the constructor can place it in
        /// panelControl1 right after InitializeComponent.
        /// </summary>
        private MemberList memberList1 = new MemberList();
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.DateEdit txtEduEndDateEnd;
        private DevExpress.XtraEditors.DateEdit txtEduEndDateStart;
        private DevExpress.XtraEditors.TextEdit txtEduName;
        private DevExpress.XtraEditors.DateEdit txtOrgEntryDateEnd;
        private DevExpress.XtraEditors.DateEdit txtOrgEntryDateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.CheckEdit EduChecked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.TextEdit txtEduCode2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.CheckEdit EduEnded;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.TextEdit txtEduCode1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.DateEdit txtEduDateEnd;
        private DevExpress.XtraEditors.DateEdit txtEduDateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.TextEdit txtEduTutor;
        private DevExpress.XtraEditors.TextEdit txtEduPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        #endregion-------------------------------------------------------------
        /// <summary>
        /// Business objects are created with the form, while dsGroup and dsEdu begin null until
        /// something assigns them.
        /// </summary>
        private zalvaNex.Member.Biz.GroupDoc groupDoc = new zalvaNex.Member.Biz.GroupDoc();
        private System.Data.DataSet dsGroup = null;
        private zalvaNex.Member.Biz.EduDoc eduDoc = new zalvaNex.Member.Biz.EduDoc();
        private System.Data.DataSet dsEdu = null;
        /// <summary>
        /// Last confirmed node of the treeList1 popup, where null means nothing is picked.
        /// treeList1_Click and btnDutyDone_Click set it, simpleButton1_Click clears it, and the
        /// popup's Leave handler moves treeList1's focus back to it.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode memNode = null;
        /// <summary>
        /// Last confirmed node of the treeList2 popup behind gGroupEdit, kept the same way as
        /// memNode by treeList2_Click, btnDept1Done_Click and simpleButton3_Click.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode deptNode = null;
        private zalvaNex.Member.Biz.MemberDoc memberDoc = new zalvaNex.Member.Biz.MemberDoc();
        private zalvaNex.Common.Biz.TreeManager treeManager = new zalvaNex.Common.Biz.TreeManager();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Write-only; assigning true or false sets the DeptChecked box to match, so a caller can
        /// preset that box before calling Search.
        /// </summary>
        public bool NoGroup
        {
            set
            {
                this.DeptChecked.Checked = value;
            }
        }
        /// <summary>
        /// Write-only; the string is assigned to txtEntryDateStart.Text as given, with no parsing
        /// or checking here.
        /// </summary>
        public string EntryDateStart
        {
            set
            {
                this.txtEntryDateStart.Text = value;
            }
        }
        /// <summary>
        /// Write-only counterpart for the end of the entry date range, assigned to
        /// txtEntryDateEnd.Text as given.
        /// </summary>
        public string EntryDateEnd
        {
            set
            {
                this.txtEntryDateEnd.Text = value;
            }
        }

        /// <summary>
        /// Switches the grid to ascending entry-date order before searching, so a caller that
        /// presets EntryDateStart and EntryDateEnd gets the results in entry order.
        /// </summary>
        public void EntryDateSearch()
        {
            this.memberList1.SortEntryDate = DevExpress.Data.ColumnSortOrder.Ascending;
            this.Doc_Search(null, null);
        }

        /// <summary>
        /// Runs the same search as pressing Enter, with null sender and args, and leaves the grid's
        /// sort setting as it is.
        /// </summary>
        public void Search()
        {
            this.Doc_Search(null, null);
        }

        /// <summary>
        /// InitializeComponent has to run first because it creates panelControl1, which then
        /// receives memberList1. The grid fills the panel, uses the UnUsualQuery view in read-write
        /// mode, and only then are the default options and combo-box contents set up.
        /// </summary>
        public MemberSearchsByGroup()
        {
            //
            // Windows Form 設計工具支援的必要項
            //
            InitializeComponent();
            this.panelControl1.Controls.Add(memberList1);
            this.memberList1.Dock = DockStyle.Fill;
            this.memberList1.setGridView = MemberList.GridView.UnUsualQuery;
            this.memberList1.setWindowMode = MemberList.WindowMode.ReadWrite;

            this.InitDefaultOpt();
            this.InitComboBoxInfo();
        }

        /// <summary>
        /// Exposes the form's root layout so outside code can inspect or customise it, as
        /// layoutFormBtnCustomize_ItemClick does.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControl BaseLayout
        {
            get { return layoutControl1; }
        }

        #region Windows Form DevExpress designer                         ---
        /// <summary>
        /// Opens the DevExpress runtime customisation form for layoutControl1, letting the user
        /// rearrange the criteria layout.
        /// </summary>
        void layoutFormBtnCustomize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BaseLayout.ShowCustomizationForm();
        }
        #region doEntryPeoplesSearch()
        /// <summary>
        /// Leaving the popup without confirming puts treeList1's focus back on the last confirmed
        /// node, or on no node when memNode is null. Browsing in the tree therefore never changes
        /// the pick by itself.
        /// </summary>
        void popupContainerControl1_Leave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.treeList1.FocusedNode = this.memNode;
        }
        /// <summary>
        /// A single click confirms the focused node and closes the txtDutyList1 popup, the same
        /// steps btnDutyDone_Click takes.
        /// </summary>
        private void treeList1_Click(object sender, System.EventArgs e)
        {
            this.memNode = this.treeList1.FocusedNode;
            ((DevExpress.XtraEditors.PopupBaseEdit)(this.txtDutyList1)).ClosePopup();
        }

        /// <summary>
        /// Clears the pick by nulling memNode and emptying txtDutyList1; an empty EditValue is what
        /// txtDutyList1_EditValue_Changed treats as no selection.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            this.memNode = null;
            ((DevExpress.XtraEditors.BaseEdit)(this.txtDutyList1)).EditValue = "";
        }
        #endregion
        #region doDeptSearch()
        /// <summary>
        /// Same rule as the treeList1 popup: leaving without confirming restores treeList2's focus
        /// to deptNode.
        /// </summary>
        private void deptNodePopupContainerControl_Leave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.treeList2.FocusedNode = this.deptNode;
        }

        /// <summary>
        /// Confirms treeList2's focused node as the group choice and closes the gGroupEdit popup;
        /// treeList2_Click does the same on a single click.
        /// </summary>
        private void btnDept1Done_Click(object sender, System.EventArgs e)
        {
            this.deptNode = this.treeList2.FocusedNode;
            ((DevExpress.XtraEditors.PopupBaseEdit)(this.gGroupEdit)).ClosePopup();
        }

        private void treeList2_Click(object sender, System.EventArgs e)
        {
            this.deptNode = this.treeList2.FocusedNode;
            ((DevExpress.XtraEditors.PopupBaseEdit)(this.gGroupEdit)).ClosePopup();
        }

        /// <summary>
        /// Clears the group choice, nulling deptNode and emptying gGroupEdit.
        /// </summary>
        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            this.deptNode = null;
            ((DevExpress.XtraEditors.BaseEdit)(this.gGroupEdit)).EditValue = "";
        }
        #endregion
        /// <summary>
        /// The group editor and simpleButton2 follow DeptChecked's state: both are enabled while it
        /// is checked and both are disabled otherwise.
        /// </summary>
        private void DutyChecked_CheckedChanged(object sender, System.EventArgs e)
        {
            this.gGroupEdit.Enabled = this.DeptChecked.Checked ? true : false;
            this.simpleButton2.Enabled = this.DeptChecked.Checked ? true : false;
        }

        private void DeptChecked_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter starts a search from any editor whose KeyDown is routed here, passing that editor
        /// as sender. While memberList1 is in edit mode the key is left to the grid, so finishing a
        /// cell edit does not fire a search.
        /// </summary>
        private void key_down(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.memberList1.IsEditMode) { return; }
            // KeyCode carries no modifier bits, so Shift+Enter or Ctrl+Enter also searches.
            if ((int)e.KeyCode == (int)System.Windows.Forms.Keys.Enter) this.Doc_Search(sender, null);
        }

        /// <summary>
        /// Fills seven lookup combo boxes from SettingDoc, one setting name per box, under a wait
        /// cursor. Values are appended in the order SettingValues returns the rows, on top of
        /// whatever each list already holds.
        /// </summary>
        private void setSettingValues(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SettingDoc doc = new SettingDoc();
                DataRow[] rs = null;

                // Duty fills cboDgree2, Shin fills cboDgree0 and FolderDuty fills cboDgree1; the
                // other four setting names fill the box of the same name.
                rs = doc.SettingValues(SettingDoc.SettingName_Duty);
                // Row2Doc turns each row into a SettingDoc whose SettingValue is added as the
                // item; an empty array adds nothing to that box.
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboDgree2.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }
 
                rs = doc.SettingValues(SettingDoc.SettingName_EntryKind);
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboEntryKind.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }

                rs = doc.SettingValues(SettingDoc.SettingName_Gender);
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboGender.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }

                rs = doc.SettingValues(SettingDoc.SettingName_Merrage);
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboMerrage.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }

                rs = doc.SettingValues(SettingDoc.SettingName_MemberKind);
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboMemberKind.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }

                rs = doc.SettingValues(SettingDoc.SettingName_Shin);
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboDgree0.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }

                rs = doc.SettingValues(SettingDoc.SettingName_FolderDuty);
                for (int i = 0; i < rs.Length; i++)
                {
                    int added = this.cboDgree1.Properties.Items.Add(doc.Row2Doc(rs[i]).SettingValue);
                }

            }
            catch (Exception ex)
            {
                // A failure stops the filling at that point, so boxes filled earlier keep their
                // new items and later ones stay as they were. The full exception text, stack trace
                // included, is shown with the form title as caption.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.ToString(),
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on success and failure alike, so the wait cursor is always reset.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }



        /// <summary>
        /// Button counterpart of treeList1_Click: confirms treeList1's focused node as memNode and
        /// closes the popup.
        /// </summary>
        private void btnDutyDone_Click(object sender, System.EventArgs e)
        {
            this.memNode = this.treeList1.FocusedNode;
            ((DevExpress.XtraEditors.PopupBaseEdit)(this.txtDutyList1)).ClosePopup();
        }

        private void treeList1_DoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// EduChecked becomes usable only when txtDutyList1 holds non-empty text, and it is ticked
        /// automatically at that moment. For example, picking a node enables and ticks it, and
        /// clearing with simpleButton1 disables it again.
        /// </summary>
        private void txtDutyList1_EditValue_Changed(object sender, System.EventArgs e)
        {
            this.EduChecked.Enabled = (!((object)this.txtDutyList1.EditValue).ToString().Equals("")) ? true : false;
            // Only the enabling direction touches Checked, so a box that was ticked stays ticked
            // after it is disabled.
            if (this.EduChecked.Enabled == true) this.EduChecked.Checked = true;
        }
        #endregion------------------------------------------------------

    }
}
