// Stand-in for DevExpress.XtraBars.Navigation (AccordionControl, AccordionControlElement, NavigationFrame,
// NavigationPage): the accordion is a TreeView of its group and item elements (a click raises ElementClick);
// the navigation frame shows only its selected page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// Imitates the accordion with a TreeView and the navigation frame with panels, of which only
    /// the selected page is visible. HeaderTemplate, ScrollBarMode and a HamburgerMenu ViewType are
    /// kept but never drawn, whereas DevExpress uses them.
    /// </summary>
    public enum ElementStyle { Default, Group, Item }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum ScrollBarMode { Default, Auto, Fluent, Hidden, Touch }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum HeaderElementAlignment { Left, Right }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) { }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) { }
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public class AccordionElementImageOptions
    {
        public Image Image { get; set; }
    }

    public class AccordionControlElementCollection : System.Collections.ObjectModel.Collection<AccordionControlElement>
    {
        internal event EventHandler Changed;
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        /// <summary>
        /// Only insertion raises Changed, so a removed element stays in the tree until some later
        /// rebuild, whereas DevExpress takes it off the control.
        /// </summary>
        protected override void InsertItem(int index, AccordionControlElement item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class AccordionControlElement : Component
    {
        private string text = "";
        internal event EventHandler Changed;

        public AccordionControlElement() { Elements.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public ElementStyle Style { get; set; }
        /// <summary>
        /// Expanded is read only while nodes are built: expanding a node by hand never sets it,
        /// unlike DevExpress, where it follows the element's state.
        /// </summary>
        public bool Expanded { get; set; }
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public string Text { get => text; set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class AccordionControl : Control, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, ShowLines = false, ItemHeight = 28 };
        private readonly ImageList images = new ImageList { ImageSize = new Size(24, 24), ColorDepth = ColorDepth.Depth32Bit };
        private bool building;
        private int initCount;

        public AccordionControl()
        {
            Controls.Add(tree);
            tree.ImageList = images;
            Elements.Changed += (s, e) => Rebuild();
            // A click anywhere on a node's row (Mono hit-tests only the text) raises ElementClick.
            tree.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                var node = tree.GetNodeAt(e.Location);
                for (var n = tree.TopNode; node == null && n != null; n = n.NextVisibleNode)
                    if (e.Y >= n.Bounds.Top && e.Y < n.Bounds.Top + tree.ItemHeight) node = n;
                if (node == null) return;
                var el = (AccordionControlElement)node.Tag;
                // A click on a group row only raises ElementClick and does not expand or collapse
                // the group, unlike DevExpress, where clicking a group header toggles it.
                if (el.Style != ElementStyle.Group && el.Elements.Count == 0 && AllowItemSelection) tree.SelectedNode = node;
                ElementClick?.Invoke(this, new ElementClickEventArgs(el));
            };
            tree.BeforeSelect += (s, e) =>
            {
                var el = (AccordionControlElement)e.Node.Tag;
                if (!building && (!AllowItemSelection || el.Style == ElementStyle.Group || el.Elements.Count > 0)) e.Cancel = true;
            };
        }

        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        public bool AllowItemSelection { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }

        public event ElementClickEventHandler ElementClick;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }

        public AccordionControlElement SelectedElement
        {
            get => tree.SelectedNode?.Tag as AccordionControlElement;
            set
            {
                building = true;
                try { tree.SelectedNode = Find(tree.Nodes, value); }
                finally { building = false; }
            }
        }

        private static TreeNode Find(TreeNodeCollection nodes, AccordionControlElement el)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag == el) return n;
                var f = Find(n.Nodes, el);
                if (f != null) return f;
            }
            return null;
        }

        private void Rebuild()
        {
            if (initCount > 0) return;
            var selected = SelectedElement;
            building = true;
            try
            {
                tree.BeginUpdate();
                tree.Nodes.Clear();
                images.Images.Clear();
                foreach (var el in Elements) tree.Nodes.Add(Node(el));
                tree.EndUpdate();
            }
            finally { building = false; }
            if (selected != null) SelectedElement = selected;
        }

        private TreeNode Node(AccordionControlElement el)
        {
            var n = new TreeNode(el.Text) { Tag = el };
            if (el.Style == ElementStyle.Group || el.Elements.Count > 0) n.NodeFont = new Font(Font, FontStyle.Bold);
            if (el.ImageOptions.Image != null)
            {
                images.Images.Add(el.ImageOptions.Image);
                n.ImageIndex = n.SelectedImageIndex = images.Images.Count - 1;
            }
            el.Changed -= ElementChanged;
            el.Changed += ElementChanged;
            foreach (var c in el.Elements) n.Nodes.Add(Node(c));
            if (el.Expanded) n.Expand();
            return n;
        }

        private void ElementChanged(object sender, EventArgs e) => Rebuild();
    }

    public class NavigationPageCollection : System.Collections.ObjectModel.Collection<NavigationPageBase>
    {
        private readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }

        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            if (item.Parent != frame) frame.Controls.Add(item);
            item.Dock = DockStyle.Fill;
            frame.ShowSelected();
        }
    }

    // Shows only the selected page.
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase selected;

        public NavigationFrame() { Pages = new NavigationPageCollection(this); }

        public NavigationPageCollection Pages { get; }

        public void BeginInit() { }
        public void EndInit() { ShowSelected(); }

        public NavigationPageBase SelectedPage
        {
            get => selected ?? Pages.FirstOrDefault();
            set { selected = value; ShowSelected(); }
        }

        internal void ShowSelected()
        {
            var sel = SelectedPage;
            foreach (var p in Pages) p.Visible = p == sel;
            sel?.BringToFront();
        }
    }

    public class NavigationPageBase : Panel
    {
    }

    public class NavigationPage : NavigationPageBase
    {
    }
}
