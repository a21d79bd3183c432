/*
 * Static slot sharing one DataRow across callers; it reads null until assigned.
 */
using System.Data;

namespace ReportSupport
{
	internal sealed class DataRowHolder
	{
		internal static DataRow Row;
	}
}
