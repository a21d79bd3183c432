/*
 * Dialog for choosing a category and a year. On load it fills the combo box with the stored attend
 * setting values, selects the first one and sets the year to today's; callers read Category and Yr
 * once it closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace zalvaNex.Member.Report
{
    public partial class AttendCategory : DevExpress.XtraEditors.XtraForm
    {
        public AttendCategory()
        {
            InitializeComponent();
        }

        public string Category { get { return attendCB.Text; } }
        public int Yr { get { return Convert.ToInt32(yearSE.Value); } }

        zalvaNex.Member.Biz.SettingDoc settingDoc = new Biz.SettingDoc();

        private void AttendCategory_Load(object sender, EventArgs e)
        {
            attendCB.Properties.Items.Clear();

            System.Data.DataRow[] attend = settingDoc.SettingValues(Biz.SettingDoc.SettingName_Attend);
            for (int i = 0; i < attend.Length; i += 1)
            {
                attendCB.Properties.Items.Add(settingDoc.Row2Doc(attend[i]).SettingValue);
            }

            // With no stored values nothing is selected, so Category returns typed text, possibly
            // empty.
            if (attend.Length > 0) attendCB.SelectedIndex = 0;

            // Replaces the designer's initial value of 30 each time the form loads.
            yearSE.Value = Convert.ToDecimal(DateTime.Today.Year);
        }
    }
}
