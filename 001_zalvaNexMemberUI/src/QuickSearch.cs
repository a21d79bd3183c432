/*
 * Hosts a MemberList control inside a panel and fixes it to a plain grid in quick-search mode. The
 * constructor docks and configures the list once. LoadData then writes a search field and value
 * into the list's own editors and asks the list to load matching members. Both methods catch any
 * exception and show its full text in a message box rather than passing it to the caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace zalvaNex.Member.UI
{
    public partial class QuickSearch : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the
        /// instance already exists when it is added to the panel.
        /// </summary>
        private MemberList memberList1 = new MemberList();
        private System.ComponentModel.IContainer components = null;

        public QuickSearch()
        {
            InitializeComponent();

            try
            {
                // Depends on InitializeComponent having created panelControl2; if it has not, the
                // resulting exception is caught below.
                panelControl2.Controls.Add(memberList1);
                memberList1.Dock = DockStyle.Fill;
                memberList1.setGridView = MemberList.GridView.Grid;
                memberList1.setWindowMode = MemberList.WindowMode.QuickSearch;
                memberList1.PrintTitle = "Quick Search";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        #region Load functions
        public void LoadData(string searchField, string searchValue)
        {
            try
            {
                // Both editors are filled before LoadQuickMembers is called, so that call runs
                // only once both already hold the new field and value.
                memberList1.lookUpQuickSearch.EditValue = searchField;
                memberList1.textQuickSearch.Text = searchValue;

                memberList1.LoadQuickMembers();

            }
            catch (Exception ex)
            {
                // On failure the error is only displayed and LoadData returns normally, so callers
                // cannot tell a failed load from a successful one.
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
        #endregion

    }
}
