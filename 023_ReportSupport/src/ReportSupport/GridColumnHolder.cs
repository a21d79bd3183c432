/*
 * Static slot sharing one GridColumn across callers; it reads null until assigned.
 */
using DevExpress.XtraGrid.Columns;

namespace ReportSupport
{
	internal sealed class GridColumnHolder
	{
		internal static GridColumn Column;
	}
}
