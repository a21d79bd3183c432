using Support;

namespace zalvaNex.Message
{
    partial class MessagePhone
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessagePhone));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReload = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemReload});
            this.barManager1.MaxItemId = ResourceAccessor.ReadInt32(1520);
            // 
            // bar1
            // 
            this.bar1.BarName = StringPool.DecodeString(1985);
            this.bar1.DockCol = ResourceAccessor.ReadInt32(1524);
            this.bar1.DockRow = ResourceAccessor.ReadInt32(1528);
            this.bar1.DockStyle = (DevExpress.XtraBars.BarDockStyle)ResourceAccessor.ReadInt32(1532);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)ResourceAccessor.ReadInt32(1544), this.barButtonItemAdd, (DevExpress.XtraBars.BarItemPaintStyle)ResourceAccessor.ReadInt32(1548)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)ResourceAccessor.ReadInt32(1556), this.barButtonItemEdit, (DevExpress.XtraBars.BarItemPaintStyle)ResourceAccessor.ReadInt32(1560)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)ResourceAccessor.ReadInt32(1568), this.barButtonItemDelete, "", ResourceAccessor.ReadInt32(1572) != 0, ResourceAccessor.ReadInt32(1576) != 0, ResourceAccessor.ReadInt32(1580) != 0, ResourceAccessor.ReadInt32(1584), null, (DevExpress.XtraBars.BarItemPaintStyle)ResourceAccessor.ReadInt32(1588)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)ResourceAccessor.ReadInt32(1596), this.barButtonItemReload, "", ResourceAccessor.ReadInt32(1600) != 0, ResourceAccessor.ReadInt32(1604) != 0, ResourceAccessor.ReadInt32(1608) != 0, ResourceAccessor.ReadInt32(1612), null, (DevExpress.XtraBars.BarItemPaintStyle)ResourceAccessor.ReadInt32(1616))});
            this.bar1.OptionsBar.AllowQuickCustomization = ResourceAccessor.ReadInt32(1620) != 0;
            this.bar1.Text = StringPool.DecodeString(1985);
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = StringPool.DecodeString(1996);
            this.barButtonItemAdd.Id = ResourceAccessor.ReadInt32(1624);
            this.barButtonItemAdd.ImageOptions.ImageIndex = ResourceAccessor.ReadInt32(1628);
            this.barButtonItemAdd.Name = StringPool.DecodeString(2001);
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = StringPool.DecodeString(2020);
            this.barButtonItemEdit.Id = ResourceAccessor.ReadInt32(1632);
            this.barButtonItemEdit.ImageOptions.ImageIndex = ResourceAccessor.ReadInt32(1636);
            this.barButtonItemEdit.Name = StringPool.DecodeString(2025);
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = StringPool.DecodeString(2044);
            this.barButtonItemDelete.Id = ResourceAccessor.ReadInt32(1640);
            this.barButtonItemDelete.ImageOptions.ImageIndex = ResourceAccessor.ReadInt32(1644);
            this.barButtonItemDelete.Name = StringPool.DecodeString(2049);
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemReload
            // 
            this.barButtonItemReload.Caption = StringPool.DecodeString(2068);
            this.barButtonItemReload.Id = ResourceAccessor.ReadInt32(1648);
            this.barButtonItemReload.ImageOptions.ImageIndex = ResourceAccessor.ReadInt32(1652);
            this.barButtonItemReload.Name = StringPool.DecodeString(2077);
            this.barButtonItemReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReload_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = ResourceAccessor.ReadInt32(1656) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)ResourceAccessor.ReadInt32(1660);
            this.barDockControlTop.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(1664), ResourceAccessor.ReadInt32(1668));
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(1672), ResourceAccessor.ReadInt32(1676));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = ResourceAccessor.ReadInt32(1680) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)ResourceAccessor.ReadInt32(1684);
            this.barDockControlBottom.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(1688), ResourceAccessor.ReadInt32(1692));
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(1696), ResourceAccessor.ReadInt32(1700));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = ResourceAccessor.ReadInt32(1704) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)ResourceAccessor.ReadInt32(1708);
            this.barDockControlLeft.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(1712), ResourceAccessor.ReadInt32(1716));
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(1720), ResourceAccessor.ReadInt32(1724));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = ResourceAccessor.ReadInt32(1728) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)ResourceAccessor.ReadInt32(1732);
            this.barDockControlRight.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(1736), ResourceAccessor.ReadInt32(1740));
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(1744), ResourceAccessor.ReadInt32(1748));
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringPool.DecodeString(2096))));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1752), StringPool.DecodeString(2153));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1756), StringPool.DecodeString(2174));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1760), StringPool.DecodeString(2205));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1764), StringPool.DecodeString(2205));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1768), StringPool.DecodeString(2234));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1772), StringPool.DecodeString(2259));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1776), StringPool.DecodeString(2278));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1780), StringPool.DecodeString(2307));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1784), StringPool.DecodeString(2342));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1788), StringPool.DecodeString(2377));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1792), StringPool.DecodeString(2394));
            this.imageCollection1.Images.SetKeyName(ResourceAccessor.ReadInt32(1796), StringPool.DecodeString(2425));
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = (System.Windows.Forms.DockStyle)ResourceAccessor.ReadInt32(1800);
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = ResourceAccessor.ReadInt32(1804) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = ResourceAccessor.ReadInt32(1808) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = ResourceAccessor.ReadInt32(1812) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = ResourceAccessor.ReadInt32(1816) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = ResourceAccessor.ReadInt32(1820) != 0;
            this.gridControl1.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(1824), ResourceAccessor.ReadInt32(1828));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = StringPool.DecodeString(1111);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(1840), ResourceAccessor.ReadInt32(1844));
            this.gridControl1.TabIndex = ResourceAccessor.ReadInt32(1848);
            this.gridControl1.UseEmbeddedNavigator = ResourceAccessor.ReadInt32(1852) != 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringPool.DecodeString(1185);
            this.gridView1.OptionsBehavior.Editable = ResourceAccessor.ReadInt32(1884) != 0;
            this.gridView1.OptionsCustomization.AllowFilter = ResourceAccessor.ReadInt32(1888) != 0;
            this.gridView1.OptionsCustomization.AllowGroup = ResourceAccessor.ReadInt32(1892) != 0;
            this.gridView1.OptionsCustomization.AllowSort = ResourceAccessor.ReadInt32(1896) != 0;
            this.gridView1.OptionsSelection.MultiSelect = ResourceAccessor.ReadInt32(1900) != 0;
            this.gridView1.OptionsView.ColumnAutoWidth = ResourceAccessor.ReadInt32(1904) != 0;
            this.gridView1.OptionsView.ShowGroupPanel = ResourceAccessor.ReadInt32(1908) != 0;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, (DevExpress.Data.ColumnSortOrder)ResourceAccessor.ReadInt32(1920))});
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = StringPool.DecodeString(2462);
            this.gridColumn1.FieldName = StringPool.DecodeString(2471);
            this.gridColumn1.Name = StringPool.DecodeString(1273);
            this.gridColumn1.Visible = ResourceAccessor.ReadInt32(1924) != 0;
            this.gridColumn1.VisibleIndex = ResourceAccessor.ReadInt32(1928);
            this.gridColumn1.Width = ResourceAccessor.ReadInt32(1932);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = StringPool.DecodeString(2494);
            this.gridColumn2.FieldName = StringPool.DecodeString(2501);
            this.gridColumn2.Name = StringPool.DecodeString(1305);
            this.gridColumn2.Visible = ResourceAccessor.ReadInt32(1936) != 0;
            this.gridColumn2.VisibleIndex = ResourceAccessor.ReadInt32(1940);
            this.gridColumn2.Width = ResourceAccessor.ReadInt32(1944);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = StringPool.DecodeString(2518);
            this.gridColumn3.FieldName = StringPool.DecodeString(1915);
            this.gridColumn3.Name = StringPool.DecodeString(1429);
            this.gridColumn3.Visible = ResourceAccessor.ReadInt32(1948) != 0;
            this.gridColumn3.VisibleIndex = ResourceAccessor.ReadInt32(1952);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = StringPool.DecodeString(2523);
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = StringPool.DecodeString(2532);
            this.gridColumn4.Name = StringPool.DecodeString(1486);
            this.gridColumn4.Visible = ResourceAccessor.ReadInt32(1956) != 0;
            this.gridColumn4.VisibleIndex = ResourceAccessor.ReadInt32(1960);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = ResourceAccessor.ReadInt32(1964) != 0;
            this.repositoryItemCheckEdit1.Name = StringPool.DecodeString(1568);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Dock = (System.Windows.Forms.DockStyle)ResourceAccessor.ReadInt32(1968);
            this.panelControl1.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(1972), ResourceAccessor.ReadInt32(1976));
            this.panelControl1.Name = StringPool.DecodeString(1649);
            this.panelControl1.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(1980), ResourceAccessor.ReadInt32(1984));
            this.panelControl1.TabIndex = ResourceAccessor.ReadInt32(1988);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Options.UseTextOptions = ResourceAccessor.ReadInt32(1992) != 0;
            this.simpleButton3.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)ResourceAccessor.ReadInt32(1996);
            this.simpleButton3.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(2000), ResourceAccessor.ReadInt32(2004));
            this.simpleButton3.Name = StringPool.DecodeString(2549);
            this.simpleButton3.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(2008), ResourceAccessor.ReadInt32(2012));
            this.simpleButton3.TabIndex = ResourceAccessor.ReadInt32(2016);
            this.simpleButton3.Text = StringPool.DecodeString(2578);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(2020), ResourceAccessor.ReadInt32(2024));
            this.simpleButton4.Name = StringPool.DecodeString(2587);
            this.simpleButton4.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(2028), ResourceAccessor.ReadInt32(2032));
            this.simpleButton4.TabIndex = ResourceAccessor.ReadInt32(2036);
            this.simpleButton4.Text = StringPool.DecodeString(2616);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(ResourceAccessor.ReadInt32(2040), ResourceAccessor.ReadInt32(2044));
            this.simpleButton5.Name = StringPool.DecodeString(2619);
            this.simpleButton5.Size = new System.Drawing.Size(ResourceAccessor.ReadInt32(2048), ResourceAccessor.ReadInt32(2052));
            this.simpleButton5.TabIndex = ResourceAccessor.ReadInt32(2056);
            this.simpleButton5.Text = StringPool.DecodeString(2644);
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // MessagePhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(ResourceAccessor.ReadSingle(2060), ResourceAccessor.ReadSingle(2064));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ResourceAccessor.ReadInt32(2068);
            this.ClientSize = new System.Drawing.Size(ResourceAccessor.ReadInt32(2072), ResourceAccessor.ReadInt32(2076));
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringPool.DecodeString(2647);
            this.Text = StringPool.DecodeString(2672);
            this.Load += new System.EventHandler(this.MessagePhone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(ResourceAccessor.ReadInt32(2080) != 0);
            this.ResumeLayout(ResourceAccessor.ReadInt32(2084) != 0);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReload;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
