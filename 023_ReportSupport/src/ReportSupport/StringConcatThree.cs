/*
 * Joins three strings with +, treating null as empty: ("a",null,"b") gives "ab".
 */
namespace ReportSupport
{
	internal sealed class StringConcatThree
	{
		internal static string Concatenate(string first, string second, string third)
		{
			return first + second + third;
		}
	}
}
