/*
 * Allocates a GridColumn array of the given length, with all elements starting as null.
 */
namespace ReportSupport
{
	internal sealed class GridColumnArrays
	{
		internal static DevExpress.XtraGrid.Columns.GridColumn[] NewArray(int length)
		{
			return new DevExpress.XtraGrid.Columns.GridColumn[length];
		}
	}
}
