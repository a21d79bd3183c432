/*
 * Casts directly to MethodBase: a mismatch throws InvalidCastException, and null passes through.
 */
using System.Reflection;

namespace ReportSupport
{
	internal sealed class MethodBaseCast
	{
		internal static MethodBase CastToMethodBase(object value)
		{
			return (MethodBase)value;
		}
	}
}
