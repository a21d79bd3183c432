/*
 * Widens an int to decimal implicitly; every int converts exactly, e.g. 7 becomes 7m.
 */
namespace ReportSupport
{
	internal sealed class IntToDecimal
	{
		internal static decimal ToDecimal(int value)
		{
			return value;
		}
	}
}
