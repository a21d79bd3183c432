/*
 * Casts with "as" to DailySubHangReport, so a null or differently typed value yields null instead
 * of an exception.
 */
using zalvaNex.Finance.Report.OfficialReceipt;
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class DailySubHangReportCast
	{
		internal static zalvaNex.Finance.Report.DailySubHangReport AsDailySubHangReport(object value)
		{
			return value as zalvaNex.Finance.Report.DailySubHangReport;
		}
	}
}
