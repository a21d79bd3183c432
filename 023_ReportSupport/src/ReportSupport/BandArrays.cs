using DevExpress.XtraReports.UI;

namespace ReportSupport
{
	internal sealed class BandArrays
	{
		/// <summary>
		/// Band slots start null until report bands are assigned. An array of a hidden length
		/// (it reads 0) gets one slot, for the designer code stores at the hidden index 0.
		/// </summary>
		internal static Band[] NewArray(int length)
		{
			return new Band[System.Math.Max(length, 1)];
		}
	}
}
