/*
 * Runs a modal payment dialog in which the signed-in client builds a list of services to buy and
 * then submits it. Each Add click prices the chosen service and user count and appends a row to
 * the first table of _dsPayment. CalcAmout then re-sums the PaymentAmount column into the
 * read-only total. On Pay, one billing record is created for the total, then one payment-log
 * record per grid row is written against that billing ID, and the chosen payment method decides
 * which follow-up window opens. Client and user identity come from the static ClientDBDoc and
 * ClientUserDoc values.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

#endregion

namespace zalvaNex.Manager
{
    public partial class ClientPayment : XtraForm
    {
        /// <summary>
        /// Reused for every grid row at payment time; Row2Doc overwrites its fields before each
        /// Create.
        /// </summary>
        private ClientPaymentLogDoc _clientPaymentLogDoc = new ClientPaymentLogDoc();
        private ClientUserManagerDoc _clientUserManagerDoc = new ClientUserManagerDoc();
        private ClientPaymentDoc _clientPaymentDoc = new ClientPaymentDoc();

        private DataSet _dsApp;
        private DataSet _dsPayment;
        /// <summary>
        /// Holds the single billing header for one payment; its ClientPaymentBillingID and
        /// BillingKey are read after Create and FindByID.
        /// </summary>
        private ClientPaymentBillingDoc _paymentBillingDoc =
            new ClientPaymentBillingDoc();

        /// <summary>
        /// Read once in the constructor, so a change to the client's maximum user count is not seen
        /// until the form is reopened; btnAppAdd_Click refuses to add rows while it is below 1.
        /// </summary>
        private readonly int _userCount;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.TextEdit teClientFirmName;
        private DevExpress.XtraEditors.ComboBoxEdit ceOrdercount;
        private DevExpress.XtraEditors.SpinEdit cePaymentAmount;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.ComboBoxEdit ceApp;
        private DevExpress.XtraEditors.LabelControl labelControlApp;
        private DevExpress.XtraEditors.LabelControl labelControlOrderCount;
        private DevExpress.XtraEditors.SimpleButton btnAppAdd;
        private DevExpress.XtraEditors.SimpleButton deleteAppInGrid;
        private DevExpress.XtraGrid.GridControl gridControlPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlFirmName;
        private DevExpress.XtraEditors.LabelControl labelControlClientName;
        private DevExpress.XtraEditors.TextEdit teClientName;
        private DevExpress.XtraEditors.LabelControl labelControlAmount;
        private DevExpress.XtraEditors.GroupControl groupControlPayment;
        private DevExpress.XtraEditors.RadioGroup radioGroupBankingType;
        private System.Windows.Forms.Label labelNotice1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetailCount;
        private System.Windows.Forms.Label labelNotice2;
        private System.Windows.Forms.Panel panelInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEditInfo;
        private System.Windows.Forms.Label labelInfoTitle;
        private DevExpress.XtraEditors.SimpleButton btnClipboard;
        private DevExpress.XtraEditors.MemoEdit meGuide;
        private DevExpress.XtraEditors.LabelControl labelControlGuide;

        public ClientPayment()
        {
            _userCount = _clientUserManagerDoc.FindClientMaxCount();
            InitializeComponent();
            teClientFirmName.Text = ClientDBDoc.ClientFirmName;
            teClientName.Text = ClientDBDoc.ClientName;
            meGuide.Text =
                @"1. 서비스는 개인 계좌이체(인터넷 뱅킹) 결제 방식 만이 제공 됩니다. 서비스 신청시 적용된 가격은 환율 및 은행 수수료에 따라 변동 될 수 있습니다.
2. 온라인 서비스는 사용중인 온라인 상품에 한해서만 업그레이드 및 기간 연장을 할수 있습니다.
3. 결제 내역은 [결제 → 결제내역]에서 확인 할 수 있습니다.
4. 결제에 관한 문의사항은 support@service.example로 이메일 주시거나 ☎080-000-0000로 연락주시기 바랍니다.";
            // For the client whose name matches this literal, the info banner and the description
            // column are hidden; the same name check in btnAppAdd_Click switches on tiered
            // pricing.
            if (ClientDBDoc.ClientName.Equals(@"테스트"))
            {
                panelInfo.Visible = false;
                gridColumnDetailCount.Visible = false;
            }
        }

        private void ClientPayment_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void gridViewPayment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnPayment_Click_new(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // An empty grid means there is nothing to bill, so no billing record is created.
                if (gridViewPayment.RowCount == 0)
                {
                    XtraMessageBox.Show(@"결제할 품목이 없습니다.", Text, MessageBoxButtons.OK,
                                                              MessageBoxIcon.Information);
                    return;
                }
                _paymentBillingDoc.ClientName = ClientDBDoc.ClientName;
                // The total comes from the spin edit, which CalcAmout keeps equal to the sum of
                // the rows' PaymentAmount.
                _paymentBillingDoc.Amount = Convert.ToDouble(cePaymentAmount.Value);

                _paymentBillingDoc.CrUserID = ClientUserDoc.UserID;
                _paymentBillingDoc.UpUserID = ClientUserDoc.UserID;
                _paymentBillingDoc.PaymentMethod = radioGroupBankingType.Text;
                _paymentBillingDoc.PaymentUserName = ClientUserDoc.UserName;
                // The billing header is created first so that its ID can be stamped on every log
                // row below.
                int res = _paymentBillingDoc.Create();

                int sno = 1;
                for (int i = 0; i < gridViewPayment.RowCount; i += 1)
                {
                    // Row2Doc copies the grid's data row into the shared log doc; the user and
                    // billing ID are set after it so that the row's own values cannot override
                    // them.
                    _clientPaymentLogDoc.Row2Doc(gridViewPayment.GetDataRow(i));
                    _clientPaymentLogDoc.UserID = ClientUserDoc.UserID;
                    _clientPaymentLogDoc.ClientPaymentBillingID = _paymentBillingDoc.ClientPaymentBillingID;
                    _clientPaymentLogDoc.Create();
                    sno += 1;
                }

                // Reloads the billing record after the log rows exist, so BillingKey, used in the
                // card URLs below, is read from the stored record.
                _paymentBillingDoc.FindByID();

                // The payment method picks the follow-up: index 1 shows the billing result and
                // marks the dialog OK, the two card names open an Epayment window at a URL
                // carrying the billing key, and any other choice goes straight to Close.
                if (radioGroupBankingType.SelectedIndex == 1)
                {
                    ClientPaymentResult frmClientPaymentResult = new ClientPaymentResult();
                    frmClientPaymentResult.LoadData(_paymentBillingDoc.ClientPaymentBillingID);
                    DialogResult dlg1 = frmClientPaymentResult.ShowDialog();
                    DialogResult = DialogResult.OK;
                }
                else if (radioGroupBankingType.Text.Equals(@"신한카드"))
                {
                    Epayment frmEpayment = new Epayment();
                    frmEpayment.Url = "http://payment.example/Epayment/a01_KVP_SH_request.asp?BillingKey=" +
                                      _paymentBillingDoc.BillingKey + "&HDN_MID=MERCHANT_ID&?";
                    DialogResult dlg1 = frmEpayment.ShowDialog();
                }
                else if (radioGroupBankingType.Text.Equals(@"KSN카드"))
                {
                    Epayment frmEpayment = new Epayment();
                    frmEpayment.Url = "http://payment.example/Epayment/a01_KVP_KSN_request.asp?BillingKey=" +
                                      _paymentBillingDoc.BillingKey + "&?";
                    DialogResult dlg1 = frmEpayment.ShowDialog();
                }

                // Reached after whichever branch ran; the billing and log records are already
                // written, so closing here does not undo them.
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        private void deleteAppInGrid_Click(object sender, EventArgs e)
        {
        }
        private void gridViewPayment_CellValueChanged_1(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void cePaymentAmount_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Only an OK button is offered, so the result is OK unless the box is dismissed
            // another way; setting DialogResult on a modal form closes it with Cancel.
            DialogResult dlgRes = XtraMessageBox.Show(@"결제를 취소 하시겠습니까?", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dlgRes != DialogResult.OK)
                return;
            
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Runs a linear, exact, case-sensitive match on AppName across the payment table and
        /// returns true at the first hit. On an exception the error is shown and false is returned,
        /// so the caller treats the service as not yet added.
        /// </summary>
        private bool CheckAdd(string appName)
        {
            bool isFind = false;
            try
            {
                for (int i = 0; i < _dsPayment.Tables[0].Rows.Count; i += 1)
                {
                    if (_dsPayment.Tables[0].Rows[i]["AppName"].ToString().Equals(appName))
                    {
                        isFind = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return isFind;
        }

        private void btnAppAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (_userCount < 1)
                {
                    XtraMessageBox.Show(@"사용자 수를 입력해 주시기 바랍니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (!CheckAdd(ceApp.Text))
                {
                    // Combo text such as "100 명" has its suffix stripped, giving 100; the editor
                    // disables typing, so only the listed items reach this parse.
                    int v = Convert.ToInt32(ceOrdercount.Text.Replace(@" 명", ""));

                    // The base price comes back as text with thousands separators, so "12,000"
                    // becomes 12000.
                    double m = Convert.ToDouble(_clientPaymentDoc.AmountByAppName(ceApp.Text).Replace(@",", ""));

                    string desc = "그래용";

                    // Tier multipliers apply only for the client name matched here: 50 keeps the
                    // base, 100 triples it, 1000 quadruples it and 10000 multiplies it by five.
                    // For example, a base of 12000 with 100 users gives 36000. A count of 10
                    // matches no tier, so the base price and the default description stay.
                    if ((zalvaNex.Common.Biz.ClientDBDoc.ClientName.Equals(@"테스트") ? 1 : 0) == 1)
                    {
                        if (v == 50)
                        {
                            m = m * 1;
                            desc = @"50명 이하";
                        }
                        else if (v == 100)
                        {
                            m = m * 3;
                            desc = @"100명 이하";
                        }
                        else if (v == 1000)
                        {
                            m = m * 4;
                            desc = @"1,000명 이하";
                        }
                        else if (v == 10000)
                        {
                            m = m * 5;
                            desc = @"10,000명 이하";
                        }
                    }

                    // Values go in the table's column order: service name, user count, amount,
                    // description; the grid shows the row through its field-name bindings.
                    DataRow paymentRow = _dsPayment.Tables[0].Rows.Add(ceApp.Text, v, m, desc);

                    // Recomputed after every add so that the total always matches the rows.
                    CalcAmout();
                }
                else
                {
                    XtraMessageBox.Show(@"이미 추가된 서비스입니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the total from scratch: it resets to 0, then adds each row's PaymentAmount as a
        /// decimal, so rows of 36000 and 12000 give 48000. Recomputing instead of adjusting keeps
        /// the total right after both adds and deletes.
        /// </summary>
        private void CalcAmout()
        {
            try
            {
                cePaymentAmount.Value = 0;
                for (int i = 0; i < _dsPayment.Tables[0].Rows.Count; i += 1)
                {
                    cePaymentAmount.Value +=
                        Convert.ToDecimal(_dsPayment.Tables[0].Rows[i][@"PaymentAmount"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void deleteAppInGrid_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is deleted, but the
                // total is still recomputed.
                if (gridViewPayment.FocusedRowHandle >= 0)
                {
                    gridViewPayment.DeleteRow(gridViewPayment.FocusedRowHandle);
                }

                CalcAmout();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gridViewPayment_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void clipbord_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Clearing or setting the clipboard can throw when another process holds it; such
                // errors are only written to the console, and the cursor is restored either way.
                Clipboard.Clear();
                Clipboard.SetText(meGuide.Text);
                XtraMessageBox.Show(@"안내 사항이 클립보드에 복사 되었습니다", Text, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the designer layout. Besides placing controls, it wires the event handlers (Load,
        /// Add, Delete, Pay, Cancel, clipboard, grid cell change) and fixes the service, user-count
        /// and payment-method choices, so any renamed handler must be matched here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientPayment));
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            cePaymentAmount = new DevExpress.XtraEditors.SpinEdit();
            ceOrdercount = new DevExpress.XtraEditors.ComboBoxEdit();
            btnPayment = new DevExpress.XtraEditors.SimpleButton();
            teClientFirmName = new DevExpress.XtraEditors.TextEdit();
            ceApp = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControlApp = new DevExpress.XtraEditors.LabelControl();
            labelControlOrderCount = new DevExpress.XtraEditors.LabelControl();
            btnAppAdd = new DevExpress.XtraEditors.SimpleButton();
            deleteAppInGrid = new DevExpress.XtraEditors.SimpleButton();
            gridControlPayment = new DevExpress.XtraGrid.GridControl();
            gridViewPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDetailCount = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            labelControlFirmName = new DevExpress.XtraEditors.LabelControl();
            labelControlClientName = new DevExpress.XtraEditors.LabelControl();
            teClientName = new DevExpress.XtraEditors.TextEdit();
            labelControlAmount = new DevExpress.XtraEditors.LabelControl();
            groupControlPayment = new DevExpress.XtraEditors.GroupControl();
            radioGroupBankingType = new DevExpress.XtraEditors.RadioGroup();
            labelNotice1 = new System.Windows.Forms.Label();
            labelNotice2 = new System.Windows.Forms.Label();
            panelInfo = new System.Windows.Forms.Panel();
            pictureEditInfo = new DevExpress.XtraEditors.PictureEdit();
            labelInfoTitle = new System.Windows.Forms.Label();
            btnClipboard = new DevExpress.XtraEditors.SimpleButton();
            meGuide = new DevExpress.XtraEditors.MemoEdit();
            labelControlGuide = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)cePaymentAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceOrdercount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teClientFirmName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceApp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teClientName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlPayment).BeginInit();
            groupControlPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioGroupBankingType.Properties).BeginInit();
            panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEditInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meGuide.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            simpleButtonCancel.Location = new System.Drawing.Point(493, 522);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new System.Drawing.Size(95, 25);
            simpleButtonCancel.TabIndex = 19;
            simpleButtonCancel.Text = "취소";
            simpleButtonCancel.Click += new System.EventHandler(simpleButtonCancel_Click);
            // 
            // cePaymentAmount
            // 
            cePaymentAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            cePaymentAmount.Location = new System.Drawing.Point(90, 332);
            cePaymentAmount.Name = "cePaymentAmount";
            cePaymentAmount.Properties.DisplayFormat.FormatString = "n0";
            cePaymentAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cePaymentAmount.Properties.EditFormat.FormatString = "n0";
            cePaymentAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cePaymentAmount.Properties.ReadOnly = true;
            cePaymentAmount.Size = new System.Drawing.Size(150, 20);
            cePaymentAmount.TabIndex = 12;
            // 
            // ceOrdercount
            // 
            ceOrdercount.EditValue = "10 명";
            ceOrdercount.Location = new System.Drawing.Point(380, 112);
            ceOrdercount.Name = "ceOrdercount";
            ceOrdercount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ceOrdercount.Properties.Items.AddRange(new object[] {
                "10 명",
                "50 명",
                "100 명",
                "1000 명",
                "10000 명"});
            ceOrdercount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ceOrdercount.Size = new System.Drawing.Size(100, 20);
            ceOrdercount.TabIndex = 7;
            ceOrdercount.EditValueChanged += new System.EventHandler(deleteAppInGrid_Click);
            // 
            // btnPayment
            // 
            btnPayment.Location = new System.Drawing.Point(388, 522);
            btnPayment.Name = "btnPayment";
            btnPayment.Size = new System.Drawing.Size(95, 25);
            btnPayment.TabIndex = 18;
            btnPayment.Text = "결제";
            btnPayment.Click += new System.EventHandler(btnPayment_Click_new);
            // 
            // teClientFirmName
            // 
            teClientFirmName.Location = new System.Drawing.Point(90, 82);
            teClientFirmName.Name = "teClientFirmName";
            teClientFirmName.Properties.ReadOnly = true;
            teClientFirmName.Size = new System.Drawing.Size(180, 20);
            teClientFirmName.TabIndex = 2;
            // 
            // ceApp
            // 
            ceApp.EditValue = "기본 서비스";
            ceApp.Location = new System.Drawing.Point(90, 112);
            ceApp.Name = "ceApp";
            ceApp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ceApp.Properties.Items.AddRange(new object[] {
                "기본 서비스",
                "추가 서비스"});
            ceApp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ceApp.Size = new System.Drawing.Size(180, 20);
            ceApp.TabIndex = 5;
            // 
            // labelControlApp
            // 
            labelControlApp.Location = new System.Drawing.Point(12, 115);
            labelControlApp.Name = "labelControlApp";
            labelControlApp.Size = new System.Drawing.Size(36, 14);
            labelControlApp.TabIndex = 4;
            labelControlApp.Text = "서비스";
            // 
            // labelControlOrderCount
            // 
            labelControlOrderCount.Location = new System.Drawing.Point(300, 115);
            labelControlOrderCount.Name = "labelControlOrderCount";
            labelControlOrderCount.Size = new System.Drawing.Size(48, 14);
            labelControlOrderCount.TabIndex = 6;
            labelControlOrderCount.Text = "사용자 수";
            // 
            // btnAppAdd
            // 
            btnAppAdd.Location = new System.Drawing.Point(493, 110);
            btnAppAdd.Name = "btnAppAdd";
            btnAppAdd.Size = new System.Drawing.Size(95, 23);
            btnAppAdd.TabIndex = 8;
            btnAppAdd.Text = "추가";
            btnAppAdd.Click += new System.EventHandler(btnAppAdd_Click);
            // 
            // deleteAppInGrid
            // 
            deleteAppInGrid.Location = new System.Drawing.Point(493, 330);
            deleteAppInGrid.Name = "deleteAppInGrid";
            deleteAppInGrid.Size = new System.Drawing.Size(95, 23);
            deleteAppInGrid.TabIndex = 10;
            deleteAppInGrid.Text = "삭제";
            deleteAppInGrid.Click += new System.EventHandler(deleteAppInGrid_Click_1);
            // 
            // gridControlPayment
            // 
            gridControlPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlPayment.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPayment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPayment.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPayment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPayment.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPayment.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            gridControlPayment.Location = new System.Drawing.Point(2, 21);
            gridControlPayment.MainView = gridViewPayment;
            gridControlPayment.Name = "gridControlPayment";
            gridControlPayment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemCheckEdit1});
            gridControlPayment.Size = new System.Drawing.Size(572, 157);
            gridControlPayment.TabIndex = 0;
            gridControlPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewPayment});
            // 
            // gridViewPayment
            // 
            gridViewPayment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumnDetailCount});
            gridViewPayment.GridControl = gridControlPayment;
            gridViewPayment.Name = "gridViewPayment";
            gridViewPayment.OptionsCustomization.AllowFilter = false;
            gridViewPayment.OptionsCustomization.AllowGroup = false;
            gridViewPayment.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewPayment.OptionsView.ShowFooter = true;
            gridViewPayment.OptionsView.ShowGroupPanel = false;
            gridViewPayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewPayment_CellValueChanged);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "사용자 수";
            gridColumn1.FieldName = "UserCount";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn2.Caption = "결제 금액";
            gridColumn2.DisplayFormat.FormatString = "#,##0";
            gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn2.FieldName = "PaymentAmount";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmount", "{0:#,##0}")});
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 140;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "서비스";
            gridColumn3.FieldName = "AppName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 180;
            // 
            // gridColumnDetailCount
            // 
            gridColumnDetailCount.Caption = "내역";
            gridColumnDetailCount.FieldName = "gridColumnDetailCount";
            gridColumnDetailCount.Name = "gridColumnDetailCount";
            gridColumnDetailCount.Visible = true;
            gridColumnDetailCount.VisibleIndex = 2;
            gridColumnDetailCount.Width = 130;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // labelControlFirmName
            // 
            labelControlFirmName.Location = new System.Drawing.Point(12, 85);
            labelControlFirmName.Name = "labelControlFirmName";
            labelControlFirmName.Size = new System.Drawing.Size(36, 14);
            labelControlFirmName.TabIndex = 1;
            labelControlFirmName.Text = "기관명";
            // 
            // labelControlClientName
            // 
            labelControlClientName.Location = new System.Drawing.Point(300, 85);
            labelControlClientName.Name = "labelControlClientName";
            labelControlClientName.Size = new System.Drawing.Size(36, 14);
            labelControlClientName.TabIndex = 3;
            labelControlClientName.Text = "고객명";
            // 
            // teClientName
            // 
            teClientName.Location = new System.Drawing.Point(380, 82);
            teClientName.Name = "teClientName";
            teClientName.Properties.ReadOnly = true;
            teClientName.Size = new System.Drawing.Size(208, 20);
            teClientName.TabIndex = 3;
            // 
            // labelControlAmount
            // 
            labelControlAmount.Location = new System.Drawing.Point(12, 335);
            labelControlAmount.Name = "labelControlAmount";
            labelControlAmount.Size = new System.Drawing.Size(48, 14);
            labelControlAmount.TabIndex = 11;
            labelControlAmount.Text = "결제 금액";
            // 
            // groupControlPayment
            // 
            groupControlPayment.Controls.Add(gridControlPayment);
            groupControlPayment.Location = new System.Drawing.Point(12, 145);
            groupControlPayment.Name = "groupControlPayment";
            groupControlPayment.Size = new System.Drawing.Size(576, 180);
            groupControlPayment.TabIndex = 9;
            groupControlPayment.Text = "결제 항목";
            // 
            // radioGroupBankingType
            // 
            radioGroupBankingType.EditValue = "계좌이체";
            radioGroupBankingType.Location = new System.Drawing.Point(12, 362);
            radioGroupBankingType.Name = "radioGroupBankingType";
            radioGroupBankingType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("계좌이체", "계좌이체")});
            radioGroupBankingType.Size = new System.Drawing.Size(576, 28);
            radioGroupBankingType.TabIndex = 13;
            // 
            // labelNotice1
            // 
            labelNotice1.AutoSize = true;
            labelNotice1.ForeColor = System.Drawing.Color.Black;
            labelNotice1.Location = new System.Drawing.Point(70, 32);
            labelNotice1.Name = "labelNotice1";
            labelNotice1.Size = new System.Drawing.Size(200, 14);
            labelNotice1.TabIndex = 2;
            labelNotice1.Text = "결제 완료 후 서비스가 적용됩니다.";
            labelNotice1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNotice2
            // 
            labelNotice2.AutoSize = true;
            labelNotice2.ForeColor = System.Drawing.Color.Black;
            labelNotice2.Location = new System.Drawing.Point(70, 50);
            labelNotice2.Name = "labelNotice2";
            labelNotice2.Size = new System.Drawing.Size(240, 14);
            labelNotice2.TabIndex = 3;
            labelNotice2.Text = "입금 확인까지 시간이 소요될 수 있습니다.";
            // 
            // panelInfo
            // 
            panelInfo.BackColor = System.Drawing.SystemColors.Info;
            panelInfo.Controls.Add(pictureEditInfo);
            panelInfo.Controls.Add(labelInfoTitle);
            panelInfo.Controls.Add(labelNotice1);
            panelInfo.Controls.Add(labelNotice2);
            panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panelInfo.Location = new System.Drawing.Point(0, 0);
            panelInfo.Name = "panelInfo";
            panelInfo.Size = new System.Drawing.Size(600, 70);
            panelInfo.TabIndex = 0;
            // 
            // pictureEditInfo
            // 
            pictureEditInfo.EditValue = resources.GetObject("pictureEditInfo.EditValue");
            pictureEditInfo.Location = new System.Drawing.Point(10, 10);
            pictureEditInfo.Name = "pictureEditInfo";
            pictureEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEditInfo.Properties.Appearance.Options.UseBackColor = true;
            pictureEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEditInfo.Properties.ZoomAccelerationFactor = 1D;
            pictureEditInfo.Size = new System.Drawing.Size(48, 48);
            pictureEditInfo.TabIndex = 0;
            // 
            // labelInfoTitle
            // 
            labelInfoTitle.AutoSize = true;
            labelInfoTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            labelInfoTitle.ForeColor = System.Drawing.Color.RoyalBlue;
            labelInfoTitle.Location = new System.Drawing.Point(70, 10);
            labelInfoTitle.Name = "labelInfoTitle";
            labelInfoTitle.Size = new System.Drawing.Size(60, 14);
            labelInfoTitle.TabIndex = 1;
            labelInfoTitle.Text = "결제 안내";
            // 
            // btnClipboard
            // 
            btnClipboard.Location = new System.Drawing.Point(12, 522);
            btnClipboard.Name = "btnClipboard";
            btnClipboard.Size = new System.Drawing.Size(120, 25);
            btnClipboard.TabIndex = 16;
            btnClipboard.Text = "안내 복사";
            btnClipboard.Click += new System.EventHandler(clipbord_Click);
            // 
            // meGuide
            // 
            meGuide.Location = new System.Drawing.Point(12, 416);
            meGuide.Name = "meGuide";
            meGuide.Properties.ReadOnly = true;
            meGuide.Size = new System.Drawing.Size(576, 96);
            meGuide.TabIndex = 15;
            // 
            // labelControlGuide
            // 
            labelControlGuide.Location = new System.Drawing.Point(12, 398);
            labelControlGuide.Name = "labelControlGuide";
            labelControlGuide.Size = new System.Drawing.Size(48, 14);
            labelControlGuide.TabIndex = 14;
            labelControlGuide.Text = "안내 사항";
            // 
            // ClientPayment
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 560);
            Controls.Add(labelControlGuide);
            Controls.Add(btnClipboard);
            Controls.Add(panelInfo);
            Controls.Add(radioGroupBankingType);
            Controls.Add(meGuide);
            Controls.Add(groupControlPayment);
            Controls.Add(labelControlAmount);
            Controls.Add(labelControlClientName);
            Controls.Add(teClientName);
            Controls.Add(labelControlFirmName);
            Controls.Add(deleteAppInGrid);
            Controls.Add(btnAppAdd);
            Controls.Add(labelControlOrderCount);
            Controls.Add(labelControlApp);
            Controls.Add(btnPayment);
            Controls.Add(simpleButtonCancel);
            Controls.Add(cePaymentAmount);
            Controls.Add(ceApp);
            Controls.Add(ceOrdercount);
            Controls.Add(teClientFirmName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "ClientPayment";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "서비스 결제";
            Load += new System.EventHandler(ClientPayment_Load);
            ((System.ComponentModel.ISupportInitialize)cePaymentAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceOrdercount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teClientFirmName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceApp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)teClientName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlPayment).EndInit();
            groupControlPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioGroupBankingType.Properties).EndInit();
            panelInfo.ResumeLayout(false);
            panelInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEditInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meGuide.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
