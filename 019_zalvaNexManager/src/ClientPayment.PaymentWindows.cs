using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    // What the payment form calls and no source declares: its loading, the two windows it opens
    // (bank transfer result, card payment page) and the service price.
    public partial class ClientPayment
    {
        /// <summary>
        /// The services the church has (_dsApp) and the empty order (_dsPayment: a row a service
        /// added, in the columns the grid shows).
        /// </summary>
        private void LoadData()
        {
            _dsApp = _clientPaymentDoc.FindByClientName(ClientDBDoc.ClientName);
            _dsPayment = new DataSet();
            DataTable dt = _dsPayment.Tables.Add("Payment");
            dt.Columns.Add("AppName", typeof(string));
            dt.Columns.Add("UserCount", typeof(int));
            dt.Columns.Add("PaymentAmount", typeof(double));
            dt.Columns.Add("gridColumnDetailCount", typeof(string));
            gridControlPayment.DataSource = dt;
        }
    }

    internal static class ClientPaymentDocPrice
    {
        /// <summary>
        /// The price of a service, by the billing's rule (the church's amounts in ClientDBDoc),
        /// as text with thousands separators.
        /// </summary>
        public static string AmountByAppName(this ClientPaymentDoc doc, string appName)
        {
            return new ClientPaymentBillingDoc().AmountByAppName(appName).ToString("#,##0");
        }
    }

    /// <summary>The bank transfer ordered: the billing to pay, shown after the order.</summary>
    public class ClientPaymentResult : XtraForm
    {
        private MemoEdit infoMemo = new MemoEdit();
        private SimpleButton okButton = new SimpleButton();
        private ClientPaymentBillingDoc billingDoc = new ClientPaymentBillingDoc();

        public ClientPaymentResult()
        {
            Text = "결제 신청";
            ClientSize = new System.Drawing.Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            infoMemo.SetBounds(12, 12, 396, 160);
            infoMemo.Properties.ReadOnly = true;
            okButton.Text = "확인";
            okButton.SetBounds(333, 184, 75, 24);
            okButton.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { infoMemo, okButton });
            AcceptButton = okButton;
        }

        public void LoadData(int clientPaymentBillingId)
        {
            billingDoc.ClientPaymentBillingID = clientPaymentBillingId;
            billingDoc.FindByID();
            infoMemo.Text = billingDoc.ClientFirmName + Environment.NewLine
                + billingDoc.RequestDt.ToString("yyyy-MM-dd HH:mm") + Environment.NewLine
                + billingDoc.Amount.ToString("#,##0") + Environment.NewLine
                + billingDoc.PaymentMethod + " / " + billingDoc.Status + Environment.NewLine
                + BankInfo.BankNumbers();
        }
    }

    /// <summary>The card payment page of the payment service (at Url), in a window.</summary>
    public class Epayment : XtraForm
    {
        public string Url = "";
        private WebBrowser browser = new WebBrowser();

        public Epayment()
        {
            Text = "카드 결제";
            ClientSize = new System.Drawing.Size(800, 600);
            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);
            Load += delegate { browser.Navigate(Url); };
        }
    }
}
