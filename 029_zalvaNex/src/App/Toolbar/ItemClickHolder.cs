/*
 * Holds one shared static slot for DevExpress bar item-click event arguments.
 */
using DevExpress.XtraBars;

namespace App.Toolbar
{
    internal sealed class ItemClickHolder
    {
        /// <summary>
        /// Null until assigned; each assignment replaces the earlier value for all callers.
        /// </summary>
        internal static ItemClickEventArgs LastItemClick;
    }
}
