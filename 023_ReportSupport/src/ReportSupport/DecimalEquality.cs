/*
 * Compares decimals by value, so 1.0m and 1.00m count as equal.
 */
namespace ReportSupport
{
	internal sealed class DecimalEquality
	{
		internal static bool Equal(decimal left, decimal right)
		{
			return left == right;
		}
	}
}
