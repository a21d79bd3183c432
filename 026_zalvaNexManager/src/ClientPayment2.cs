/*
 * Windows payment form where a user builds a list of priced product rows, sees their running total
 * and records the payment against the current client. On load it checks for an internet connection
 * and copies the partner's member and mobile unit amounts into the static ClientDBDoc. Those
 * amounts price the rows that the add buttons put into the "payment" table. Every add or delete
 * reruns Total, which refreshes spinEdit1. btnPayment_Click sends that total as the billing
 * amount, creates one log record per grid row tied to the new billing ID, and then may open a
 * result or e-payment dialog. Failures are reported in message boxes, and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using zalvaNex.Common.Biz;
using App.Utilities;

namespace zalvaNex.Manager
{
    public partial class ClientPayment2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Document objects live as long as the form; clientPaymentLog is refilled with Row2Doc for
        /// each grid row instead of being created per row.
        /// </summary>
        ClientPaymentLogDoc clientPaymentLog = new ClientPaymentLogDoc();
        ClientUserManagerDoc clientUserManager = new ClientUserManagerDoc();
        ClientPaymentDoc clientPayment = new ClientPaymentDoc();
        ClientPaymentBillingDoc clientPaymentBilling = new ClientPaymentBillingDoc();

        DataSet udsProduct;
        /// <summary>
        /// Must hold a "payment" table with at least "Name" and "amount" columns, which the grid
        /// columns, FirmNumberCheck, Total and the add handlers all read or write.
        /// </summary>
        DataSet dsPayment;
        /// <summary>
        /// Read once when the form is built; btnTeacher_Common_Click refuses to add rows while it
        /// is below 10100.
        /// </summary>
        int iFirmNumber = IntConstants.GetInt( 10260 );

        private System.ComponentModel.IContainer m_Components = null;

        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.TextEdit txtFirmName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblFirmName;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView xtraGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txterror;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel panelNotice;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton btnManual;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Fills the read-only name fields from the static ClientDBDoc before LoadData runs; the
        /// bank-number memo starts with a newline, so its text is never empty when copied.
        /// </summary>
        public ClientPayment2()
        {
            InitializeComponent();

            txtFirmName.Text = ClientDBDoc.ClientFirmName;
            txtName.Text = ClientDBDoc.ClientName;
            txterror.Text = System.Environment.NewLine + BankInfo.BankNumbers();

            LoadData();
        }
                
        /// <summary>
        /// Load handler: without a connection the form closes before any lookup. Otherwise the
        /// partner amounts are refreshed and LoadData runs again, so pricing uses the fresh
        /// MemberAmount and MobileAmount.
        /// </summary>
        private void Ministry_Hdd_2_Load(object sender, EventArgs e)
        {            
            if (!Utils.IsInternetConnected())
            {
                System.Windows.Forms.DialogResult msgBoxResult = 
                            XtraMessageBox.Show(AppResources.NeedInternet, 
                                this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }

            try
            {
                // The lookup is by client name. Its results go into static ClientDBDoc fields, so
                // other forms reading them see the new values too.
                PartnerDoc clp = new PartnerDoc();
                clp.FindByClientName( ClientDBDoc.ClientName );
                ClientDBDoc.MemberAmount = clp.MemberAmount;
                ClientDBDoc.MobileAmount = clp.MobileAmount;
            }
            catch ( Exception ex )
            {
                // On failure the previous static amounts stay in place and LoadData still runs
                // after the finally block.
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            LoadData();
        }

        private void GridView1_CellValueChanged( object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e )
        {
        }

        private void btnPayment_Click( object sender, EventArgs e )
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A payment with no rows is refused before any billing record is written.
                if ( xtraGridView1.RowCount == 0 )
                {
                    System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( "추가된 항목이 필요 합니다.", this.Text
                                                    , MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }
                
                clientPaymentBilling.ClientName = ClientDBDoc.ClientName;
                // The billing amount is spinEdit1's value, which Total keeps equal to the sum of
                // the "amount" column.
                clientPaymentBilling.Amount = Convert.ToDouble( spinEdit1.Value );
                clientPaymentBilling.CrUserID = ClientUserDoc.UserID;
                clientPaymentBilling.UpUserID = ClientUserDoc.UserID;
                clientPaymentBilling.PaymentMethod = radioGroup1.Text;
                clientPaymentBilling.PaymentUserName = ClientUserDoc.UserName;
                // The billing must be created first, because each log row below reads
                // ClientPaymentBillingID from it.
                int iRowIndex = clientPaymentBilling.Create();

                int iRow = 0;


                // Walks the view's row handles 0..RowCount-1 and copies each DataRow into the
                // shared log document before creating it. For example, three rows give three
                // Create calls with the same billing ID.
                for ( int iCnt = 0; iCnt < xtraGridView1.RowCount; iCnt++ )
                {
                    clientPaymentLog.Row2Doc( xtraGridView1.GetDataRow( iCnt ) );
                    clientPaymentLog.UserID = ClientUserDoc.UserID;
                    clientPaymentLog.ClientName = ClientDBDoc.ClientName;
                    clientPaymentLog.ClientPaymentBillingID = clientPaymentBilling.ClientPaymentBillingID;
                    clientPaymentLog.Create();

                    iRow++;
                }

                clientPaymentBilling.FindByID();

                // The first branch tests the radio item's value, and the second tests the
                // displayed text. If neither matches, no dialog opens, but the form still returns
                // OK.
                if ( radioGroup1.EditValue.Equals( "ONLINE" ) )
                {
                    ClientPaymentResult frm = new ClientPaymentResult( );
                    frm.LoadData( clientPaymentBilling.ClientPaymentBillingID );
                    System.Windows.Forms.DialogResult msgBoxResult = frm.ShowDialog( );

                    this.DialogResult = DialogResult.OK;
                }
                else if ( radioGroup1.Text.Equals( "PayM" ) )
                {
                    // The e-payment page address is built by TextFormatter.Format from the billing
                    // key that FindByID loaded just above.
                    Epayment frm = new Epayment();
                    frm.Url = TextFormatter.Format( "billingInfo"
                                                           , clientPaymentBilling.BillingKey
                                                           , "pay" );
                    System.Windows.Forms.DialogResult msgBoxResult = frm.ShowDialog();
                }

                // Setting DialogResult on a modal form closes it. In the catch path it is not set,
                // so the user can retry.
                this.DialogResult = DialogResult.OK;
            }
            catch ( Exception ex )
            {
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
        }

        private void GridView1_CellValueChanging( object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e )
        {
        }

        private void Edit_EditValueChanging( object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e )
        {
        }

        /// <summary>
        /// Asks for confirmation with the second button (Cancel) as default, so pressing Enter
        /// keeps the form open. Only OK closes it as Cancel.
        /// </summary>
        private void btnClose_Click( object sender, EventArgs e )
        {
            if ( XtraMessageBox.Show( "결제창을 닫으면 처합니까?", this.Text
                                            , MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2 ) == DialogResult.Cancel )
                return;

            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns false as soon as any existing row name contains the given text or is contained
        /// in it, and true when none overlaps. For example, "AB" against a row "ABC" gives false.
        /// An empty string overlaps every row, so it returns false whenever the table has rows and
        /// true when it is empty. If the loop throws, the message is shown and true is returned
        /// unless a match came first.
        /// </summary>
        private bool FirmNumberCheck( string check )
        {
            bool bResult = true;

            try
            {
                foreach ( DataRow dr in dsPayment.Tables[ "payment" ].Rows )
                {
                    if ( ( dr[ "Name" ].ToString().IndexOf( check ) >= 0 )
                        || ( check.IndexOf( dr[ "Name" ].ToString() ) >= 0 ) )
                    {
                        bResult = false;
                        break;
                    }
                }
            }
            catch ( Exception ex )
            {
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }

           return bResult;
        }

        private void btnTeacher_Common_Click( object sender, EventArgs e )
        {
            try
            {
                // Guard on the constant read into iFirmNumber at construction.
                if ( iFirmNumber < 10100 )
                {
                    System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( "교회인증번호를 넣으셔야 이용 하실수 있습니다.", this.Text
                                        , MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                // Execution continues to the pricing step only when FirmNumberCheck returns false,
                // meaning the selected name overlaps a name already in the table.
                if ( FirmNumberCheck( comboBoxEdit3.Text ) )
                {
                    System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( "10260 - 교실만 추가 가능한 상태입니다.", this.Text
                                        , MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                String sProduct = "10000";
                decimal dCost = 0;

                // comboBoxEdit1 picks the product code, and comboBoxEdit3 picks the unit amount:
                // index 0 uses MemberAmount and any other index uses MobileAmount. For example,
                // MobileAmount 3 with product "30000" gives 3 × 30000 = 90000. Index 3 is a flat
                // 100, and any other index keeps "10000" at cost 0.
                if ( comboBoxEdit1.SelectedIndex == 0 )
                {
                    sProduct = "10000";
                    dCost = comboBoxEdit3.SelectedIndex == 0 ? ClientDBDoc.MemberAmount * Convert.ToInt32( sProduct ) : ClientDBDoc.MobileAmount * Convert.ToInt32( sProduct );
                }
                else if ( comboBoxEdit1.SelectedIndex == 1 )
                {
                    sProduct = "30000";
                    dCost = comboBoxEdit3.SelectedIndex == 0 ? ClientDBDoc.MemberAmount * Convert.ToInt32( sProduct ) : ClientDBDoc.MobileAmount * Convert.ToInt32( sProduct );
                }
                else if ( comboBoxEdit1.SelectedIndex == 2 )
                {
                    sProduct = "30001";
                    dCost = comboBoxEdit3.SelectedIndex == 0 ? ClientDBDoc.MemberAmount * Convert.ToInt32( sProduct ) : ClientDBDoc.MobileAmount * Convert.ToInt32( sProduct );
                }
                else if ( comboBoxEdit1.SelectedIndex == 3 )
                {
                    sProduct = "32768";
                    dCost = new decimal( 100 );
                }

                // Product "30001" gets an extra factor from IntConstants. The multiplication runs
                // in double and is converted back to decimal, so double rounding applies.
                if ( sProduct == "30001" )
                {
                    dCost = Convert.ToDecimal( Convert.ToDouble( dCost ) * IntConstants.GetDouble( 8860 ) );
                }

                DataRowCollection drc = dsPayment.Tables[ "payment" ].Rows;
                // Row values are, in order, the selected name, the product code, the cost and a
                // trailing 0. Total is rerun so spinEdit1 matches the table.
                drc.Add( new object[] { comboBoxEdit3.Text, sProduct, dCost, 0 } );
                Total();

            }
            catch ( Exception ex )
            {
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        /// <summary>
        /// Resets spinEdit1 to 0 and adds each row's "amount". For example, rows of 10000 and 90000
        /// give 100000, and an empty table gives 0. A DBNull amount makes Convert.ToDecimal throw;
        /// the catch then shows the error and leaves the partial sum displayed.
        /// </summary>
        private void Total()
        {
            try
            {
                spinEdit1.Value = 0;

                for ( int i = 0; i < dsPayment.Tables[ "payment" ].Rows.Count; i++ )
                {
                    spinEdit1.Value += Convert.ToDecimal( dsPayment.Tables[ "payment" ].Rows[ i ][ "amount" ] );
                }
            }
            catch ( Exception ex )
            {
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        private void btnDelete_Click( object sender, EventArgs e )
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is deleted. The total
                // is still recomputed.
                if ( xtraGridView1.FocusedRowHandle >= 0 )
                {
                    xtraGridView1.DeleteRow( xtraGridView1.FocusedRowHandle );
                }

                Total();
            }
            catch ( Exception ex )
            {
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        private void xtraGridView1_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {
        }

        private void btnCopy_Click( object sender, EventArgs e )
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The clipboard is cleared before the memo text is placed on it. The success
                // message appears only if SetText did not throw.
                System.Windows.Forms.Clipboard.Clear();
                System.Windows.Forms.Clipboard.SetText( txterror.Text );

                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( AppResources.CopyClipboardBankNumber, this.Text
                                        , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            catch ( Exception ex )
            {
                // Clipboard failures go to the console only; the user sees no message box.
                System.Console.WriteLine( ex );
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void textEdit2_EditValueChanged( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// These three handlers select comboBoxEdit3 entries 1, 2 and 3, then reuse the common add
        /// path. Since the index is not 0, the price is based on MobileAmount.
        /// </summary>
        private void btnTeacher_University_Click( object sender, EventArgs e )
        {
            comboBoxEdit3.SelectedIndex = 1;

            btnTeacher_Common_Click( sender, e );  
        }

        private void btnSchool_Common_Click( object sender, EventArgs e )
        {
            comboBoxEdit3.SelectedIndex = 2;

            btnTeacher_Common_Click( sender, e );  
        }

        private void btnSchool_University_Click( object sender, EventArgs e )
        {
            comboBoxEdit3.SelectedIndex = 3;

            btnTeacher_Common_Click( sender, e );  
        }

        private void BtnTeacher_Common_Click( object sender, EventArgs e )
        {
            AddDataConversion();        
        }

        /// <summary>
        /// Adds a fixed row (product 10000, cost 10, trailing value 10000) under the first
        /// comboBoxEdit3 entry. It returns silently when FirmNumberCheck reports no overlap with
        /// existing row names.
        /// </summary>
        public void AddDataConversion()
        {
            try
            {
                if ( FirmNumberCheck( comboBoxEdit3.Text ) )
                {
                    return;
                }

                // The first entry is selected before the row is built, so the row's name is that
                // entry's text and not the earlier selection.
                comboBoxEdit3.SelectedIndex = 0;
                int    iProduct = 10000;
                decimal dCost = new decimal( 10 );
                int iPrice = 10000;

                DataRowCollection drc = dsPayment.Tables[ "payment" ].Rows;
                drc.Add( new object[] { comboBoxEdit3.Text, iProduct, dCost, iPrice } );
                Total();

            }
            catch ( Exception ex )
            {
                System.Windows.Forms.DialogResult msgBoxResult = XtraMessageBox.Show( ex.ToString()
                                            , this.Text
                                            , MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        /// <summary>
        /// Opens the help page with the shell's default handler; a failure here is not caught.
        /// </summary>
        private void btnManual_Click( object sender, EventArgs e )
        {
            System.Diagnostics.Process.Start( "http://help.example/topic/2103001" );
        }

        /// <summary>
        /// Builds and places every control from IntConstants and StringResources lookups, between
        /// BeginInit/SuspendLayout calls and the matching EndInit/ResumeLayout calls at the end. It
        /// also wires the events: btnAdd runs btnTeacher_Common_Click, comboBoxEdit1's value change
        /// runs btnCancel_Click, comboBoxEdit3's selection change runs textEdit2_EditValueChanged,
        /// and Load runs Ministry_Hdd_2_Load. The grid columns bind to the "Name" and "amount"
        /// fields that the handlers use.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ClientPayment2 ) );
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.txtFirmName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFirmName = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xtraGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txterror = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelNotice = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnManual = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit3 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txterror.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panelNotice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point( IntConstants.GetInt( 9016 ), IntConstants.GetInt( 9020 ) );
            this.btnClose.Name = StringResources.GetString( 4548 );
            this.btnClose.Size = new System.Drawing.Size( IntConstants.GetInt( 9024 ), IntConstants.GetInt( 9028 ) );
            this.btnClose.TabIndex = IntConstants.GetInt( 9032 );
            this.btnClose.Text = StringResources.GetString( 7026 );
            this.btnClose.Click += new System.EventHandler( this.btnClose_Click );
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal( new int[] { 0, 0, 0, 0 } );
            this.spinEdit1.Location = new System.Drawing.Point( IntConstants.GetInt( 9040 ), IntConstants.GetInt( 9044 ) );
            this.spinEdit1.Name = StringResources.GetString( 23460 );
            this.spinEdit1.Properties.DisplayFormat.FormatString = StringResources.GetString( 23495 );
            this.spinEdit1.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetInt( 9048 );
            this.spinEdit1.Properties.EditFormat.FormatString = StringResources.GetString( 23495 );
            this.spinEdit1.Properties.EditFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetInt( 9052 );
            this.spinEdit1.Properties.ReadOnly = IntConstants.GetInt( 9056 ) != 0;
            this.spinEdit1.Size = new System.Drawing.Size( IntConstants.GetInt( 9060 ), IntConstants.GetInt( 9064 ) );
            this.spinEdit1.TabIndex = IntConstants.GetInt( 9068 );
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = StringResources.GetString( 23498 );
            this.comboBoxEdit1.Location = new System.Drawing.Point( IntConstants.GetInt( 9072 ), IntConstants.GetInt( 9076 ) );
            this.comboBoxEdit1.Name = StringResources.GetString( 23505 );
            this.comboBoxEdit1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetInt( 9088 ) ) } );
            this.comboBoxEdit1.Properties.Items.AddRange( new object[] {
                StringResources.GetString( 23498 ),
                StringResources.GetString( 23540 ),
                StringResources.GetString( 23547 ) } );
            this.comboBoxEdit1.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetInt( 9108 );
            this.comboBoxEdit1.Size = new System.Drawing.Size( IntConstants.GetInt( 9112 ), IntConstants.GetInt( 9116 ) );
            this.comboBoxEdit1.TabIndex = IntConstants.GetInt( 9120 );
            this.comboBoxEdit1.EditValueChanged += new System.EventHandler( this.btnCancel_Click );
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point( IntConstants.GetInt( 9124 ), IntConstants.GetInt( 9128 ) );
            this.btnPayment.Name = StringResources.GetString( 23566 );
            this.btnPayment.Size = new System.Drawing.Size( IntConstants.GetInt( 9132 ), IntConstants.GetInt( 9136 ) );
            this.btnPayment.TabIndex = IntConstants.GetInt( 9140 );
            this.btnPayment.Text = StringResources.GetString( 23581 );
            this.btnPayment.Click += new System.EventHandler( this.btnPayment_Click );
            // 
            // txtFirmName
            // 
            this.txtFirmName.Location = new System.Drawing.Point( IntConstants.GetInt( 9144 ), IntConstants.GetInt( 9148 ) );
            this.txtFirmName.Name = StringResources.GetString( 23586 );
            this.txtFirmName.Properties.ReadOnly = IntConstants.GetInt( 9152 ) != 0;
            this.txtFirmName.Size = new System.Drawing.Size( IntConstants.GetInt( 9156 ), IntConstants.GetInt( 9160 ) );
            this.txtFirmName.TabIndex = IntConstants.GetInt( 9164 );
            this.txtFirmName.Visible = IntConstants.GetInt( 9168 ) != 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( IntConstants.GetInt( 9172 ), IntConstants.GetInt( 9176 ) );
            this.labelControl1.Name = StringResources.GetString( 14029 );
            this.labelControl1.Size = new System.Drawing.Size( IntConstants.GetInt( 9180 ), IntConstants.GetInt( 9184 ) );
            this.labelControl1.TabIndex = IntConstants.GetInt( 9188 );
            this.labelControl1.Text = StringResources.GetString( 23623 );
            // 
            // lblFirmName
            // 
            this.lblFirmName.Location = new System.Drawing.Point( IntConstants.GetInt( 9192 ), IntConstants.GetInt( 9196 ) );
            this.lblFirmName.Name = StringResources.GetString( 13951 );
            this.lblFirmName.Size = new System.Drawing.Size( IntConstants.GetInt( 9200 ), IntConstants.GetInt( 9204 ) );
            this.lblFirmName.TabIndex = IntConstants.GetInt( 9208 );
            this.lblFirmName.Text = StringResources.GetString( 5669 );
            this.lblFirmName.Visible = IntConstants.GetInt( 9212 ) != 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point( IntConstants.GetInt( 9216 ), IntConstants.GetInt( 9220 ) );
            this.btnAdd.Name = StringResources.GetString( 23632 );
            this.btnAdd.Size = new System.Drawing.Size( IntConstants.GetInt( 9224 ), IntConstants.GetInt( 9228 ) );
            this.btnAdd.TabIndex = IntConstants.GetInt( 9232 );
            this.btnAdd.Text = StringResources.GetString( 23645 );
            this.btnAdd.Click += new System.EventHandler( this.btnTeacher_Common_Click );
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point( IntConstants.GetInt( 9236 ), IntConstants.GetInt( 9240 ) );
            this.btnDelete.Name = StringResources.GetString( 23652 );
            this.btnDelete.Size = new System.Drawing.Size( IntConstants.GetInt( 9244 ), IntConstants.GetInt( 9248 ) );
            this.btnDelete.TabIndex = IntConstants.GetInt( 9252 );
            this.btnDelete.Text = StringResources.GetString( 23671 );
            this.btnDelete.Click += new System.EventHandler( this.btnDelete_Click );
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = IntConstants.GetInt( 9256 ) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = IntConstants.GetInt( 9260 ) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = IntConstants.GetInt( 9264 ) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = IntConstants.GetInt( 9268 ) != 0;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = IntConstants.GetInt( 9272 ) != 0;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = StringResources.GetString( 23678 );
            this.gridControl1.Location = new System.Drawing.Point( IntConstants.GetInt( 9276 ), IntConstants.GetInt( 9280 ) );
            this.gridControl1.MainView = this.xtraGridView1;
            this.gridControl1.Name = StringResources.GetString( 23697 );
            this.gridControl1.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemCheckEdit1 } );
            this.gridControl1.Size = new System.Drawing.Size( IntConstants.GetInt( 9292 ), IntConstants.GetInt( 9296 ) );
            this.gridControl1.TabIndex = IntConstants.GetInt( 9300 );
            this.gridControl1.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.xtraGridView1 } );
            // 
            // xtraGridView1
            // 
            this.xtraGridView1.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colProduct,
                this.colAmount,
                this.colName } );
            this.xtraGridView1.GridControl = this.gridControl1;
            this.xtraGridView1.Name = StringResources.GetString( 23722 );
            this.xtraGridView1.OptionsBehavior.Editable = IntConstants.GetInt( 9328 ) != 0;
            this.xtraGridView1.OptionsCustomization.AllowFilter = IntConstants.GetInt( 9332 ) != 0;
            this.xtraGridView1.OptionsCustomization.AllowGroup = IntConstants.GetInt( 9336 ) != 0;
            this.xtraGridView1.OptionsCustomization.AllowQuickHideColumns = IntConstants.GetInt( 9340 ) != 0;
            this.xtraGridView1.OptionsView.ShowGroupPanel = IntConstants.GetInt( 9344 ) != 0;
            // 
            // colProduct
            // 
            this.colProduct.Caption = StringResources.GetString( 23741 );
            this.colProduct.FieldName = StringResources.GetString( 23752 );
            this.colProduct.Name = StringResources.GetString( 23777 );
            this.colProduct.OptionsColumn.AllowEdit = IntConstants.GetInt( 9348 ) != 0;
            this.colProduct.OptionsColumn.ReadOnly = IntConstants.GetInt( 9352 ) != 0;
            this.colProduct.Visible = IntConstants.GetInt( 9356 ) != 0;
            this.colProduct.VisibleIndex = IntConstants.GetInt( 9360 );
            this.colProduct.Width = IntConstants.GetInt( 9364 );
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = IntConstants.GetInt( 9368 ) != 0;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetInt( 9372 );
            this.colAmount.Caption = StringResources.GetString( 23800 );
            this.colAmount.DisplayFormat.FormatString = StringResources.GetString( 23807 );
            this.colAmount.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetInt( 9376 );
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = StringResources.GetString( 23822 );
            this.colAmount.OptionsColumn.AllowEdit = IntConstants.GetInt( 9380 ) != 0;
            this.colAmount.OptionsColumn.ReadOnly = IntConstants.GetInt( 9384 ) != 0;
            this.colAmount.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem( (DevExpress.Data.SummaryItemType)IntConstants.GetInt( 9396 ), "amount", StringResources.GetString( 23845 ) ) } );
            this.colAmount.Visible = IntConstants.GetInt( 9400 ) != 0;
            this.colAmount.VisibleIndex = IntConstants.GetInt( 9404 );
            this.colAmount.Width = IntConstants.GetInt( 9408 );
            // 
            // colName
            // 
            this.colName.Caption = StringResources.GetString( 23623 );
            this.colName.FieldName = "Name";
            this.colName.Name = StringResources.GetString( 23870 );
            this.colName.Visible = IntConstants.GetInt( 9412 ) != 0;
            this.colName.VisibleIndex = IntConstants.GetInt( 9416 );
            this.colName.Width = IntConstants.GetInt( 9420 );
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = IntConstants.GetInt( 9424 ) != 0;
            this.repositoryItemCheckEdit1.Name = StringResources.GetString( 23893 );
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point( IntConstants.GetInt( 9428 ), IntConstants.GetInt( 9432 ) );
            this.labelControl2.Name = StringResources.GetString( 13883 );
            this.labelControl2.Size = new System.Drawing.Size( IntConstants.GetInt( 9436 ), IntConstants.GetInt( 9440 ) );
            this.labelControl2.TabIndex = IntConstants.GetInt( 9444 );
            this.labelControl2.Text = StringResources.GetString( 23942 );
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point( IntConstants.GetInt( 9448 ), IntConstants.GetInt( 9452 ) );
            this.lblName.Name = StringResources.GetString( 14895 );
            this.lblName.Size = new System.Drawing.Size( IntConstants.GetInt( 9456 ), IntConstants.GetInt( 9460 ) );
            this.lblName.TabIndex = IntConstants.GetInt( 9464 );
            this.lblName.Text = StringResources.GetString( 5757 );
            this.lblName.Visible = IntConstants.GetInt( 9468 ) != 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point( IntConstants.GetInt( 9472 ), IntConstants.GetInt( 9476 ) );
            this.txtName.Name = StringResources.GetString( 23951 );
            this.txtName.Properties.ReadOnly = IntConstants.GetInt( 9480 ) != 0;
            this.txtName.Size = new System.Drawing.Size( IntConstants.GetInt( 9484 ), IntConstants.GetInt( 9488 ) );
            this.txtName.TabIndex = IntConstants.GetInt( 9492 );
            this.txtName.Visible = IntConstants.GetInt( 9496 ) != 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point( IntConstants.GetInt( 9500 ), IntConstants.GetInt( 9504 ) );
            this.labelControl3.Name = StringResources.GetString( 14949 );
            this.labelControl3.Size = new System.Drawing.Size( IntConstants.GetInt( 9508 ), IntConstants.GetInt( 9512 ) );
            this.labelControl3.TabIndex = IntConstants.GetInt( 9516 );
            this.labelControl3.Text = StringResources.GetString( 23980 );
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "ONLINE";
            this.radioGroup1.Location = new System.Drawing.Point( IntConstants.GetInt( 9520 ), IntConstants.GetInt( 9524 ) );
            this.radioGroup1.Name = StringResources.GetString( 23985 );
            this.radioGroup1.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem( "ONLINE", StringResources.GetString( 24010 ) ) } );
            this.radioGroup1.Size = new System.Drawing.Size( IntConstants.GetInt( 9536 ), IntConstants.GetInt( 9540 ) );
            this.radioGroup1.TabIndex = IntConstants.GetInt( 9544 );
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point( IntConstants.GetInt( 9548 ), IntConstants.GetInt( 9552 ) );
            this.btnCopy.Name = StringResources.GetString( 22705 );
            this.btnCopy.Size = new System.Drawing.Size( IntConstants.GetInt( 9556 ), IntConstants.GetInt( 9560 ) );
            this.btnCopy.TabIndex = IntConstants.GetInt( 9564 );
            this.btnCopy.Text = StringResources.GetString( 24033 );
            this.btnCopy.Click += new System.EventHandler( this.btnCopy_Click );
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add( this.labelControl7 );
            this.panelTop.Controls.Add( this.pictureEdit1 );
            this.panelTop.Controls.Add( this.labelControl4 );
            this.panelTop.Controls.Add( this.hyperLinkEdit1 );
            this.panelTop.Controls.Add( this.labelControl5 );
            this.panelTop.Controls.Add( this.hyperLinkEdit2 );
            this.panelTop.Controls.Add( this.labelControl6 );
            this.panelTop.Location = new System.Drawing.Point( IntConstants.GetInt( 9568 ), IntConstants.GetInt( 9572 ) );
            this.panelTop.Name = StringResources.GetString( 24050 );
            this.panelTop.Size = new System.Drawing.Size( IntConstants.GetInt( 9576 ), IntConstants.GetInt( 9580 ) );
            this.panelTop.TabIndex = IntConstants.GetInt( 9584 );
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 9588 ) );
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseFont = IntConstants.GetInt( 9592 ) != 0;
            this.labelControl7.Appearance.Options.UseForeColor = IntConstants.GetInt( 9596 ) != 0;
            this.labelControl7.Location = new System.Drawing.Point( IntConstants.GetInt( 9600 ), IntConstants.GetInt( 9604 ) );
            this.labelControl7.Name = StringResources.GetString( 24063 );
            this.labelControl7.Size = new System.Drawing.Size( IntConstants.GetInt( 9608 ), IntConstants.GetInt( 9612 ) );
            this.labelControl7.TabIndex = IntConstants.GetInt( 9616 );
            this.labelControl7.Text = StringResources.GetString( 24092 );
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject( StringResources.GetString( 24171 ) );
            this.pictureEdit1.Location = new System.Drawing.Point( IntConstants.GetInt( 9620 ), IntConstants.GetInt( 9624 ) );
            this.pictureEdit1.Name = StringResources.GetString( 24216 );
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt( 9628 ) != 0;
            this.pictureEdit1.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.GetInt( 9632 );
            this.pictureEdit1.Properties.ZoomAccelerationFactor = IntConstants.GetDouble( 9636 );
            this.pictureEdit1.Size = new System.Drawing.Size( IntConstants.GetInt( 9644 ), IntConstants.GetInt( 9648 ) );
            this.pictureEdit1.TabIndex = IntConstants.GetInt( 9652 );
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseForeColor = IntConstants.GetInt( 9656 ) != 0;
            this.labelControl4.Location = new System.Drawing.Point( IntConstants.GetInt( 9660 ), IntConstants.GetInt( 9664 ) );
            this.labelControl4.Name = StringResources.GetString( 24241 );
            this.labelControl4.Size = new System.Drawing.Size( IntConstants.GetInt( 9668 ), IntConstants.GetInt( 9672 ) );
            this.labelControl4.TabIndex = IntConstants.GetInt( 9676 );
            this.labelControl4.Text = StringResources.GetString( 24270 );
            // 
            // hyperLinkEdit1
            // 
            this.hyperLinkEdit1.EditValue = StringResources.GetString( 24293 );
            this.hyperLinkEdit1.Location = new System.Drawing.Point( IntConstants.GetInt( 9680 ), IntConstants.GetInt( 9684 ) );
            this.hyperLinkEdit1.Name = StringResources.GetString( 24336 );
            this.hyperLinkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt( 9688 ) != 0;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseForeColor = IntConstants.GetInt( 9692 ) != 0;
            this.hyperLinkEdit1.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.GetInt( 9696 );
            this.hyperLinkEdit1.Properties.Caption = StringResources.GetString( 24293 );
            this.hyperLinkEdit1.Size = new System.Drawing.Size( IntConstants.GetInt( 9700 ), IntConstants.GetInt( 9704 ) );
            this.hyperLinkEdit1.TabIndex = IntConstants.GetInt( 9708 );
            this.hyperLinkEdit1.TabStop = IntConstants.GetInt( 9712 ) != 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl5.Appearance.Options.UseForeColor = IntConstants.GetInt( 9716 ) != 0;
            this.labelControl5.Location = new System.Drawing.Point( IntConstants.GetInt( 9720 ), IntConstants.GetInt( 9724 ) );
            this.labelControl5.Name = StringResources.GetString( 15057 );
            this.labelControl5.Size = new System.Drawing.Size( IntConstants.GetInt( 9728 ), IntConstants.GetInt( 9732 ) );
            this.labelControl5.TabIndex = IntConstants.GetInt( 9736 );
            this.labelControl5.Text = StringResources.GetString( 24365 );
            this.labelControl5.Visible = IntConstants.GetInt( 9740 ) != 0;
            // 
            // hyperLinkEdit2
            // 
            this.hyperLinkEdit2.EditValue = StringResources.GetString( 24410 );
            this.hyperLinkEdit2.Location = new System.Drawing.Point( IntConstants.GetInt( 9744 ), IntConstants.GetInt( 9748 ) );
            this.hyperLinkEdit2.Name = StringResources.GetString( 24525 );
            this.hyperLinkEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt( 9752 ) != 0;
            this.hyperLinkEdit2.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.GetInt( 9756 );
            this.hyperLinkEdit2.Properties.Caption = StringResources.GetString( 24554 );
            this.hyperLinkEdit2.Size = new System.Drawing.Size( IntConstants.GetInt( 9760 ), IntConstants.GetInt( 9764 ) );
            this.hyperLinkEdit2.TabIndex = IntConstants.GetInt( 9768 );
            this.hyperLinkEdit2.Visible = IntConstants.GetInt( 9772 ) != 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 9776 ), (System.Drawing.FontStyle)IntConstants.GetInt( 9780 ) );
            this.labelControl6.Appearance.Options.UseFont = IntConstants.GetInt( 9784 ) != 0;
            this.labelControl6.Location = new System.Drawing.Point( IntConstants.GetInt( 9788 ), IntConstants.GetInt( 9792 ) );
            this.labelControl6.Name = StringResources.GetString( 24567 );
            this.labelControl6.Size = new System.Drawing.Size( IntConstants.GetInt( 9796 ), IntConstants.GetInt( 9800 ) );
            this.labelControl6.TabIndex = IntConstants.GetInt( 9804 );
            this.labelControl6.Text = StringResources.GetString( 24596 );
            this.labelControl6.Visible = IntConstants.GetInt( 9808 ) != 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add( this.gridControl1 );
            this.groupControl1.Controls.Add( this.comboBoxEdit3 );
            this.groupControl1.Controls.Add( this.spinEdit1 );
            this.groupControl1.Controls.Add( this.labelControl1 );
            this.groupControl1.Controls.Add( this.labelControl2 );
            this.groupControl1.Controls.Add( this.labelControl3 );
            this.groupControl1.Controls.Add( this.comboBoxEdit1 );
            this.groupControl1.Controls.Add( this.btnDelete );
            this.groupControl1.Controls.Add( this.radioGroup1 );
            this.groupControl1.Controls.Add( this.btnAdd );
            this.groupControl1.Location = new System.Drawing.Point( IntConstants.GetInt( 9812 ), IntConstants.GetInt( 9816 ) );
            this.groupControl1.Name = StringResources.GetString( 24609 );
            this.groupControl1.Size = new System.Drawing.Size( IntConstants.GetInt( 9820 ), IntConstants.GetInt( 9824 ) );
            this.groupControl1.TabIndex = IntConstants.GetInt( 9828 );
            this.groupControl1.Text = StringResources.GetString( 24636 );
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.EditValue = StringResources.GetString( 24655 );
            this.comboBoxEdit3.Location = new System.Drawing.Point( IntConstants.GetInt( 9832 ), IntConstants.GetInt( 9836 ) );
            this.comboBoxEdit3.Name = StringResources.GetString( 24664 );
            this.comboBoxEdit3.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetInt( 9848 ) ) } );
            this.comboBoxEdit3.Properties.Items.AddRange( new object[] {
                StringResources.GetString( 24655 ) } );
            this.comboBoxEdit3.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetInt( 9860 );
            this.comboBoxEdit3.Size = new System.Drawing.Size( IntConstants.GetInt( 9864 ), IntConstants.GetInt( 9868 ) );
            this.comboBoxEdit3.TabIndex = IntConstants.GetInt( 9872 );
            this.comboBoxEdit3.SelectedIndexChanged += new System.EventHandler( this.textEdit2_EditValueChanged );
            // 
            // txterror
            // 
            this.txterror.EditValue = "";
            this.txterror.Location = new System.Drawing.Point( IntConstants.GetInt( 9876 ), IntConstants.GetInt( 9880 ) );
            this.txterror.Name = StringResources.GetString( 13787 );
            this.txterror.Properties.ReadOnly = IntConstants.GetInt( 9884 ) != 0;
            this.txterror.Size = new System.Drawing.Size( IntConstants.GetInt( 9888 ), IntConstants.GetInt( 9892 ) );
            this.txterror.TabIndex = IntConstants.GetInt( 9896 );
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add( this.btnCopy );
            this.groupControl2.Controls.Add( this.txterror );
            this.groupControl2.Location = new System.Drawing.Point( IntConstants.GetInt( 9900 ), IntConstants.GetInt( 9904 ) );
            this.groupControl2.Name = StringResources.GetString( 24689 );
            this.groupControl2.Size = new System.Drawing.Size( IntConstants.GetInt( 9908 ), IntConstants.GetInt( 9912 ) );
            this.groupControl2.TabIndex = IntConstants.GetInt( 9916 );
            this.groupControl2.Text = StringResources.GetString( 24716 );
            // 
            // panelNotice
            // 
            this.panelNotice.BackColor = System.Drawing.SystemColors.Info;
            this.panelNotice.Controls.Add( this.label4 );
            this.panelNotice.Controls.Add( this.btnManual );
            this.panelNotice.Controls.Add( this.pictureEdit2 );
            this.panelNotice.Controls.Add( this.label3 );
            this.panelNotice.Controls.Add( this.label1 );
            this.panelNotice.Controls.Add( this.label2 );
            this.panelNotice.Controls.Add( this.labelControl8 );
            this.panelNotice.Controls.Add( this.hyperLinkEdit3 );
            this.panelNotice.Controls.Add( this.labelControl9 );
            this.panelNotice.Location = new System.Drawing.Point( IntConstants.GetInt( 9920 ), IntConstants.GetInt( 9924 ) );
            this.panelNotice.Name = StringResources.GetString( 24747 );
            this.panelNotice.Size = new System.Drawing.Size( IntConstants.GetInt( 9928 ), IntConstants.GetInt( 9932 ) );
            this.panelNotice.TabIndex = IntConstants.GetInt( 9936 );
            // 
            // label4
            // 
            this.label4.AutoSize = IntConstants.GetInt( 9940 ) != 0;
            this.label4.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 9944 ) );
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point( IntConstants.GetInt( 9948 ), IntConstants.GetInt( 9952 ) );
            this.label4.Name = StringResources.GetString( 24760 );
            this.label4.Size = new System.Drawing.Size( IntConstants.GetInt( 9956 ), IntConstants.GetInt( 9960 ) );
            this.label4.TabIndex = IntConstants.GetInt( 9964 );
            this.label4.Text = StringResources.GetString( 24773 );
            // 
            // btnManual
            // 
            this.btnManual.Location = new System.Drawing.Point( IntConstants.GetInt( 9968 ), IntConstants.GetInt( 9972 ) );
            this.btnManual.Name = StringResources.GetString( 24802 );
            this.btnManual.Size = new System.Drawing.Size( IntConstants.GetInt( 9976 ), IntConstants.GetInt( 9980 ) );
            this.btnManual.TabIndex = IntConstants.GetInt( 9984 );
            this.btnManual.Text = StringResources.GetString( 24829 );
            this.btnManual.Click += new System.EventHandler( this.btnManual_Click );
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = resources.GetObject( StringResources.GetString( 24850 ) );
            this.pictureEdit2.Location = new System.Drawing.Point( IntConstants.GetInt( 9988 ), IntConstants.GetInt( 9992 ) );
            this.pictureEdit2.Name = StringResources.GetString( 24895 );
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt( 9996 ) != 0;
            this.pictureEdit2.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.GetInt( 10000 );
            this.pictureEdit2.Properties.ZoomAccelerationFactor = IntConstants.GetDouble( 10004 );
            this.pictureEdit2.Size = new System.Drawing.Size( IntConstants.GetInt( 10012 ), IntConstants.GetInt( 10016 ) );
            this.pictureEdit2.TabIndex = IntConstants.GetInt( 10020 );
            // 
            // label3
            // 
            this.label3.AutoSize = IntConstants.GetInt( 10024 ) != 0;
            this.label3.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 10028 ) );
            this.label3.ForeColor = System.Drawing.Color.Crimson;
            this.label3.Location = new System.Drawing.Point( IntConstants.GetInt( 10032 ), IntConstants.GetInt( 10036 ) );
            this.label3.Name = StringResources.GetString( 24920 );
            this.label3.Size = new System.Drawing.Size( IntConstants.GetInt( 10040 ), IntConstants.GetInt( 10044 ) );
            this.label3.TabIndex = IntConstants.GetInt( 10048 );
            this.label3.Text = StringResources.GetString( 24933 );
            this.label3.TextAlign = (System.Drawing.ContentAlignment)IntConstants.GetInt( 10052 );
            // 
            // label1
            // 
            this.label1.AutoSize = IntConstants.GetInt( 10056 ) != 0;
            this.label1.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 10060 ) );
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point( IntConstants.GetInt( 10064 ), IntConstants.GetInt( 10068 ) );
            this.label1.Name = StringResources.GetString( 24986 );
            this.label1.Size = new System.Drawing.Size( IntConstants.GetInt( 10072 ), IntConstants.GetInt( 10076 ) );
            this.label1.TabIndex = IntConstants.GetInt( 10080 );
            this.label1.Text = StringResources.GetString( 24999 );
            this.label1.TextAlign = (System.Drawing.ContentAlignment)IntConstants.GetInt( 10084 );
            // 
            // label2
            // 
            this.label2.AutoSize = IntConstants.GetInt( 10088 ) != 0;
            this.label2.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 10092 ) );
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point( IntConstants.GetInt( 10096 ), IntConstants.GetInt( 10100 ) );
            this.label2.Name = StringResources.GetString( 25058 );
            this.label2.Size = new System.Drawing.Size( IntConstants.GetInt( 10104 ), IntConstants.GetInt( 10108 ) );
            this.label2.TabIndex = IntConstants.GetInt( 10112 );
            this.label2.Text = StringResources.GetString( 25079 );
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl8.Appearance.Options.UseForeColor = IntConstants.GetInt( 10116 ) != 0;
            this.labelControl8.Location = new System.Drawing.Point( IntConstants.GetInt( 10120 ), IntConstants.GetInt( 10124 ) );
            this.labelControl8.Name = StringResources.GetString( 15030 );
            this.labelControl8.Size = new System.Drawing.Size( IntConstants.GetInt( 10128 ), IntConstants.GetInt( 10132 ) );
            this.labelControl8.TabIndex = IntConstants.GetInt( 10136 );
            this.labelControl8.Text = StringResources.GetString( 24365 );
            this.labelControl8.Visible = IntConstants.GetInt( 10140 ) != 0;
            // 
            // hyperLinkEdit3
            // 
            this.hyperLinkEdit3.EditValue = StringResources.GetString( 24410 );
            this.hyperLinkEdit3.Location = new System.Drawing.Point( IntConstants.GetInt( 10144 ), IntConstants.GetInt( 10148 ) );
            this.hyperLinkEdit3.Name = StringResources.GetString( 25104 );
            this.hyperLinkEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit3.Properties.Appearance.Options.UseBackColor = IntConstants.GetInt( 10152 ) != 0;
            this.hyperLinkEdit3.Properties.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)IntConstants.GetInt( 10156 );
            this.hyperLinkEdit3.Properties.Caption = StringResources.GetString( 24554 );
            this.hyperLinkEdit3.Size = new System.Drawing.Size( IntConstants.GetInt( 10160 ), IntConstants.GetInt( 10164 ) );
            this.hyperLinkEdit3.TabIndex = IntConstants.GetInt( 10168 );
            this.hyperLinkEdit3.Visible = IntConstants.GetInt( 10172 ) != 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font( StringResources.GetString( 14882 ), IntConstants.GetFloat( 10176 ), (System.Drawing.FontStyle)IntConstants.GetInt( 10180 ) );
            this.labelControl9.Appearance.Options.UseFont = IntConstants.GetInt( 10184 ) != 0;
            this.labelControl9.Location = new System.Drawing.Point( IntConstants.GetInt( 10188 ), IntConstants.GetInt( 10192 ) );
            this.labelControl9.Name = StringResources.GetString( 25133 );
            this.labelControl9.Size = new System.Drawing.Size( IntConstants.GetInt( 10196 ), IntConstants.GetInt( 10200 ) );
            this.labelControl9.TabIndex = IntConstants.GetInt( 10204 );
            this.labelControl9.Text = StringResources.GetString( 24596 );
            this.labelControl9.Visible = IntConstants.GetInt( 10208 ) != 0;
            // 
            // ClientPayment2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( IntConstants.GetFloat( 10212 ), IntConstants.GetFloat( 10216 ) );
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetInt( 10220 );
            this.ClientSize = new System.Drawing.Size( IntConstants.GetInt( 10224 ), IntConstants.GetInt( 10228 ) );
            this.Controls.Add( this.panelNotice );
            this.Controls.Add( this.groupControl2 );
            this.Controls.Add( this.groupControl1 );
            this.Controls.Add( this.panelTop );
            this.Controls.Add( this.lblName );
            this.Controls.Add( this.txtName );
            this.Controls.Add( this.lblFirmName );
            this.Controls.Add( this.btnPayment );
            this.Controls.Add( this.btnClose );
            this.Controls.Add( this.txtFirmName );
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetInt( 10232 );
            this.Name = StringResources.GetString( 25160 );
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetInt( 10236 );
            this.Text = StringResources.GetString( 25189 );
            this.Load += new System.EventHandler( this.Ministry_Hdd_2_Load );
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.panelTop.ResumeLayout( IntConstants.GetInt( 10240 ) != 0 );
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout( IntConstants.GetInt( 10244 ) != 0 );
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txterror.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout( IntConstants.GetInt( 10248 ) != 0 );
            this.panelNotice.ResumeLayout( IntConstants.GetInt( 10252 ) != 0 );
            this.panelNotice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit3.Properties)).EndInit();
            this.ResumeLayout( IntConstants.GetInt( 10256 ) != 0 );
            this.PerformLayout();
        }
    }
}
