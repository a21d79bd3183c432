/*
 * Casts with "as", returning null when the value is not a MonthlySub.
 */
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class MonthlySubCast
	{
		internal static MonthlySub AsMonthlySub(object value)
		{
			return value as MonthlySub;
		}
	}
}
