/*
 * Allocates a GridColumnSortInfo array of the given length, with all elements starting as null.
 */
using DevExpress.XtraGrid.Columns;

namespace ReportSupport
{
	internal sealed class GridColumnSortInfoArrays
	{
		internal static GridColumnSortInfo[] NewArray(int length)
		{
			return new GridColumnSortInfo[length];
		}
	}
}
