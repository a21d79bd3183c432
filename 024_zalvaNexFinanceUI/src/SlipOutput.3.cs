/*
 * Handles the report menu and grid-layout buttons of the slip output form. Picking a report entry
 * opens a date dialog seeded with the slip date field. It then fills a report from a slip document
 * query for the chosen range and shows it. Both report branches build the same date caption, one
 * form for a single day and one for a range. The grid layout is saved to and restored from an XML
 * file keyed by form type, a fixed grid label and the view name, so both sides must build the same
 * key.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;
namespace zalvaNex.Finance.UI
{
    public partial class SlipOutput : DevExpress.XtraEditors.XtraForm
    {
		#region methods
		/// <summary>
		/// Index 0 gives the income/expense report with query type 1. Index 1 gives the expense
		/// summary with query type 2, filtered by the items picked in the dialog. Any other index
		/// does nothing, and cancelling either dialog shows no report.
		/// </summary>
		void OnReportMenuItemClick(object sender, ListItemClickEventArgs e)
		{
			try
			{
				// Seeds both dialog dates, so a slip date of 5 March opens a 5 March to 5 March
				// range.
				DateTime currDate = Convert.ToDateTime(slipDateItem.EditValue);
				if (e.Index == 0)
	            {
					SelectDates f = new SelectDates();
	                f.dateStart.DateTime = currDate;
	                f.dateEnd.DateTime = currDate;
	                if (f.ShowDialog() == DialogResult.OK)
	                {
	                    InoutReport report = new InoutReport();
						report.setClientFirmName = ClientDBDoc.ClientFirmName;
	                    // Dates are compared as strings, time included. Equal values give a
	                    // single-day caption; otherwise the caption joins start and end with the
	                    // range word.
	                    if (f.dateStart.DateTime.ToString().Equals(f.dateEnd.DateTime.ToString()))
	                    {
	                        report.setDate = ((("วันที่ " + f.dateStart.DateTime.Day) + " " + "เดือน") + " " + f.dateStart.DateTime.Month) + " " + "พ.ศ" + " " + f.dateStart.DateTime.Year;
	                    }
						else
	                    {
	                        report.setDate = ((((((("วันที่ " + f.dateStart.DateTime.Day) + " " + "เดือน") + " " + f.dateStart.DateTime.Month) + " " + "พ.ศ" + " " + f.dateStart.DateTime.Year) + " " + "ถึง" + " " + f.dateEnd.DateTime.Day) + " " + "เดือน") + " " + f.dateEnd.DateTime.Month) + " " + "พ.ศ" + " " + f.dateEnd.DateTime.Year;
	                    }

	                    report.setTitle = "รายงานรับ-จ่ายการเงิน";
	                    report.CreateDataBindings();

	                    // Only the first table of the returned set feeds the report.
	                    report.DataSource = slipDoc.InoutReport(f.dateStart.DateTime, f.dateEnd.DateTime, 1).Tables[0];
	                    report.ShowReport();
	                }
				}
				else if (e.Index == 1)
				{
					SelectInGwan f2 = new SelectInGwan();
					f2.dateStart.DateTime = currDate;
                    f2.dateEnd.DateTime = currDate;
					f2.EnabledInGwan = true;
					// The item list comes from the budget year for the slip date, which is read
					// again from the field rather than from currDate.
					f2.LoadData(budgetDoc.BudgetYearBySlipDate(Convert.ToDateTime(slipDateItem.EditValue)));
					f2.Title = "รายงานสรุปรายจ่าย แยกตามสมุดหน้าเหลือง";
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
						// The stamp is looked up by client name and this form's type name, then
						// handed to the report before its data is loaded.
						StampDoc docStamp = new StampDoc(ClientDBDoc.ClientName, this.GetType().ToString());
						docStamp.FindByClientName();

						OutReport2 report1 = new OutReport2();
						try
						{
							// The finally block restores the cursor even when the query or report
							// build fails.
							Cursor = Cursors.WaitCursor;
							
							Biz.SlipDoc docslip1 = new Biz.SlipDoc();
							report1.CreateStamp(docStamp);
							DataSet ds = docslip1.ExpenseReport(f2.dateStart.DateTime, f2.dateEnd.DateTime, 2, f2.OutGwans);
	
							report1.setClientFirmName = ClientDBDoc.ClientFirmName;
							if (f2.dateStart.DateTime.ToString().Equals(f2.dateEnd.DateTime.ToString()))
							{
							    report1.setDate = ((("วันที่ " + f2.dateStart.DateTime.Day) + " " + "เดือน") + " " + f2.dateStart.DateTime.Month) + " " + "พ.ศ" + " " + f2.dateStart.DateTime.Year;
							}
							else
							{
								report1.setDate = ((((((("วันที่ " + f2.dateStart.DateTime.Day) + " " + "เดือน") + " " + f2.dateStart.DateTime.Month) + " " + "พ.ศ" + " " + f2.dateStart.DateTime.Year) + " " + "ถึง" + " " + f2.dateEnd.DateTime.Day) + " " + "เดือน") + " " + f2.dateEnd.DateTime.Month) + " " + "พ.ศ" + " " + f2.dateEnd.DateTime.Year;
							}
							report1.setTitle = f2.Title;
							// Passes the slip date as short date text, the selected items, zeros
							// for five numeric arguments, two nulls and the expense data set.
							report1.LoadData(currDate.ToShortDateString(),f2.OutGwans,0,0,0,0,0,null,null,ds);
							report1.ShowReport();
						}
						catch(Exception ex)
						{
							// Failures here are reported in this box and do not reach the outer
							// handler.
							DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						finally{
							Cursor = Cursors.Default;
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Catches failures outside the inner block, such as a slip date value that cannot
				// convert or dialog setup errors.
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion
		#region event
		private void HandleEmptyEvent(object sender, EventArgs e)
		{
		}
		
		void OnIdle()
		{
		}
		#endregion
		
		#region MDI Buttons
		
		void SaveGridLayout()
		{
			try
			{
				// RestoreGridLayout2 repeats this path expression, so changing one without the
				// other leaves saved layouts unread.
				this.listGrid.MainView.SaveLayoutToXml(this.layoutDoc.GetLayouPath(this.GetType().ToString() + "-" + "grdInOutComeExpand" + "-" + this.listGridView.Name));
			}catch(Exception ex)
			{
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		void RestoreGridLayout2()
		{
			try
			{
				// A missing file leaves the current layout as it is. Errors here go only to the
				// console, unlike when saving.
				if(File.Exists(this.layoutDoc.GetLayouPath(this.GetType().ToString() + "-" + "grdInOutComeExpand" + "-" + this.listGridView.Name)))
                {
	                this.listGrid.MainView.RestoreLayoutFromXml(this.layoutDoc.GetLayouPath(this.GetType().ToString() + "-" + "grdInOutComeExpand" + "-" + this.listGridView.Name));
				}
			}catch(Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}
		}
		
		void OnColumnsCustomizeClick(object sender, EventArgs e)
		{
			this.listGridView.ColumnsCustomization();
		}
		
		void OnSaveLayoutClick(object sender, EventArgs e)
		{
			SaveGridLayout();
		}
		#endregion
	}
}
