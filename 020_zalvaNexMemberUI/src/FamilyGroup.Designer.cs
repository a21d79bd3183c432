using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zalvaNex.Member.Common;
using zalvaNex.Member.Report;
using Support;

namespace zalvaNex.Member.UI
{
    public partial class FamilyGroup : DevExpress.XtraEditors.XtraUserControl
    {
        #region variabels
        private zalvaNex.Member.Biz.FamilyGroupDoc familyGroupDoc = new zalvaNex.Member.Biz.FamilyGroupDoc();
        private zalvaNex.Member.Biz.MemberDoc memberDoc = new zalvaNex.Member.Biz.MemberDoc();
        private zalvaNex.Member.Biz.FamilyInfoDoc familyDoc = new zalvaNex.Member.Biz.FamilyInfoDoc();

        private int familyInfoId = IntConstants.ReadValue(6836);
        private DataSet dsFamilyGroup = null;
        private DataSet dsDetail = null;
        #endregion
        #region properties
        public int FamilyInfoId
        {
            get { return familyInfoId; }
            set { 
                familyInfoId = value;
                familyDoc.FamilyInfoID = value;
                DataRow drFamily=familyDoc.FindByID();
                }
        }
        #endregion

        #region events

        public FamilyGroup()
        {
            InitializeComponent();
        }
        #endregion

