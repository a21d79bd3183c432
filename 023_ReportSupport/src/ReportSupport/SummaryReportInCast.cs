/*
 * Casts with "as" to SummaryReport_In, returning null for null or other types.
 */
namespace ReportSupport
{
	internal sealed class SummaryReportInCast
	{
		internal static zalvaNex.Finance.Report.SummaryReport_In AsSummaryReportIn(object value)
		{
			return value as zalvaNex.Finance.Report.SummaryReport_In;
		}
	}
}
