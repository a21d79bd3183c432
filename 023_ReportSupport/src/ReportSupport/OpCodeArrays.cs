/*
 * Allocates an OpCode array; OpCode is a struct, so elements are default values, not null.
 */
using System.Reflection.Emit;

namespace ReportSupport
{
	internal sealed class OpCodeArrays
	{
		internal static OpCode[] NewArray(int length)
		{
			return new OpCode[length];
		}
	}
}
