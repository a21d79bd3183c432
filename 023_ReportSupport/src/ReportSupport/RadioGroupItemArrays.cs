/*
 * Allocates a RadioGroupItem array of the given length, with all elements starting as null.
 */
using DevExpress.XtraEditors.Controls;

namespace ReportSupport
{
	internal sealed class RadioGroupItemArrays
	{
		internal static RadioGroupItem[] NewArray(int length)
		{
			return new RadioGroupItem[length];
		}
	}
}
