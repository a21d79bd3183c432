using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace zalvaNex.Member.Chart
{
    // The two handlers the designer code of the attendance chart wires and that were missing.
    public partial class QrAttendChart
    {
        /// <summary>Loads the attendance records (ReportDataAccess; its SQL is in the hidden string table).</summary>
        private void _btnDataEntry_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dsAttend = _memberDoc.LoadAllRecords();
                _grid.DataSource = dsAttend.Tables[0];
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Saves the edited attendance row.</summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gridView1.GetFocusedDataRow() == null) return;
            try
            {
                _doc.Row2Doc(gridView1.GetFocusedDataRow());
                _doc.Update();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
