/*
 * Unboxes to int; null throws NullReferenceException, and a boxed long throws
 * InvalidCastException.
 */
namespace ReportSupport
{
	internal sealed class IntUnbox
	{
		internal static int Unbox(object value)
		{
			return (int)value;
		}
	}
}
