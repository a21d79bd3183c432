/*
 * Unboxes to the OpCode struct; null or another boxed type throws an exception.
 */
using System.Reflection.Emit;

namespace ReportSupport
{
	internal sealed class OpCodeUnbox
	{
		internal static OpCode Unbox(object value)
		{
			return (OpCode)value;
		}
	}
}
