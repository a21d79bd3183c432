/*
 * Allocates a DevExpress Bar array; a negative length throws OverflowException rather than
 * returning empty.
 */
namespace ReportSupport
{
	internal sealed class BarArrays
	{
		internal static DevExpress.XtraBars.Bar[] NewArray(int length)
		{
			return new DevExpress.XtraBars.Bar[length];
		}
	}
}
