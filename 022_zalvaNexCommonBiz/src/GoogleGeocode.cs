/*
 * Declares an empty GoogleGeocode class with only a parameterless constructor.
 */
namespace zalvaNex.Common.Biz
{
    public class GoogleGeocode
    {
        public GoogleGeocode()
        {
        }
	}
}
