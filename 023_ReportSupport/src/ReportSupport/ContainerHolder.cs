/*
 * Holds one IContainer in a static field shared by all callers, null until assigned.
 */
using System.ComponentModel;

namespace ReportSupport
{
	internal sealed class ContainerHolder
	{
		internal static IContainer Components;
	}
}
