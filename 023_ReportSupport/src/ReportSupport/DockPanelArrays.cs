/*
 * Allocates a DockPanel array of the given length, with all elements starting as null.
 */
using DevExpress.XtraBars.Docking;

namespace ReportSupport
{
	internal sealed class DockPanelArrays
	{
		internal static DockPanel[] NewArray(int length)
		{
			return new DockPanel[length];
		}
	}
}
