/*
 * Declares an empty public class with only a parameterless constructor and no state.
 */
namespace zalvaNex.Member.Common
{
	public class CommonMarker
	{
		public CommonMarker()
		{
		}
	}
}
