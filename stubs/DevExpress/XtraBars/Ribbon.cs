// Stand-in for DevExpress.XtraBars.Ribbon (RibbonForm, RibbonControl, RibbonPage, RibbonPageGroup, RibbonStatusBar,
// GalleryControl): the ribbon is a TabControl with a tab per page, each showing its groups' items as buttons
// (large ones with the image above the caption) over the group caption. An MDI child's ribbon merges into the
// parent's while the child is maximized, as the real ribbon does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the ribbon with a TabControl of plain buttons, and a ribbon form that folds a
    /// maximized MDI child's ribbon into its own. Options such as AllowFormGlass,
    /// ShowPageHeadersInFormCaption, ShowMoreCommandsButton, AllowTextClipping and
    /// EmptyAreaImageOptions are only stored and change nothing shown, whereas DevExpress applies
    /// them.
    /// </summary>
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        private RibbonControl mergedChild;
        private Form mergedForm;

        public RibbonControl Ribbon
        {
            get => ribbon;
            set { ribbon = value; if (ribbon != null && ribbon.Parent == null) Controls.Add(ribbon); }
        }

        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowDraggingByPageCategory { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }

        // A window keeps within the screen: the font set at load scales the form up, and Mono maximizes
        // only through a window manager.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var area = Screen.FromControl(this).WorkingArea;
            if (MdiParent != null || area.Contains(Bounds)) return;
            var size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
            Bounds = new Rectangle(Math.Max(area.Left, Math.Min(Left, area.Right - size.Width)),
                Math.Max(area.Top, Math.Min(Top, area.Bottom - size.Height)), size.Width, size.Height);
        }

        // The active MDI child's ribbon joins this form's ribbon while the child is maximized.
        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            UpdateMerge();
        }

        internal void UpdateMerge()
        {
            if (ribbon == null) return;
            var child = ActiveMdiChild;
            var childRibbon = child == null ? null : (child as RibbonForm)?.Ribbon ?? child.Controls.OfType<RibbonControl>().FirstOrDefault();
            var style = ribbon.MdiMergeStyle;
            bool merge = childRibbon != null && style != RibbonMdiMergeStyle.Never
                && (style == RibbonMdiMergeStyle.Always || child.WindowState == FormWindowState.Maximized);
            var want = merge ? childRibbon : null;
            if (mergedChild == want) return;
            if (mergedChild != null) ribbon.UnMergeRibbon();
            mergedChild = want;
            mergedForm = want == null ? null : child;
            if (want != null)
            {
                ribbon.MergeRibbon(want);
                child.FormClosed += ChildClosed;
            }
        }

        private void ChildClosed(object sender, FormClosedEventArgs e)
        {
            ((Form)sender).FormClosed -= ChildClosed;
            // (Mono has taken the closed form's controls off it by now: the form is compared, not the ribbon's.)
            if (mergedChild == null || mergedForm != sender) return;
            ribbon.UnMergeRibbon();
            mergedChild = null;
            BeginInvoke(new Action(UpdateMerge));
        }
    }

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose merge arguments name the merged child
    /// ribbon and its owner.
    /// </summary>
    public class RibbonMergeEventArgs : EventArgs
    {
    }

    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonPageCollection : System.Collections.ObjectModel.Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }

        /// <summary>
        /// Only insertion is handled, so a removed page keeps its tab until some later rebuild,
        /// whereas DevExpress takes it off the ribbon.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item)
        {
            if (ribbon != null) item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon?.RequestRebuild();
        }
    }

    public class RibbonPage : Component
    {
        private string text = "";

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        internal RibbonControl Ribbon;
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public string Text { get => text; set { text = value ?? ""; Ribbon?.RequestRebuild(); } }
    }

    public class RibbonPageGroupCollection : System.Collections.ObjectModel.Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }

        /// <summary>
        /// As with pages, removing a group triggers no rebuild here.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
            page.Ribbon?.RequestRebuild();
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool enabled = true, visible = true;
        private string text = "";

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => Page?.Ribbon?.RequestRebuild();
        }

        internal RibbonPage Page;
        internal event EventHandler StateChanged;

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool AllowTextClipping { get; set; } = true;
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public string Text { get => text; set { text = value ?? ""; StateChanged?.Invoke(this, EventArgs.Empty); } }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; foreach (var l in ItemLinks) l.Item.UpdateViews(); StateChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible { get => visible; set { visible = value; StateChanged?.Invoke(this, EventArgs.Empty); } }
    }

    public class BarItemCollection : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) if (!Contains(i)) Add(i); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class EmptyAreaImageOptions
    {
        public Padding ImagePadding { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize, IShortcutOwner
    {
        private readonly TabControl tabs;
        private int initCount;
        private bool rebuildPending;
        private readonly List<BarItem> viewedItems = new List<BarItem>();
        private RibbonControl merged;
        private readonly List<TabPage> mergedTabs = new List<TabPage>();

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 130;
            tabs = new TabControl { Dock = DockStyle.Fill };
            Controls.Add(tabs);
            // Neither item is ever placed on the ribbon, so the ribbon cannot be collapsed, unlike
            // DevExpress, whose expand-collapse button sits in the page header row.
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            SearchEditItem = new BarEditItem { Name = "SearchEditItem" };
            ShortcutFilter.Register(this);
        }

        // The ribbon keeps its own height, whatever size the designer gave it.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            => base.SetBoundsCore(x, y, width, 130, specified);

        public RibbonPageCollection Pages { get; }
        public BarItemCollection Items { get; } = new BarItemCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public int MaxItemId { get; set; }
        public bool AllowHtmlText { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public DefaultBoolean ShowMoreCommandsButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public EmptyAreaImageOptions EmptyAreaImageOptions { get; } = new EmptyAreaImageOptions();
        public RibbonStatusBar StatusBar { get; set; }

        // Pages of the MDI child ribbon merged into this one (empty when none is).
        public RibbonPageCollection MergedPages => merged?.Pages ?? new RibbonPageCollection(null);

        public event RibbonMergeEventHandler Merge;

        public RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { foreach (TabPage tp in tabs.TabPages) if (tp.Tag == value) tabs.SelectedTab = tp; }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && rebuildPending) Rebuild();
        }

        internal void RequestRebuild()
        {
            if (initCount > 0) { rebuildPending = true; return; }
            Rebuild();
        }

        Form IShortcutOwner.Form => IsDisposed ? null : FindForm();
        IEnumerable<BarItem> IShortcutOwner.Items => Items.Concat(viewedItems);

        // Builds the tabs: page → groups → item buttons.
        private void Rebuild()
        {
            rebuildPending = false;
            var selected = SelectedPage;
            foreach (var item in viewedItems) item.RemoveViews(this);
            viewedItems.Clear();
            var own = tabs.TabPages.Cast<TabPage>().Where(tp => !mergedTabs.Contains(tp)).ToList();
            foreach (var tp in own) { tabs.TabPages.Remove(tp); tp.Dispose(); }
            int at = 0;
            foreach (var page in Pages)
            {
                var tp = new TabPage(page.Text.Length > 0 ? page.Text : page.Name ?? "") { Tag = page, UseVisualStyleBackColor = true };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(2, 0, 2, 0) };
                foreach (var group in page.Groups) flow.Controls.Add(new RibbonGroupPanel(this, group));
                tp.Controls.Add(flow);
                tabs.TabPages.Insert(at++, tp);
            }
            if (selected != null) SelectedPage = selected;
        }

        internal void Viewed(BarItem item) { if (!viewedItems.Contains(item)) viewedItems.Add(item); }

        /// <summary>
        /// The child's tabs are appended as separate pages, even where a parent page has the same
        /// text, unlike DevExpress, which merges such pages' groups into one page; DevExpress also
        /// makes this method public, not internal.
        /// </summary>
        internal void MergeRibbon(RibbonControl child)
        {
            merged = child;
            foreach (var tp in child.tabs.TabPages.Cast<TabPage>().ToList())
            {
                child.tabs.TabPages.Remove(tp);
                tabs.TabPages.Add(tp);
                mergedTabs.Add(tp);
            }
            child.Visible = false;
            Merge?.Invoke(this, new RibbonMergeEventArgs());
        }

        internal void UnMergeRibbon()
        {
            var child = merged;
            if (child == null) return;
            foreach (var tp in mergedTabs)
            {
                tabs.TabPages.Remove(tp);
                if (!child.IsDisposed) child.tabs.TabPages.Add(tp);
            }
            mergedTabs.Clear();
            merged = null;
            if (!child.IsDisposed) child.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var item in viewedItems) item.RemoveViews(this);
            base.Dispose(disposing);
        }
    }

    // One ribbon group: large items take the full height, small ones stack in rows; the caption is below.
    internal class RibbonGroupPanel : Panel
    {
        private const int ContentHeight = 74;
        private readonly RibbonPageGroup group;
        private readonly Label caption;
        private readonly List<Tuple<Control, BarItem, bool>> items = new List<Tuple<Control, BarItem, bool>>();

        public RibbonGroupPanel(RibbonControl ribbon, RibbonPageGroup group)
        {
            this.group = group;
            AutoSize = true;
            Margin = new Padding(0, 0, 4, 0);
            caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
            Controls.Add(caption);
            foreach (var link in group.ItemLinks)
            {
                var item = link.Item;
                if (item == null) continue;
                bool large = (item.RibbonStyle & RibbonItemStyles.Large) != 0 || item.RibbonStyle == RibbonItemStyles.Default && item.ImageOptions.LargeImage != null;
                var c = item.CreateRibbonControl(link, ribbon, large, () => group.Enabled);
                ribbon.Viewed(item);
                items.Add(Tuple.Create(c, item, large));
                Controls.Add(c);
            }
            EventHandler state = (s, e) => { caption.Text = group.Text; Visible = group.Visible; PerformLayout(); };
            group.StateChanged += state;
            Disposed += (s, e) => group.StateChanged -= state;
            state(this, EventArgs.Empty);
            Paint += (s, e) =>
            {
                using (var pen = new Pen(SystemColors.ControlDark))
                {
                    int x = RightToLeft == RightToLeft.Yes ? 0 : Width - 1;
                    e.Graphics.DrawLine(pen, x, 4, x, Height - 4);
                }
            };
        }

        private int Rows => group.ItemsLayout == RibbonPageGroupItemsLayout.TwoRows ? 2 : group.ItemsLayout == RibbonPageGroupItemsLayout.OneRow ? 1 : 3;

        // Positions of the visible item controls (left to right) and the resulting width.
        private List<KeyValuePair<Control, Rectangle>> Arrange(out int width)
        {
            var result = new List<KeyValuePair<Control, Rectangle>>();
            int x = 4, row = 0, colWidth = 0, rowH = ContentHeight / Rows;
            foreach (var t in items)
            {
                var c = t.Item1;
                if (!t.Item2.IsVisible) continue;
                var pref = c.GetPreferredSize(Size.Empty);
                if (t.Item3)
                {
                    if (row > 0) { x += colWidth + 2; row = 0; colWidth = 0; }
                    result.Add(new KeyValuePair<Control, Rectangle>(c, new Rectangle(x, 2, Math.Max(pref.Width, 56), ContentHeight)));
                    x += Math.Max(pref.Width, 56) + 2;
                }
                else
                {
                    result.Add(new KeyValuePair<Control, Rectangle>(c, new Rectangle(x, 2 + row * rowH, pref.Width, Math.Min(rowH, Math.Max(pref.Height, 22)))));
                    colWidth = Math.Max(colWidth, pref.Width);
                    if (++row == Rows) { x += colWidth + 2; row = 0; colWidth = 0; }
                }
            }
            if (row > 0) x += colWidth + 2;
            width = Math.Max(x + 4, TextRenderer.MeasureText(group.Text, caption.Font).Width + 12);
            return result;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Arrange(out int width);
            return new Size(width, ContentHeight + 22);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var placed = Arrange(out int width);
            bool rtl = RightToLeft == RightToLeft.Yes;
            foreach (var kv in placed)
            {
                var r = kv.Value;
                if (rtl) r.X = Width - r.Right;
                kv.Key.Bounds = r;
            }
            caption.Bounds = new Rectangle(0, ContentHeight + 4, Width, 16);
            // Items shown or hidden change the group's width.
            if (Width != width) Width = width;
        }
    }

    // The strip under the form that belongs to a ribbon.
    public class RibbonStatusBar : Control
    {
        private RibbonControl ribbon;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public RibbonControl Ribbon
        {
            get => ribbon;
            set { ribbon = value; if (ribbon != null) ribbon.StatusBar = this; }
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public class GalleryItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
    }

    public class GalleryItemCollection : System.Collections.ObjectModel.Collection<GalleryItem>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : System.Collections.ObjectModel.Collection<GalleryItemGroup>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            item.Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GalleryControlGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public event GalleryItemClickEventHandler ItemClick;
        internal void RaiseItemClick(object sender, GalleryItem item) => ItemClick?.Invoke(sender, new GalleryItemClickEventArgs(item));
    }

    // Shows the gallery's items as thumbnails with captions; a click raises Gallery.ItemClick, a double click DoubleClick.
    public class GalleryControl : Control
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private Label selected;

        public GalleryControl()
        {
            Controls.Add(flow);
            Gallery.Groups.Changed += (s, e) => Rebuild();
            flow.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public GalleryControlGallery Gallery { get; } = new GalleryControlGallery();

        private void Rebuild()
        {
            foreach (Control c in flow.Controls.Cast<Control>().ToList()) c.Dispose();
            selected = null;
            foreach (var group in Gallery.Groups)
            {
                foreach (var item in group.Items)
                {
                    var label = new Label
                    {
                        AutoSize = false,
                        Size = new Size(170, 150),
                        Image = item.ImageOptions.Image,
                        ImageAlign = ContentAlignment.TopCenter,
                        TextAlign = ContentAlignment.BottomCenter,
                        Text = item.Caption,
                        Tag = item,
                        BorderStyle = BorderStyle.FixedSingle,
                        Margin = new Padding(4),
                    };
                    new ToolTip().SetToolTip(label, string.IsNullOrEmpty(item.Description) ? item.Caption : item.Description);
                    label.Click += (s, e) =>
                    {
                        if (selected != null) selected.BackColor = BackColor;
                        selected = label;
                        label.BackColor = SystemColors.Highlight;
                        Gallery.RaiseItemClick(this, item);
                    };
                    label.DoubleClick += (s, e) => OnDoubleClick(e);
                    flow.Controls.Add(label);
                }
            }
        }
    }

    public class GalleryControlClient : Control
    {
    }
}
