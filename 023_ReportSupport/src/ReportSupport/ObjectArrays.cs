/*
 * Allocates an object array of the given length, with all elements starting as null.
 */
namespace ReportSupport
{
	internal sealed class ObjectArrays
	{
		internal static object[] NewArray(int length)
		{
			return new object[length];
		}
	}
}
