/*
 * Static slot sharing one MemoryStream across callers; it reads null until assigned.
 */
using System.IO;

namespace ReportSupport
{
	internal sealed class MemoryStreamHolder
	{
		internal static MemoryStream Stream;
	}
}
