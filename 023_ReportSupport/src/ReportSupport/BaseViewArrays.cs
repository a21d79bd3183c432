/*
 * Allocates a BaseView array of the given length; all elements start null until the caller fills
 * them.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

namespace ReportSupport
{
	internal sealed class BaseViewArrays
	{
		internal static BaseView[] NewArray(int length)
		{
			return new BaseView[length];
		}
	}
}
