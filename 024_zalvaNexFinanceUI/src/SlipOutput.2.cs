/*
 * Builds and previews printed slip reports from a toolbar drop-down, and saves or restores the
 * grid column layout of this form. The drop-down handler reads the toolbar date, lets the user
 * confirm a date range (and an item selection for the slip forms), fetches a DataSet from the slip
 * document object and opens it in a modeless report viewer. Both layout methods build the same
 * file key from the form's full type name plus the grid view name, so renaming either makes
 * earlier layout files unreachable.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;

using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Finance.UI
{
    public partial class SlipOutput : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 선택 Click
        /// </summary>
        private void printDropDown_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // One outer try covers every branch, so exceptions in the daily report, the
            // income/expenditure report, or the dialog setup before the inner try blocks all end
            // in the error box at the bottom.
            try
            {
                // A null EditValue becomes DateTime.MinValue through Convert.ToDateTime. Text that
                // cannot be parsed throws and goes to the outer catch.
                DateTime selDate = Convert.ToDateTime(PESDate.EditValue);
                //출력물별로 
                switch (e.Index)
                {
                    // The cases follow the drop-down item index: 3 is income/expenditure, 2 is the
                    // expense slip, 1 is the deposit slip and 0 is the daily report. Any other
                    // index does nothing.
                    case 3:
                        #region 수입지출용

                        // Both ends of the range start at the toolbar date, so pressing OK without
                        // changes prints that single day.
                        SelectDates inOut_SelectDiag = new SelectDates();
                        inOut_SelectDiag.dateStart.DateTime = selDate;
                        inOut_SelectDiag.dateEnd.DateTime = selDate;

                        if (inOut_SelectDiag.ShowDialog() == DialogResult.OK)
                        {
                            InoutReport rpt = new InoutReport();

                            rpt.setClientFirmName = ClientDBDoc.ClientFirmName;

                            //출력일자 
                            if (inOut_SelectDiag.dateStart.DateTime.ToString().Equals(inOut_SelectDiag.dateEnd.DateTime.ToString()))
                            {
                                // The test compares the full DateTime text, time included, so two
                                // values on the same day with different times take the range
                                // branch. Month 3 and day 5 are written as 3월 and 5일, with no zero
                                // padding and no spaces.
                                rpt.setDate = inOut_SelectDiag.dateStart.DateTime.Year + "년"
                                            + inOut_SelectDiag.dateStart.DateTime.Month + "월"
                                            + inOut_SelectDiag.dateStart.DateTime.Day + "일";
                            }
                            else
                            {
                                rpt.setDate = inOut_SelectDiag.dateStart.DateTime.Year + "년"
                                            + inOut_SelectDiag.dateStart.DateTime.Month + "월"
                                            + inOut_SelectDiag.dateStart.DateTime.Day + "일" + " ~ " +
                                              inOut_SelectDiag.dateEnd.DateTime.Year + "년"
                                            + inOut_SelectDiag.dateEnd.DateTime.Month + "월"
                                            + inOut_SelectDiag.dateEnd.DateTime.Day + "일";
                            }

                            rpt.setTitle = "수입지출보고서";

                            //데이터소스 연결
                            rpt.CreateDataBindings();

                            // Only the first table of the returned DataSet is bound. The chosen
                            // range and a literal 0 are passed to InoutReport.
                            rpt.DataSource =
                                slipDoc.InoutReport(inOut_SelectDiag.dateStart.DateTime,
                                                    inOut_SelectDiag.dateEnd.DateTime, 0).Tables[0];

                            //리포트디자이너용 뷰어
                            ReportDlg dlg = new ReportDlg();
                            dlg.documentViewer1.DocumentSource = rpt;
                            // Show is modeless and returns at once, so the handler finishes while
                            // the viewer stays open and holds the report.
                            dlg.Show();
                        }

                        #endregion


                        break;
                    case 2:
                        #region 지출전표출력용

                        //지출전표 항목일자 및 제목선택 diag
                        SelectInGwan slipOut_SelectDiag = new SelectInGwan();
                        slipOut_SelectDiag.dateStart.DateTime = selDate;
                        slipOut_SelectDiag.dateEnd.DateTime = selDate;
                        // The item selection is disabled on the expense slip dialog only. The
                        // deposit slip dialog keeps SelectInGwan's own default.
                        slipOut_SelectDiag.EnabledInGwan = false;                        
                        // The dialog's choices are loaded from the budget year result for the
                        // toolbar date, not for the range the user picks later.
                        slipOut_SelectDiag.LoadData(budgetDoc.BudgetYearBySlipDate(Convert.ToDateTime(PESDate.EditValue)));
                        slipOut_SelectDiag.Title = "지출 전표(양식-1)";

                        if (slipOut_SelectDiag.ShowDialog() == DialogResult.OK)
                        {
                            //선택한 인거들 객체에 담기                            
                            StampDoc _stampDoc = new StampDoc(ClientDBDoc.ClientName, GetType().ToString());
                            // The stamp is looked up before CreateStamp receives it, so the report
                            // gets the client's stamp data as found here.
                            _stampDoc.FindByClientName();

                            OutReport2 report = new OutReport2();
                            try
                            {
                                // The wait cursor is set inside the try so that the finally block
                                // restores it even when the query or LoadData throws.
                                this.Cursor = Cursors.WaitCursor;

                                //해당 기간에 해당하는 in 지출전표(slip)목록 받아와서
                                SlipDoc slipDoc = new SlipDoc();
                                // This branch queries through a new SlipDoc instance. The other
                                // branches use the form's slipDoc.
                                report.CreateStamp(_stampDoc);

                                //DataSet 읽어오기
                                DataSet rptSet = slipDoc.ExpenseReport(slipOut_SelectDiag.dateStart.DateTime,
                                    slipOut_SelectDiag.dateEnd.DateTime, 1, slipOut_SelectDiag.OutGwans);

                                // 표준에 맞게 수정
                                report.setClientFirmName = ClientDBDoc.ClientFirmName;

                                //출력일자 
                                if (slipOut_SelectDiag.dateStart.DateTime.ToString().Equals(
                                           slipOut_SelectDiag.dateEnd.DateTime.ToString()))
                                {
                                    report.setDate = slipOut_SelectDiag.dateStart.DateTime.Year + "년"
                                                   + slipOut_SelectDiag.dateStart.DateTime.Month + "월"
                                                   + slipOut_SelectDiag.dateStart.DateTime.Day + "일";
                                }
                                else
                                {
                                    report.setDate = slipOut_SelectDiag.dateStart.DateTime.Year + "년"
                                                   + slipOut_SelectDiag.dateStart.DateTime.Month + "월"
                                                   + slipOut_SelectDiag.dateStart.DateTime.Day + "일" + " ~ "
                                                   + slipOut_SelectDiag.dateEnd.DateTime.Year + "년"
                                                   + slipOut_SelectDiag.dateEnd.DateTime.Month + "월"
                                                   + slipOut_SelectDiag.dateEnd.DateTime.Day + "일";
                                }
                                report.setTitle = slipOut_SelectDiag.Title;
                                // The first argument is the toolbar date, not the dialog range, so
                                // the range reaches the report only through setDate and the query.
                                // The DataSet fetched above goes in last, and the selected items
                                // are passed both here and to the query.
                                report.LoadData(selDate.ToShortDateString(),
                                                slipOut_SelectDiag.OutGwans,
                                                0, 0, 0, 0, 0, null, null,
                                                rptSet);
                                //리포트디자이너용 뷰어
                                ReportDlg dlg = new ReportDlg();
                                dlg.documentViewer1.DocumentSource = report;
                                dlg.Show(); 
                            }
                            catch (System.Exception ex)
                            {
                                // The full exception text, stack trace included, is shown here,
                                // and the outer catch is not reached.
                                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString()
                                    , this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                this.Cursor = Cursors.Default;
                            }
                        }
                        #endregion
                        break;


                    case 1:
                        #region 입금전표출력용

                        SelectInGwan slipIn_SelectDiag = new SelectInGwan();
                        slipIn_SelectDiag.dateStart.DateTime = selDate;
                        slipIn_SelectDiag.dateEnd.DateTime = selDate;
                        slipIn_SelectDiag.LoadData(budgetDoc.BudgetYearBySlipDate(Convert.ToDateTime(PESDate.EditValue)));
                        slipIn_SelectDiag.Title = "입금 전표(양식-1)";

                        if (slipIn_SelectDiag.ShowDialog() == DialogResult.OK)
                        {
                            //선택한 인거들 객체에 담기                            
                            StampDoc _stampDoc = new StampDoc(ClientDBDoc.ClientName, GetType().ToString());
                            _stampDoc.FindByClientName();

                            OutReport3 report = new OutReport3();
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;

                                // The order of steps matches the expense slip branch: stamp first,
                                // then the query, header fields, title and LoadData.
                                report.CreateStamp(_stampDoc);

                                //DataSet 읽어오기
                                DataSet rptSet = slipDoc.JQuery("-", null, null, "-", slipIn_SelectDiag.dateStart.DateTime,
                                                                slipIn_SelectDiag.dateEnd.DateTime, "2", null);

                                //표준에 맞게 재 정리
                                report.setClientFirmName = ClientDBDoc.ClientFirmName;
                                //출력일자 
                                if (slipIn_SelectDiag.dateStart.DateTime.ToString().Equals(
                                    slipIn_SelectDiag.dateEnd.DateTime.ToString()))
                                {
                                    report.setDate = slipIn_SelectDiag.dateStart.DateTime.Year + "년"
                                                   + slipIn_SelectDiag.dateStart.DateTime.Month + "월"
                                                   + slipIn_SelectDiag.dateStart.DateTime.Day + "일";
                                }
                                else
                                {
                                    report.setDate = slipIn_SelectDiag.dateStart.DateTime.Year + "년"
                                                   + slipIn_SelectDiag.dateStart.DateTime.Month + "월"
                                                   + slipIn_SelectDiag.dateStart.DateTime.Day + "일" + " ~ "
                                                   + slipIn_SelectDiag.dateEnd.DateTime.Year + "년"
                                                   + slipIn_SelectDiag.dateEnd.DateTime.Month + "월"
                                                   + slipIn_SelectDiag.dateEnd.DateTime.Day + "일";
                                }
                                report.setTitle = slipIn_SelectDiag.Title;

                                // In this branch the selected items go only to LoadData, because
                                // the JQuery call above does not receive them.
                                report.LoadData(selDate.ToShortDateString(), slipIn_SelectDiag.OutGwans, 0, 0, 0, 0, 0, null, null, rptSet);

                                //리포트디자이너용 뷰어
                                ReportDlg dlg = new ReportDlg();
                                dlg.documentViewer1.DocumentSource = report;
                                dlg.Show(); 
                            }
                            catch (System.Exception ex)
                            {
                                // Failures after the wait cursor is set are reported here. The
                                // finally block then returns the cursor to the default.
                                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString()
                                    , this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                this.Cursor = Cursors.Default;
                            }
                        }
                        #endregion
                        break;
                    case 0:
                        ReportDlg dlg1 = new ReportDlg();
                        // The date is taken straight from the toolbar, with no range dialog, and
                        // the report built by DailyOutReport is shown in a modeless viewer.
                        dlg1.documentViewer1.DocumentSource = DailyOutReport(selDate);
                        dlg1.Show();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString()
                    , this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 이용자 설정을 저장
        /// </summary>
        private void WriteMyGridViewLayout()
        {
        }

        private void Register_Load(object sender, EventArgs e)
        {

        }

        # region 그리드뷰의 형태 설정 부분
        /// <summary>
        /// ColumnsCustomization 메뉴항목 클릭 시...
        /// </summary>
        private void miColumnsCustomization_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser so the user can show, hide or rearrange columns
            // before saving.
            gridView1.ColumnsCustomization();
        }
        /// <summary>
        /// 전역 설정 저장(기본)
        /// </summary>
        private void miSaveSettings_Click(object sender, EventArgs e)
        {
            // Saves the shared layout file. The per-user menu item calls WriteMyGridViewLayout
            // instead.
            WriteGridViewLayout();
        }
        /// <summary>
        /// 이용자 설정 저장
        /// </summary>
        private void SaveMySetting_Click(object sender, EventArgs e)
        {
            WriteMyGridViewLayout();
        }
        /// <summary>
        /// 각 열 배치 설정을 XML로 저장
        /// </summary>
        private void WriteGridViewLayout()
        {
            try
            {
                // The file name key is the form's full type name, an underscore and gridView1's
                // name, which is the same key ReadGridViewLayout uses.
                gridControl1.MainView.SaveLayoutToXml(windowLayout.GetLayouPath(GetType().ToString() + "_" + gridView1.Name));
            }
            catch (Exception ex)
            {
                // Write failures, such as an unwritable path, are shown to the user in a message
                // box.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString()
                    , this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 각 열에 저장 된 설정을 XML에서 열을 로드
        /// </summary>
        private void ReadGridViewLayout()
        {
            try
            {
                // A layout is restored only when its file already exists, so the grid keeps its
                // designed layout until one is saved. Restore errors go to the console only, and
                // the form continues silently.
                if (System.IO.File.Exists(windowLayout.GetLayouPath(GetType().ToString() + "_" + gridView1.Name)))
                    gridControl1.MainView.RestoreLayoutFromXml(windowLayout.GetLayouPath(GetType().ToString() + "_" + gridView1.Name));
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
        }
        #endregion
    }
}
