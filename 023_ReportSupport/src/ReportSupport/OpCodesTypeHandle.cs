/*
 * Returns the RuntimeTypeHandle of System.Reflection.Emit.OpCodes, which typeof resolves when
 * compiling.
 */
using System;
using System.Reflection.Emit;

namespace ReportSupport
{
	internal sealed class OpCodesTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(OpCodes).TypeHandle;
		}
	}
}
