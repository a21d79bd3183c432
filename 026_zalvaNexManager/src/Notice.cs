/*
 * A user control that shows notices in a grid beside a detail panel with writer, creation date,
 * subject and body. Clicking a row copies the focused DataRow into the shared lastDoc through
 * Row2Doc, and Doc2Form then fills the editors from that document. Toolbar buttons add, modify,
 * delete or reload notices. New and modify open NoticeDlg and reload with the dialog's
 * ClientNoticeId when it returns OK, while delete and reload call LoadData(0). On load, the new,
 * modify and delete buttons are enabled only for managers, as ClientUserDoc.IsManager reports.
 */
#region Using Directives

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using App.Utilities;
using zalvaNex.Common.Biz;

#endregion

namespace zalvaNex.Manager
{
    public partial class Notice : System.Windows.Forms.UserControl
	{
		#region Fields

        private DataSet dsNotice;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem biNew;
        private DevExpress.XtraBars.BarButtonItem biModify;
        private DevExpress.XtraBars.BarButtonItem biDelete;
        private DevExpress.XtraBars.BarButtonItem biReload;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit tbSubject;
        private DevExpress.XtraEditors.TextEdit tbCreateDt;
        private DevExpress.XtraEditors.TextEdit tbWriter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciWriter;
        private DevExpress.XtraLayout.LayoutControlItem lciCreateDt;
        private DevExpress.XtraLayout.LayoutControlItem lciSubject;
        private DevExpress.XtraEditors.MemoEdit meNoticeBody;
        private DevExpress.XtraGrid.GridControl gcNotice;
        private GridView gvNotice;
        private DevExpress.XtraGrid.Columns.GridColumn colWriter;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDt;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colOther;
        private DevExpress.XtraGrid.Columns.GridColumn colNo;
        /// <summary>
        /// One instance shared by the click, modify and delete handlers. Each of them refills it
        /// from the focused row before reading it, so a handler never relies on what an earlier one
        /// left behind.
        /// </summary>
        private ClientNoticeDoc lastDoc = new ClientNoticeDoc();
        private IContainer components = null;

		#endregion

		#region Constructor

        public Notice()
		{
			// Every event handler in this control is attached inside InitializeComponent, so none
			// of them fire unless this call runs first.
			InitializeComponent();
		}

		#endregion

		#region private event method

