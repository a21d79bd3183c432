/*
 * Joins four strings with +, treating null as empty: (null,"a",null,"b") gives "ab".
 */
namespace ReportSupport
{
	internal sealed class StringConcatFour
	{
		internal static string Concatenate(string first, string second, string third, string fourth)
		{
			return first + second + third + fourth;
		}
	}
}
