/*
 * Saves a grid cell edit at once. The focused row is loaded into both memberDoc and familyInfoDoc,
 * and the edited column is written to each by its field name as text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using DevExpress.XtraGrid;
using Support;

namespace zalvaNex.Member.UI
{
	public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
	{
		private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
            try
            {
                // Negative handles, such as group rows, are not data rows, so nothing is saved.
                if (this.gridView.FocusedRowHandle < 0)
                    return;
                this.memberDoc.Row2Doc((DataRow)this.gridView.GetDataRow(this.gridView.FocusedRowHandle));
                // A null cell value throws here and, like any failure, is shown in a message box.
                // The finally block resets the cursor even after the early return.
                this.memberDoc.UpdateField(e.Column.FieldName, e.Value.ToString());
                this.familyInfoDoc.Row2Doc((DataRow)this.gridView.GetDataRow(this.gridView.FocusedRowHandle));
                this.familyInfoDoc.UpdateField(e.Column.FieldName, e.Value.ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}
	}
}
