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
        public static CriteriaOperator Parse(string criteria) { return new OperandText(criteria); }
        sealed class OperandText : CriteriaOperator
        {
            readonly string text;
            public OperandText(string text) { this.text = text; }
            public override string ToString() { return text; }
        }
    }
}
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2 }

    // Shows an error text next to a control (a real ErrorProvider).
    public class DXErrorProvider : Component
    {
        readonly System.Windows.Forms.ErrorProvider provider = new System.Windows.Forms.ErrorProvider();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public System.Windows.Forms.ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public void SetError(System.Windows.Forms.Control control, string text) { provider.SetError(control, text); }
        public void SetError(System.Windows.Forms.Control control, string text, ErrorType type) { provider.SetError(control, text); }
        public string GetError(System.Windows.Forms.Control control) { return provider.GetError(control); }
        public void ClearErrors() { provider.Clear(); }
        public bool HasErrors { get { return false; } }
    }
}
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }
}
namespace DevExpress.Utils.Paint
{
    public class XPaint { }
}
namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class DXMenuItemCollection : System.Collections.Generic.List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    public class DXPopupMenu : DXSubMenuItem { }
}

namespace DevExpress.Skins.XtraForm
{
    public class FormPainter { }
}

namespace DevExpress.XtraLayout.Customization
{
    public class CustomizationForm : System.Windows.Forms.Form { }
}
