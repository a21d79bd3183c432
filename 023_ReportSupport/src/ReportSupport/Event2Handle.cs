/*
 * Returns the RuntimeTypeHandle of event2, which typeof resolves when compiling.
 */
using System;
using zalvaNex.Finance.Report;

namespace ReportSupport
{
	internal sealed class Event2Handle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(event2).TypeHandle;
		}
	}
}
