/*
 * Allocates an XRTableCell array of the given length, with all elements starting as null.
 */
using DevExpress.XtraReports.UI;

namespace ReportSupport
{
	internal sealed class XRTableCellArrays
	{
		internal static XRTableCell[] NewArray(int length)
		{
			return new XRTableCell[length];
		}
	}
}
