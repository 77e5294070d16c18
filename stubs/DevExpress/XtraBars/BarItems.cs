// Stand-in for DevExpress.XtraBars bar items (BarItem, BarButtonItem, BarCheckItem, BarEditItem, BarStaticItem,
// BarSubItem, SkinDropDownButtonItem, SkinRibbonGalleryBarItem), their links and shortcuts: each item is shown
// by the ribbon, toolbars and popup menus as a WinForms button / tool strip item that raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, DropDownKeyTip = 32 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// Carries only the item. DevExpress's ItemClickEventArgs also gives the clicked Link, but
        /// PerformClick ignores its link argument, so handlers here cannot learn which link was
        /// clicked.
        /// </summary>
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    // A key combination that clicks an item on its form.
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        private Image image, largeImage;
        private DevExpress.Utils.Svg.SvgImage svg;

        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get => svg; set { svg = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageUri ImageUri { get; } = new ImageUri();

        /// <summary>
        /// These pick only among Image, SvgImage and LargeImage. DevExpress can also take the image
        /// by ImageIndex or LargeImageIndex from the manager's image collection, and can resolve
        /// ImageUri; neither source is read here.
        /// </summary>
        internal Image Small => image ?? svg?.Image ?? largeImage;
        internal Image Large => largeImage ?? svg?.Image ?? image;
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    // Links of a ribbon group, bar, popup menu or sub-item; the owner rebuilds its view when they change.
    public class BarItemLinkCollection : System.Collections.ObjectModel.Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// Only item, beginGroup and visible are kept. The caption, width, image, paint style and
        /// key tips that DevExpress applies to this one link are dropped, so the link always shows
        /// the item's own values.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, Image image, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
        {
            Item = item; BeginGroup = beginGroup; Visible = visible;
        }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
    }

    // LinksPersistInfo: the designer's way to fill ItemLinks.
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (var i in infos)
            {
                Add(i);
                if (i.Visible) links.Add(i.Item, i.BeginGroup);
            }
        }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        // Views (buttons, tool strip items) showing this item, with the action that brings each up to date.
        private readonly List<KeyValuePair<object, Action>> views = new List<KeyValuePair<object, Action>>();

        public BarItem() { ImageOptions.Changed += (s, e) => UpdateViews(); }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string SearchTags { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }

        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        // Text a view shows: the caption, or the item's name when it has neither caption nor image.
        internal virtual string DisplayCaption(bool large)
            => caption.Length > 0 || (large ? ImageOptions.Large : ImageOptions.Small) != null ? caption : Name ?? "";

        public event ItemClickEventHandler ItemClick;

        // Raises ItemClick as a click on the given link.
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal void AddView(object owner, Action update)
        {
            views.Add(new KeyValuePair<object, Action>(owner, update));
            update();
        }

        internal void RemoveViews(object owner) => views.RemoveAll(v => v.Key == owner);

        internal void UpdateViews() { foreach (var v in views.ToList()) v.Value(); }

        // A control for a ribbon group (large: image above caption).
        internal virtual Control CreateRibbonControl(BarItemLink link, object owner, bool large, Func<bool> groupEnabled)
        {
            var b = new Button
            {
                FlatStyle = FlatStyle.Flat,
                TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                MinimumSize = large ? new Size(56, 72) : new Size(0, 24),
                TextAlign = large ? ContentAlignment.BottomCenter : ContentAlignment.MiddleLeft,
                ImageAlign = large ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft,
                UseVisualStyleBackColor = true,
                Margin = new Padding(1),
            };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => PerformClick(link);
            AddView(owner, () =>
            {
                b.Text = DisplayCaption(large);
                b.Image = large ? ImageOptions.Large : ImageOptions.Small;
                b.Enabled = enabled && groupEnabled();
                b.Visible = IsVisible;
            });
            return b;
        }

        // A tool strip item for a toolbar, status bar or (menu: true) a popup menu.
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, object owner, bool menu)
        {
            ToolStripItem t = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => PerformClick(link);
            BindToolStripItem(t, owner, menu);
            return t;
        }

        internal void BindToolStripItem(ToolStripItem t, object owner, bool menu)
        {
            if (ItemShortcut != null && t is ToolStripMenuItem mi) mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
            AddView(owner, () =>
            {
                t.Text = DisplayCaption(false);
                t.Image = ImageOptions.Small;
                t.DisplayStyle = !menu && PaintStyle == BarItemPaintStyle.Standard && t.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                t.ToolTipText = caption;
                t.Enabled = enabled;
                t.Available = IsVisible;
            });
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get => isChecked;
            set { isChecked = value; UpdateViews(); }
        }

        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            // Only ItemClick follows the toggle. DevExpress also raises CheckedChanged, which this
            // class does not have.
            Checked = !Checked;
            base.PerformClick(link);
        }

        internal override Control CreateRibbonControl(BarItemLink link, object owner, bool large, Func<bool> groupEnabled)
        {
            var b = (Button)base.CreateRibbonControl(link, owner, large, groupEnabled);
            AddView(owner, () => b.FlatAppearance.BorderSize = Checked ? 1 : 0);
            return b;
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, object owner, bool menu)
        {
            var t = base.CreateToolStripItem(link, owner, menu);
            AddView(owner, () =>
            {
                if (t is ToolStripButton tb) tb.Checked = Checked;
                if (t is ToolStripMenuItem mi) mi.Checked = Checked;
            });
            return t;
        }
    }

    // A caption shown as a label.
    public class BarStaticItem : BarItem
    {
        internal override Control CreateRibbonControl(BarItemLink link, object owner, bool large, Func<bool> groupEnabled)
        {
            var l = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
            l.Click += (s, e) => PerformClick(link);
            AddView(owner, () => { l.Text = Caption; l.Image = ImageOptions.Small; l.Visible = IsVisible; l.Enabled = Enabled; });
            return l;
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, object owner, bool menu)
        {
            var t = new ToolStripLabel();
            t.Click += (s, e) => PerformClick(link);
            AddView(owner, () => { t.Text = Caption; t.Image = ImageOptions.Small; t.Available = IsVisible; t.Enabled = Enabled; });
            return t;
        }
    }

    // An item with a drop-down of other items.
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        internal override Control CreateRibbonControl(BarItemLink link, object owner, bool large, Func<bool> groupEnabled)
        {
            var b = base.CreateRibbonControl(link, owner, large, groupEnabled);
            var menu = new ContextMenuStrip();
            b.Click += (s, e) =>
            {
                foreach (var l in ItemLinks) l.Item.RemoveViews(menu);
                foreach (var old in menu.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
                menu.Items.Clear();
                foreach (var l in ItemLinks) menu.Items.Add(l.Item.CreateToolStripItem(l, menu, true));
                menu.Show(b, new Point(0, b.Height));
            };
            return b;
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, object owner, bool menu)
        {
            var t = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The drop-down is filled once, when the tool strip item is made, so links added to
            // ItemLinks later do not appear in it. DevExpress shows the current links each time
            // the sub-menu opens, as the ribbon button here does by rebuilding on every click.
            foreach (var l in ItemLinks) t.DropDownItems.Add(l.Item.CreateToolStripItem(l, owner, true));
            BindToolStripItem(t, owner, menu);
            return t;
        }
    }

    // Hosts the editor of its RepositoryItem (Edit), made by RepositoryItem.CreateEditor; EditValue is the editor's value.
    public class BarEditItem : BarItem, IBindableComponent
    {
        private RepositoryItem edit;
        private object editValue;
        private bool syncing;
        private readonly List<BaseEdit> editors = new List<BaseEdit>();
        private ControlBindingsCollection bindings;
        private BindingContext bindingContext;

        // TextEdit's own commit of the typed text (what its Leave and Enter key do).
        private static readonly System.Reflection.MethodInfo CommitText
            = typeof(TextEdit).GetMethod("CommitText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        public RepositoryItem Edit { get => edit; set { edit = value; UpdateViews(); } }
        public int EditWidth { get; set; } = 100;

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                syncing = true;
                try { foreach (var e in editors) e.EditValue = value; }
                finally { syncing = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        public ControlBindingsCollection DataBindings => bindings ?? (bindings = new ControlBindingsCollection(this));

        public BindingContext BindingContext
        {
            get => bindingContext ?? (bindingContext = new BindingContext());
            set => bindingContext = value;
        }

        // Disposes its editor only when disposed by code: Mono's finalizer would touch the editor off the UI thread.
        private class EditorHost : ToolStripControlHost
        {
            internal EditorHost(Control c) : base(c) { }
            protected override void Dispose(bool disposing) { if (disposing) base.Dispose(disposing); }
        }

        // The caption and the editor side by side; the editor is made anew when Edit changes.
        private class EditorPanel : Panel
        {
            internal readonly Label Caption = new Label { AutoSize = true };
            internal BaseEdit Editor;
            internal EditorPanel() { Controls.Add(Caption); }

            public override Size GetPreferredSize(Size proposedSize)
            {
                int h = Math.Max(Editor?.Height ?? 0, 22);
                int w = (Caption.Visible ? Caption.PreferredWidth + 4 : 0) + (Editor?.Width ?? 0) + 2;
                return new Size(w, h);
            }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                var size = GetPreferredSize(Size.Empty);
                if (Size != size) { Size = size; return; }
                int x = 0, cw = Caption.Visible ? Caption.PreferredWidth : 0;
                bool rtl = RightToLeft == RightToLeft.Yes;
                Caption.SetBounds(rtl ? Width - cw : 0, (Height - Caption.PreferredHeight) / 2, cw, Caption.PreferredHeight);
                if (Caption.Visible) x = cw + 4;
                if (Editor != null) Editor.Location = new Point(rtl ? Width - x - Editor.Width : x, (Height - Editor.Height) / 2);
            }
        }

        private Control CreateEditorPanel(BarItemLink link, object owner, bool large)
        {
            var panel = new EditorPanel { Margin = new Padding(1) };
            panel.Caption.Click += (s, e) => PerformClick(link);
            RepositoryItem shownFor = null;
            AddView(owner, () =>
            {
                panel.Caption.Text = Caption;
                panel.Caption.Visible = Caption.Length > 0;
                if (shownFor != edit || panel.Editor == null)
                {
                    var old = panel.Editor;
                    if (old != null) { editors.Remove(old); panel.Controls.Remove(old); old.Dispose(); }
                    shownFor = edit;
                    var editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
                    // An in-place check editor shows its box only (its caption is the item's).
                    editor.Width = editor is CheckEdit ? 16 : EditWidth;
                    syncing = true;
                    try { editor.EditValue = editValue; }
                    finally { syncing = false; }
                    editor.EditValueChanged += (s, e) => { if (!syncing) EditValue = ((BaseEdit)s).EditValue; };
                    editor.Click += (s, e) => PerformClick(link);
                    // The typed text is posted when the editor loses focus: Mono gives it no Leave when the focus
                    // goes to another form (the MDI child whose ribbon is merged here).
                    if (editor is TextEdit) editor.LostFocus += (s, e) => CommitText.Invoke(s, null);
                    editors.Add(editor);
                    panel.Editor = editor;
                    panel.Controls.Add(editor);
                }
                panel.Enabled = Enabled;
                panel.Visible = IsVisible;
                panel.PerformLayout();
            });
            panel.Disposed += (s, e) => { if (panel.Editor != null) editors.Remove(panel.Editor); };
            return panel;
        }

        internal override Control CreateRibbonControl(BarItemLink link, object owner, bool large, Func<bool> groupEnabled)
        {
            var p = CreateEditorPanel(link, owner, large);
            AddView(owner, () => p.Enabled = Enabled && groupEnabled());
            return p;
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, object owner, bool menu)
        {
            var panel = CreateEditorPanel(link, owner, false);
            var host = new EditorHost(panel) { AutoSize = false, Size = panel.GetPreferredSize(Size.Empty) };
            AddView(owner, () => { host.Size = panel.GetPreferredSize(Size.Empty); host.Available = IsVisible; });
            return host;
        }
    }

    // Lists skin names; choosing one applies it through UserLookAndFeel.
    public class SkinDropDownButtonItem : BarItem
    {
        /// <summary>
        /// A fixed list of ten names. DevExpress lists the skins registered in the application.
        /// Choosing a name here only records it through SetSkinStyle; the controls keep their
        /// WinForms look.
        /// </summary>
        internal static readonly string[] SkinNames = { "DevExpress Style", "Office 2019 Colorful", "Office 2016 Colorful", "Coffee", "Blue", "Black", "Lilian", "Seven Classic", "The Bezier", "Basic" };

        // Without a caption of its own the item shows the active skin's name.
        internal override string DisplayCaption(bool large)
            => Caption.Length > 0 ? Caption : DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;

        internal ContextMenuStrip CreateSkinMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (var name in SkinNames)
            {
                var mi = new ToolStripMenuItem(name);
                mi.Click += (s, e) => { DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(name); UpdateViews(); };
                menu.Items.Add(mi);
            }
            return menu;
        }

        internal override Control CreateRibbonControl(BarItemLink link, object owner, bool large, Func<bool> groupEnabled)
        {
            var b = base.CreateRibbonControl(link, owner, large, groupEnabled);
            b.Click += (s, e) =>
            {
                var menu = CreateSkinMenu();
                menu.Closed += (m, a) => menu.BeginInvoke(new Action(menu.Dispose));
                menu.Show(b, new Point(0, b.Height));
            };
            return b;
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, object owner, bool menu)
        {
            var t = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDown = CreateSkinMenu();
            BindToolStripItem(t, owner, menu);
            return t;
        }
    }

    /// <summary>
    /// Behaves exactly like SkinDropDownButtonItem, a plain drop-down menu of skin names.
    /// DevExpress shows a gallery of skin previews inside the ribbon.
    /// </summary>
    public class SkinRibbonGalleryBarItem : SkinDropDownButtonItem
    {
    }

    // Shortcuts of the items a ribbon or bar manager holds, checked when its form processes a key.
    internal static class Shortcuts
    {
        internal static bool Process(IEnumerable<BarItem> items, Keys keyData)
        {
            foreach (var item in items)
            {
                if (item?.ItemShortcut == null || item.ItemShortcut.Key != keyData) continue;
                if (!item.Enabled || !item.IsVisible) continue;
                item.PerformClick(null);
                return true;
            }
            return false;
        }
    }
}
