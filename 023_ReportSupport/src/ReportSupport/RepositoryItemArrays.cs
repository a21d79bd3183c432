/*
 * Allocates a DevExpress RepositoryItem array of the given length, with all elements starting as
 * null.
 */
namespace ReportSupport
{
	internal sealed class RepositoryItemArrays
	{
		internal static DevExpress.XtraEditors.Repository.RepositoryItem[] NewArray(int length)
		{
			return new DevExpress.XtraEditors.Repository.RepositoryItem[length];
		}
	}
}
