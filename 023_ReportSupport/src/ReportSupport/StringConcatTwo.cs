/*
 * Joins two strings with +, treating null as empty: (null,"x") gives "x".
 */
namespace ReportSupport
{
	internal sealed class StringConcatTwo
	{
		internal static string Concatenate(string first, string second)
		{
			return first + second;
		}
	}
}
