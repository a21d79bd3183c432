/*
 * Compares strings by ordinal value; two nulls are equal, but null and "" are not.
 */
using DevExpress.XtraEditors.Repository;
using zalvaNex.Finance.Report;
using DevExpress.XtraGrid.Columns;

namespace ReportSupport
{
	internal sealed class StringEquality
	{
		internal static bool Equal(string left, string right)
		{
			return left == right;
		}
	}
}
