/*
 * Returns the RuntimeTypeHandle of System.MulticastDelegate, which typeof resolves when compiling.
 */
using System;

namespace ReportSupport
{
	internal sealed class MulticastDelegateHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(MulticastDelegate).TypeHandle;
		}
	}
}
