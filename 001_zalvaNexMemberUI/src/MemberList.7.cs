/*
 * Declares two public enums nested in the MemberList user control, one naming three grid view
 * kinds and one naming six window modes.
 */
#region --Using List--
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Windows.Forms;
#endregion

namespace zalvaNex.Member.UI
{
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
    {
        public enum GridView { Grid, BandedGrid, Layout };
        /// <summary>
        /// Values run 0 to 5 in declared order, so an unset WindowMode defaults to Search.
        /// </summary>
        public enum WindowMode { Search, Group, Edu, Deleted, BirthDate, QuickSearch};
    }
}
