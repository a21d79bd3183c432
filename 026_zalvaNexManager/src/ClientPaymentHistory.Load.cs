namespace zalvaNex.Manager
{
    // The loading the payment history calls (not in the sources).
    public partial class ClientPaymentHistory
    {
        /// <summary>The church's users' licences, its payments and its billings.</summary>
        private void LoadData()
        {
            string clientName = zalvaNex.Common.Biz.ClientDBDoc.ClientName;
            usersData = paymentDoc.FindByClientName(clientName);
            paymentsData = paymentDoc.HistoryFindByClientName(clientName);
            paymentBillingDoc.ClientName = clientName;
            billingData = paymentBillingDoc.FindByClientName();
            gridUsers.DataSource = usersData.Tables[0];
            gridPayments.DataSource = paymentsData.Tables[0];
            gridBilling.DataSource = billingData.Tables[0];
        }
    }
}
