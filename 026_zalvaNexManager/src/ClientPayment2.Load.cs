using System.Data;

namespace zalvaNex.Manager
{
    // The loading the second payment form calls (not in the sources).
    public partial class ClientPayment2
    {
        /// <summary>
        /// The empty order: a row a product added (name, product, amount, count, in the order the
        /// add button gives them).
        /// </summary>
        private void LoadData()
        {
            dsPayment = new DataSet();
            DataTable dt = dsPayment.Tables.Add("payment");
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Product", typeof(string));
            dt.Columns.Add("amount", typeof(decimal));
            dt.Columns.Add("Count", typeof(int));
            gridControl1.DataSource = dt;
        }
    }
}
