/*
 * Static slot sharing one object across callers; it reads null until assigned.
 */
using zalvaNex.Finance.Report.OfficialReceipt;
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class ObjectHolder
	{
		internal static object Value;
	}
}
