/*
 * Static slot sharing one DynamicMethod across callers; it reads null until assigned.
 */
using System.Reflection.Emit;

namespace ReportSupport
{
	internal sealed class DynamicMethodHolder
	{
		internal static DynamicMethod Emitter;
	}
}
