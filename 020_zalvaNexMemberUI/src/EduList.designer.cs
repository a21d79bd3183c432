using Support;

namespace zalvaNex.Member.UI
{
    public class EduList : System.Windows.Forms.Form
    {
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.PanelControl panelTop;

        private void LoadMembers()
        {
            try
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    memberList.PrintTitle = ((System.Windows.Forms.Control)lblPath).Text;
                    memberList.LoadEdu(eduDoc);
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, (System.Windows.Forms.MessageBoxButtons)IntConstants.ReadValue(44012), (System.Windows.Forms.MessageBoxIcon)IntConstants.ReadValue(44016));
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void viewEdu_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((((DevExpress.XtraGrid.Views.Base.ColumnView)viewEdu).FocusedRowHandle < IntConstants.ReadValue(44020) ? 1 : 0) == IntConstants.ReadValue(44024))
                {
                    zalvaNex.Member.Biz.EduDoc doc = eduDoc.Row2Doc(((DevExpress.XtraGrid.Views.Base.ColumnView)viewEdu).GetDataRow(((DevExpress.XtraGrid.Views.Base.ColumnView)viewEdu).FocusedRowHandle));
                    setEduDoc = doc;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, (System.Windows.Forms.MessageBoxButtons)IntConstants.ReadValue(44028), (System.Windows.Forms.MessageBoxIcon)IntConstants.ReadValue(44032));
            }
        }

        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabList;
        private DevExpress.XtraTab.XtraTabPage tabAttend;
        private MemberList memberList = new MemberList();
        private EduAttend eduAttend = new EduAttend();
        public zalvaNex.Member.Biz.Member2EduDoc member2EduDoc = new zalvaNex.Member.Biz.Member2EduDoc();
        public zalvaNex.Member.Biz.EduDoc eduDoc = new zalvaNex.Member.Biz.EduDoc();
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem itemTabs;
        private DevExpress.Utils.Frames.NotePanel notePanel;
        private DevExpress.XtraGrid.GridControl gridEdu;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEdu;
        private DevExpress.XtraGrid.Columns.GridColumn colEdu;
        private DevExpress.XtraLayout.LayoutControlItem itemGrid;
        private DevExpress.XtraLayout.LayoutControlItem itemNote;
        private DevExpress.XtraLayout.SplitterItem splitter;
        private System.ComponentModel.IContainer components;

        public EduList()
        {
            InitializeComponent();
            ((System.Windows.Forms.Control)tabList).Controls.Add((System.Windows.Forms.Control)this.memberList);
            ((System.Windows.Forms.Control)this.memberList).Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(44488);
            this.memberList.setGridView = (MemberList.GridView)IntConstants.ReadValue(44492);
            this.memberList.setWindowMode = (MemberList.WindowMode)IntConstants.ReadValue(44496);
            ((System.Windows.Forms.Control)this.tabAttend).Controls.Add((System.Windows.Forms.Control)this.eduAttend);
            ((System.Windows.Forms.Control)this.eduAttend).Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(44500);
        }

        public EduList.SelectedTab SelectTab
        {
            set
            {
                if (IntConstants.ReadValue(43984) == (int)value)
                    this.tabControl.SelectedTabPage = this.tabAttend;
                else if (IntConstants.ReadValue(43988) == (int)value)
                    this.tabControl.SelectedTabPage = this.tabList;
            }
        }

        public string DescendantNodes
        {
            set
            {
                try
                {
                    try
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        string ids = value;
                        System.Data.DataSet ds = eduDoc.FindByIds(ids);
                        this.gridEdu.DataSource = ds.Tables[IntConstants.ReadValue(43992)];
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, (System.Windows.Forms.MessageBoxButtons)IntConstants.ReadValue(43996), (System.Windows.Forms.MessageBoxIcon)IntConstants.ReadValue(44000));
                    }
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        public zalvaNex.Member.Biz.EduDoc setEduDoc
        {
            set
            {
                try
                {
                    try
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        eduDoc = value;
                        if (HiddenText.Replace(value.Comment, StringTable.GetText(13730), StringTable.GetText(13735)).Equals(""))
                        {
                            ((System.Windows.Forms.Control)this.lblPath).Text = value.Path;
                        }
                        else
                            ((System.Windows.Forms.Control)this.lblPath).Text = CertNumberFormatter.FormatPath(value.Path, StringTable.GetText(13738), HiddenText.Replace(value.Comment, StringTable.GetText(13730), StringTable.GetText(13735)));
                        this.Text = value.Name;
                        this.member2EduDoc.EduID = value.ID;
                        this.eduAttend.setEduDoc = eduDoc;
                        LoadMembers();
                        this.eduAttend.LoadData();
                        this.eduAttend.LoadOldChkDates();
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, (System.Windows.Forms.MessageBoxButtons)IntConstants.ReadValue(44004), (System.Windows.Forms.MessageBoxIcon)IntConstants.ReadValue(44008));
                    }
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EduList));
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.notePanel = new DevExpress.Utils.Frames.NotePanel();
            this.gridEdu = new DevExpress.XtraGrid.GridControl();
            this.viewEdu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabList = new DevExpress.XtraTab.XtraTabPage();
            this.tabAttend = new DevExpress.XtraTab.XtraTabPage();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTabs = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitter = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)this.imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelTop).BeginInit();
            ((System.Windows.Forms.Control)this.panelTop).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl).BeginInit();
            ((System.Windows.Forms.Control)this.layoutControl).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridEdu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewEdu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tabControl).BeginInit();
            ((System.Windows.Forms.Control)this.tabControl).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.itemTabs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.itemGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.itemNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.splitter).BeginInit();
            this.SuspendLayout();
            this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetText(1944));
            ((System.Windows.Forms.Control)this.panelTop).Controls.Add((System.Windows.Forms.Control)this.lblPath);
            ((System.Windows.Forms.Control)this.panelTop).Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(44040);
            ((System.Windows.Forms.Control)this.panelTop).Location = new System.Drawing.Point(IntConstants.ReadValue(44044), IntConstants.ReadValue(44048));
            ((System.Windows.Forms.Control)this.panelTop).Name = StringTable.GetText(3193);
            ((System.Windows.Forms.Control)this.panelTop).Size = new System.Drawing.Size(IntConstants.ReadValue(44052), IntConstants.ReadValue(44056));
            ((System.Windows.Forms.Control)this.panelTop).TabIndex = IntConstants.ReadValue(44060);
            ((DevExpress.Utils.AppearanceObject)this.lblPath.Appearance).Font = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(44064), (System.Drawing.FontStyle)IntConstants.ReadValue(44068));
            ((DevExpress.Utils.AppearanceOptions)this.lblPath.Appearance.Options).UseFont = IntConstants.ReadValue(44072) != 0;
            ((System.Windows.Forms.Control)this.lblPath).Location = new System.Drawing.Point(IntConstants.ReadValue(44076), IntConstants.ReadValue(44080));
            ((System.Windows.Forms.Control)this.lblPath).Name = StringTable.GetText(47866);
            ((System.Windows.Forms.Control)this.lblPath).Size = new System.Drawing.Size(IntConstants.ReadValue(44084), IntConstants.ReadValue(44088));
            ((System.Windows.Forms.Control)this.lblPath).TabIndex = IntConstants.ReadValue(44092);
            ((System.Windows.Forms.Control)this.lblPath).Text = StringTable.GetText(13561);
            ((System.Windows.Forms.Control)this.layoutControl).Controls.Add((System.Windows.Forms.Control)this.notePanel);
            ((System.Windows.Forms.Control)this.layoutControl).Controls.Add((System.Windows.Forms.Control)this.gridEdu);
            ((System.Windows.Forms.Control)this.layoutControl).Controls.Add((System.Windows.Forms.Control)this.tabControl);
            ((System.Windows.Forms.Control)this.layoutControl).Dock = (System.Windows.Forms.DockStyle)IntConstants.ReadValue(44096);
            ((System.Windows.Forms.Control)this.layoutControl).Location = new System.Drawing.Point(IntConstants.ReadValue(44100), IntConstants.ReadValue(44104));
            ((System.Windows.Forms.Control)this.layoutControl).Name = StringTable.GetText(4856);
            this.layoutControl.Root = this.layoutRoot;
            ((System.Windows.Forms.Control)this.layoutControl).Size = new System.Drawing.Size(IntConstants.ReadValue(44108), IntConstants.ReadValue(44112));
            ((System.Windows.Forms.Control)this.layoutControl).TabIndex = IntConstants.ReadValue(44116);
            ((System.Windows.Forms.Control)this.layoutControl).Text = StringTable.GetText(4856);
            ((System.Windows.Forms.Control)this.notePanel).Font = new System.Drawing.Font(StringTable.GetText(663), IntConstants.ReadSingle(44120));
            ((System.Windows.Forms.Control)this.notePanel).ForeColor = System.Drawing.Color.Black;
            this.notePanel.ImageIndex = IntConstants.ReadValue(44124);
            ((System.Windows.Forms.Control)this.notePanel).Location = new System.Drawing.Point(IntConstants.ReadValue(44128), IntConstants.ReadValue(44132));
            this.notePanel.MaxRows = IntConstants.ReadValue(44136);
            ((System.Windows.Forms.Control)this.notePanel).Name = StringTable.GetText(4582);
            ((System.Windows.Forms.Control)this.notePanel).Padding = new System.Windows.Forms.Padding(IntConstants.ReadValue(44140));
            ((System.Windows.Forms.Control)this.notePanel).Size = new System.Drawing.Size(IntConstants.ReadValue(44144), IntConstants.ReadValue(44148));
            ((System.Windows.Forms.Control)this.notePanel).TabIndex = IntConstants.ReadValue(44152);
            ((DevExpress.Utils.Frames.FrameControl)this.notePanel).TabStop = IntConstants.ReadValue(44156) != 0;
            ((System.Windows.Forms.Control)this.notePanel).Text = StringTable.GetText(13745);
            ((System.Windows.Forms.Control)this.gridEdu).Location = new System.Drawing.Point(IntConstants.ReadValue(44160), IntConstants.ReadValue(44164));
            this.gridEdu.MainView = this.viewEdu;
            ((System.Windows.Forms.Control)this.gridEdu).Name = StringTable.GetText(4279);
            ((System.Windows.Forms.Control)this.gridEdu).Size = new System.Drawing.Size(IntConstants.ReadValue(44168), IntConstants.ReadValue(44172));
            ((System.Windows.Forms.Control)this.gridEdu).TabIndex = IntConstants.ReadValue(44176);
            DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = this.gridEdu.ViewCollection;
            DevExpress.XtraGrid.Views.Base.BaseView[] views = BaseViewArrayFactory.Create(IntConstants.ReadValue(44180));
            views[IntConstants.ReadValue(44184)] = this.viewEdu;
            viewCollection.AddRange(views);
            this.viewEdu.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.viewEdu.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.viewEdu.Appearance.FocusedCell.Options.UseBackColor = IntConstants.ReadValue(44188) != 0;
            this.viewEdu.Appearance.FocusedCell.Options.UseForeColor = IntConstants.ReadValue(44192) != 0;
            DevExpress.XtraGrid.Columns.GridColumnCollection columns = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.viewEdu).Columns;
            DevExpress.XtraGrid.Columns.GridColumn[] columnArray = ColumnArrays.Create(IntConstants.ReadValue(44196));
            columnArray[IntConstants.ReadValue(44200)] = this.colEdu;
            columns.AddRange(columnArray);
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.viewEdu).GridControl = this.gridEdu;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.viewEdu).Name = StringTable.GetText(4304);
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.viewEdu.OptionsBehavior).Editable = IntConstants.ReadValue(44204) != 0;
            this.viewEdu.OptionsView.ShowGroupPanel = IntConstants.ReadValue(44208) != 0;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.viewEdu).Click += new System.EventHandler(viewEdu_Click);
            this.colEdu.Caption = StringTable.GetText(13917);
            this.colEdu.FieldName = StringTable.GetText(13924);
            this.colEdu.Name = StringTable.GetText(13933);
            this.colEdu.Visible = IntConstants.ReadValue(44212) != 0;
            this.colEdu.VisibleIndex = IntConstants.ReadValue(44216);
            ((System.Windows.Forms.Control)this.tabControl).Location = new System.Drawing.Point(IntConstants.ReadValue(44220), IntConstants.ReadValue(44224));
            ((System.Windows.Forms.Control)this.tabControl).Name = StringTable.GetText(13818);
            this.tabControl.SelectedTabPage = this.tabList;
            ((System.Windows.Forms.Control)this.tabControl).Size = new System.Drawing.Size(IntConstants.ReadValue(44228), IntConstants.ReadValue(44232));
            ((System.Windows.Forms.Control)this.tabControl).TabIndex = IntConstants.ReadValue(44236);
            DevExpress.XtraTab.XtraTabPageCollection tabPages = this.tabControl.TabPages;
            DevExpress.XtraTab.XtraTabPage[] pages = TabPageArrayFactory.Create(IntConstants.ReadValue(44240));
            pages[IntConstants.ReadValue(44244)] = this.tabList;
            pages[IntConstants.ReadValue(44248)] = this.tabAttend;
            tabPages.AddRange(pages);
            ((System.Windows.Forms.Control)this.tabList).Name = StringTable.GetText(13849);
            this.tabList.Size = new System.Drawing.Size(IntConstants.ReadValue(44252), IntConstants.ReadValue(44256));
            ((System.Windows.Forms.Control)this.tabList).Text = StringTable.GetText(47891);
            ((System.Windows.Forms.Control)this.tabAttend).Name = StringTable.GetText(13881);
            this.tabAttend.Size = new System.Drawing.Size(IntConstants.ReadValue(44260), IntConstants.ReadValue(44264));
            ((System.Windows.Forms.Control)this.tabAttend).Text = StringTable.GetText(47900);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).CustomizationFormText = StringTable.GetText(6799);
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutRoot).EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)IntConstants.ReadValue(44268);
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutRoot).GroupBordersVisible = IntConstants.ReadValue(44272) != 0;
            DevExpress.XtraLayout.Utils.LayoutGroupItemCollection rootItems = this.layoutRoot.Items;
            DevExpress.XtraLayout.BaseLayoutItem[] layoutItems = LayoutItemArrayFactory.Create(IntConstants.ReadValue(44276));
            layoutItems[IntConstants.ReadValue(44280)] = this.itemTabs;
            layoutItems[IntConstants.ReadValue(44284)] = this.itemGrid;
            layoutItems[IntConstants.ReadValue(44288)] = this.itemNote;
            layoutItems[IntConstants.ReadValue(44292)] = this.splitter;
            rootItems.AddRange(layoutItems);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).Location = new System.Drawing.Point(IntConstants.ReadValue(44296), IntConstants.ReadValue(44300));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).Name = StringTable.GetText(5679);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).Size = new System.Drawing.Size(IntConstants.ReadValue(44304), IntConstants.ReadValue(44308));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.ReadValue(44312), IntConstants.ReadValue(44316), IntConstants.ReadValue(44320), IntConstants.ReadValue(44324));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).Text = StringTable.GetText(5679);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutRoot).TextVisible = IntConstants.ReadValue(44328) != 0;
            this.itemTabs.Control = (System.Windows.Forms.Control)this.tabControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).CustomizationFormText = StringTable.GetText(5688);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).Location = new System.Drawing.Point(IntConstants.ReadValue(44332), IntConstants.ReadValue(44336));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).Name = StringTable.GetText(5688);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).Size = new System.Drawing.Size(IntConstants.ReadValue(44340), IntConstants.ReadValue(44344));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).Text = StringTable.GetText(5688);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).TextSize = new System.Drawing.Size(IntConstants.ReadValue(44348), IntConstants.ReadValue(44352));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).TextToControlDistance = IntConstants.ReadValue(44356);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemTabs).TextVisible = IntConstants.ReadValue(44360) != 0;
            this.itemGrid.Control = (System.Windows.Forms.Control)this.gridEdu;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).CustomizationFormText = StringTable.GetText(5725);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).Location = new System.Drawing.Point(IntConstants.ReadValue(44364), IntConstants.ReadValue(44368));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).Name = StringTable.GetText(5725);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).Size = new System.Drawing.Size(IntConstants.ReadValue(44372), IntConstants.ReadValue(44376));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).Text = StringTable.GetText(5725);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).TextSize = new System.Drawing.Size(IntConstants.ReadValue(44380), IntConstants.ReadValue(44384));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).TextToControlDistance = IntConstants.ReadValue(44388);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemGrid).TextVisible = IntConstants.ReadValue(44392) != 0;
            this.itemNote.Control = (System.Windows.Forms.Control)this.notePanel;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).CustomizationFormText = StringTable.GetText(5762);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).Location = new System.Drawing.Point(IntConstants.ReadValue(44396), IntConstants.ReadValue(44400));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).Name = StringTable.GetText(5762);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).Size = new System.Drawing.Size(IntConstants.ReadValue(44404), IntConstants.ReadValue(44408));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).Text = StringTable.GetText(5762);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).TextSize = new System.Drawing.Size(IntConstants.ReadValue(44412), IntConstants.ReadValue(44416));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).TextToControlDistance = IntConstants.ReadValue(44420);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.itemNote).TextVisible = IntConstants.ReadValue(44424) != 0;
            ((DevExpress.XtraLayout.LayoutControlItem)this.splitter).AllowHotTrack = IntConstants.ReadValue(44428) != 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitter).CustomizationFormText = StringTable.GetText(13953);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitter).Location = new System.Drawing.Point(IntConstants.ReadValue(44432), IntConstants.ReadValue(44436));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitter).Name = StringTable.GetText(13953);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.splitter).Size = new System.Drawing.Size(IntConstants.ReadValue(44440), IntConstants.ReadValue(44444));
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.ReadSingle(44448), IntConstants.ReadSingle(44452));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.ReadValue(44456);
            ClientSize = new System.Drawing.Size(IntConstants.ReadValue(44460), IntConstants.ReadValue(44464));
            this.Controls.Add((System.Windows.Forms.Control)this.layoutControl);
            this.Controls.Add((System.Windows.Forms.Control)this.panelTop);
            this.ImeMode = (System.Windows.Forms.ImeMode)IntConstants.ReadValue(44468);
            this.Name = StringTable.GetText(47915);
            this.Text = StringTable.GetText(47930);
            ((System.ComponentModel.ISupportInitialize)this.imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelTop).EndInit();
            ((System.Windows.Forms.Control)this.panelTop).ResumeLayout(IntConstants.ReadValue(44472) != 0);
            ((System.Windows.Forms.Control)this.panelTop).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl).EndInit();
            ((System.Windows.Forms.Control)this.layoutControl).ResumeLayout(IntConstants.ReadValue(44476) != 0);
            ((System.ComponentModel.ISupportInitialize)this.gridEdu).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewEdu).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tabControl).EndInit();
            ((System.Windows.Forms.Control)this.tabControl).ResumeLayout(IntConstants.ReadValue(44480) != 0);
            ((System.ComponentModel.ISupportInitialize)this.layoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.itemTabs).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.itemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.itemNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.splitter).EndInit();
            this.ResumeLayout(IntConstants.ReadValue(44484) != 0);
        }

        public enum SelectedTab : int
        {
            List = 1,
            Attend = 2,
            Edu = List,
            Education = List,
            modify = List
        }
    }
}
