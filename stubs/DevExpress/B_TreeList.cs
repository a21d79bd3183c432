// Stand-in for DevExpress (commercial UI suite, not served by any registry): XtraTreeList (TreeList, nodes,
// columns, events, drag and drop). TreeList hosts a real TreeView: nodes are built from the bound rows
// (DataSource + KeyFieldName + ParentFieldName) or appended by code; dragging a node onto another moves it there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None = 0, Single = 1, Multiple = 2, Standard = 3, Advanced = 4 }
    public enum TreeListState { Regular = 0, Editing = 1, NodeDragging = 2 }
    public enum HitInfoType { None, Cell, Column, ColumnEdge, Button, StateImage, SelectImage, RowIndicator, Row, Empty, Check }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prev, CheckState state) : base(node) { PrevState = prev; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class NodeChangedEventArgs : NodeEventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) : base(node) { ChangeType = changeType; }
        public NodeChangeTypeEnum ChangeType { get; }
    }
    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed, HasChildren, ImageIndex, SelectImageIndex, StateImageIndex, Tag, CheckedState, Checked }
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focused) : base(node) { FocusedNode = focused; }
        public bool FocusedNode { get; }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public class DragObjectDropEventArgs : EventArgs
    {
        public DragObjectDropEventArgs(object dragObject, Point dropInfo) { DragObject = dragObject; DropPoint = dropInfo; }
        public object DragObject { get; }
        public Point DropPoint { get; }
        public object DropInfo { get; set; }
    }
    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);
    public class DragObjectStartEventArgs : EventArgs
    {
        public DragObjectStartEventArgs(object dragObject) { DragObject = dragObject; }
        public object DragObject { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void DragObjectStartEventHandler(object sender, DragObjectStartEventArgs e);
    public class AfterDragNodeEventArgs : NodeEventArgs
    {
        public AfterDragNodeEventArgs(TreeListNode node, TreeListNode oldParent, int oldIndex) : base(node) { OldParent = oldParent; OldIndex = oldIndex; }
        public TreeListNode OldParent { get; }
        public int OldIndex { get; }
        public bool IsSuccess { get { return true; } }
    }
    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);
    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFilterPanelMode { get; set; }
        public bool ShowTreeLines { get; set; } = true;
        public bool ShowFirstLines { get; set; } = true;
        public bool ShowRowFooterSummary { get; set; }
        public bool ShowBandsMode { get; set; }
        public bool FocusRectStyle { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool DragNodes { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public bool AcceptOuterNodes { get; set; }
        public bool CanCloneNodesOnDrop { get; set; }
    }
    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }
    public class TreeListOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }
    public class TreeListOptionsPrint
    {
        public bool PrintPreview { get; set; }
        public bool PrintTree { get; set; } = true;
        public bool PrintAllNodes { get; set; }
    }
    public class TreeListAppearanceCollection
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string n) { AppearanceObject a; if (!items.TryGetValue(n, out a)) items[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject TreeLine { get { return Get("TreeLine"); } }
        public AppearanceObject FooterPanel { get { return Get("FooterPanel"); } }
        public AppearanceObject GroupButton { get { return Get("GroupButton"); } }
        public AppearanceObject HorzLine { get { return Get("HorzLine"); } }
        public AppearanceObject VertLine { get { return Get("VertLine"); } }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
        public bool InRow { get { return Node != null; } }
        public bool InRowCell { get { return Node != null; } }
    }

    /// <summary>A tree of nodes shown in a TreeView; bound rows make the nodes by key and parent fields.</summary>
    public class TreeList : UserControl, ISupportInitialize, DevExpress.XtraPrinting.ITextDocumentSource
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        object dataSource;
        string dataMember = "";
        TreeListNode focused;
        int nextId;
        int updateCount;
        bool syncing;

        public TreeList()
        {
            XtraEditors.PanelControl.WatchParent(this);
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Controls.Add(View);
            View.AfterSelect += (s, e) => { if (!syncing) SetFocused(e.Node?.Tag as TreeListNode, false); };
            View.AfterCheck += (s, e) =>
            {
                if (syncing || !(e.Node.Tag is TreeListNode n)) return;
                CheckState prev = n.CheckState;
                n.SetCheckedSilently(e.Node.Checked);
                AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
                NodeChanged?.Invoke(this, new NodeChangedEventArgs(n, NodeChangeTypeEnum.CheckedState));
            };
            View.AfterExpand += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { n.SetExpandedSilently(true); AfterExpand?.Invoke(this, new NodeEventArgs(n)); } };
            View.AfterCollapse += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { n.SetExpandedSilently(false); AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } };
            View.BeforeExpand += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { BeforeExpandEventArgs a = new BeforeExpandEventArgs(n); BeforeExpand?.Invoke(this, a); e.Cancel = !a.CanExpand; } };
            View.Click += (s, e) => OnClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            // A node is focused as the button goes down (the TreeView selects it only after Click); its expand button only expands.
            View.MouseDown += (s, e) => { TreeNode tn = View.GetNodeAt(e.Location); if (tn != null && View.HitTest(e.Location).Location != TreeViewHitTestLocations.PlusMinus) View.SelectedNode = tn; OnMouseDown(e); };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseMove += (s, e) => OnMouseMove(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            View.ItemDrag += (s, e) =>
            {
                if (!OptionsBehavior.DragNodes || !(((TreeNode)e.Item).Tag is TreeListNode n)) return;
                DragObjectStartEventArgs a = new DragObjectStartEventArgs(n);
                DragObjectStart?.Invoke(this, a);
                if (a.Allow) View.DoDragDrop(n, DragDropEffects.Move | DragDropEffects.Copy);
            };
            View.AllowDrop = true;
            View.DragEnter += (s, e) => { OnDragEnter(e); if (e.Data.GetDataPresent(typeof(TreeListNode)) && e.Effect == DragDropEffects.None) e.Effect = DragDropEffects.Move; };
            View.DragOver += (s, e) => { OnDragOver(e); if (e.Data.GetDataPresent(typeof(TreeListNode)) && e.Effect == DragDropEffects.None) e.Effect = DragDropEffects.Move; };
            View.DragLeave += (s, e) => OnDragLeave(e);
            View.DragDrop += (s, e) =>
            {
                OnDragDrop(e);
                TreeListNode dragged = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                if (dragged == null || dragged.TreeList != this) return;
                Point p = View.PointToClient(new Point(e.X, e.Y));
                DragObjectDropEventArgs de = new DragObjectDropEventArgs(dragged, p);
                DragObjectDrop?.Invoke(this, de);
                TreeListNode target = View.GetNodeAt(p)?.Tag as TreeListNode;
                if (target == dragged || (target != null && target.IsDescendantOf(dragged))) return;
                TreeListNode oldParent = dragged.ParentNode;
                int oldIndex = dragged.Owner.IndexOf(dragged);
                MoveNode(dragged, target);
                AfterDragNode?.Invoke(this, new AfterDragNodeEventArgs(dragged, oldParent, oldIndex));
            };
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        string keyField = "ID", parentField = "ParentID";
        public string KeyFieldName { get { return keyField; } set { keyField = value; if (dataSource != null) Rebuild(); } }
        public string ParentFieldName { get { return parentField; } set { parentField = value; if (dataSource != null) Rebuild(); } }
        public string PreviewFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object RootValue { get; set; } = 0;
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public int TreeLevelWidth { get; set; }
        public int RowHeight { get; set; }
        public TreeListState State { get { return TreeListState.Regular; } }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object MenuManager { get; set; }
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; value?.Attach(this, View); } }
        public bool IsLookUpMode { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event FocusedNodeChangedEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event NodeChangedEventHandler NodeChanged;
        public event GetSelectImageEventHandler GetSelectImage;
        public event GetStateImageEventHandler GetStateImage;
        public event DragObjectDropEventHandler DragObjectDrop;
        public event DragObjectStartEventHandler DragObjectStart;
        public event AfterDragNodeEventHandler AfterDragNode;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event EventHandler SelectionChanged;
        public event EventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler NodeCellStyle;
        public event EventHandler CustomDrawNodeCell;
        public event EventHandler CustomDrawNodeImages;
        public event EventHandler CompareNodeValues;
        public event EventHandler CalcNodeDragImageIndex;
        public event EventHandler PopupMenuShowing;

        public void BeginInit() { updateCount++; }
        public void EndInit() { if (updateCount > 0) updateCount--; if (updateCount == 0) Rebuild(); }
        public void BeginUpdate() { updateCount++; View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshView(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void ForceInitialize() { Rebuild(); }
        public void LayoutChanged() { RefreshView(); }
        public void RefreshDataSource() { Rebuild(); }

        public object DataSource { get { return dataSource; } set { dataSource = value; Listen(); Rebuild(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Listen(); Rebuild(); } }
        IBindingList listened;
        /// <summary>Rows added to or removed from the bound list rebuild the nodes; a changed row updates its node.</summary>
        void Listen()
        {
            if (listened != null) listened.ListChanged -= OnListChanged;
            listened = DataList as IBindingList;
            if (listened != null) listened.ListChanged += OnListChanged;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (updateCount > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                object row = e.NewIndex >= 0 && e.NewIndex < listened.Count ? listened[e.NewIndex] : null;
                DataRow dr = GridDataHelper.DataRowOf(row);
                TreeListNode n = AllNodes().FirstOrDefault(x => x.Row == row || (dr != null && GridDataHelper.DataRowOf(x.Row) == dr));
                if (n != null) UpdateNodeText(n);
            }
            else if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
            {
                object key = focused?.GetValue(KeyFieldName);
                Rebuild();
                if (key != null) { TreeListNode n = FindNodeByKeyID(key); if (n != null) SetFocused(n, true); }
            }
        }
        public IList DataList { get { return GridDataHelper.ResolveList(dataSource, dataMember); } }

        internal int NewId() { return nextId++; }

        /// <summary>Builds the nodes from the bound rows: a row whose parent key matches no row's key (or RootValue) is a root.</summary>
        void Rebuild()
        {
            if (updateCount > 0 || dataSource == null) { if (dataSource == null && updateCount == 0) RefreshView(); return; }
            IList rows = DataList;
            TreeListNode prevFocus = focused;
            Nodes.ClearSilently();
            nextId = 0;
            if (rows != null)
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                List<Tuple<TreeListNode, string>> pending = new List<Tuple<TreeListNode, string>>();
                foreach (object row in rows)
                {
                    TreeListNode n = new TreeListNode(NewId(), this) { Row = row };
                    string key = Convert.ToString(GridDataHelper.GetValue(row, KeyFieldName));
                    if (!byKey.ContainsKey(key)) byKey[key] = n;
                    pending.Add(Tuple.Create(n, Convert.ToString(GridDataHelper.GetValue(row, ParentFieldName))));
                }
                string root = Convert.ToString(RootValue);
                foreach (var p in pending)
                {
                    TreeListNode parent;
                    if (p.Item2 != root && byKey.TryGetValue(p.Item2, out parent) && parent != p.Item1 && !parent.IsDescendantOf(p.Item1)) parent.Nodes.AddSilently(p.Item1);
                    else Nodes.AddSilently(p.Item1);
                }
            }
            focused = null;
            RefreshView();
            TreeListNode first = Nodes.FirstNode;
            if (first != null) SetFocused(first, true);
            else if (prevFocus != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(prevFocus, null));
        }

        public void PopulateColumns()
        {
            foreach (PropertyDescriptor p in GridDataHelper.FieldsOf(DataList))
            {
                if (p.Name == KeyFieldName || p.Name == ParentFieldName) continue;
                TreeListColumn c = Columns.Add();
                c.FieldName = p.Name;
                c.Caption = p.DisplayName;
                c.Visible = true;
            }
        }

        /// <summary>Shows the nodes in the TreeView.</summary>
        internal void RefreshView()
        {
            if (updateCount > 0) return;
            syncing = true;
            try
            {
                View.BeginUpdate();
                View.Nodes.Clear();
                View.CheckBoxes = OptionsView.ShowCheckBoxes;
                View.ShowRootLines = OptionsView.ShowRoot;
                View.ShowPlusMinus = OptionsView.ShowButtons;
                if (SelectImageList is ImageList il) View.ImageList = il;
                else if (SelectImageList is ImageCollection ic && ic.Images.Count > 0) { ImageList l = new ImageList(); foreach (Image img in ic.Images) l.Images.Add(img); View.ImageList = l; }
                AddViewNodes(View.Nodes, Nodes);
                if (focused?.ViewNode != null) View.SelectedNode = focused.ViewNode;
                View.EndUpdate();
            }
            finally { syncing = false; }
        }
        void AddViewNodes(TreeNodeCollection target, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                TreeNode tn = new TreeNode(NodeText(n)) { Tag = n, Checked = n.Checked };
                int img = n.SelectImageIndex;
                if (GetSelectImage != null) { GetSelectImageEventArgs a = new GetSelectImageEventArgs(n, n == focused); GetSelectImage(this, a); img = a.NodeImageIndex; }
                if (img >= 0) { tn.ImageIndex = img; tn.SelectedImageIndex = img; }
                n.ViewNode = tn;
                target.Add(tn);
                AddViewNodes(tn.Nodes, n.Nodes);
                if (n.Expanded) tn.Expand();
            }
        }
        internal string NodeText(TreeListNode n)
        {
            List<TreeListColumn> cols = VisibleColumns;
            if (cols.Count == 0) return Convert.ToString(n.GetValue(0));
            return string.Join("  |  ", cols.Select(c => n.GetDisplayText(c)));
        }
        internal void UpdateNodeText(TreeListNode n)
        {
            if (n.ViewNode == null) return;
            syncing = true;
            try { n.ViewNode.Text = NodeText(n); n.ViewNode.Checked = n.Checked; }
            finally { syncing = false; }
        }
        internal void SyncExpanded(TreeListNode n)
        {
            if (n.ViewNode == null) return;
            syncing = true;
            try { if (n.Expanded) n.ViewNode.Expand(); else n.ViewNode.Collapse(); }
            finally { syncing = false; }
        }
        public List<TreeListColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }
        public int VisibleColumnCount { get { return VisibleColumns.Count; } }
        public TreeListColumn GetColumnByVisibleIndex(int index) { return VisibleColumns.ElementAtOrDefault(index); }

        // ---- focus ----
        public TreeListNode FocusedNode { get { return focused; } set { SetFocused(value, true); } }
        public void SetFocusedNode(TreeListNode node) { SetFocused(node, true); }
        void SetFocused(TreeListNode node, bool moveView)
        {
            if (node == focused) return;
            TreeListNode old = focused;
            BeforeFocusNode?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            focused = node;
            if (moveView && node?.ViewNode != null)
            {
                syncing = true;
                try { View.SelectedNode = node.ViewNode; }
                finally { syncing = false; }
            }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListNode MoveFirst() { TreeListNode n = Nodes.FirstNode; if (n != null) FocusedNode = n; return n; }
        public TreeListNode MoveLast() { TreeListNode n = Nodes.LastNode; if (n != null) FocusedNode = n; return n; }
        public TreeListNode MoveNext() { TreeListNode n = focused?.NextVisibleNode; if (n != null) FocusedNode = n; return n; }
        public TreeListNode MovePrev() { TreeListNode n = focused?.PrevVisibleNode; if (n != null) FocusedNode = n; return n; }
        public void MakeNodeVisible(TreeListNode node) { node?.ViewNode?.EnsureVisible(); }
        public List<TreeListNode> Selection { get { return focused == null ? new List<TreeListNode>() : new List<TreeListNode> { focused }; } }
        public void SelectNode(TreeListNode node) { FocusedNode = node; }

        // ---- nodes ----
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode n = new TreeListNode(NewId(), this) { Tag = tag };
            // Bound to a table, the values are a new record of it, in the order of its fields.
            if (nodeData is object[] record && DataList is DataView bound && record.Length == bound.Table.Columns.Count)
            {
                updateCount++;
                try { nodeData = bound.Table.Rows.Add(record); }
                finally { updateCount--; }
            }
            if (nodeData is object[] values) n.Values = (object[])values.Clone();
            else if (nodeData is DataRow || nodeData is DataRowView) n.Row = nodeData;
            else if (nodeData != null) n.Values = new[] { nodeData };
            TreeListNodes owner = parentNode == null ? Nodes : parentNode.Nodes;
            owner.AddSilently(n);
            if (updateCount == 0)
            {
                if (parentNode?.ViewNode != null || parentNode == null)
                {
                    syncing = true;
                    try
                    {
                        TreeNode tn = new TreeNode(NodeText(n)) { Tag = n };
                        n.ViewNode = tn;
                        (parentNode == null ? View.Nodes : parentNode.ViewNode.Nodes).Add(tn);
                    }
                    finally { syncing = false; }
                }
            }
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(n, NodeChangeTypeEnum.Add));
            return n;
        }
        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            if (node == focused) SetFocused(node.NextNode ?? node.PrevNode ?? node.ParentNode, true);
            if (node.Row is DataRowView drv) drv.Delete();
            else if (node.Row is DataRow dr) dr.Delete();
            node.Owner.RemoveSilently(node);
            if (node.ViewNode != null) { syncing = true; try { node.ViewNode.Remove(); } finally { syncing = false; } }
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Remove));
        }
        public void ClearNodes() { Nodes.Clear(); }
        public TreeListNode FindNodeByID(int id) { return AllNodes().FirstOrDefault(n => n.Id == id); }
        public TreeListNode FindNodeByKeyID(object keyValue) { return FindNodeByFieldValue(KeyFieldName, keyValue); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return AllNodes().FirstOrDefault(n => Equals(Convert.ToString(n.GetValue(fieldName)), Convert.ToString(value))); }
        public TreeListNode FindNodeByText(string text) { return AllNodes().FirstOrDefault(n => NodeText(n) == text); }
        public IEnumerable<TreeListNode> AllNodes() { return Nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(n.Descendants())); }
        public int AllNodesCount { get { return AllNodes().Count(); } }
        public IEnumerable<TreeListNode> GetNodeList() { return AllNodes(); }
        public void ExpandAll() { foreach (TreeListNode n in AllNodes()) n.SetExpandedSilently(true); syncing = true; try { View.ExpandAll(); } finally { syncing = false; } }
        public void CollapseAll() { foreach (TreeListNode n in AllNodes()) n.SetExpandedSilently(false); syncing = true; try { View.CollapseAll(); } finally { syncing = false; } }
        public void ExpandToLevel(int level) { foreach (TreeListNode n in AllNodes()) { n.SetExpandedSilently(n.Level < level); SyncExpanded(n); } }
        public void CheckAll() { foreach (TreeListNode n in AllNodes()) n.Checked = true; }
        public void UncheckAll() { foreach (TreeListNode n in AllNodes()) n.Checked = false; }
        public List<TreeListNode> GetAllCheckedNodes() { return AllNodes().Where(n => n.Checked).ToList(); }
        public void NodesIterator_DoOperation(Action<TreeListNode> op) { foreach (TreeListNode n in AllNodes().ToList()) op(n); }

        /// <summary>Moves a node under a new parent (null: to the roots); a bound node's parent field follows.</summary>
        public bool MoveNode(TreeListNode node, TreeListNode newParent)
        {
            if (node == null || node == newParent || (newParent != null && newParent.IsDescendantOf(node))) return false;
            node.Owner.RemoveSilently(node);
            (newParent == null ? Nodes : newParent.Nodes).AddSilently(node);
            if (node.Row != null) GridDataHelper.SetValue(node.Row, ParentFieldName, newParent == null ? RootValue : newParent.GetValue(KeyFieldName));
            TreeListNode f = focused;
            RefreshView();
            if (f != null) SetFocused(f, true);
            return true;
        }
        public bool MoveNode(TreeListNode node, TreeListNode newParent, bool fireEvents) { return MoveNode(node, newParent); }
        public void SetNodeIndex(TreeListNode node, int index)
        {
            TreeListNodes owner = node.Owner;
            owner.RemoveSilently(node);
            owner.InsertSilently(Math.Max(0, Math.Min(index, owner.Count)), node);
            RefreshView();
        }
        public int GetNodeIndex(TreeListNode node) { return node.Owner.IndexOf(node); }

        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(c, n, value));
            UpdateNodeText(n);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(c, n, value));
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeListHitInfo hi = new TreeListHitInfo { MousePoint = pt };
            TreeViewHitTestInfo h = View.HitTest(pt);
            hi.Node = h.Node?.Tag as TreeListNode;
            hi.Column = hi.Node != null ? VisibleColumns.FirstOrDefault() : null;
            hi.HitInfoType = h.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.Check : h.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : hi.Node != null ? HitInfoType.Cell : HitInfoType.Empty;
            return hi;
        }

        public List<string[]> GetDocumentRows()
        {
            List<TreeListColumn> cols = VisibleColumns;
            List<string[]> rows = new List<string[]> { cols.Select(c => c.Caption).ToArray() };
            foreach (TreeListNode n in AllNodes())
            {
                string[] r = cols.Select(c => n.GetDisplayText(c)).ToArray();
                if (r.Length > 0) r[0] = new string(' ', n.Level * 2) + r[0];
                rows.Add(r);
            }
            return rows;
        }
        public void ShowPrintPreview() { DevExpress.XtraPrinting.TextDocument.ShowPreview(Name, GetDocumentRows()); }
        public void Print() { DevExpress.XtraPrinting.TextDocument.Print(GetDocumentRows(), Name); }
        public void ExportToXls(string path) { DevExpress.XtraPrinting.TextDocument.Export(GetDocumentRows(), path, "xls"); }
        public void ExportToXlsx(string path) { DevExpress.XtraPrinting.TextDocument.Export(GetDocumentRows(), path, "xlsx"); }
        public void ExportToPdf(string path) { DevExpress.XtraPrinting.TextDocument.Export(GetDocumentRows(), path, "pdf"); }
        public void ExportToHtml(string path) { DevExpress.XtraPrinting.TextDocument.Export(GetDocumentRows(), path, "html"); }
        public void ExportToText(string path) { DevExpress.XtraPrinting.TextDocument.Export(GetDocumentRows(), path, "txt"); }
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void BestFitColumns() { }
        public object GetDataRecordByNode(TreeListNode node) { return node?.Row; }
        public TreeListNode GetNodeByVisibleIndex(int index) { return AllNodes().Where(n => n.IsVisible).ElementAtOrDefault(index); }
        public int GetVisibleIndexByNode(TreeListNode node) { return AllNodes().Where(n => n.IsVisible).ToList().IndexOf(node); }
    }

    public class Blending { }
    public class TreeListMultiSelection : List<TreeListNode> { }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList;

    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        readonly List<TreeListNode> items = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode parent) { TreeList = tree; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count { get { return items.Count; } }
        public TreeListNode this[int index] { get { return items[index]; } }
        public TreeListNode FirstNode { get { return items.FirstOrDefault(); } }
        public TreeListNode LastNode { get { return items.LastOrDefault(); } }
        public int IndexOf(TreeListNode n) { return items.IndexOf(n); }
        public bool Contains(TreeListNode n) { return items.Contains(n); }
        internal void AddSilently(TreeListNode n) { n.Owner = this; n.ParentNode = ParentNode; items.Add(n); }
        internal void InsertSilently(int i, TreeListNode n) { n.Owner = this; n.ParentNode = ParentNode; items.Insert(i, n); }
        internal void RemoveSilently(TreeListNode n) { items.Remove(n); }
        internal void ClearSilently() { items.Clear(); }
        public TreeListNode Add(object nodeData) { return TreeList.AppendNode(nodeData, ParentNode); }
        public void Remove(TreeListNode n) { TreeList.DeleteNode(n); }
        public void Clear() { foreach (TreeListNode n in items.ToList()) items.Remove(n); TreeList.RefreshView(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A node: its values come from its bound row, or from the values it was appended with.</summary>
    public class TreeListNode
    {
        bool expanded, isChecked;
        public TreeListNode(int id, TreeList tree) { Id = id; TreeList = tree; Nodes = new TreeListNodes(tree, this); }
        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        internal TreeListNodes Owner { get; set; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        internal object Row { get; set; }
        internal object[] Values { get; set; }
        internal TreeNode ViewNode { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public bool Selected { get { return TreeList.FocusedNode == this; } set { if (value) TreeList.FocusedNode = this; } }
        public bool Focused { get { return TreeList.FocusedNode == this; } }
        public bool HasChildren { get { return Nodes.Count > 0; } set { } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public TreeListNode RootNode { get { TreeListNode n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode NextVisibleNode { get { return (Expanded ? FirstNode : null) ?? NextNode ?? Ancestors().Select(a => a.NextNode).FirstOrDefault(n => n != null); } }
        public TreeListNode PrevVisibleNode { get { TreeListNode p = PrevNode; if (p == null) return ParentNode; while (p.Expanded && p.LastNode != null) p = p.LastNode; return p; } }
        public bool IsVisible { get { return Ancestors().All(a => a.Expanded); } }
        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; TreeList.SyncExpanded(this); }
        }
        internal void SetExpandedSilently(bool v) { expanded = v; }
        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; TreeList.UpdateNodeText(this); }
        }
        internal void SetCheckedSilently(bool v) { isChecked = v; }
        public CheckState CheckState { get { return isChecked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } }
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Descendants()) n.Expanded = true; }
        public void CollapseAll() { Expanded = false; foreach (TreeListNode n in Descendants()) n.Expanded = false; }
        internal IEnumerable<TreeListNode> Descendants() { return Nodes.SelectMany(n => new[] { n }.Concat(n.Descendants())); }
        IEnumerable<TreeListNode> Ancestors() { TreeListNode p = ParentNode; while (p != null) { yield return p; p = p.ParentNode; } }
        public bool IsDescendantOf(TreeListNode node) { return Ancestors().Contains(node); }
        public bool HasAsParent(TreeListNode node) { return IsDescendantOf(node); }

        int IndexOfColumn(string field)
        {
            List<TreeListColumn> cols = TreeList.Columns.ToList();
            int i = cols.FindIndex(c => string.Equals(c.FieldName, field, StringComparison.OrdinalIgnoreCase));
            return i >= 0 ? i : cols.FindIndex(c => c.Name == field);
        }
        public object GetValue(TreeListColumn column) { return column == null ? null : GetValue(column.FieldName, TreeList.Columns.IndexOf(column)); }
        public object GetValue(string fieldName) { return GetValue(fieldName, IndexOfColumn(fieldName)); }
        public object GetValue(int columnIndex)
        {
            TreeListColumn c = columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? TreeList.Columns[columnIndex] : null;
            return GetValue(c?.FieldName, columnIndex);
        }
        public object GetValue(object column)
        {
            if (column is TreeListColumn c) return GetValue(c);
            if (column is int i) return GetValue(i);
            return GetValue(Convert.ToString(column));
        }
        object GetValue(string field, int index)
        {
            if (Row != null) return GridDataHelper.GetValue(Row, field);
            if (Values != null && index >= 0 && index < Values.Length) return Values[index];
            return null;
        }
        public void SetValue(TreeListColumn column, object value) { if (column != null) SetValue(column.FieldName, TreeList.Columns.IndexOf(column), value, column); }
        public void SetValue(string fieldName, object value) { int i = IndexOfColumn(fieldName); SetValue(fieldName, i, value, i >= 0 ? TreeList.Columns[i] : null); }
        public void SetValue(int columnIndex, object value) { TreeListColumn c = columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? TreeList.Columns[columnIndex] : null; SetValue(c?.FieldName, columnIndex, value, c); }
        public void SetValue(object column, object value)
        {
            if (column is TreeListColumn c) SetValue(c, value);
            else if (column is int i) SetValue(i, value);
            else SetValue(Convert.ToString(column), value);
        }
        void SetValue(string field, int index, object value, TreeListColumn column)
        {
            if (Row != null) GridDataHelper.SetValue(Row, field, value);
            else if (index >= 0)
            {
                object[] v = Values ?? new object[0];
                if (v.Length <= index) { Array.Resize(ref v, Math.Max(index + 1, TreeList.Columns.Count)); }
                v[index] = value;
                Values = v;
            }
            TreeList.RaiseCellValueChanged(this, column, value);
        }
        public object this[TreeListColumn column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public object this[string fieldName] { get { return GetValue(fieldName); } set { SetValue(fieldName, value); } }
        public object this[int columnIndex] { get { return GetValue(columnIndex); } set { SetValue(columnIndex, value); } }
        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public string GetDisplayText(TreeListColumn column)
        {
            object v = GetValue(column);
            if (column?.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
            return column != null ? column.Format.GetDisplayText(v) : Convert.ToString(v);
        }
        public string GetDisplayText(string fieldName) { int i = IndexOfColumn(fieldName); return i >= 0 ? GetDisplayText(TreeList.Columns[i]) : Convert.ToString(GetValue(fieldName)); }
        public string GetDisplayText(int columnIndex) { return columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetDisplayText(TreeList.Columns[columnIndex]) : Convert.ToString(GetValue(columnIndex)); }
        public void Remove() { TreeList.DeleteNode(this); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    using DevExpress.XtraTreeList;

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        string caption;
        public string Caption { get { return caption ?? FieldName; } set { caption = value; } }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c != this && c.Visible); if (!value) visibleIndex = -1; TreeList?.RefreshView(); }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; TreeList?.RefreshView(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public TreeList TreeList { get; internal set; }
        public void BestFit() { }
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public TreeListColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); List.Add(c); return c; }
        public int Add(TreeListColumn c) { return List.Add(c); }
        public TreeListColumn AddField(string fieldName) { TreeListColumn c = Add(); c.FieldName = fieldName; return c; }
        public TreeListColumn AddVisible(string fieldName) { TreeListColumn c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) List.Add(c); }
        public int IndexOf(TreeListColumn c) { return List.IndexOf(c); }
        public void Remove(TreeListColumn c) { List.Remove(c); }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = tree; }
        public new IEnumerator<TreeListColumn> GetEnumerator() { foreach (TreeListColumn c in InnerList) yield return c; }
    }
}
