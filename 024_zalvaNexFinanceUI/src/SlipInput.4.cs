/*
 * Handles menu and toolbar events on the slip input form. It builds and shows a deposit/withdrawal
 * report and two settlement reports over a chosen date range, customizes the grid's columns and
 * tooltips, passes selected slip rows to a message-sending window and refreshes a read-only view
 * when the focused list row changes. Each report branch runs in the same order: get a range from a
 * dialog, load the client's stamp, set the report's labels, attach data, then open a non-modal
 * ReportDlg. Most handlers catch exceptions and show them in an XtraMessageBox titled with the
 * form's text. They read shared form state such as dateSlipDate, docSlip, docBudget, dsSlip and
 * the grid views.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;

using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using zalvaNex.Message;
using DevExpress.XtraBars;

namespace zalvaNex.Finance.UI
{
    public partial class SlipInput : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Dispatches on the clicked item's index. 0 builds an InoutReport for a date range, 1 and
        /// 2 build settlement reports from the groups chosen in SelectInGwan, and any other index
        /// shows the quick menu dock panel.
        /// </summary>
        private void InoutReportContent_Click(object sender, ListItemClickEventArgs e)
        {
            try
            {
                // The current slip date seeds both ends of every range dialog below. A value that
                // Convert cannot turn into a date throws here, and the outer catch reports it.
                DateTime dt = Convert.ToDateTime(dateSlipDate.EditValue);

                if (e.Index == 0) 
                {
                    SelectDates sd = new SelectDates();
                    sd.dateStart.DateTime = dt;
                    sd.dateEnd.DateTime = dt;
                    // Nothing is built unless the dialog returns OK, so cancelling leaves the form
                    // as it was.
                    if (sd.ShowDialog() == DialogResult.OK)
                    {
                        // The stamp is keyed by the client name plus this form's full type name.
                        // It is loaded by FindByClientName before CreateStamp receives it.
                        StampDoc docStamp = new StampDoc(ClientDBDoc.ClientName,this.GetType().ToString());
                        docStamp.FindByClientName();
                        InoutReport rpt = new InoutReport();
                        rpt.CreateStamp(docStamp);
                        rpt.setClientFirmName = ClientDBDoc.ClientFirmName;
                        // The two ends are compared through their string forms. When they print
                        // alike, the label holds a single year-month-day; otherwise it holds a
                        // from-to range built from both dates.
                        if(sd.dateStart.DateTime.ToString().Equals(sd.dateEnd.DateTime.ToString()))
                            rpt.setDate = sd.dateStart.DateTime.Year + "년" + sd.dateStart.DateTime.Month + "월" + sd.dateStart.DateTime.Day + "일";
						else
                            rpt.setDate = sd.dateStart.DateTime.Year + "년" + sd.dateStart.DateTime.Month + "월" + sd.dateStart.DateTime.Day + "일부터"+sd.dateEnd.DateTime.Year+"년"+ sd.dateEnd.DateTime.Month + "월" + sd.dateEnd.DateTime.Day + "일까지";
                        rpt.setTitle = "입출금 내역서";
                        rpt.CreateDataBindings();
                       // Rows come from the "slip" table of docSlip.InoutReport for the chosen
                       // range, with 0 as the third argument; the bindings are created before this
                       // source is assigned.
                       rpt.DataSource = docSlip.InoutReport(sd.dateStart.DateTime, sd.dateEnd.DateTime, 0).Tables["slip"];

                        ReportDlg dlg = new ReportDlg();
                        dlg.documentViewer1.DocumentSource = rpt;
                        // Show rather than ShowDialog keeps the report open beside the form, so
                        // several reports can be open at once.
                        dlg.Show();
                    }
                } 
                else if(e.Index ==1)
                {
                    // The dialog is loaded with budget-year data for the current slip date and
                    // supplies the InGwans and OutGwans lists used by every query below.
                    SelectInGwan si = new SelectInGwan();
                    si.dateStart.DateTime = dt;
                    si.dateEnd.DateTime = dt;
                    si.LoadData(docBudget.BudgetYearBySlipDate(Convert.ToDateTime(dateSlipDate.EditValue)));
					si.Title = "수입지출결산서";
                    if (si.ShowDialog() == DialogResult.OK)
                    {
                        StampDoc docStamp = new StampDoc(ClientDBDoc.ClientName, this.GetType().ToString());
                        docStamp.FindByClientName();
                        InReport2 rpt = new InReport2();
						// The wait cursor is set before the inner try; its finally restores the
						// default cursor whether the report succeeds or throws.
						this.Cursor = Cursors.WaitCursor;
                         try
                        {
                            
                            rpt.CreateStamp(docStamp);
                            SlipDoc doc = new SlipDoc();
                            // beginB sums incoming (true) amounts for InGwans over the range,
                            // beginW sums outgoing (false) amounts for OutGwans, and carryA is the
                            // carried amount as of the start date. The totals follow: carryA 100,
                            // beginB 50 and beginW 30 give toB 150 and toW 120.
                            decimal beginB = doc.SumAmountByGwan(si.dateStart.DateTime, si.dateEnd.DateTime, true, si.InGwans);
                            decimal beginW = doc.SumAmountByGwan(si.dateStart.DateTime, si.dateEnd.DateTime, false, si.OutGwans);
                            decimal carryA = doc.AmountByCarryGwans(si.dateStart.DateTime, si.InGwans, si.OutGwans);
                            decimal toB = carryA + beginB;
                            decimal toW = toB - beginW;
                            // The detail sets are built per direction with the same range and
                            // group lists as the totals, so the totals and the rows shown in the
                            // report cover the same data.
                            DataSet dsIn = doc.InoutReportByGwans(si.dateStart.DateTime, si.dateEnd.DateTime, true, si.InGwans, false);
                            DataSet dsOut = doc.InoutReportByGwans(si.dateStart.DateTime, si.dateEnd.DateTime, false, si.OutGwans, false);
                            DataSet dsContribName = doc.ContributeNameWithReport(si.dateStart.DateTime, si.dateEnd.DateTime, "", si.InGwans);

                            rpt.setClientFirmName = ClientDBDoc.ClientFirmName;
                            if(si.dateStart.DateTime.ToString().Equals(si.dateEnd.DateTime.ToString()))
                                rpt.setDate = si.dateStart.DateTime.Year + "년" + si.dateStart.DateTime.Month + "월" + si.dateStart.DateTime.Day + "일";
                            else
                                rpt.setDate = si.dateStart.DateTime.Year + "년" + si.dateStart.DateTime.Month + "월" + si.dateStart.DateTime.Day + "일부터" + si.dateEnd.DateTime.Year + "년" + si.dateEnd.DateTime.Month + "월" + si.dateEnd.DateTime.Day + "일까지";
                            rpt.setTitle = si.Title;
                            // The first argument is the slip date from dateSlipDate, not the
                            // dialog's range; the range reaches the report only through setDate.
                            rpt.LoadData(dt.ToShortDateString(), si.InGwans, beginB, carryA, toB, beginW, toW, dsIn, dsOut, dsContribName);

                            ReportDlg dlg = new ReportDlg();
                            dlg.documentViewer1.DocumentSource = rpt;
                            dlg.Show();
                        }  
                        catch (Exception ex)
                        {
                            // Failures while computing totals or filling the report are shown
                            // here, so the form stays open and the cursor is still restored.
                            DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                else if (e.Index == 2)
                {
                    // Follows the index 1 flow with the same totals, but builds an InReport3 and
                    // fetches its detail sets through InoutReportByGwansMok.
                    SelectInGwan si = new SelectInGwan();
                    si.dateStart.DateTime = dt;
                    si.dateEnd.DateTime = dt;
                    si.LoadData(docBudget.BudgetYearBySlipDate(Convert.ToDateTime(dateSlipDate.EditValue)));					
                    si.Title = "수입지출결산서";
                    if (si.ShowDialog() == DialogResult.OK)
                    {
                        StampDoc docStamp = new StampDoc(ClientDBDoc.ClientName, this.GetType().ToString());
                        docStamp.FindByClientName();
                        InReport3 rpt = new InReport3();
                        try
                        {
                            // Here the wait cursor is set inside the try, and the finally below
                            // resets it.
                            this.Cursor = Cursors.WaitCursor;
                            rpt.CreateStamp(docStamp);
                            SlipDoc doc = new SlipDoc();
                            decimal beginB = doc.SumAmountByGwan(si.dateStart.DateTime, si.dateEnd.DateTime, true, si.InGwans);
                            decimal beginW = doc.SumAmountByGwan(si.dateStart.DateTime, si.dateEnd.DateTime, false, si.OutGwans);
                            decimal carryA = doc.AmountByCarryGwans(si.dateStart.DateTime, si.InGwans, si.OutGwans);
                            decimal toB = carryA + beginB;
                            decimal toW = toB - beginW;
                            DataSet dsIn = doc.InoutReportByGwansMok(si.dateStart.DateTime, si.dateEnd.DateTime, true, si.InGwans, false);
                            DataSet dsOut = doc.InoutReportByGwansMok(si.dateStart.DateTime, si.dateEnd.DateTime, false, si.OutGwans, false);
                            DataSet dsContribName = doc.ContributeNameWithReport(si.dateStart.DateTime, si.dateEnd.DateTime, "", si.InGwans);
                            rpt.setClientFirmName = ClientDBDoc.ClientFirmName;
                            if (si.dateStart.DateTime.ToString().Equals(si.dateEnd.DateTime.ToString()))
                                rpt.setDate = si.dateStart.DateTime.Year + "년" + si.dateStart.DateTime.Month + "월" + si.dateStart.DateTime.Day + "일";
                            else
                                rpt.setDate = si.dateStart.DateTime.Year + "년" + si.dateStart.DateTime.Month + "월" + si.dateStart.DateTime.Day + "일부터" + si.dateEnd.DateTime.Year + "년" + si.dateEnd.DateTime.Month + "월" + si.dateEnd.DateTime.Day + "일까지"; 
                            rpt.setTitle = si.Title;
                            rpt.LoadData(dt.ToShortDateString(), si.InGwans, beginB, carryA, toB, beginW, toW, dsIn, dsOut, dsContribName);
                            ReportDlg dlg = new ReportDlg();
                            dlg.documentViewer1.DocumentSource = rpt;
                            dlg.Show();
                        }
                        catch (Exception ex)
                        {
                            DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // Any index other than 0, 1 or 2 makes the quick menu panel visible instead of
                    // producing a report.
                    p_docQuickMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barColumnChooser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens gvSlip's column customization window so the user can show or hide grid
            // columns.
            gvSlip.ShowCustomization();
        }

        private void gcSlip_ToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only tooltips for gcSlip are handled; for any other control e.Info is left
            // unchanged.
            if (e.SelectedControl != gcSlip) return;

            ToolTipControlInfo info = null;
            try
            {
                GridView view = gcSlip.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) return;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                // The hit-test kind is the tooltip's object and its text is empty.
                info = new ToolTipControlInfo(hi.HitTest, "");
            }
            finally
            {
                // Runs on every exit from the try, including the early return when no GridView is
                // under the mouse, in which case e.Info is set to null.
                e.Info = info;
            }
        }

        private void sendSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clone copies only the slip table's schema, giving an empty table with the same
            // columns to hold the selection.
            DataTable dt = dsSlip.Tables["slip"].Clone();
            try
            {
                // With no selected rows the method returns before any window opens.
                if (gvSlip.GetSelectedRows() == null || gvSlip.GetSelectedRows().Length ==0) return;
                int[] sels = gvSlip.GetSelectedRows();
                for (int i = 0; i < sels.Length; i++)
                {
                    // Values are copied through ItemArray because a DataRow that already belongs
                    // to dsSlip cannot be added to another table; the new table holds its own
                    // rows.
                    dt.Rows.Add(gvSlip.GetDataRow(sels[i]).ItemArray);
                }
                
                MessageSend dlg = new MessageSend();
                dlg.DataSource = dt;
                // The message window opens non-modally with only the selected rows as its data.
                dlg.Show();
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SMSMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception raised by ShowSmsMessage is reported in a message box rather than
                // propagating.
                ShowSmsMessage();
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcessCommand();
        }

        private void gvSlip_FocusedRowChanged(object sender, EventArgs e)
        {
            try
            {
                // The focused row is read from gvSlipList; when no row is focused, the read-only
                // view is not refreshed.
                if (gvSlipList.GetFocusedDataRow() == null) return;
                int id = 0;
                object o = gvSlipList.GetFocusedDataRow()["id"];
                // A null or DBNull id leaves id at 0, and showReadOnly is still called with that
                // 0.
                if (o != null && o != DBNull.Value)
                {
                    id = Convert.ToInt32(o);
                }
                showReadOnly(id);
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
