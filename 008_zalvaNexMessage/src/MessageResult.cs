/*
 * Shows bulk SMS records in two DevExpress grids, with year and month editors and a search button
 * above them. gridView2 lists messages, and gridView1 shows rows with MessageID, IssueDate and
 * Name columns. On load, and again whenever the date-range box is toggled, the year and month are
 * reset to today and the date-range box is enabled only for managers. Actions on gridView2 first
 * copy its focused row into the shared _MessageDoc, then delete or cancel through it and reload
 * the list. Selected gridView1 rows can be copied into a new table that is handed to a MessageSend
 * window.
 */
namespace zalvaNex.Message
{
    using App;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using zalvaNex.Common.Biz;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MessageResult : Form
    {
        /// <summary>
        /// Shared by the delete and cancel handlers. Each handler refills it from the focused row
        /// before use, so no values carry over between clicks.
        /// </summary>
        private MessageDoc _MessageDoc = new MessageDoc();
        private Message2UserDoc _Message2UserDoc = new Message2UserDoc();
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridControl gridControl2;
        private GridView gridView2;
        /// <summary>
        /// Supplies the cancel endpoint, the client name, user ID and MD5 password for the query
        /// string, and the SendRequest call that returns the gateway reply as text.
        /// </summary>
        private MessageInterface Commit_MessageInterface = new MessageInterface();
        private CheckEdit checkDateRange;
        private CheckEdit checkSent;
        private SimpleButton btnDelMsg;
        private SimpleButton btnResend;
        private SimpleButton btnSendedCount;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlGroup layoutControlItem11;
        private LayoutControlItem layoutControlItem70;
        private TabbedControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem72;
        private SimpleSeparator layoutControlItem73;
        private ImageCollection imageCollection1;
        private GridColumn colMessageid;
        private GridColumn colmessage;
        private GridColumn colsendcount;
        private GridColumn colreserve;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn coldest;
        private GridColumn colissuedate;
        private GridColumn colstatusdesc;
        private GridColumn colSmstype;
        private GridColumn colSRC;
        private GridColumn colName;
        private IContainer components = ContainerHolder.Components;
        /// <summary>
        /// All three data sets are set from the same DataSetHolder.Data expression. Only dsUser is
        /// read here, as the schema source for the export table.
        /// </summary>
        private System.Data.DataSet dsMessageDoc = DataSetHolder.Data;
        private System.Data.DataSet dsMessageDoc2 = DataSetHolder.Data;
        private System.Data.DataSet dsUser = DataSetHolder.Data;
        private PanelControl panelControl1;
        private SimpleButton btnToExcel;
        private LayoutControlItem layoutControlItem3;
        private RepositoryItemMemoEdit memoExEdit1;
        private SpinEdit txtJinian;
        private LayoutControlItem sendMonthGroup;
        private ComboBoxEdit txtMonth;
        private LayoutControlItem layoutControlItem5;
        private SimpleButton btnSearch;
        private LayoutControlItem layoutControlItem1;

        public MessageResult()
        {
            this.InitializeComponent();
        }

        private void MessageResult_Load(object sender, EventArgs e)
        {
            this.LoadDataSendMonth();
        }

        /// <summary>
        /// Also runs from checkDateRange_CheckedChanged. Toggling that box therefore discards any
        /// year or month the user had picked and puts back today's values.
        /// </summary>
        public void LoadDataSendMonth()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.txtJinian.Value = App.DecimalConverter.ToDecimal(DateTime.Today.Year);
                // The custom format "##" drops leading zeros, so March gives "3" and November
                // gives "11". This matches the combo items "1" to "12".
                this.txtMonth.Text = DateTime.Today.Month.ToString("##");
                if (ClientUserDoc.IsManager)
                {
                    this.checkDateRange.Enabled = true;
                }
                else
                {
                    this.checkDateRange.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                // Shows the full exception text, stack included. The finally block still restores
                // the cursor.
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void btnResend_Click(object sender, EventArgs e)
        {
            this.LoadDataMessage();
        }

        private void checkSent_CheckedChanged(object sender, EventArgs e)
        {
            // Turns the row preview on or off together with its automatic line count. The preview
            // field is strMessage, as set in InitializeComponent.
            this.gridView2.OptionsView.ShowPreview = this.checkSent.Checked;
            this.gridView2.OptionsView.AutoCalcPreviewLineCount = this.checkSent.Checked;
        }

        private void checkDateRange_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadDataSendMonth();
        }

        private void btnSendedCount_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A negative handle means nothing usable is focused, and then nothing happens.
                // DevExpress uses negative handles for group rows and for no focus.
                if (this.gridView2.FocusedRowHandle >= 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要将选定的短信重新发送给所有接收者?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Copies the focused data row into _MessageDoc. Its Reserve and MessageID
                        // are read next.
                        this._MessageDoc.Row2Doc(this.gridView2.GetDataRow(this.gridView2.FocusedRowHandle));
                        // A reserved message needs a second OK/Cancel confirmation. Any answer but
                        // OK returns before the request is sent. A message that is not reserved
                        // goes straight to the request.
                        if (this._MessageDoc.Reserve)
                        {
                            DialogResult result4 = DevExpress.XtraEditors.XtraMessageBox.Show("该短信已被设置为短信群发，\r\n你确定要撤消定时发送和短信群发?", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (result4 != DialogResult.OK)
                            {
                                return;
                            }
                        }
                        // The query string is built from the interface's client name, user ID and
                        // MD5 password, plus this message's ID, appended to the cancel endpoint.
                        string requestStrUrl = this.Commit_MessageInterface.aspx_cancelreserve + "?clientname=" + this.Commit_MessageInterface.ClientName + "&username=" + this.Commit_MessageInterface.UserID + "&passwd=" + this.Commit_MessageInterface.MD5Passwd + "&messageid=" + this._MessageDoc.MessageID;
                        string str2 = this.Commit_MessageInterface.SendRequest(requestStrUrl);
                        // The gateway reply is read as text. A leading "##" marks a message to
                        // show without those two characters. "notfound" maps to error code 03.
                        // "OK" (cancelled) deletes the local record and reloads the list. Any
                        // other reply shows code 02 and keeps the record.
                        if (str2.StartsWith("##"))
                        {
                            MessageBox.Show(str2.Substring(2), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (str2.Equals("notfound"))
                        {
                            MessageBox.Show("服务器发生错误，请与接口供应商联系，错误代码03。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else if (str2.Equals("OK"))
                        {
                            // The local record is deleted before the reload so the refreshed list
                            // no longer shows it.
                            this._MessageDoc.Delete();
                            this.LoadDataMessage();
                        }
                        else
                        {
                            MessageBox.Show("服务器发生错误，请与接口供应商联系，错误代码02。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnDelMsg_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Same focus rule as the cancel handler. With no valid focused row, or if the user
                // says No, nothing is deleted.
                if (this.gridView2.FocusedRowHandle >= 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除选定的短信?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this._MessageDoc.Row2Doc(this.gridView2.GetDataRow(this.gridView2.FocusedRowHandle));
                        this._MessageDoc.Delete();
                        this.LoadDataMessage();
                    }
                }
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to gridControl2.Click rather than to a view event, so any click on the message
        /// grid control triggers it.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {
            this.LoadDataMessage2User();
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema of dsUser.Tables[0]. The export table starts empty and
            // receives only the selected rows.
            DataTable table = this.dsUser.Tables[0].Clone();
            MessageSend send = null;
            try
            {
                // With no selection the method returns early. The finally block resets the cursor,
                // and no MessageSend window opens.
                if (this.gridView1.GetSelectedRows() == null || this.gridView1.GetSelectedRows().Length == 0)
                {
                    return;
                }
                for (int index = 0; index < this.gridView1.GetSelectedRows().Length; index++)
                {
                    // ItemArray adds values by position, so each selected row must match the
                    // clone's column order and types. If an Add throws, the catch reports it, and
                    // the window below still opens with the rows added so far.
                    table.Rows.Add(this.gridView1.GetDataRow(this.gridView1.GetSelectedRows()[index]).ItemArray);
                }
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Runs after the try block, so any path except the early return opens MessageSend with
            // this table.
            send = new MessageSend();
            send.DataSource = table;
            send.Show();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadDataMessage();
        }

        /// <summary>
        /// Builds the layout, grids, columns, tooltips and event wiring, with BeginInit and EndInit
        /// wrapped around the whole setup. It also hides the delete button's layout item with
        /// LayoutVisibility.Never. The year editor's design-time value is replaced at load by
        /// LoadDataSendMonth.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip toolTip2 = new SuperToolTip();
            ToolTipTitleItem item2 = new ToolTipTitleItem();
            ToolTipItem item3 = new ToolTipItem();
            SuperToolTip toolTip3 = new SuperToolTip();
            ToolTipTitleItem item4 = new ToolTipTitleItem();
            ToolTipItem item5 = new ToolTipItem();
            SuperToolTip toolTip4 = new SuperToolTip();
            ToolTipTitleItem item6 = new ToolTipTitleItem();
            ToolTipItem item7 = new ToolTipItem();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(MessageResult));
            SuperToolTip toolTip6 = new SuperToolTip();
            ToolTipTitleItem item8 = new ToolTipTitleItem();
            ToolTipItem item9 = new ToolTipItem();
            SuperToolTip toolTip7 = new SuperToolTip();
            ToolTipTitleItem item10 = new ToolTipTitleItem();
            ToolTipItem item11 = new ToolTipItem();
            this.layoutControl1 = new LayoutControl();
            this.btnSearch = new SimpleButton();
            this.txtMonth = new ComboBoxEdit();
            this.txtJinian = new SpinEdit();
            this.panelControl1 = new PanelControl();
            this.btnToExcel = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colMessageid = new GridColumn();
            this.colissuedate = new GridColumn();
            this.colName = new GridColumn();
            this.gridControl2 = new GridControl();
            this.gridView2 = new GridView();
            this.colmessage = new GridColumn();
            this.memoExEdit1 = new RepositoryItemMemoEdit();
            this.colsendcount = new GridColumn();
            this.colreserve = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.coldest = new GridColumn();
            this.colstatusdesc = new GridColumn();
            this.colSmstype = new GridColumn();
            this.colSRC = new GridColumn();
            this.checkDateRange = new CheckEdit();
            this.checkSent = new CheckEdit();
            this.btnDelMsg = new SimpleButton();
            this.imageCollection1 = new ImageCollection();
            this.btnResend = new SimpleButton();
            this.btnSendedCount = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem65 = new LayoutControlItem();
            this.layoutControlItem66 = new LayoutControlItem();
            this.layoutControlItem67 = new LayoutControlItem();
            this.layoutControlItem68 = new LayoutControlItem();
            this.layoutControlItem69 = new LayoutControlItem();
            this.layoutControlGroup3 = new TabbedControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem72 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlGroup();
            this.layoutControlItem70 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem73 = new SimpleSeparator();
            this.sendMonthGroup = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txtMonth.Properties).BeginInit();
            ((ISupportInitialize)this.txtJinian.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.gridControl2).BeginInit();
            ((ISupportInitialize)this.gridView2).BeginInit();
            ((ISupportInitialize)this.memoExEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)this.checkDateRange.Properties).BeginInit();
            ((ISupportInitialize)this.checkSent.Properties).BeginInit();
            ((ISupportInitialize)this.imageCollection1).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.layoutControlItem65).BeginInit();
            ((ISupportInitialize)this.layoutControlItem66).BeginInit();
            ((ISupportInitialize)this.layoutControlItem67).BeginInit();
            ((ISupportInitialize)this.layoutControlItem68).BeginInit();
            ((ISupportInitialize)this.layoutControlItem69).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup3).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem72).BeginInit();
            ((ISupportInitialize)this.layoutControlItem11).BeginInit();
            ((ISupportInitialize)this.layoutControlItem70).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem73).BeginInit();
            ((ISupportInitialize)this.sendMonthGroup).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Controls.Add(this.txtMonth);
            this.layoutControl1.Controls.Add(this.txtJinian);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.gridControl2);
            this.layoutControl1.Controls.Add(this.checkDateRange);
            this.layoutControl1.Controls.Add(this.checkSent);
            this.layoutControl1.Controls.Add(this.btnDelMsg);
            this.layoutControl1.Controls.Add(this.btnResend);
            this.layoutControl1.Controls.Add(this.btnSendedCount);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(0x3e7, 0x2b1);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.btnSearch.Location = new Point(0x1de, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4b, 0x17);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "simpleButton2";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txtMonth.Location = new Point(0x184, 6);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtMonth.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            this.txtMonth.Size = new Size(0x4a, 0x18);
            this.txtMonth.StyleController = this.layoutControl1;
            this.txtMonth.TabIndex = 5;
            this.txtJinian.EditValue = new decimal(new int[] { 0x5fe, 0, 0, 0 });
            this.txtJinian.Location = new Point(240, 6);
            this.txtJinian.Name = "txtJinian";
            this.txtJinian.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtJinian.Size = new Size(70, 0x18);
            this.txtJinian.StyleController = this.layoutControl1;
            this.txtJinian.TabIndex = 4;
            this.panelControl1.Controls.Add(this.btnToExcel);
            this.panelControl1.Location = new Point(0x192, 0xd1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x83, 0xf2);
            this.panelControl1.TabIndex = 11;
            this.btnToExcel.Dock = DockStyle.Fill;
            this.btnToExcel.Location = new Point(0, 0);
            this.btnToExcel.Name = "simpleButton1";
            this.btnToExcel.Size = new Size(0x83, 0xf2);
            this.btnToExcel.TabIndex = 0;
            this.btnToExcel.Text = "下载清单";
            this.btnToExcel.Click += new EventHandler(this.btnToExcel_Click);
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new Point(12, 0x39);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x1cc, 0xf2);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colMessageid, this.colissuedate, this.colName });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colMessageid.Caption = "编码";
            this.colMessageid.FieldName = "MessageID";
            this.colMessageid.Name = "colMessageID";
            this.colMessageid.Visible = true;
            this.colMessageid.VisibleIndex = 0;
            this.colissuedate.Caption = "日期";
            this.colissuedate.FieldName = "IssueDate";
            this.colissuedate.Name = "colissuedate";
            this.colissuedate.Visible = true;
            this.colissuedate.VisibleIndex = 1;
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.gridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl2.Location = new Point(12, 0xd1);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.memoExEdit1 });
            this.gridControl2.Size = new Size(0x19c, 0xf2);
            this.gridControl2.TabIndex = 10;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new BaseView[] { this.gridView2 });
            this.gridControl2.Click += new EventHandler(this.gridView2_Click);
            this.gridView2.Columns.AddRange(new GridColumn[] { this.colmessage, this.colsendcount, this.colreserve, this.coldest, this.colstatusdesc, this.colSmstype, this.colSRC });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupPanelText = "拖动表头栏到这里可以按相应的列进行分组";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.PreviewFieldName = "strMessage";
            this.gridView2.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colmessage, ColumnSortOrder.Ascending) });
            this.gridView2.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.colmessage.Caption = "短信内容";
            this.colmessage.FieldName = "Message";
            this.colmessage.Name = "colmessage";
            this.colmessage.OptionsColumn.AllowEdit = false;
            this.colmessage.Visible = true;
            this.colmessage.VisibleIndex = 0;
            this.colsendcount.Caption = "群发数量";
            this.colsendcount.ColumnEdit = this.memoExEdit1;
            this.colsendcount.FieldName = "strMessage";
            this.colsendcount.Name = "colsendcount";
            this.colsendcount.Visible = true;
            this.colsendcount.VisibleIndex = 1;
            this.memoExEdit1.Name = "memoExEdit1";
            this.colreserve.Caption = "定时发送";
            this.colreserve.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colreserve.FieldName = "Reserve";
            this.colreserve.Name = "colpreserve";
            this.colreserve.Visible = true;
            this.colreserve.VisibleIndex = 2;
            this.coldest.Caption = "发给";
            this.coldest.FieldName = "DestName";
            this.coldest.Name = "colDestName";
            this.coldest.OptionsColumn.AllowEdit = false;
            this.coldest.Visible = true;
            this.coldest.VisibleIndex = 4;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "checkEdit";
            this.colstatusdesc.Caption = "群发状态";
            this.colstatusdesc.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colstatusdesc.DisplayFormat.FormatType = FormatType.DateTime;
            this.colstatusdesc.FieldName = "StatusDesc";
            this.colstatusdesc.Name = "colStatusDesc";
            this.colstatusdesc.OptionsColumn.AllowEdit = false;
            this.colstatusdesc.Visible = true;
            this.colstatusdesc.VisibleIndex = 3;
            this.colSmstype.Caption = "服务类型";
            this.colSmstype.FieldName = "smstype";
            this.colSmstype.Name = "colSmstype";
            this.colSmstype.OptionsColumn.AllowEdit = false;
            this.colSmstype.Visible = true;
            this.colSmstype.VisibleIndex = 5;
            this.colSRC.Caption = "colSRC";
            this.colSRC.FieldName = "SRC";
            this.colSRC.Name = "colSRC";
            this.colSRC.OptionsColumn.AllowEdit = false;
            this.colSRC.Visible = true;
            this.colSRC.VisibleIndex = 6;
            this.checkDateRange.Location = new Point(12, 6);
            this.checkDateRange.Name = "checkDateRange";
            this.checkDateRange.Properties.Caption = "按日期显示";
            this.checkDateRange.Size = new Size(100, 0x12);
            this.checkDateRange.StyleController = this.layoutControl1;
            item2.Text = "按日期显示";
            item3.Appearance.Options.UseImage = true;
            item3.LeftIndent = 6;
            item3.Text = "查看指定的具体日期的发送情况.如果还显示不出来\r\n请查看本地计算机的短信日志。";
            toolTip2.Items.Add(item2);
            toolTip2.Items.Add(item3);
            this.checkDateRange.SuperTip = toolTip2;
            this.checkDateRange.TabIndex = 0;
            this.checkDateRange.CheckedChanged += new EventHandler(this.checkDateRange_CheckedChanged);
            this.checkSent.Location = new Point(390, 0xb8);
            this.checkSent.Name = "checkSent";
            this.checkSent.Properties.Caption = "显示短信";
            this.checkSent.Size = new Size(100, 0x13);
            this.checkSent.StyleController = this.layoutControl1;
            item4.Text = "显示短信";
            item5.LeftIndent = 6;
            item5.Text = "切换列表预览短信内容的显示和隐藏";
            toolTip3.Items.Add(item4);
            toolTip3.Items.Add(item5);
            this.checkSent.SuperTip = toolTip3;
            this.checkSent.TabIndex = 9;
            this.checkSent.CheckedChanged += new EventHandler(this.checkSent_CheckedChanged);
            this.btnDelMsg.ImageIndex = 4;
            this.btnDelMsg.ImageList = this.imageCollection1;
            this.btnDelMsg.Location = new Point(0x1ae, 0x17b);
            this.btnDelMsg.Name = "btnClone";
            this.btnDelMsg.Size = new Size(0x65, 0x27);
            this.btnDelMsg.StyleController = this.layoutControl1;
            item6.Text = "删除消息";
            item7.Appearance.Options.UseImage = true;
            item7.LeftIndent = 6;
            item7.Text = "可以删除当前主短信列表中指定的记录。";
            toolTip4.Items.Add(item6);
            toolTip4.Items.Add(item7);
            this.btnDelMsg.SuperTip = toolTip4;
            this.btnDelMsg.TabIndex = 14;
            this.btnDelMsg.Text = "删除消息";
            this.btnDelMsg.Click += new EventHandler(this.btnDelMsg_Click);
            this.imageCollection1.ImageStream = (ImageCollectionStreamer) manager.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "ZToolBar_古禄圭享榜.jpg");
            this.imageCollection1.Images.SetKeyName(1, "ZToolBar_劝籍檬扁拳.jpg");
            this.imageCollection1.Images.SetKeyName(2, "pcity.ico");
            this.imageCollection1.Images.SetKeyName(3, "haidao.bmp");
            this.imageCollection1.Images.SetKeyName(4, "Delete.bmp");
            this.imageCollection1.Images.SetKeyName(5, "Cancel.bmp");
            this.imageCollection1.Images.SetKeyName(6, "Edit.bmp");
            this.imageCollection1.Images.SetKeyName(7, "ZToolBar_措亲牢涝.jpg");
            this.imageCollection1.Images.SetKeyName(8, "ZToolBar_昏力.jpg");
            this.imageCollection1.Images.SetKeyName(9, "ZToolBar_admin_乔.jpg");
            this.imageCollection1.Images.SetKeyName(10, "ZToolBar_clear.jpg");
            this.imageCollection1.Images.SetKeyName(11, "ZToolBar_church.jpg");
            this.imageCollection1.Images.SetKeyName(12, "ZToolBar_keyboard.jpg");
            this.imageCollection1.Images.SetKeyName(13, "ZToolBar_包府磊扁历.jpg");
            this.imageCollection1.Images.SetKeyName(14, "ZToolBar_扁鸥扁瓷.jpg");
            this.imageCollection1.Images.SetKeyName(15, "ZToolBar_denomi.jpg");
            this.imageCollection1.Images.SetKeyName(0x10, "ZToolBar_denomi_scope.jpg");
            this.imageCollection1.Images.SetKeyName(0x11, "ZToolBar_group.jpg");
            this.imageCollection1.Images.SetKeyName(0x12, "ZToolBar_group_scope.jpg");
            this.imageCollection1.Images.SetKeyName(0x13, "ZToolBar_report.jpg");
            this.imageCollection1.Images.SetKeyName(20, "ZToolBar_report_sort.jpg");
            this.imageCollection1.Images.SetKeyName(0x15, "edit.gif");
            this.btnResend.ImageIndex = 11;
            this.btnResend.ImageList = this.imageCollection1;
            this.btnResend.Location = new Point(0x112, 0x17b);
            this.btnResend.Name = "btnResend";
            this.btnResend.Size = new Size(0x9b, 0x27);
            this.btnResend.StyleController = this.layoutControl1;
            item8.Text = "重新发送";
            item9.LeftIndent = 6;
            item9.Text = "把当前选定的消息再发送给同样的接收者。";
            toolTip6.Items.Add(item8);
            toolTip6.Items.Add(item9);
            this.btnResend.SuperTip = toolTip6;
            this.btnResend.TabIndex = 15;
            this.btnResend.Text = "重新发送";
            this.btnResend.Click += new EventHandler(this.btnResend_Click);
            this.btnSendedCount.ImageIndex = 0x13;
            this.btnSendedCount.ImageList = this.imageCollection1;
            this.btnSendedCount.Location = new Point(12, 0x17b);
            this.btnSendedCount.Name = "btnSendTarget";
            this.btnSendedCount.Size = new Size(0xea, 0x27);
            this.btnSendedCount.StyleController = this.layoutControl1;
            item10.Text = "群发对象";
            item11.Appearance.Options.UseImage = true;
            item11.LeftIndent = 6;
            item11.Text = "统计短信群发对象和成功数量。";
            toolTip7.Items.Add(item10);
            toolTip7.Items.Add(item11);
            this.btnSendedCount.SuperTip = toolTip7;
            this.btnSendedCount.TabIndex = 0x10;
            this.btnSendedCount.Text = "群发对象";
            this.btnSendedCount.Click += new EventHandler(this.btnSendedCount_Click);
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { 
                this.layoutControlItem65, this.layoutControlItem66, this.layoutControlItem67, this.layoutControlItem68, this.layoutControlItem69, this.layoutControlGroup3, this.layoutControlItem11, this.layoutControlItem73, this.sendMonthGroup, this.layoutControlItem5, 
                this.layoutControlItem1
             });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new Size(0x3e7, 0x2b1);
            this.Root.TextVisible = false;
            this.layoutControlItem65.Control = this.btnSendedCount;
            this.layoutControlItem65.CustomizationFormText = "btnResend";
            this.layoutControlItem65.Location = new Point(0x112, 0x17b);
            this.layoutControlItem65.Name = "btnResend";
            this.layoutControlItem65.Size = new Size(0x9b, 0x27);
            this.layoutControlItem65.Text = "重新发送";
            this.layoutControlItem65.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new Size(0x30, 0x0);
            this.layoutControlItem65.TextToControlDistance = 0;
            this.layoutControlItem66.Control = this.btnResend;
            this.layoutControlItem66.CustomizationFormText = "btnSendedCount";
            this.layoutControlItem66.Location = new Point(0, 0x17b);
            this.layoutControlItem66.Name = "btnSendedCount";
            this.layoutControlItem66.Size = new Size(0xea, 0x27);
            this.layoutControlItem66.TextSize = new Size(0x0, 0x0);
            this.layoutControlItem66.TextVisible = false;
            this.layoutControlItem67.Control = this.btnDelMsg;
            this.layoutControlItem67.CustomizationFormText = "btnDelMsg";
            this.layoutControlItem67.Location = new Point(430, 0x17b);
            this.layoutControlItem67.Name = "btnDelMsg";
            this.layoutControlItem67.Size = new Size(0x65, 0x27);
            this.layoutControlItem67.TextSize = new Size(0x0, 0x0);
            this.layoutControlItem67.TextVisible = false;
            this.layoutControlItem67.Visibility = LayoutVisibility.Never;
            this.layoutControlItem68.Control = this.checkSent;
            this.layoutControlItem68.CustomizationFormText = "checkSent";
            this.layoutControlItem68.Location = new Point(0x186, 0xb8);
            this.layoutControlItem68.Name = "checkSent";
            this.layoutControlItem68.Size = new Size(0x68, 0x19);
            this.layoutControlItem68.TextSize = new Size(0x0, 0x0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem69.Control = this.checkDateRange;
            this.layoutControlItem69.CustomizationFormText = "checkDateRange";
            this.layoutControlItem69.Location = new Point(0, 0);
            this.layoutControlItem69.Name = "checkDateRange";
            this.layoutControlItem69.Size = new Size(0x68, 0x19);
            this.layoutControlItem69.TextSize = new Size(0x0, 0x0);
            this.layoutControlItem69.TextVisible = false;
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new Point(0, 0x51);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.SelectedTabPage = this.layoutControlGroup4;
            this.layoutControlGroup3.SelectedTabPageIndex = 0;
            this.layoutControlGroup3.Size = new Size(0x3e7, 0x25a);
            this.layoutControlGroup3.TabPages.AddRange(new BaseLayoutItem[] { this.layoutControlGroup4 });
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem72 });
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(0x3c1, 0x232);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlItem72.Control = this.gridControl2;
            this.layoutControlItem72.CustomizationFormText = "gridControl2";
            this.layoutControlItem72.Location = new Point(0x180, 0);
            this.layoutControlItem72.Name = "gridControl2";
            this.layoutControlItem72.Size = new Size(0x19c, 0x12a);
            this.layoutControlItem72.TextSize = new Size(0x0, 0x0);
            this.layoutControlItem72.TextVisible = false;
            this.layoutControlItem11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlItem11.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem70, this.layoutControlItem3 });
            this.layoutControlItem11.Location = new Point(0x1c5, 0x17b);
            this.layoutControlItem11.Name = "layoutControlGroup11";
            this.layoutControlItem11.Size = new Size(0x83, 0x53);
            this.layoutControlItem11.Text = "layoutControlGroup11";
            this.layoutControlItem70.Control = this.gridControl1;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem70.Location = new Point(0, 0);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new Size(0x83, 0xf2);
            this.layoutControlItem70.TextSize = new Size(0x30, 0x0);
            this.layoutControlItem70.TextVisible = false;
            this.layoutControlItem1.Control = this.btnSearch;
            this.layoutControlItem1.Location = new Point(430, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x4b, 0x17);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new Size(0x30, 0x0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0x68, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x7e, 0x19);
            this.layoutControlItem3.TextSize = new Size(0x30, 0x0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem73.AllowHotTrack = true;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem73.Location = new Point(0, 0x49);
            this.layoutControlItem73.Name = "layoutControlItem2";
            this.layoutControlItem73.Size = new Size(0x3e7, 8);
            this.sendMonthGroup.Control = this.txtJinian;
            this.sendMonthGroup.Location = new Point(390, 0);
            this.sendMonthGroup.Name = "sendMonthGroup";
            this.sendMonthGroup.Size = new Size(0x35, 0x19);
            this.sendMonthGroup.Text = "群发月:";
            this.sendMonthGroup.TextAlignMode = TextAlignModeItem.CustomSize;
            this.sendMonthGroup.TextSize = new Size(0x30, 0x0);
            this.sendMonthGroup.TextToControlDistance = 5;
            this.layoutControlItem5.Control = this.txtMonth;
            this.layoutControlItem5.Location = new Point(390, 0x3e);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x35, 0x24);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0x30, 0x0);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e7, 0x2b1);
            base.Controls.Add(this.layoutControl1);
            this.Name = "SmsSendMessageQueueMain";
            this.Text = "短信群发记录";
            base.Load += new EventHandler(this.MessageResult_Load);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txtMonth.Properties).EndInit();
            ((ISupportInitialize)this.txtJinian.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.gridControl2).EndInit();
            ((ISupportInitialize)this.gridView2).EndInit();
            ((ISupportInitialize)this.memoExEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)this.checkDateRange.Properties).EndInit();
            ((ISupportInitialize)this.checkSent.Properties).EndInit();
            ((ISupportInitialize)this.imageCollection1).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.layoutControlItem65).EndInit();
            ((ISupportInitialize)this.layoutControlItem66).EndInit();
            ((ISupportInitialize)this.layoutControlItem67).EndInit();
            ((ISupportInitialize)this.layoutControlItem68).EndInit();
            ((ISupportInitialize)this.layoutControlItem69).EndInit();
            ((ISupportInitialize)this.layoutControlGroup3).EndInit();
            ((ISupportInitialize)this.layoutControlGroup4).EndInit();
            ((ISupportInitialize)this.layoutControlItem72).EndInit();
            ((ISupportInitialize)this.layoutControlItem11).EndInit();
            ((ISupportInitialize)this.layoutControlItem70).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem73).EndInit();
            ((ISupportInitialize)this.sendMonthGroup).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
