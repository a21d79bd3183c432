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
    /// <summary>
    /// Keeps its own tree of TreeListNode objects as the model and redraws the TreeView from it in
    /// RefreshView, pairing each TreeNode with its node through Tag and ViewNode. A syncing flag is
    /// set around the code's own updates of the TreeView, so that the TreeView's select, check and
    /// expand events carry only user actions back into the nodes. BeginInit or BeginUpdate raise a
    /// counter that defers rebuilds and redraws until the matching end call brings it back to zero.
    /// </summary>
    public enum DragNodesMode { None = 0, Single = 1, Multiple = 2, Standard = 3, Advanced = 4 }
    public enum TreeListState { Regular = 0, Editing = 1, NodeDragging = 2 }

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
    public class DragObjectDropEventArgs : EventArgs
    {
        public DragObjectDropEventArgs(object dragObject, Point dropInfo) { DragObject = dragObject; DropPoint = dropInfo; }
        public object DragObject { get; }
        public Point DropPoint { get; }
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
    }
    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);

    public class TreeListOptionsView
    {
        /// <summary>
        /// Only ShowCheckBoxes, ShowRoot and ShowButtons reach the TreeView, in RefreshView. The
        /// other flags are stored without effect, since this stub draws no column headers, grid
        /// lines, indicator or column widths, unlike DevExpress, where these options change the
        /// drawn grid.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool AutoWidth { get; set; } = true;
    }
    public class TreeListOptionsBehavior
    {
        public bool DragNodes { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class TreeListOptionsDragAndDrop
    {
        /// <summary>
        /// Stored only: a drag starts when OptionsBehavior.DragNodes is true, whatever this mode
        /// is. In DevExpress this mode decides whether and how nodes can be dragged.
        /// </summary>
        public DragNodesMode DragNodesMode { get; set; }
    }
    public class TreeListAppearanceCollection
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string n) { AppearanceObject a; if (!items.TryGetValue(n, out a)) items[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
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
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        string keyField = "ID", parentField = "ParentID";
        public string KeyFieldName { get { return keyField; } set { keyField = value; if (dataSource != null) Rebuild(); } }
        public string ParentFieldName { get { return parentField; } set { parentField = value; if (dataSource != null) Rebuild(); } }
        public string PreviewFieldName { get; set; }
        public object RootValue { get; set; } = 0;
        public object SelectImageList { get; set; }
        /// <summary>
        /// Always Regular in this stub, even while an edit or a node drag is under way. In
        /// DevExpress the state follows editing and node dragging.
        /// </summary>
        public TreeListState State { get { return TreeListState.Regular; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        /// <summary>
        /// Raised with FocusedNodeChangedEventArgs, so a handler has no way to refuse the change.
        /// DevExpress passes BeforeFocusNodeEventArgs, whose CanFocus can cancel the focus.
        /// </summary>
        public event FocusedNodeChangedEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event NodeChangedEventHandler NodeChanged;
        public event GetSelectImageEventHandler GetSelectImage;
        public event DragObjectDropEventHandler DragObjectDrop;
        public event DragObjectStartEventHandler DragObjectStart;
        public event AfterDragNodeEventHandler AfterDragNode;
        public event EventHandler SelectionChanged;

        public void BeginInit() { updateCount++; }
        public void EndInit() { if (updateCount > 0) updateCount--; if (updateCount == 0) Rebuild(); }
        public void BeginUpdate() { updateCount++; View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshView(); }

        public object DataSource { get { return dataSource; } set { dataSource = value; Listen(); Rebuild(); } }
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
        /// <summary>
        /// Joins the display texts of the visible columns into a single TreeView line. The real
        /// TreeList draws each column as its own cell instead.
        /// </summary>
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
        public TreeListNode MoveFirst() { TreeListNode n = Nodes.FirstNode; if (n != null) FocusedNode = n; return n; }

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
        public TreeListNode FindNodeByID(int id) { return AllNodes().FirstOrDefault(n => n.Id == id); }
        public TreeListNode FindNodeByKeyID(object keyValue) { return FindNodeByFieldValue(KeyFieldName, keyValue); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return AllNodes().FirstOrDefault(n => Equals(Convert.ToString(n.GetValue(fieldName)), Convert.ToString(value))); }
        public IEnumerable<TreeListNode> AllNodes() { return Nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(n.Descendants())); }
        public void ExpandAll() { foreach (TreeListNode n in AllNodes()) n.SetExpandedSilently(true); syncing = true; try { View.ExpandAll(); } finally { syncing = false; } }
        public void CollapseAll() { foreach (TreeListNode n in AllNodes()) n.SetExpandedSilently(false); syncing = true; try { View.CollapseAll(); } finally { syncing = false; } }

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

        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(c, n, value));
            UpdateNodeText(n);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(c, n, value));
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
        public void Print() { DevExpress.XtraPrinting.TextDocument.Print(GetDocumentRows(), Name); }
        public object GetDataRecordByNode(TreeListNode node) { return node?.Row; }
    }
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
        public int IndexOf(TreeListNode n) { return items.IndexOf(n); }
        internal void AddSilently(TreeListNode n) { n.Owner = this; n.ParentNode = ParentNode; items.Add(n); }
        internal void RemoveSilently(TreeListNode n) { items.Remove(n); }
        internal void ClearSilently() { items.Clear(); }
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
        /// <summary>
        /// Stored only: RefreshView gives the TreeNode SelectImageIndex, or the GetSelectImage
        /// result, for both its normal and selected image. In DevExpress, ImageIndex is the image
        /// shown while the node is not focused.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        /// <summary>
        /// Stored only: AddViewNodes adds every node to the TreeView, so a node set to false still
        /// shows. In DevExpress, setting Visible to false hides the node.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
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
        internal IEnumerable<TreeListNode> Descendants() { return Nodes.SelectMany(n => new[] { n }.Concat(n.Descendants())); }
        IEnumerable<TreeListNode> Ancestors() { TreeListNode p = ParentNode; while (p != null) { yield return p; p = p.ParentNode; } }
        public bool IsDescendantOf(TreeListNode node) { return Ancestors().Contains(node); }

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
        object GetValue(string field, int index)
        {
            if (Row != null) return GridDataHelper.GetValue(Row, field);
            if (Values != null && index >= 0 && index < Values.Length) return Values[index];
            return null;
        }
        public void SetValue(string fieldName, object value) { int i = IndexOfColumn(fieldName); SetValue(fieldName, i, value, i >= 0 ? TreeList.Columns[i] : null); }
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
        public object this[string fieldName] { get { return GetValue(fieldName); } set { SetValue(fieldName, value); } }
        public string GetDisplayText(TreeListColumn column)
        {
            object v = GetValue(column);
            if (column?.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
            return column != null ? column.Format.GetDisplayText(v) : Convert.ToString(v);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    using DevExpress.XtraTreeList;

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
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
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public TreeList TreeList { get; internal set; }
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); List.Add(c); return c; }
        public int Add(TreeListColumn c) { return List.Add(c); }
        public TreeListColumn AddField(string fieldName) { TreeListColumn c = Add(); c.FieldName = fieldName; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) List.Add(c); }
        public int IndexOf(TreeListColumn c) { return List.IndexOf(c); }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = tree; }
        public new IEnumerator<TreeListColumn> GetEnumerator() { foreach (TreeListColumn c in InnerList) yield return c; }
    }
}
