/*
 * Returns the RuntimeTypeHandle of ReportDlg, which typeof resolves when compiling.
 */
using System;
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class ReportDlgHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(ReportDlg).TypeHandle;
		}
	}
}