        /// <summary>
        /// Wired to the grid view's Click event. The early return for a missing focused row still
        /// passes through finally, so the wait cursor is reset.
        /// </summary>
        private void gvNotice_Click(object sender, EventArgs e)
        {

            try
            {
                // Wait
                this.Cursor = Cursors.WaitCursor;

                // 체크
                if (gvNotice.GetFocusedDataRow() == null) return;

                // This must run before Doc2Form, which reads only from the document and never from
                // the grid.
                lastDoc.Row2Doc(gvNotice.GetFocusedDataRow());

                Doc2Form(lastDoc);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies four document fields into the detail editors. Createdt is shown through its
        /// ToString result. The finally block also resets the cursor, so when gvNotice_Click calls
        /// this, the cursor is back to default before that caller's own finally runs.
        /// </summary>
        public void Doc2Form(ClientNoticeDoc doc)
        {
            try
            {
                tbWriter.Text = doc.Writer;
                tbCreateDt.Text = doc.Createdt.ToString();
                tbSubject.Text = doc.Subject;
                meNoticeBody.Text = doc.Notice;
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void biNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is shown without LoadData, unlike the modify path. If the user cancels,
            // the grid is left as it was.
            NoticeDlg dlg = new NoticeDlg();
            if (dlg.ShowDialog() == DialogResult.OK) LoadData(dlg.ClientNoticeId);
        }

        private void Notice_Load(object sender, EventArgs e)
        {
            try
            {
                // These run before LoadData, so the buttons follow the role even when loading
                // throws.
                biNew.Enabled = ClientUserDoc.IsManager;
                biModify.Enabled = ClientUserDoc.IsManager;
                biDelete.Enabled = ClientUserDoc.IsManager;

                LoadData(0);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void biModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This is checked here as well as through the button's Enabled state, because
                // gvNotice_DoubleClick calls this handler directly and does not go through the
                // button.
                if (ClientUserDoc.IsManager == false)
                {
                    return;
                }

                // Wait
                this.Cursor = Cursors.WaitCursor;

                // 체크
                if (gvNotice.GetFocusedDataRow() == null) return;

                lastDoc.Row2Doc(gvNotice.GetFocusedDataRow());

                NoticeDlg dlg = new NoticeDlg();
                // The dialog is filled from the selected notice's id before it is shown. On OK,
                // the grid reloads with the id the dialog reports back.
                dlg.LoadData(lastDoc.ClientNoticeId);
                if (dlg.ShowDialog() == DialogResult.OK) LoadData(dlg.ClientNoticeId);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void biDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Wait
                this.Cursor = Cursors.WaitCursor;

                // 체크
                if (gvNotice.GetFocusedDataRow() == null) return;

                // The focused row is copied into lastDoc only after the user answers Yes, so
                // answering No leaves the shared document untouched.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("정말로 삭제하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lastDoc.Row2Doc(gvNotice.GetFocusedDataRow());

                    lastDoc.Delete();

                    // Reloads with 0, the same argument used by the load and reload paths, rather
                    // than with a notice id.
                    LoadData(0);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void gvNotice_DoubleClick(object sender, EventArgs e)
        {
            // Passes the grid as the sender and null as the arguments. The modify handler reads
            // neither.
            biModify_ItemClick(gvNotice, null);
        }

        private void gvNotice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Refreshes the grid with the same LoadData(0) call that runs on load and after a delete.
        /// </summary>
        private void biReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 자료를 다시 불러 옴
            LoadData(0);
        }

		#endregion

		#region Component Designer generated code

        /// <summary>
        /// Builds the split layout with the grid on the left panel and the body memo and layout
        /// fields on the right panel. Most property values come from IntConstants and
        /// StringResources lookups. Each BeginInit and SuspendLayout call is paired with an EndInit
        /// or ResumeLayout at the end, so the settings are applied together once every property has
        /// been set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Notice));
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gcNotice = new DevExpress.XtraGrid.GridControl();
            gvNotice = new GridView();
            colNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colWriter = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateDt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            colOther = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            biNew = new DevExpress.XtraBars.BarButtonItem();
            biModify = new DevExpress.XtraBars.BarButtonItem();
            biDelete = new DevExpress.XtraBars.BarButtonItem();
            biReload = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            meNoticeBody = new DevExpress.XtraEditors.MemoEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            tbSubject = new DevExpress.XtraEditors.TextEdit();
            tbCreateDt = new DevExpress.XtraEditors.TextEdit();
            tbWriter = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciWriter = new DevExpress.XtraLayout.LayoutControlItem();
            lciCreateDt = new DevExpress.XtraLayout.LayoutControlItem();
            lciSubject = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gcNotice).BeginInit();
            ((ISupportInitialize)gvNotice).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)meNoticeBody.Properties).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)tbSubject.Properties).BeginInit();
            ((ISupportInitialize)tbCreateDt.Properties).BeginInit();
            ((ISupportInitialize)tbWriter.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)lciWriter).BeginInit();
            ((ISupportInitialize)lciCreateDt).BeginInit();
            ((ISupportInitialize)lciSubject).BeginInit();
            this.SuspendLayout();
            // splitContainerControl1
            splitContainerControl1.Dock = (DockStyle)IntConstants.GetInt(14172);
            splitContainerControl1.Location = new Point(IntConstants.GetInt(14176), IntConstants.GetInt(14180));
            splitContainerControl1.Name = StringResources.GetString(28339);
            splitContainerControl1.Panel1.Controls.Add(gcNotice);
            splitContainerControl1.Panel1.Text = StringResources.GetString(28384);
            splitContainerControl1.Panel2.Controls.Add(meNoticeBody);
            splitContainerControl1.Panel2.Controls.Add(layoutControl1);
            splitContainerControl1.Panel2.Text = StringResources.GetString(28397);
            splitContainerControl1.Size = new Size(IntConstants.GetInt(14184), IntConstants.GetInt(14188));
            splitContainerControl1.SplitterPosition = IntConstants.GetInt(14192);
            splitContainerControl1.TabIndex = IntConstants.GetInt(14196);
            splitContainerControl1.Text = StringResources.GetString(28339);
            // gcNotice
            gcNotice.Dock = (DockStyle)IntConstants.GetInt(14200);
            gcNotice.EmbeddedNavigator.Buttons.Append.Visible = IntConstants.GetInt(14204) != 0;
            gcNotice.EmbeddedNavigator.Buttons.CancelEdit.Visible = IntConstants.GetInt(14208) != 0;
            gcNotice.EmbeddedNavigator.Buttons.Edit.Visible = IntConstants.GetInt(14212) != 0;
            gcNotice.EmbeddedNavigator.Buttons.EndEdit.Visible = IntConstants.GetInt(14216) != 0;
            gcNotice.EmbeddedNavigator.Buttons.Remove.Visible = IntConstants.GetInt(14220) != 0;
            gcNotice.Location = new Point(IntConstants.GetInt(14224), IntConstants.GetInt(14228));
            gcNotice.MainView = gvNotice;
            gcNotice.MenuManager = barManager1;
            gcNotice.Name = StringResources.GetString(26047);
            gcNotice.Size = new Size(IntConstants.GetInt(14232), IntConstants.GetInt(14236));
            gcNotice.TabIndex = IntConstants.GetInt(14240);
            gcNotice.UseEmbeddedNavigator = IntConstants.GetInt(14244) != 0;
            gcNotice.ViewCollection.AddRange(new BaseView[] { gvNotice });
            // gvNotice
            gvNotice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNo, colWriter, colCreateDt, colSubject, colOther });
            gvNotice.GridControl = gcNotice;
            gvNotice.Name = StringResources.GetString(26072);
            gvNotice.OptionsBehavior.Editable = IntConstants.GetInt(14280) != 0;
            gvNotice.OptionsView.ColumnAutoWidth = IntConstants.GetInt(14284) != 0;
            gvNotice.OptionsView.ShowGroupPanel = IntConstants.GetInt(14288) != 0;
            gvNotice.FocusedRowChanged += new FocusedRowChangedEventHandler(gvNotice_FocusedRowChanged);
            gvNotice.Click += new EventHandler(gvNotice_Click);
            gvNotice.DoubleClick += new EventHandler(gvNotice_DoubleClick);
            // colNo
            colNo.Caption = StringResources.GetString(28410);
            colNo.FieldName = StringResources.GetString(28415);
            colNo.Name = StringResources.GetString(23870);
            colNo.Visible = IntConstants.GetInt(14292) != 0;
            colNo.VisibleIndex = IntConstants.GetInt(14296);
            // colWriter
            colWriter.Caption = StringResources.GetString(28861);
            colWriter.FieldName = StringResources.GetString(28868);
            colWriter.Name = StringResources.GetString(25924);
            colWriter.Visible = IntConstants.GetInt(14300) != 0;
            colWriter.VisibleIndex = IntConstants.GetInt(14304);
            colWriter.Width = IntConstants.GetInt(14308);
            // colCreateDt
            colCreateDt.Caption = StringResources.GetString(28420);
            colCreateDt.FieldName = StringResources.GetString(28427);
            colCreateDt.Name = StringResources.GetString(25441);
            colCreateDt.Visible = IntConstants.GetInt(14312) != 0;
            colCreateDt.VisibleIndex = IntConstants.GetInt(14316);
            colCreateDt.Width = IntConstants.GetInt(14320);
            // colSubject
            colSubject.Caption = StringResources.GetString(28444);
            colSubject.FieldName = StringResources.GetString(28449);
            colSubject.Name = StringResources.GetString(23777);
            colSubject.Visible = IntConstants.GetInt(14324) != 0;
            colSubject.VisibleIndex = IntConstants.GetInt(14328);
            colSubject.Width = IntConstants.GetInt(14332);
            // colOther
            colOther.Caption = StringResources.GetString(28881);
            colOther.FieldName = StringResources.GetString(28890);
            colOther.Name = StringResources.GetString(23822);
            colOther.Visible = IntConstants.GetInt(14336) != 0;
            colOther.VisibleIndex = IntConstants.GetInt(14340);
            // barManager1
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = imageCollection1;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { biNew, biModify, biDelete, biReload });
            barManager1.MaxItemId = IntConstants.GetInt(14372);
            // bar1
            bar1.BarName = StringResources.GetString(28464);
            bar1.DockCol = IntConstants.GetInt(14376);
            bar1.DockRow = IntConstants.GetInt(14380);
            bar1.DockStyle = (DevExpress.XtraBars.BarDockStyle)IntConstants.GetInt(14384);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.GetInt(14396), biNew, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.GetInt(14400)),
                new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.GetInt(14408), biModify, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.GetInt(14412)),
                new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.GetInt(14420), biDelete, "", IntConstants.GetInt(14424) != 0, IntConstants.GetInt(14428) != 0, IntConstants.GetInt(14432) != 0, IntConstants.GetInt(14436), null, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.GetInt(14440)),
                new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)IntConstants.GetInt(14448), biReload, "", IntConstants.GetInt(14452) != 0, IntConstants.GetInt(14456) != 0, IntConstants.GetInt(14460) != 0, IntConstants.GetInt(14464), null, (DevExpress.XtraBars.BarItemPaintStyle)IntConstants.GetInt(14468))});
            bar1.OptionsBar.AllowQuickCustomization = IntConstants.GetInt(14472) != 0;
            bar1.Text = StringResources.GetString(28464);
            // biNew
            biNew.Caption = StringResources.GetString(28911);
            biNew.Id = IntConstants.GetInt(14476);
            biNew.ImageIndex = IntConstants.GetInt(14480);
            biNew.Name = StringResources.GetString(28916);
            biNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biNew_ItemClick);
            // biModify
            biModify.Caption = StringResources.GetString(28935);
            biModify.Id = IntConstants.GetInt(14484);
            biModify.ImageIndex = IntConstants.GetInt(14488);
            biModify.Name = StringResources.GetString(28940);
            biModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biModify_ItemClick);
            // biDelete
            biDelete.Caption = StringResources.GetString(28959);
            biDelete.Id = IntConstants.GetInt(14492);
            biDelete.ImageIndex = IntConstants.GetInt(14496);
            biDelete.Name = StringResources.GetString(28964);
            biDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biDelete_ItemClick);
            // biReload
            biReload.Caption = StringResources.GetString(28475);
            biReload.Id = IntConstants.GetInt(14500);
            biReload.ImageIndex = IntConstants.GetInt(14504);
            biReload.Name = StringResources.GetString(28484);
            biReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biReload_ItemClick);
            // barDockControlTop
            barDockControlTop.Dock = (DockStyle)IntConstants.GetInt(14508);
            barDockControlTop.Location = new Point(IntConstants.GetInt(14512), IntConstants.GetInt(14516));
            barDockControlTop.Size = new Size(IntConstants.GetInt(14520), IntConstants.GetInt(14524));
            // barDockControlBottom
            barDockControlBottom.Dock = (DockStyle)IntConstants.GetInt(14528);
            barDockControlBottom.Location = new Point(IntConstants.GetInt(14532), IntConstants.GetInt(14536));
            barDockControlBottom.Size = new Size(IntConstants.GetInt(14540), IntConstants.GetInt(14544));
            // barDockControlLeft
            barDockControlLeft.Dock = (DockStyle)IntConstants.GetInt(14548);
            barDockControlLeft.Location = new Point(IntConstants.GetInt(14552), IntConstants.GetInt(14556));
            barDockControlLeft.Size = new Size(IntConstants.GetInt(14560), IntConstants.GetInt(14564));
            // barDockControlRight
            barDockControlRight.Dock = (DockStyle)IntConstants.GetInt(14568);
            barDockControlRight.Location = new Point(IntConstants.GetInt(14572), IntConstants.GetInt(14576));
            barDockControlRight.Size = new Size(IntConstants.GetInt(14580), IntConstants.GetInt(14584));
            // imageCollection1
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringResources.GetString(5948));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14588), StringResources.GetString(28505));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14592), StringResources.GetString(28534));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14596), StringResources.GetString(28565));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14600), StringResources.GetString(28598));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14604), StringResources.GetString(28627));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14608), StringResources.GetString(28654));
            imageCollection1.Images.SetKeyName(IntConstants.GetInt(14612), StringResources.GetString(28689));
            // meNoticeBody
            meNoticeBody.Dock = (DockStyle)IntConstants.GetInt(14616);
            meNoticeBody.Location = new Point(IntConstants.GetInt(14620), IntConstants.GetInt(14624));
            meNoticeBody.MenuManager = barManager1;
            meNoticeBody.Name = StringResources.GetString(28726);
            meNoticeBody.Properties.Appearance.BackColor = Color.White;
            meNoticeBody.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt(14628) != 0;
            meNoticeBody.Properties.ReadOnly = IntConstants.GetInt(14632) != 0;
            meNoticeBody.Size = new Size(IntConstants.GetInt(14636), IntConstants.GetInt(14640));
            meNoticeBody.TabIndex = IntConstants.GetInt(14644);
            // layoutControl1
            layoutControl1.Controls.Add(tbSubject);
            layoutControl1.Controls.Add(tbCreateDt);
            layoutControl1.Controls.Add(tbWriter);
            layoutControl1.Dock = (DockStyle)IntConstants.GetInt(14648);
            layoutControl1.Location = new Point(IntConstants.GetInt(14652), IntConstants.GetInt(14656));
            layoutControl1.Name = StringResources.GetString(837);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(IntConstants.GetInt(14660), IntConstants.GetInt(14664));
            layoutControl1.TabIndex = IntConstants.GetInt(14668);
            layoutControl1.Text = StringResources.GetString(837);
            // tbSubject
            tbSubject.Location = new Point(IntConstants.GetInt(14672), IntConstants.GetInt(14676));
            tbSubject.MenuManager = barManager1;
            tbSubject.Name = StringResources.GetString(28747);
            tbSubject.Properties.Appearance.BackColor = Color.White;
            tbSubject.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt(14680) != 0;
            tbSubject.Properties.ReadOnly = IntConstants.GetInt(14684) != 0;
            tbSubject.Size = new Size(IntConstants.GetInt(14688), IntConstants.GetInt(14692));
            tbSubject.StyleController = layoutControl1;
            tbSubject.TabIndex = IntConstants.GetInt(14696);
            // tbCreateDt
            tbCreateDt.Location = new Point(IntConstants.GetInt(14700), IntConstants.GetInt(14704));
            tbCreateDt.MenuManager = barManager1;
            tbCreateDt.Name = StringResources.GetString(28770);
            tbCreateDt.Properties.Appearance.BackColor = Color.White;
            tbCreateDt.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt(14708) != 0;
            tbCreateDt.Properties.ReadOnly = IntConstants.GetInt(14712) != 0;
            tbCreateDt.Size = new Size(IntConstants.GetInt(14716), IntConstants.GetInt(14720));
            tbCreateDt.StyleController = layoutControl1;
            tbCreateDt.TabIndex = IntConstants.GetInt(14724);
            // tbWriter
            tbWriter.Location = new Point(IntConstants.GetInt(14728), IntConstants.GetInt(14732));
            tbWriter.MenuManager = barManager1;
            tbWriter.Name = StringResources.GetString(28983);
            tbWriter.Properties.Appearance.BackColor = Color.White;
            tbWriter.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt(14736) != 0;
            tbWriter.Properties.ReadOnly = IntConstants.GetInt(14740) != 0;
            tbWriter.Size = new Size(IntConstants.GetInt(14744), IntConstants.GetInt(14748));
            tbWriter.StyleController = layoutControl1;
            tbWriter.TabIndex = IntConstants.GetInt(14752);
            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = StringResources.GetString(4981);
            layoutControlGroup1.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)IntConstants.GetInt(14756);
            layoutControlGroup1.GroupBordersVisible = IntConstants.GetInt(14760) != 0;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciWriter, lciCreateDt, lciSubject });
            layoutControlGroup1.Location = new Point(IntConstants.GetInt(14780), IntConstants.GetInt(14784));
            layoutControlGroup1.Name = StringResources.GetString(4981);
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetInt(14788), IntConstants.GetInt(14792), IntConstants.GetInt(14796), IntConstants.GetInt(14800));
            layoutControlGroup1.Size = new Size(IntConstants.GetInt(14804), IntConstants.GetInt(14808));
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetInt(14812), IntConstants.GetInt(14816), IntConstants.GetInt(14820), IntConstants.GetInt(14824));
            layoutControlGroup1.Text = StringResources.GetString(4981);
            layoutControlGroup1.TextVisible = IntConstants.GetInt(14828) != 0;
            // lciWriter
            lciWriter.Control = tbWriter;
            lciWriter.CustomizationFormText = StringResources.GetString(28861);
            lciWriter.Location = new Point(IntConstants.GetInt(14832), IntConstants.GetInt(14836));
            lciWriter.Name = StringResources.GetString(5768);
            lciWriter.Size = new Size(IntConstants.GetInt(14840), IntConstants.GetInt(14844));
            lciWriter.Text = StringResources.GetString(28861);
            lciWriter.TextSize = new Size(IntConstants.GetInt(14848), IntConstants.GetInt(14852));
            // lciCreateDt
            lciCreateDt.Control = tbCreateDt;
            lciCreateDt.CustomizationFormText = StringResources.GetString(28420);
            lciCreateDt.Location = new Point(IntConstants.GetInt(14856), IntConstants.GetInt(14860));
            lciCreateDt.Name = StringResources.GetString(26396);
            lciCreateDt.Size = new Size(IntConstants.GetInt(14864), IntConstants.GetInt(14868));
            lciCreateDt.Text = StringResources.GetString(28420);
            lciCreateDt.TextSize = new Size(IntConstants.GetInt(14872), IntConstants.GetInt(14876));
            // lciSubject
            lciSubject.Control = tbSubject;
            lciSubject.CustomizationFormText = StringResources.GetString(28444);
            lciSubject.Location = new Point(IntConstants.GetInt(14880), IntConstants.GetInt(14884));
            lciSubject.Name = StringResources.GetString(5092);
            lciSubject.Size = new Size(IntConstants.GetInt(14888), IntConstants.GetInt(14892));
            lciSubject.Text = StringResources.GetString(28444);
            lciSubject.TextSize = new Size(IntConstants.GetInt(14896), IntConstants.GetInt(14900));
            // Notice
            this.AutoScaleDimensions = new SizeF(IntConstants.GetSingle(14904), IntConstants.GetSingle(14908));
            this.AutoScaleMode = (AutoScaleMode)IntConstants.GetInt(14912);
            this.Controls.Add(splitContainerControl1);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Name = StringResources.GetString(29004);
            this.Size = new Size(IntConstants.GetInt(14916), IntConstants.GetInt(14920));
            this.Load += new EventHandler(Notice_Load);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(IntConstants.GetInt(14924) != 0);
            ((ISupportInitialize)gcNotice).EndInit();
            ((ISupportInitialize)gvNotice).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)meNoticeBody.Properties).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(IntConstants.GetInt(14928) != 0);
            ((ISupportInitialize)tbSubject.Properties).EndInit();
            ((ISupportInitialize)tbCreateDt.Properties).EndInit();
            ((ISupportInitialize)tbWriter.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)lciWriter).EndInit();
            ((ISupportInitialize)lciCreateDt).EndInit();
            ((ISupportInitialize)lciSubject).EndInit();
            this.ResumeLayout(IntConstants.GetInt(14932) != 0);
        }

		#endregion
	}
}
