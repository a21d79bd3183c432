// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.Data (sort order,
// summary types, selection-changed event), DevExpress.Data.Filtering, DevExpress.XtraEditors.DXErrorProvider
// and the other namespaces the code names only in using directives.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
    }
}
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2 }
}
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }
}
namespace DevExpress.Utils.Paint
{
    public class XPaint { }
}

namespace DevExpress.Skins.XtraForm
{
    public class FormPainter { }
}
