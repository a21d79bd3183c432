/*
 * Declares two enums nested in MemberList, one for the window modes and one for the grid view
 * kinds, each giving some values extra alias names.
 */
using DevExpress.XtraSplashScreen;
using zalvaNex.Common.Biz;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using zalvaNex.Member.Biz;
using DevExpress.Utils;
using zalvaNex.Finance.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using zalvaNex.Sms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using zalvaNex.Member.Report;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI {
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl {
        #region m


        /// <summary>
        /// Delete, Education, ReadWrite and MemberList share the values of Deleted, Edu and
        /// Default, so they compare equal, cannot take separate switch case labels, and ToString
        /// may return either name.
        /// </summary>
        public enum WindowMode { Search, Group, Edu, Deleted, BirthDate, Default, Quick, MemberEditOnly, MemberEditMobile, QuickSearch, Enterpreneur, Delete = Deleted, Education = Edu, ReadWrite = Default, MemberList = Default }
        /// <summary>
        /// viewForDeletedMembers, 단체원 and UnUsualQuery all equal Grid, so at run time they cannot
        /// be told apart from it.
        /// </summary>
        public enum GridView { Grid, BandedGrid, Layout, viewForDeletedMembers = Grid, 단체원 = Grid, UnUsualQuery = Grid }
        #endregion
    }
}
