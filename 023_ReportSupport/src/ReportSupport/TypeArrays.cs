/*
 * Allocates a Type array of the given length, with all elements starting as null.
 */
using System;

namespace ReportSupport
{
	internal sealed class TypeArrays
	{
		internal static Type[] NewArray(int length)
		{
			return new Type[length];
		}
	}
}
