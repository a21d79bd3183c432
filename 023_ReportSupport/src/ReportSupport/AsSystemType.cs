/*
 * Casts with "as", so a value that is not a Type yields null instead of throwing.
 */
using System;
using DevExpress.XtraGrid.Columns;
using zalvaNex.Finance.Report.Properties;

namespace ReportSupport
{
	internal sealed class AsSystemType
	{
		internal static Type AsType(object value)
		{
			return value as Type;
		}
	}
}
