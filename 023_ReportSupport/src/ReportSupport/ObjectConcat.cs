/*
 * string.Concat turns null arguments into empty text, so (null, 5) gives "5".
 */
namespace ReportSupport
{
	internal sealed class ObjectConcat
	{
		internal static string Concatenate(object first, object second)
		{
			return string.Concat(first, second);
		}
	}
}
