/*
 * Returns true when the two IntPtr values differ, e.g. IntPtr.Zero versus 1.
 */
using System;

namespace ReportSupport
{
	internal sealed class IntPtrInequality
	{
		internal static bool NotEqual(IntPtr left, IntPtr right)
		{
			return left != right;
		}
	}
}
