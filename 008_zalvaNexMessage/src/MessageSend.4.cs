/*
 * Handles the Delete key on the checked-recipients grid: after the user confirms, the focused row
 * is removed from the stored addresses and then from the grid. Any exception is shown in an error
 * box rather than propagated.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using Ministry.Utility;

using braleVio.Member.Common;
using braleVio.Member.Biz;
using braleVio.Common.Datas;
using braleVio.Common.Biz;


using zalvaNex.member;
using zalvaNex.codeconvert;
using zalvaNex.CommUtility;
using zalvaNex.memberexcel;
using zalvaNex.MemberPhoto;
using zalvaNex.codeClass;
using zalvaNex;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils.Drawing;
using zalvaNex.Member;
using zalvaNex.Tool;
using DevExpress.XtraLayout.Utils;
using zalvaNex.Message;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace zalvaNex.Message
{
    public partial class MessageSend : Form
    {

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    // Nothing happens when no data row is focused, for example when the grid is
                    // empty.
                    if (checkedRecipientsGrid.GetDataRow(checkedRecipientsGrid.FocusedRowHandle) == null) return;

                    // Cancel leaves both the stored record and the grid unchanged.
                    if ( (XtraMessageBox.Show("정말로 삭제하시겠습니까", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)) return;
                    // Row2Doc must run first, because the ID passed to Delete is read from the
                    // document after the row is copied into it.
                    smsAddressDoc.Row2Doc(checkedRecipientsGrid.GetDataRow(checkedRecipientsGrid.FocusedRowHandle));
                    smsAddressDoc.Delete(smsAddressDoc.SmsAddressID);
                    // The grid row is dropped only after the stored delete returns; if that
                    // throws, the row stays visible.
                    checkedRecipientsGrid.GetDataRow(checkedRecipientsGrid.FocusedRowHandle).Delete();
                }

            }
            catch (Exception ex)
            {
                DialogResult dlg = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
