/*
 * Shows a window filled by a single picture; clicking the picture closes the window.
 */
using System;
using System.Windows.Forms;

namespace zalvaNex.Message
{
    public partial class SmsExcelSample : DevExpress.XtraEditors.XtraForm
    {
        public SmsExcelSample()
        {
            InitializeComponent();
        }

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
