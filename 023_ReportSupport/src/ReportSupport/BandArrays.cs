/*
 * Allocates a Band array of the requested length, with every element starting as null.
 */
using DevExpress.XtraReports.UI;

namespace ReportSupport
{
	internal sealed class BandArrays
	{
		internal static Band[] NewArray(int length)
		{
			return new Band[length];
		}
	}
}
