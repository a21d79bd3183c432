/*
 * Static slot sharing one DataTable across callers; it reads null until assigned.
 */
using System.Data;
using DevExpress.XtraEditors.Controls;

namespace ReportSupport
{
	internal sealed class DataTableHolder
	{
		internal static DataTable Table;
	}
}
