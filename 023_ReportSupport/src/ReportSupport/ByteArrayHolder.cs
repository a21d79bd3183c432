/*
 * Holds one byte array in a static field shared by all callers, null until assigned.
 */
namespace ReportSupport
{
	internal sealed class ByteArrayHolder
	{
		internal static byte[] Data;
	}
}
