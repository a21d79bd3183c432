/*
 * Returns the FieldInfo array's length as UIntPtr; a null array throws NullReferenceException.
 */
using System;
using System.Reflection;

namespace ReportSupport
{
	internal sealed class FieldInfoArrayLength
	{
		internal static UIntPtr GetLength(FieldInfo[] fields)
		{
			return new UIntPtr((uint)fields.Length);
		}
	}
}
