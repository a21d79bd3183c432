/*
 * Returns the RuntimeTypeHandle of TotalLedgerForm, which typeof resolves when compiling.
 */
using System;
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class TotalLedgerFormHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(TotalLedgerForm).TypeHandle;
		}
	}
}
