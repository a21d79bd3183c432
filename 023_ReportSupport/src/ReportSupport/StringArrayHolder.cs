/*
 * Static slot sharing one string array across callers; it reads null until assigned.
 */
namespace ReportSupport
{
	internal sealed class StringArrayHolder
	{
		internal static string[] Names;
	}
}
