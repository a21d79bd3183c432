/*
 * Static slot sharing one DataSet across callers; it reads null until assigned.
 */
using System.Data;
using Ministry.Finance.Biz;
using zalvaNex.Finance.Report;
using zalvaNex.Finance.Report.CashGiving;

namespace ReportSupport
{
	internal sealed class DataSetHolder
	{
		internal static DataSet ReportData;
	}
}
