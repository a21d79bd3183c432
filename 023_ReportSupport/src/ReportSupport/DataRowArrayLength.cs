/*
 * Returns the DataRow array's length as UIntPtr; a null array throws NullReferenceException.
 */
using System;
using System.Data;

namespace ReportSupport
{
	internal sealed class DataRowArrayLength
	{
		internal static UIntPtr GetLength(DataRow[] rows)
		{
			return new UIntPtr((uint)rows.Length);
		}
	}
}
