/*
 * Static slot sharing one ResourceManager across callers; it reads null until assigned.
 */
using System.Resources;

namespace ReportSupport
{
	internal sealed class ResourceManagerHolder
	{
		internal static ResourceManager Resources;
	}
}