        private void tsbNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FamilyGroupDlg dlg = new FamilyGroupDlg();
            dlg.LoadMyFamily(FamilyInfoId);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.LoadDataFamily(dlg.familyGroupDoc .FamilyInfoId2);

            }
        }
        #region load data
        private void gvFamily_ValidateRow(object sender, EventArgs e)
        {

        }
        private void tsbRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadDataFamily( -1);
        }
        private void barBtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvMyFamily.GetFocusedDataRow()==null)
            {
                return ;
            }
            familyGroupDoc.Row2Doc(gvMyFamily.GetFocusedDataRow());

            FamilyGroupDlg dlg = new FamilyGroupDlg();
            dlg.LoadMyFamily(FamilyInfoId);  
            dlg.LoadData(familyGroupDoc.FamilyGroupId);
            if (dlg.ShowDialog()==DialogResult.OK)
            {
                LoadDataFamily(dlg.familyGroupDoc.FamilyInfoId2);
                LoadDataDetail();
            }
        }
        private void barBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvMyFamily.GetFocusedDataRow() == null)
            {
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show ("你确定要删除此项目吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)
                ==System.Windows.Forms.DialogResult.Cancel )
            {
                return ;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                familyGroupDoc.Row2Doc(gvMyFamily.GetFocusedDataRow());
                familyGroupDoc.Delete (familyGroupDoc.FamilyGroupId);
                LoadDataFamily(IntConstants.ReadValue(6012));
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show (ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void gvMyFamily_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            LoadDataDetail();
        }
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FamilyGroupReport frmReport = new FamilyGroupReport();

                memberDoc.FamilyInfoID  = FamilyInfoId;
                frmReport.DtFamily =  memberDoc.FindByFamiilyInfoIDWithPhoto ().Tables [0];
                zalvaNex.Member.Biz.FamilyInfoDoc ifamily = new zalvaNex.Member.Biz.FamilyInfoDoc();
                DataSet dsAll = new DataSet();
                for (int i=0;i<this.gvMyFamily .RowCount ;i++)
                {
                    ifamily.Row2Doc(gvMyFamily.GetDataRow(i));
                    familyGroupDoc.Row2Doc(gvMyFamily.GetDataRow(i));
                    //根据家人数据加载该家人的关系人数据
                    if (i>0)
                    {
                        dsAll.Merge(familyGroupDoc.FindByDetail(familyGroupDoc.FamilyGroupId, ifamily.FamilyInfoID));
                    }
                    else
                    {
                   dsAll = familyGroupDoc.FindByDetail(familyGroupDoc.FamilyGroupId, ifamily.FamilyInfoID);
                    }
                }
                frmReport.DtRelation = dsAll.Tables.Count > 0 ? dsAll.Tables[0] : new DataTable();
                frmReport.Caption = StringExtension.ReplaceVariable(familyDoc.FamilyHolderName , StringTable.GetText(9388));  
                frmReport.ShowReportPreview();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            barBtnEdit_ItemClick(sender, null);
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gvDetail.FocusedRowHandle < 0)
            {
                return;
            }
            memberDoc.Row2Doc(gvDetail.GetFocusedDataRow());
            LoadMemberPage(memberDoc.MemberID);
        }
        private void LoadMemberPage(int memberID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                MemberForm frmMember = new MemberForm();
                frmMember.Name = Guid.NewGuid().ToString();
                frmMember.Text = frmMember.Text;
                frmMember.Tag = frmMember.Text;

                frmMember.LoadData(memberID);
                frmMember.MdiParent = this.ParentForm.ParentForm;
                frmMember.Show();

            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        private void FamilyGroup_Load(object sender, EventArgs e)
        {       
        }
        #endregion

        #region designer
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FamilyGroup));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tsbNew = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.tsbRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colGroupField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcMyFamily = new DevExpress.XtraGrid.GridControl();
            this.gvMyFamily = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFamilyGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamilyRelation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMyFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMyFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tsbNew,
            this.barBtnEdit,
            this.barBtnDel,
            this.tsbRefresh,
            this.barBtnPrint});
            this.barManager1.MaxItemId = IntConstants.ReadValue(6100);
            // 
            // bar1
            // 
            this.bar1.BarName = StringTable.GetText(7729);
            this.bar1.DockCol = IntConstants.ReadValue(6104);
            this.bar1.DockRow = IntConstants.ReadValue(6108);
            this.bar1.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.ReadValue(6112);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(6124), this.tsbNew, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(6128)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(6136), this.barBtnEdit, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(6140)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(6148), this.barBtnDel, "", IntConstants.ReadValue(6152) != 0, IntConstants.ReadValue(6156) != 0, IntConstants.ReadValue(6160) != 0, IntConstants.ReadValue(6164), null, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(6168)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(6176), this.barBtnPrint, "", IntConstants.ReadValue(6180) != 0, IntConstants.ReadValue(6184) != 0, IntConstants.ReadValue(6188) != 0, IntConstants.ReadValue(6192), null, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(6196)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.ReadValue(6204), this.tsbRefresh, "", IntConstants.ReadValue(6208) != 0, IntConstants.ReadValue(6212) != 0, IntConstants.ReadValue(6216) != 0, IntConstants.ReadValue(6220), null, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.ReadValue(6224))});
            this.bar1.OptionsBar.AllowQuickCustomization = IntConstants.ReadValue(6228) != 0;
            this.bar1.Text = StringTable.GetText(7729);
            // 
            // tsbNew
            // 
            this.tsbNew.Caption = StringTable.GetText(6732);
            this.tsbNew.Id = IntConstants.ReadValue(6232);
            this.tsbNew.ImageOptions.ImageIndex = IntConstants.ReadValue(6236);
            this.tsbNew.Name = StringTable.GetText(7740);
            this.tsbNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbNew_ItemClick);
            // 
            // barBtnEdit
            // 
            this.barBtnEdit.Caption = StringTable.GetText(6160);
            this.barBtnEdit.Id = IntConstants.ReadValue(6240);
            this.barBtnEdit.ImageOptions.ImageIndex = IntConstants.ReadValue(6244);
            this.barBtnEdit.Name = StringTable.GetText(7831);
            this.barBtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEdit_ItemClick);
            // 
            // barBtnDel
            // 
            this.barBtnDel.Caption = StringTable.GetText(6305);
            this.barBtnDel.Id = IntConstants.ReadValue(6248);
            this.barBtnDel.ImageOptions.ImageIndex = IntConstants.ReadValue(6252);
            this.barBtnDel.Name = StringTable.GetText(7850);
            this.barBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = StringTable.GetText(1145);
            this.barBtnPrint.Id = IntConstants.ReadValue(6256);
            this.barBtnPrint.ImageOptions.ImageIndex = IntConstants.ReadValue(6260);
            this.barBtnPrint.Name = StringTable.GetText(1150);
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Caption = StringTable.GetText(1167);
            this.tsbRefresh.Id = IntConstants.ReadValue(6264);
            this.tsbRefresh.ImageOptions.ImageIndex = IntConstants.ReadValue(6268);
            this.tsbRefresh.Name = StringTable.GetText(1176);
            this.tsbRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbRefresh_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = IntConstants.ReadValue(6272) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6276);
            this.barDockControlTop.Location = new System.Drawing.Point(IntConstants.ReadValue(6280), IntConstants.ReadValue(6284));
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(IntConstants.ReadValue(6288), IntConstants.ReadValue(6292));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = IntConstants.ReadValue(6296) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6300);
            this.barDockControlBottom.Location = new System.Drawing.Point(IntConstants.ReadValue(6304), IntConstants.ReadValue(6308));
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(IntConstants.ReadValue(6312), IntConstants.ReadValue(6316));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = IntConstants.ReadValue(6320) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6324);
            this.barDockControlLeft.Location = new System.Drawing.Point(IntConstants.ReadValue(6328), IntConstants.ReadValue(6332));
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(IntConstants.ReadValue(6336), IntConstants.ReadValue(6340));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = IntConstants.ReadValue(6344) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6348);
            this.barDockControlRight.Location = new System.Drawing.Point(IntConstants.ReadValue(6352), IntConstants.ReadValue(6356));
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(IntConstants.ReadValue(6360), IntConstants.ReadValue(6364));
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetText(1944));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6368), StringTable.GetText(5149));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6372), StringTable.GetText(5170));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6376), StringTable.GetText(5201));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6380), StringTable.GetText(5201));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6384), StringTable.GetText(5230));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6388), StringTable.GetText(8182));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6392), StringTable.GetText(8201));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6396), StringTable.GetText(8230));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6400), StringTable.GetText(8265));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6404), StringTable.GetText(8300));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6408), StringTable.GetText(8317));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6412), StringTable.GetText(9399));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6416), StringTable.GetText(9434));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6420), StringTable.GetText(9461));
            this.imageCollection1.Images.SetKeyName(IntConstants.ReadValue(6424), StringTable.GetText(9490));
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6428);
            this.gcDetail.Location = new System.Drawing.Point(IntConstants.ReadValue(6432), IntConstants.ReadValue(6436));
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = StringTable.GetText(9527);
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit1});
            this.gcDetail.Size = new System.Drawing.Size(IntConstants.ReadValue(6456), IntConstants.ReadValue(6460));
            this.gcDetail.TabIndex = IntConstants.ReadValue(6464);
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSort,
            this.colPhoto,
            this.colGroup,
            this.colMember,
            this.colRelation,
            this.colGroupField,
            this.colInfo,
            this.colNote});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.GroupCount = IntConstants.ReadValue(6512);
            this.gvDetail.GroupFormat = StringTable.GetText(9562);
            this.gvDetail.Name = StringTable.GetText(9593);
            this.gvDetail.OptionsBehavior.Editable = IntConstants.ReadValue(6516) != 0;
            this.gvDetail.OptionsSelection.MultiSelect = IntConstants.ReadValue(6520) != 0;
            this.gvDetail.OptionsView.ColumnAutoWidth = IntConstants.ReadValue(6524) != 0;
            this.gvDetail.OptionsView.ShowGroupPanel = IntConstants.ReadValue(6528) != 0;
            this.gvDetail.RowHeight = IntConstants.ReadValue(6532);
            this.gvDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSort, (DevExpress.Data.ColumnSortOrder)IntConstants.ReadValue(6544)),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, (DevExpress.Data.ColumnSortOrder)IntConstants.ReadValue(6552))});
            this.gvDetail.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colSort
            // 
            this.colSort.Caption = StringTable.GetText(9622);
            this.colSort.FieldName = StringTable.GetText(9631);
            this.colSort.Name = StringTable.GetText(4330);
            this.colSort.Visible = IntConstants.ReadValue(6556) != 0;
            this.colSort.VisibleIndex = IntConstants.ReadValue(6560);
            // 
            // colPhoto
            // 
            this.colPhoto.Caption = StringTable.GetText(9660);
            this.colPhoto.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colPhoto.FieldName = StringTable.GetText(9665);
            this.colPhoto.Name = StringTable.GetText(9676);
            this.colPhoto.OptionsColumn.FixedWidth = IntConstants.ReadValue(6564) != 0;
            this.colPhoto.Visible = IntConstants.ReadValue(6568) != 0;
            this.colPhoto.VisibleIndex = IntConstants.ReadValue(6572);
            this.colPhoto.Width = IntConstants.ReadValue(6576);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = StringTable.GetText(9711);
            this.repositoryItemPictureEdit1.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)IntConstants.ReadValue(6580);
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // colGroup
            // 
            this.colGroup.Caption = StringTable.GetText(9033);
            this.colGroup.FieldName = StringTable.GetText(9764);
            this.colGroup.Name = StringTable.GetText(4031);
            // 
            // colMember
            // 
            this.colMember.Caption = StringTable.GetText(4026);
            this.colMember.FieldName = StringTable.GetText(7418);
            this.colMember.Name = StringTable.GetText(3978);
            this.colMember.OptionsColumn.AllowEdit = IntConstants.ReadValue(6592) != 0;
            this.colMember.OptionsColumn.AllowSort = (DevExpress.Utils.DefaultBoolean)IntConstants.ReadValue(6596);
            this.colMember.OptionsColumn.ReadOnly = IntConstants.ReadValue(6600) != 0;
            this.colMember.Visible = IntConstants.ReadValue(6604) != 0;
            this.colMember.VisibleIndex = IntConstants.ReadValue(6608);
            this.colMember.Width = IntConstants.ReadValue(6612);
            // 
            // colRelation
            // 
            this.colRelation.Caption = StringTable.GetText(9797);
            this.colRelation.ColumnEdit = this.repositoryItemComboBox1;
            this.colRelation.FieldName = StringTable.GetText(9806);
            this.colRelation.Name = StringTable.GetText(9835);
            this.colRelation.OptionsColumn.AllowSort = (DevExpress.Utils.DefaultBoolean)IntConstants.ReadValue(6616);
            this.colRelation.Visible = IntConstants.ReadValue(6620) != 0;
            this.colRelation.VisibleIndex = IntConstants.ReadValue(6624);
            this.colRelation.Width = IntConstants.ReadValue(6628);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = IntConstants.ReadValue(6632) != 0;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.ReadValue(6644))});
            this.repositoryItemComboBox1.Name = StringTable.GetText(9884);
            // 
            // colGroupField
            // 
            this.colGroupField.Caption = StringTable.GetText(9764);
            this.colGroupField.FieldName = StringTable.GetText(9764);
            this.colGroupField.Name = StringTable.GetText(9957);
            // 
            // colInfo
            // 
            this.colInfo.Caption = StringTable.GetText(9996);
            this.colInfo.FieldName = StringTable.GetText(10001);
            this.colInfo.Name = StringTable.GetText(4376);
            this.colInfo.Visible = IntConstants.ReadValue(6648) != 0;
            this.colInfo.VisibleIndex = IntConstants.ReadValue(6652);
            // 
            // colNote
            // 
            this.colNote.Caption = StringTable.GetText(10010);
            this.colNote.FieldName = StringTable.GetText(10015);
            this.colNote.Name = StringTable.GetText(4077);
            this.colNote.Visible = IntConstants.ReadValue(6656) != 0;
            this.colNote.VisibleIndex = IntConstants.ReadValue(6660);
            this.colNote.Width = IntConstants.ReadValue(6664);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = StringTable.GetText(7539);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6668);
            this.splitContainerControl1.Location = new System.Drawing.Point(IntConstants.ReadValue(6672), IntConstants.ReadValue(6676));
            this.splitContainerControl1.Name = StringTable.GetText(10022);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcMyFamily);
            this.splitContainerControl1.Panel1.Text = StringTable.GetText(10067);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcDetail);
            this.splitContainerControl1.Panel2.Text = StringTable.GetText(10080);
            this.splitContainerControl1.Size = new System.Drawing.Size(IntConstants.ReadValue(6680), IntConstants.ReadValue(6684));
            this.splitContainerControl1.SplitterPosition = IntConstants.ReadValue(6688);
            this.splitContainerControl1.TabIndex = IntConstants.ReadValue(6692);
            this.splitContainerControl1.Text = StringTable.GetText(10022);
            // 
            // gcMyFamily
            // 
            this.gcMyFamily.Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(6696);
            this.gcMyFamily.Location = new System.Drawing.Point(IntConstants.ReadValue(6700), IntConstants.ReadValue(6704));
            this.gcMyFamily.MainView = this.gvMyFamily;
            this.gcMyFamily.MenuManager = this.barManager1;
            this.gcMyFamily.Name = StringTable.GetText(10093);
            this.gcMyFamily.Size = new System.Drawing.Size(IntConstants.ReadValue(6708), IntConstants.ReadValue(6712));
            this.gcMyFamily.TabIndex = IntConstants.ReadValue(6716);
            this.gcMyFamily.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMyFamily});
            // 
            // gvMyFamily
            // 
            this.gvMyFamily.Appearance.Preview.ForeColor = System.Drawing.Color.DimGray;
            this.gvMyFamily.Appearance.Preview.Options.UseForeColor = IntConstants.ReadValue(6728) != 0;
            this.gvMyFamily.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFamilyGroup,
            this.colFamilyRelation});
            this.gvMyFamily.GridControl = this.gcMyFamily;
            this.gvMyFamily.Name = StringTable.GetText(10128);
            this.gvMyFamily.OptionsBehavior.Editable = IntConstants.ReadValue(6744) != 0;
            this.gvMyFamily.OptionsSelection.MultiSelect = IntConstants.ReadValue(6748) != 0;
            this.gvMyFamily.OptionsView.ShowGroupPanel = IntConstants.ReadValue(6752) != 0;
            this.gvMyFamily.OptionsView.ShowPreview = IntConstants.ReadValue(6756) != 0;
            this.gvMyFamily.OptionsView.ShowPreviewRowLines = (DevExpress.Utils.DefaultBoolean)IntConstants.ReadValue(6760);
            this.gvMyFamily.PreviewFieldName = StringTable.GetText(7501);
            this.gvMyFamily.PreviewLineCount = IntConstants.ReadValue(6764);
            this.gvMyFamily.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvMyFamily_SelectionChanged);
            this.gvMyFamily.Click += new System.EventHandler(this.gvFamily_ValidateRow);
            this.gvMyFamily.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // colFamilyGroup
            // 
            this.colFamilyGroup.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetText(663), 9F, (System.Drawing.FontStyle)IntConstants.ReadValue(6772));
            this.colFamilyGroup.AppearanceCell.Options.UseFont = IntConstants.ReadValue(6776) != 0;
            this.colFamilyGroup.Caption = StringTable.GetText(9033);
            this.colFamilyGroup.FieldName = StringTable.GetText(9764);
            this.colFamilyGroup.Name = StringTable.GetText(4128);
            this.colFamilyGroup.Visible = IntConstants.ReadValue(6780) != 0;
            this.colFamilyGroup.VisibleIndex = IntConstants.ReadValue(6784);
            // 
            // colFamilyRelation
            // 
            this.colFamilyRelation.Caption = StringTable.GetText(10157);
            this.colFamilyRelation.FieldName = StringTable.GetText(9806);
            this.colFamilyRelation.Name = StringTable.GetText(7516);
            this.colFamilyRelation.Visible = IntConstants.ReadValue(6788) != 0;
            this.colFamilyRelation.VisibleIndex = IntConstants.ReadValue(6792);
            // 
            // printingSystem1
            // 
            this.printingSystem1.ShowMarginsWarning = IntConstants.ReadValue(6796) != 0;
            this.printingSystem1.ShowPrintStatusDialog = IntConstants.ReadValue(6800) != 0;
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gcDetail;
            this.printableComponentLink1.PaperKind = (System.Drawing.Printing.PaperKind)IntConstants.ReadValue(6804);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // FamilyGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.ReadValue(6816);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringTable.GetText(10166);
            this.Size = new System.Drawing.Size(IntConstants.ReadValue(6820), IntConstants.ReadValue(6824));
            this.Load += new System.EventHandler(this.FamilyGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(IntConstants.ReadValue(6828) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcMyFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMyFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(6832) != 0);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tsbNew;
        private DevExpress.XtraBars.BarButtonItem barBtnEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnDel;
        private DevExpress.XtraBars.BarButtonItem tsbRefresh;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMember;
        private DevExpress.XtraGrid.Columns.GridColumn colRelation;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupField;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcMyFamily;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMyFamily;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilyGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilyRelation;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colSort;
        private DevExpress.XtraBars.BarButtonItem barBtnPrint;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        #endregion
    }
}
