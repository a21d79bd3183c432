/*
 * Fills a certificate-type radio group and starts an external target, with both handlers choosing
 * a branch by comparing one registry value against a resource string. Loading adds a single item
 * whose value is fixed and whose caption depends on that comparison. Launching passes one of two
 * resource strings to Process.Start, chosen by the same comparison.
 */
using System;
using System.Text;
using System.Windows.Forms;
using App.Utilities;

namespace zalvaNex.Manager
{
    public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        #region event
        void LoadRadioGroupItems(object a, EventArgs b)
        {
            try
            {
                zalvaNex.Common.Biz.RegistryDoc rd = new zalvaNex.Common.Biz.RegistryDoc();
                // Clearing first stops repeated loads from stacking duplicate items.
                CertTypeGroup.Properties.Items.Clear();
                if (rd.GetValue(StringResources.GetString(14596)).Equals(StringResources.GetString(14557)))
                {
                    // Both branches give the item the same value, so code reading the selection
                    // gets the same value either way, and only the displayed caption differs.
                    CertTypeGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(StringResources.GetString(22351), StringResources.GetString(22509)));
                }
                else
                {
                    CertTypeGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(StringResources.GetString(22351), StringResources.GetString(22548)));
                }
                CertTypeGroup.SelectedIndex = IntConstants.GetValue(5804);
            }
            catch(Exception e)
            {
                throw e;
            }
            finally
            {

            }
        }
        void LaunchSelectedTarget(object a, EventArgs b)
        {
            zalvaNex.Common.Biz.RegistryDoc rd = new zalvaNex.Common.Biz.RegistryDoc();
            CertTypeGroup.Properties.Items.Clear();
            if (rd.GetValue(StringResources.GetString(14596)).Equals(StringResources.GetString(14557)))
            {
                // Process.Start hands the string to the shell, so it may name a program, a
                // document or a URL.
                System.Diagnostics.Process.Start(StringResources.GetString(22375));
            }
            else
            {
                System.Diagnostics.Process.Start(StringResources.GetString(22440));
            }
            
        }
        #endregion
    }
}
