using System;
using System.Data;
using System.Windows.Forms;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    // Designer part and search of the member search window (020 copy, with 001 MemberSearchsByGroup.3),
    // rebuilt in plain form: the filter editors in rows above the member list, the search run over
    // MemberDoc.FindBySearchEdu with the filters as its condition.
    public partial class MemberSearchsByGroup
    {
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtCell = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFame = new DevExpress.XtraEditors.TextEdit();
            this.txtPostNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAddr = new DevExpress.XtraEditors.TextEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.imageCollection3 = new DevExpress.Utils.ImageCollection();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.cboMemberKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMerrage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMemberMemo = new DevExpress.XtraEditors.TextEdit();
            this.cboGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEntryKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCName = new DevExpress.XtraEditors.TextEdit();
            this.txtEName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup24 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEntryAssist = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDuty = new DevExpress.XtraEditors.TextEdit();
            this.imageCollection5 = new DevExpress.Utils.ImageCollection();
            this.cboFolderDuty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl();
            this.imageCollection4 = new DevExpress.Utils.ImageCollection();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DutyChecked = new DevExpress.XtraEditors.CheckEdit();
            this.txtDutyList1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDutyDept1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDutyEntryDate2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDutyEntryDate1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDutyDone = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDept1Done = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DeptChecked = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.igEntryMemberImg = new System.Windows.Forms.ImageList();
            this.txtEntryDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtEntryDateStart = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDgree1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDgree0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDgree2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NoGrpChecked = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gGroupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtEduEndDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtEduEndDateStart = new DevExpress.XtraEditors.DateEdit();
            this.txtEduName = new DevExpress.XtraEditors.TextEdit();
            this.txtOrgEntryDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtOrgEntryDateStart = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EduChecked = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEduCode2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EduEnded = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEduCode1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEduDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtEduDateStart = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEduTutor = new DevExpress.XtraEditors.TextEdit();
            this.txtEduPerson = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.filterPanel = new System.Windows.Forms.TableLayoutPanel();
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Height = 190;
            this.filterPanel.AutoScroll = true;
            this.filterPanel.ColumnCount = 8;
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtTel", AutoSize = true }, 0, 0);
            this.filterPanel.Controls.Add(this.txtTel, 1, 0);
            this.txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtCell", AutoSize = true }, 2, 0);
            this.filterPanel.Controls.Add(this.txtCell, 3, 0);
            this.txtCell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtFame", AutoSize = true }, 4, 0);
            this.filterPanel.Controls.Add(this.txtFame, 5, 0);
            this.txtFame.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtPostNo", AutoSize = true }, 6, 0);
            this.filterPanel.Controls.Add(this.txtPostNo, 7, 0);
            this.txtPostNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtAddr", AutoSize = true }, 0, 1);
            this.filterPanel.Controls.Add(this.txtAddr, 1, 1);
            this.txtAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEMail", AutoSize = true }, 2, 1);
            this.filterPanel.Controls.Add(this.txtEMail, 3, 1);
            this.txtEMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboMemberKind", AutoSize = true }, 4, 1);
            this.filterPanel.Controls.Add(this.cboMemberKind, 5, 1);
            this.cboMemberKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboMerrage", AutoSize = true }, 6, 1);
            this.filterPanel.Controls.Add(this.cboMerrage, 7, 1);
            this.cboMerrage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtMemberMemo", AutoSize = true }, 0, 2);
            this.filterPanel.Controls.Add(this.txtMemberMemo, 1, 2);
            this.txtMemberMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboGender", AutoSize = true }, 2, 2);
            this.filterPanel.Controls.Add(this.cboGender, 3, 2);
            this.cboGender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboEntryKind", AutoSize = true }, 4, 2);
            this.filterPanel.Controls.Add(this.cboEntryKind, 5, 2);
            this.cboEntryKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtCName", AutoSize = true }, 6, 2);
            this.filterPanel.Controls.Add(this.txtCName, 7, 2);
            this.txtCName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEName", AutoSize = true }, 0, 3);
            this.filterPanel.Controls.Add(this.txtEName, 1, 3);
            this.txtEName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEntryAssist", AutoSize = true }, 2, 3);
            this.filterPanel.Controls.Add(this.txtEntryAssist, 3, 3);
            this.txtEntryAssist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtMemberNo", AutoSize = true }, 4, 3);
            this.filterPanel.Controls.Add(this.txtMemberNo, 5, 3);
            this.txtMemberNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtDuty", AutoSize = true }, 6, 3);
            this.filterPanel.Controls.Add(this.txtDuty, 7, 3);
            this.txtDuty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboFolderDuty", AutoSize = true }, 0, 4);
            this.filterPanel.Controls.Add(this.cboFolderDuty, 1, 4);
            this.cboFolderDuty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "DutyChecked", AutoSize = true }, 2, 4);
            this.filterPanel.Controls.Add(this.DutyChecked, 3, 4);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtDutyList1", AutoSize = true }, 4, 4);
            this.filterPanel.Controls.Add(this.txtDutyList1, 5, 4);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtDutyDept1", AutoSize = true }, 6, 4);
            this.filterPanel.Controls.Add(this.txtDutyDept1, 7, 4);
            this.txtDutyDept1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtDutyEntryDate2", AutoSize = true }, 0, 5);
            this.filterPanel.Controls.Add(this.txtDutyEntryDate2, 1, 5);
            this.txtDutyEntryDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtDutyEntryDate1", AutoSize = true }, 2, 5);
            this.filterPanel.Controls.Add(this.txtDutyEntryDate1, 3, 5);
            this.txtDutyEntryDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtYear", AutoSize = true }, 4, 5);
            this.filterPanel.Controls.Add(this.txtYear, 5, 5);
            this.txtYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "DeptChecked", AutoSize = true }, 6, 5);
            this.filterPanel.Controls.Add(this.DeptChecked, 7, 5);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEntryDateEnd", AutoSize = true }, 0, 6);
            this.filterPanel.Controls.Add(this.txtEntryDateEnd, 1, 6);
            this.txtEntryDateEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEntryDateStart", AutoSize = true }, 2, 6);
            this.filterPanel.Controls.Add(this.txtEntryDateStart, 3, 6);
            this.txtEntryDateStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboDgree1", AutoSize = true }, 4, 6);
            this.filterPanel.Controls.Add(this.cboDgree1, 5, 6);
            this.cboDgree1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboDgree0", AutoSize = true }, 6, 6);
            this.filterPanel.Controls.Add(this.cboDgree0, 7, 6);
            this.cboDgree0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "cboDgree2", AutoSize = true }, 0, 7);
            this.filterPanel.Controls.Add(this.cboDgree2, 1, 7);
            this.cboDgree2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "NoGrpChecked", AutoSize = true }, 2, 7);
            this.filterPanel.Controls.Add(this.NoGrpChecked, 3, 7);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "gGroupEdit", AutoSize = true }, 4, 7);
            this.filterPanel.Controls.Add(this.gGroupEdit, 5, 7);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduEndDateEnd", AutoSize = true }, 6, 7);
            this.filterPanel.Controls.Add(this.txtEduEndDateEnd, 7, 7);
            this.txtEduEndDateEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduEndDateStart", AutoSize = true }, 0, 8);
            this.filterPanel.Controls.Add(this.txtEduEndDateStart, 1, 8);
            this.txtEduEndDateStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduName", AutoSize = true }, 2, 8);
            this.filterPanel.Controls.Add(this.txtEduName, 3, 8);
            this.txtEduName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtOrgEntryDateEnd", AutoSize = true }, 4, 8);
            this.filterPanel.Controls.Add(this.txtOrgEntryDateEnd, 5, 8);
            this.txtOrgEntryDateEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtOrgEntryDateStart", AutoSize = true }, 6, 8);
            this.filterPanel.Controls.Add(this.txtOrgEntryDateStart, 7, 8);
            this.txtOrgEntryDateStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "EduChecked", AutoSize = true }, 0, 9);
            this.filterPanel.Controls.Add(this.EduChecked, 1, 9);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduCode2", AutoSize = true }, 2, 9);
            this.filterPanel.Controls.Add(this.txtEduCode2, 3, 9);
            this.txtEduCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "EduEnded", AutoSize = true }, 4, 9);
            this.filterPanel.Controls.Add(this.EduEnded, 5, 9);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduCode1", AutoSize = true }, 6, 9);
            this.filterPanel.Controls.Add(this.txtEduCode1, 7, 9);
            this.txtEduCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduDateEnd", AutoSize = true }, 0, 10);
            this.filterPanel.Controls.Add(this.txtEduDateEnd, 1, 10);
            this.txtEduDateEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduDateStart", AutoSize = true }, 2, 10);
            this.filterPanel.Controls.Add(this.txtEduDateStart, 3, 10);
            this.txtEduDateStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduTutor", AutoSize = true }, 4, 10);
            this.filterPanel.Controls.Add(this.txtEduTutor, 5, 10);
            this.txtEduTutor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.filterPanel.Controls.Add(new System.Windows.Forms.Label { Text = "txtEduPerson", AutoSize = true }, 6, 10);
            this.filterPanel.Controls.Add(this.txtEduPerson, 7, 10);
            this.txtEduPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.key_down);
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch.Text = "검색";
            this.filterPanel.Controls.Add(this.btnSearch, 7, 12);
            this.btnSearch.Click += new System.EventHandler(this.RunSearch);
            this.popupContainerControl1.Controls.Add(this.treeList1);
            this.popupContainerControl1.Controls.Add(this.btnDutyDone);
            this.popupContainerControl1.Controls.Add(this.simpleButton1);
            this.popupContainerControl2.Controls.Add(this.treeList2);
            this.popupContainerControl2.Controls.Add(this.btnDept1Done);
            this.popupContainerControl2.Controls.Add(this.simpleButton3);
            this.txtDutyList1.Properties.PopupControl = this.popupContainerControl1;
            this.gGroupEdit.Properties.PopupControl = this.popupContainerControl2;
            this.treeList2.KeyFieldName = "ID";
            this.treeList2.ParentFieldName = "ParentID";
            this.treeListColumn14.FieldName = "Name";
            this.treeListColumn14.Visible = true;
            this.treeList2.Columns.Add(this.treeListColumn14);
            this.treeListColumn13.FieldName = "ID";
            this.treeList2.Columns.Add(this.treeListColumn13);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.filterPanel);
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            this.popupContainerControl1.Validating += new System.ComponentModel.CancelEventHandler(this.popupContainerControl1_Leave);
            this.popupContainerControl2.Validating += new System.ComponentModel.CancelEventHandler(this.deptNodePopupContainerControl_Leave);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.btnDutyDone.Click += new System.EventHandler(this.btnDutyDone_Click);
            this.treeList2.Click += new System.EventHandler(this.treeList2_Click);
            this.btnDept1Done.Click += new System.EventHandler(this.btnDept1Done_Click);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            this.DutyChecked.CheckedChanged += new System.EventHandler(this.DutyChecked_CheckedChanged);
            this.DeptChecked.CheckedChanged += new System.EventHandler(this.DutyChecked_CheckedChanged);
            this.txtDutyList1.EditValueChanged += new System.EventHandler(this.txtDutyList1_EditValue_Changed);
            this.Load += new System.EventHandler(this.setSettingValues);
        }

        private System.Windows.Forms.TableLayoutPanel filterPanel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;

        /// <summary>Defaults of the filters: no entry-date range, every member.</summary>
        private void InitDefaultOpt()
        {
            this.txtEntryDateStart.EditValue = null;
            this.txtEntryDateEnd.EditValue = null;
            this.NoGrpChecked.Checked = false;
            this.DeptChecked.Checked = false;
        }

        /// <summary>Fills the setting lists (gender, member kind, entry kind, marriage, folder duty) and the group tree.</summary>
        private void InitComboBoxInfo()
        {
            SettingDoc settings = new SettingDoc();
            Fill(this.cboGender, settings, SettingDoc.SettingName_Gender);
            Fill(this.cboMemberKind, settings, SettingDoc.SettingName_MemberKind);
            Fill(this.cboEntryKind, settings, SettingDoc.SettingName_EntryKind);
            Fill(this.cboMerrage, settings, SettingDoc.SettingName_Merrage);
            Fill(this.cboFolderDuty, settings, SettingDoc.SettingName_FolderDuty);
            this.treeList2.DataSource = new GroupDoc().FindByAll().Tables[0];
        }

        private static void Fill(DevExpress.XtraEditors.ComboBoxEdit combo, SettingDoc settings, string name)
        {
            combo.Properties.Items.Clear();
            foreach (DataRow dr in settings.SettingValues(name))
                combo.Properties.Items.Add(dr["SettingValue"].ToString());
        }

        private static string Like(string column, string text, System.Collections.Generic.List<object> values)
        {
            if (text.Trim().Length == 0) return "";
            values.Add("%" + text.Trim() + "%");
            return " AND " + column + " LIKE ?";
        }

        private static string Equal(string column, string text, System.Collections.Generic.List<object> values)
        {
            if (text.Trim().Length == 0) return "";
            values.Add(text.Trim());
            return " AND " + column + " = ?";
        }

        /// <summary>Runs the search with the filters given and lists the members found.</summary>
        private void Doc_Search(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                // the columns unqualified: with no group but a group chosen, FindBySearchEdu's outer query names the members t
                string where = "Deleted = 0"
                    + Like("MemberName", this.txtCName.Text, values)
                    + Like("MemberNo", this.txtMemberNo.Text, values)
                    + Like("MobilePhone", this.txtCell.Text, values)
                    + Like("Email", this.txtEMail.Text, values)
                    + Like("Duty", this.txtDuty.Text, values)
                    + Like("MemberComment", this.txtMemberMemo.Text, values)
                    + Equal("Gender", this.cboGender.Text, values)
                    + Equal("MemberKind", this.cboMemberKind.Text, values)
                    + Equal("EntryKind", this.cboEntryKind.Text, values)
                    + Equal("Marriage", this.cboMerrage.Text, values);
                if (this.txtEntryDateStart.EditValue != null && this.txtEntryDateStart.Text.Length > 0)
                {
                    where += " AND EntryDate >= ?";
                    values.Add(this.txtEntryDateStart.DateTime.Date);
                }
                if (this.txtEntryDateEnd.EditValue != null && this.txtEntryDateEnd.Text.Length > 0)
                {
                    where += " AND EntryDate < ?";
                    values.Add(this.txtEntryDateEnd.DateTime.Date.AddDays(1));
                }
                string childNodes = (this.DeptChecked.Checked && this.deptNode != null) ? this.treeManager.getDescendant(this.deptNode) : "";
                // the group filter on with no group chosen (the main window's 무소속 sets NoGroup) lists the
                // members who are in no group
                bool noGroup = this.NoGrpChecked.Checked || (this.DeptChecked.Checked && this.deptNode == null);
                // the members of the chosen group and its subgroups (FindBySearchEdu joins the groups as MG1), one ? a group
                if (!noGroup && childNodes.Length > 0)
                {
                    string[] ids = childNodes.TrimEnd(',').Split(',');
                    where += " AND MG1.GroupCode IN (" + string.Join(",", Array.ConvertAll(ids, id => "?")) + ")";
                    foreach (string id in ids) values.Add(Convert.ToInt32(id));
                }
                this.memberDoc.WhereValues = values.ToArray();
                DataSet ds = this.memberDoc.FindBySearchEdu(where + " ", childNodes, "", noGroup, false, false, false);
                this.memberList1.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>The search button and Enter in the filters (001 piece).</summary>
        private void RunSearch(object sender, EventArgs e)
        {
            Doc_Search(sender, e);
        }
    }
}
