/*
 * Reacts to the alert shown for a deleted member, and only its UnDelete button does anything. The
 * handler clears memberDoc.Deleted, calls Delete, confirms, and then reloads the record through
 * LoadData. That reload re-reads the member by ID and shows the alert again only if the record
 * still reads as deleted.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : Form
    {

        private void OnAlertDeleteClicked(object sender, AlertButtonClickEventArgs e)
        {
            // string.Equals is ordinal and case-sensitive, so the button name must match exactly.
            if (e.ButtonName.Equals("UnDelete"))
            {
                try
                {
                    memberDoc.Deleted = false;
                    memberDoc.Delete();

                    System.Windows.Forms.DialogResult msg = XtraMessageBox.Show("DeadList에서 복구되었습니다.", this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);

                    LoadData(memberDoc.MemberID);
                }
                
                catch (Exception x)
                {
                    System.Windows.Forms.DialogResult msg = XtraMessageBox.Show(x.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                }
                
            }
        }
    }
}
