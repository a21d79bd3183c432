/*
 * Returns the RuntimeTypeHandle of event3, which typeof resolves when compiling.
 */
using System;
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class Event3Handle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(event3).TypeHandle;
		}
	}
}
