// Stand-in for DevExpress.XtraTreeList (TreeList, TreeListColumn, TreeListNode, its options and events): a Control
// hosting a WinForms TreeView built from the bound list's rows, each row placed under the row whose KeyFieldName
// value equals its ParentFieldName value (rows without such a parent are roots). A node reads its row's values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }

    public class TreeListOptionsView
    {
        /// <summary>
        /// These four flags are stored but never read: column headers, the indicator and grid lines
        /// are never drawn, whereas DevExpress shows or hides them by these settings.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        internal Action changed;
        private DefaultBoolean showTreeLines = DefaultBoolean.Default;
        public DefaultBoolean ShowTreeLines { get => showTreeLines; set { showTreeLines = value; changed?.Invoke(); } }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Editable and DragNodes are only stored, and nodes here can be neither edited nor
        /// dragged, whereas DevExpress uses them to allow in-place editing and node drag-and-drop.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool DragNodes { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        internal Action changed;
        private bool alwaysVisible;
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; changed?.Invoke(); } }
        /// <summary>
        /// AllowIncrementalSearch, ExpandNodesOnIncrementalSearch and ShowFindButton are never read
        /// here; only AlwaysVisible and FindDelay affect the find panel.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public int FindDelay { get; set; } = 1000;
        public bool ShowFindButton { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public bool ExpandNodesOnFiltering { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        /// <summary>
        /// Neither appearance is applied to the tree view, whereas DevExpress paints rows with
        /// them.
        /// </summary>
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.FixedSingle };
        private readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false, Padding = new Padding(4) };
        private readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };
        private readonly Timer findTimer = new Timer { Interval = 300 };
        private object dataSource;
        private string keyFieldName = "ID", parentFieldName = "ParentID", imageIndexFieldName = "";
        private object selectImageList, stateImageList;
        private IList list;
        private PropertyDescriptorCollection props;
        private IBindingList boundList;
        private readonly List<TreeListNode> roots = new List<TreeListNode>();
        private bool dirty, initializing, rebuildPosted, building, expandAllPending;
        private int updateLock;
        private TreeListNode lastFocused;
        private string findText = "";

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(roots, this);
            OptionsView.changed = ApplyView;
            OptionsFind.changed = () => findPanel.Visible = OptionsFind.AlwaysVisible;
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(new Label { Text = "Find", AutoSize = true, Dock = DockStyle.Left, Padding = new Padding(0, 4, 4, 0) });
            findBox.TextChanged += (s, e) => { findTimer.Stop(); findTimer.Interval = Math.Max(50, OptionsFind.FindDelay); findTimer.Start(); };
            findTimer.Tick += (s, e) => { findTimer.Stop(); findText = findBox.Text.Trim(); MarkDirty(); EnsureBuilt(); };
            Controls.Add(tree);
            Controls.Add(findPanel);
            tree.AfterSelect += OnAfterSelect;
            tree.AfterExpand += (s, e) => { if (!building && e.Node.Tag is TreeListNode n) AfterExpand?.Invoke(this, new NodeEventArgs(n)); };
            tree.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) tree.SelectedNode = e.Node; };
            tree.MouseUp += (s, e) => OnMouseUp(e);
            tree.MouseDown += (s, e) => OnMouseDown(e);
            tree.Click += (s, e) => OnClick(e);
            tree.DoubleClick += (s, e) => OnDoubleClick(e);
            tree.KeyDown += (s, e) => OnKeyDown(e);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public object MenuManager { get; set; }
        /// <summary>
        /// These four values are only stored and change nothing in the hosted tree view.
        /// </summary>
        public int FixedLineWidth { get; set; } = 2;
        public int HorzScrollStep { get; set; } = 3;
        public int MinWidth { get; set; } = 20;
        public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;

        public int RowHeight
        {
            get => tree.ItemHeight;
            set { if (value > 0) tree.ItemHeight = value; }
        }

        public int TreeLevelWidth
        {
            get => tree.Indent;
            set { if (value > 0) tree.Indent = value; }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterExpand;
        /// <summary>
        /// ShowingEditor is never raised, since this stub has no cell editors; DevExpress raises it
        /// before opening one.
        /// </summary>
        public event CancelEventHandler ShowingEditor;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                list = value == null ? null : ListBindingHelper.GetList(value, "") as IList;
                props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                boundList = list as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                lastFocused = null;
                MarkDirty();
                EnsureBuilt();
            }
        }

        public string KeyFieldName { get => keyFieldName; set { keyFieldName = value ?? ""; MarkDirty(); EnsureBuilt(); } }
        public string ParentFieldName { get => parentFieldName; set { parentFieldName = value ?? ""; MarkDirty(); EnsureBuilt(); } }
        public string ImageIndexFieldName { get => imageIndexFieldName; set { imageIndexFieldName = value ?? ""; MarkDirty(); EnsureBuilt(); } }

        // Images for the nodes (ImageCollection or ImageList), chosen by the ImageIndexFieldName value.
        public object SelectImageList { get => selectImageList; set { selectImageList = value; ApplyImages(); } }
        public object StateImageList { get => stateImageList; set { stateImageList = value; ApplyImages(); } }

        public TreeListNode FocusedNode
        {
            get { EnsureBuilt(); return tree.SelectedNode?.Tag as TreeListNode; }
            set { EnsureBuilt(); tree.SelectedNode = value?.treeNode; }
        }

        public void BeginUpdate() { updateLock++; tree.BeginUpdate(); }

        public void EndUpdate()
        {
            if (updateLock > 0) updateLock--;
            tree.EndUpdate();
            if (updateLock == 0) EnsureBuilt();
            if (updateLock == 0 && expandAllPending) ExpandAll();
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            EnsureBuilt();
        }

        // Removes all nodes (until the data is bound or changes again).
        public void ClearNodes()
        {
            building = true;
            try { tree.Nodes.Clear(); }
            finally { building = false; }
            roots.Clear();
            dirty = false;
            SetFocused(null);
        }

        // Within BeginUpdate/EndUpdate the nodes are built at EndUpdate: expand them then.
        public void ExpandAll()
        {
            expandAllPending = updateLock > 0;
            if (expandAllPending) return;
            EnsureBuilt();
            building = true;
            try { tree.ExpandAll(); }
            finally { building = false; }
        }

        // The tree view sizes its single text column to the node texts by itself.
        public void BestFitColumns() { }

        internal void MarkDirty() => dirty = true;

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                foreach (var n in AllNodes(roots)) n.treeNode.Text = n.DisplayText;
                return;
            }
            MarkDirty();
            if (IsHandleCreated && !rebuildPosted)
            {
                rebuildPosted = true;
                BeginInvoke((Action)(() => { rebuildPosted = false; EnsureBuilt(); }));
            }
        }

        private void ApplyView()
        {
            tree.ShowLines = OptionsView.ShowTreeLines != DefaultBoolean.False;
        }

        private void ApplyImages()
        {
            // Only one image list is used: StateImageList stands in for SelectImageList when that
            // is null, and each node's image comes from ImageIndexFieldName, unlike DevExpress,
            // which draws state images as a separate icon.
            var src = selectImageList ?? stateImageList;
            if (src is ImageList il) { tree.ImageList = il; return; }
            if (src is ImageCollection ic)
            {
                var l = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
                if (ic.Images.Count > 0) l.ImageSize = ic.Images[0].Size;
                foreach (Image img in ic.Images) l.Images.Add(img);
                tree.ImageList = l;
            }
        }

        internal PropertyDescriptor Descriptor(string field) => props?.Find(field ?? "", true);

        // Text a node shows: the first visible column's value (or, with no columns, the first text field's).
        internal string TextOf(object item)
        {
            // Only one value per node is shown, unlike DevExpress, which shows a cell for every
            // visible column.
            var col = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            PropertyDescriptor pd = col != null ? Descriptor(col.FieldName) : null;
            if (pd == null && col == null && props != null)
                pd = props.Cast<PropertyDescriptor>().FirstOrDefault(p => p.PropertyType == typeof(string)
                     && !string.Equals(p.Name, keyFieldName, StringComparison.OrdinalIgnoreCase));
            object v = pd == null ? null : SafeGet(pd, item);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }

        internal static object SafeGet(PropertyDescriptor pd, object item)
        {
            try { return pd.GetValue(item); }
            catch (Exception) { return null; }
        }

        private static string KeyText(object v) => v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture);

        internal void EnsureBuilt()
        {
            if (!dirty || initializing || updateLock > 0 || building) return;
            dirty = false;
            building = true;
            string focusedKey = null;
            var expanded = new HashSet<string>();
            try
            {
                focusedKey = (tree.SelectedNode?.Tag as TreeListNode)?.KeyText;
                foreach (var n in AllNodes(roots)) if (n.treeNode.IsExpanded && n.KeyText != null) expanded.Add(n.KeyText);

                roots.Clear();
                var all = new List<TreeListNode>();
                if (list != null)
                {
                    var kpd = Descriptor(keyFieldName);
                    var ppd = Descriptor(parentFieldName);
                    var byKey = new Dictionary<string, TreeListNode>();
                    foreach (object item in list)
                    {
                        var n = new TreeListNode(this, item) { KeyText = kpd == null ? null : KeyText(SafeGet(kpd, item)) };
                        all.Add(n);
                        if (n.KeyText != null && !byKey.ContainsKey(n.KeyText)) byKey[n.KeyText] = n;
                    }
                    foreach (var n in all)
                    {
                        string pk = ppd == null ? null : KeyText(SafeGet(ppd, n.Row));
                        if (pk != null && byKey.TryGetValue(pk, out var parent) && parent != n && !IsAncestor(n, parent))
                        {
                            n.ParentNode = parent;
                            parent.children.Add(n);
                        }
                        else roots.Add(n);
                    }
                }
                // Find keeps the nodes whose shown text matches, plus their ancestors, and expands
                // everything that is left, whereas DevExpress searches all visible columns;
                // ExpandNodesOnFiltering is not consulted.
                if (findText.Length > 0)
                {
                    roots.RemoveAll(r => !KeepForFind(r));
                }
                var ipd = imageIndexFieldName.Length > 0 ? Descriptor(imageIndexFieldName) : null;
                tree.BeginUpdate();
                try
                {
                    tree.Nodes.Clear();
                    foreach (var r in roots) tree.Nodes.Add(CreateTreeNode(r, ipd));
                    foreach (var n in AllNodes(roots))
                        if (findText.Length > 0 || (n.KeyText != null && expanded.Contains(n.KeyText))) n.treeNode.Expand();
                }
                finally { tree.EndUpdate(); }
            }
            finally { building = false; }

            var focus = AllNodes(roots).FirstOrDefault(n => focusedKey != null && n.KeyText == focusedKey) ?? roots.FirstOrDefault();
            if (focus != null) tree.SelectedNode = focus.treeNode;
            else SetFocused(null);
        }

        private static bool IsAncestor(TreeListNode node, TreeListNode candidateParent)
        {
            for (var p = candidateParent.ParentNode; p != null; p = p.ParentNode)
                if (p == node) return true;
            return false;
        }

        private bool KeepForFind(TreeListNode n)
        {
            n.children.RemoveAll(c => !KeepForFind(c));
            return n.children.Count > 0 || n.DisplayText.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private TreeNode CreateTreeNode(TreeListNode n, PropertyDescriptor ipd)
        {
            var tn = new TreeNode(n.DisplayText) { Tag = n };
            n.treeNode = tn;
            if (ipd != null)
            {
                object v = SafeGet(ipd, n.Row);
                if (v != null && !(v is DBNull) && int.TryParse(Convert.ToString(v), out int idx)) { tn.ImageIndex = idx; tn.SelectedImageIndex = idx; }
            }
            foreach (var c in n.children) tn.Nodes.Add(CreateTreeNode(c, ipd));
            return tn;
        }

        internal static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            foreach (var n in nodes)
            {
                yield return n;
                foreach (var c in AllNodes(n.children)) yield return c;
            }
        }

        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (building) return;
            SetFocused(e.Node?.Tag as TreeListNode);
        }

        private void SetFocused(TreeListNode node)
        {
            var old = lastFocused;
            if (old == node) return;
            lastFocused = node;
            if (old != null && node != null && old.KeyText != null && old.KeyText == node.KeyText && old.Row == node.Row) return;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        internal void RefreshTexts()
        {
            foreach (var n in AllNodes(roots)) n.treeNode.Text = n.DisplayText;
        }

        // The find panel keeps its box's height, whatever the form's scaling made of it.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            findPanel.Height = findBox.PreferredHeight + findPanel.Padding.Vertical;
            base.OnLayout(levent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                findTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        /// <summary>
        /// OldNode is internal here, while DevExpress exposes it as a public property.
        /// </summary>
        internal TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        internal TreeList treeList;
        private string fieldName = "";
        private bool visible;
        private int visibleIndex = -1;

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;

        public string FieldName
        {
            get => fieldName;
            set { fieldName = value ?? ""; treeList?.RefreshTexts(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; if (!value) visibleIndex = -1; treeList?.RefreshTexts(); }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; treeList?.RefreshTexts(); }
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public TreeListColumn Add()
        {
            var c = new TreeListColumn();
            Add(c);
            return c;
        }

        public new void Add(TreeListColumn c)
        {
            c.treeList = treeList;
            base.Add(c);
            treeList.RefreshTexts();
        }

        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (var c in columns) Add(c);
        }

        public new void Clear()
        {
            foreach (var c in this) c.treeList = null;
            base.Clear();
            treeList.RefreshTexts();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    // A node: one row of the bound list, its child rows, and the tree view node that shows it.
    public class TreeListNode
    {
        private readonly TreeList treeList;
        internal readonly List<TreeListNode> children = new List<TreeListNode>();
        internal System.Windows.Forms.TreeNode treeNode;
        internal string KeyText;

        internal TreeListNode(TreeList treeList, object item)
        {
            this.treeList = treeList;
            Row = item;
            Nodes = new TreeListNodes(children, treeList);
        }

        internal object Row { get; }

        internal string DisplayText => treeList.TextOf(Row);

        /// <summary>
        /// ParentNode is internal here, while DevExpress exposes it publicly.
        /// </summary>
        internal TreeListNode ParentNode { get; set; }

        public TreeListNodes Nodes { get; }

        public TreeListNode RootNode
        {
            get
            {
                var n = this;
                while (n.ParentNode != null) n = n.ParentNode;
                return n;
            }
        }

        // The row's value of a field (a field name or a TreeListColumn).
        public object GetValue(object column)
        {
            string field = column is DevExpress.XtraTreeList.Columns.TreeListColumn tc ? tc.FieldName : Convert.ToString(column);
            var pd = treeList.Descriptor(field);
            return pd == null ? null : TreeList.SafeGet(pd, Row);
        }

        public object this[object column] => GetValue(column);
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes;
        private readonly TreeList treeList;

        internal TreeListNodes(List<TreeListNode> nodes, TreeList treeList)
        {
            this.nodes = nodes;
            this.treeList = treeList;
        }

        public int Count { get { treeList.EnsureBuilt(); return nodes.Count; } }

        public TreeListNode this[int index] { get { treeList.EnsureBuilt(); return nodes[index]; } }

        public IEnumerator<TreeListNode> GetEnumerator() { treeList.EnsureBuilt(); return nodes.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
