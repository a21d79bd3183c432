using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    // Members MessageSend.Sending.cs and MessageSend.AddressBook.cs call that were in no file of the checkout.
    public partial class MessageSend
    {
        /// <summary>
        /// Fills the address book part: the category list, selecting the given category, and its rows.
        /// </summary>
        private void _InitForm(string smsCategory)
        {
            addSMS_CategoryItem(smsCategory);
            gvSms_RefreshData();
        }

        /// <summary>
        /// Reloads the category list from the address book; a non-empty category is selected.
        /// </summary>
        private void addSMS_CategoryItem(string smsCategory)
        {
            categoryComboBox.Properties.Items.Clear();
            DataSet ds = smsAddress.FindByCategory();
            foreach (DataRow row in ds.Tables[0].Rows)
                categoryComboBox.Properties.Items.Add(Convert.ToString(row["SmsCategory"]));
            if (smsCategory.Equals("") == false)
                categoryComboBox.SelectedIndex = categoryComboBox.Properties.Items.IndexOf(smsCategory);
        }

        /// <summary>
        /// Shows the recipient rows again.
        /// </summary>
        private void gvAddress_RefreshData()
        {
            addressGrid.RefreshData();
        }

        /// <summary>
        /// Loads the address book rows of the selected category (all when none is selected).
        /// </summary>
        private void gvSms_RefreshData()
        {
            addressDataSet = smsAddress.FindByAddress(categoryComboBox.Text);
            recipientGrid.DataSource = addressDataSet.Tables[0];
        }
    }
}
