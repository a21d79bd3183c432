/*
 * Allocates a byte array of the requested length, with every element zero.
 */
namespace ReportSupport
{
	internal sealed class ByteArrays
	{
		internal static byte[] NewArray(int length)
		{
			return new byte[length];
		}
	}
}
