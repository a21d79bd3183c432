/*
 * Allocates an XRTableRow array of the given length, with all elements starting as null.
 */
using DevExpress.XtraReports.UI;

namespace ReportSupport
{
	internal sealed class XRTableRowArrays
	{
		internal static XRTableRow[] NewArray(int length)
		{
			return new XRTableRow[length];
		}
	}
}
