/*
 * Casts with "as", returning null when the value is not a ConstructorInfo.
 */
using System.Reflection;

namespace ReportSupport
{
	internal sealed class ConstructorInfoCast
	{
		internal static ConstructorInfo AsConstructorInfo(object value)
		{
			return value as ConstructorInfo;
		}
	}
}
