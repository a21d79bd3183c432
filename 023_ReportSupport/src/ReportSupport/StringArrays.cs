/*
 * Allocates a string array of the given length, with all elements starting as null.
 */
namespace ReportSupport
{
	internal sealed class StringArrays
	{
		internal static string[] NewArray(int length)
		{
			return new string[length];
		}
	}
}
