/*
 * Declares, inside a partial form class, two nested enumerations: one naming three grid
 * presentation styles and one naming six modes the window can run in.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Resources;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using zalvaNex.Member.Biz;
using Ministry.CommonUI;
using Ministry.ReportUtils;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Imaging;
using zalvaNex.Member.Common;
using MW.Common.Biz;
using DevExpress.XtraTreeList.Columns;
using System.Text.RegularExpressions;
using Ministry.Sms;
using DevExpress.XtraEditors.Controls;
using Ministry.ZipLib.Zip;
using Ministry.FinanceBiz;
using DevExpress.XtraGrid.Views.Base;

namespace zalvaNex.Member.UI
{
    public partial class QrMemberList : DevExpress.XtraEditors.XtraForm
    {
        #region enumerators

        /// <summary>
        /// Values take their default underlying integers in declaration order, so Grid is 0,
        /// BandedGrid is 1 and Layout is 2; inserting or reordering entries shifts those numbers
        /// for any code that stores or casts them.
        /// </summary>
        public enum GridView
        {
            Grid,
            BandedGrid,
            Layout
        }

        /// <summary>
        /// Search is 0 through QuickSearch at 5.
        /// </summary>
        public enum WindowMode
        {
            Search,
            Group,
            Edu,
            Deleted,
            BirthDate,
            QuickSearch
        }
        #endregion


    }
}
