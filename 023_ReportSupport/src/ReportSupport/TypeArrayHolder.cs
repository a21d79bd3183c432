/*
 * Static slot sharing one Type array across callers; it reads null until assigned.
 */
using System;
using DevExpress.XtraReports.UI;

namespace ReportSupport
{
	internal sealed class TypeArrayHolder
	{
		internal static Type[] Types;
	}
}
