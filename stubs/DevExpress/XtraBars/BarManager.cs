// Stand-in for DevExpress.XtraBars.BarManager, Bar, BarDockControl, StandaloneBarDockControl and PopupMenu: bars are
// ToolStrips in the form's dock controls, a popup menu is a ContextMenuStrip; item shortcuts work on the manager's
// form (and on its MDI children).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    // Something holding items whose shortcuts act on a form.
    internal interface IShortcutOwner
    {
        Form Form { get; }
        IEnumerable<BarItem> Items { get; }
    }

    // Watches key presses of the application: a key that is an item's ItemShortcut clicks the item when the
    // item's ribbon / bar manager sits on the focused form or the MDI parent of it.
    internal class ShortcutFilter : IMessageFilter
    {
        private static readonly List<WeakReference<IShortcutOwner>> owners = new List<WeakReference<IShortcutOwner>>();
        private static bool installed;

        internal static void Register(IShortcutOwner owner)
        {
            owners.Add(new WeakReference<IShortcutOwner>(owner));
            if (!installed) { installed = true; Application.AddMessageFilter(new ShortcutFilter()); }
        }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            var keys = (Keys)((int)(long)m.WParam & 0xFFFF);
            if (keys == Keys.ControlKey || keys == Keys.ShiftKey || keys == Keys.Menu) return false;
            var keyData = keys | Control.ModifierKeys;
            var target = Control.FromChildHandle(m.HWnd);
            // The focused form, the active MDI child of an MDI container, then the containing forms.
            var forms = new List<Form>();
            var form = target?.FindForm();
            if (form?.ActiveMdiChild != null) forms.Add(form.ActiveMdiChild);
            for (; form != null; form = form.MdiParent ?? (form.Parent as Control)?.FindForm())
                if (!forms.Contains(form)) forms.Add(form);
            owners.RemoveAll(w => !w.TryGetTarget(out var o) || o is Control c && c.IsDisposed);
            foreach (var f in forms)
            {
                var live = new List<IShortcutOwner>();
                foreach (var w in owners) if (w.TryGetTarget(out var o) && o.Form == f) live.Add(o);
                foreach (var o in live) if (Shortcuts.Process(o.Items, keyData)) return true;
            }
            return false;
        }
    }

    public class BarDockControl : Control
    {
        private BarManager manager;

        public BarManager Manager
        {
            get => manager;
            set { manager = value; manager?.Place(); }
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }

    public class BarCollection : List<Bar>
    {
        private readonly BarManager manager;
        internal BarCollection(BarManager manager) { this.manager = manager; }

        public new void AddRange(IEnumerable<Bar> bars)
        {
            foreach (var b in bars) { b.Manager = manager; Add(b); }
            manager.Place();
        }
    }

    public class BarDockControls : List<BarDockControl>
    {
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }

        public new void Add(BarDockControl c) { base.Add(c); c.Manager = manager; }
    }

    public class BarManager : Component, ISupportInitialize, IShortcutOwner
    {
        private Form form;
        private int initCount;

        public BarManager() { Bars = new BarCollection(this); DockControls = new BarDockControls(this); ShortcutFilter.Register(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarCollection Bars { get; }
        public BarDockControls DockControls { get; }
        public BarItemCollection Items { get; } = new BarItemCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get; set; }

        public Form Form { get => form; set { form = value; Place(); } }

        Form IShortcutOwner.Form => form != null && !form.IsDisposed ? form : null;
        IEnumerable<BarItem> IShortcutOwner.Items => Items;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Place(); }

        // Puts each bar's ToolStrip into the dock control on its side.
        internal void Place()
        {
            if (initCount > 0) return;
            foreach (var bar in Bars)
            {
                var dock = bar.DockStyle == BarDockStyle.Standalone ? bar.StandaloneBarDockControl
                    : DockControls.FirstOrDefault(d => d.Dock == ToDock(bar.DockStyle));
                // Bars are placed in the order of Bars. DockRow and DockCol are stored but never
                // read here, unlike DevExpress, where they set a bar's row and position within its
                // dock control.
                bar.Show(dock);
            }
            foreach (var d in DockControls)
            {
                var strips = d.Controls.OfType<ToolStrip>().ToList();
                if (d.Dock == DockStyle.Top || d.Dock == DockStyle.Bottom) d.Height = strips.Sum(s => s.PreferredSize.Height);
                else if (d.Dock == DockStyle.Left || d.Dock == DockStyle.Right) d.Width = strips.Sum(s => s.PreferredSize.Width);
            }
        }

        private static DockStyle ToDock(BarDockStyle s)
            => s == BarDockStyle.Top ? DockStyle.Top : s == BarDockStyle.Bottom ? DockStyle.Bottom
             : s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right : DockStyle.None;
    }

    public class Bar : Component
    {
        private ToolStrip strip;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += (s, e) => { if (strip != null) Fill(); };
        }

        internal BarManager Manager;
        public string BarName { get; set; }
        public string Text { get; set; }
        public Control Control { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        internal void Show(Control dock)
        {
            // The ToolStrip has its grip hidden and no drag handling, so a bar can't be dragged to
            // another side or floated, unlike DevExpress bars, which the user can move.
            if (strip == null) { strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden }; Fill(); }
            if (dock == null) { strip.Parent?.Controls.Remove(strip); return; }
            strip.Dock = dock.Dock == System.Windows.Forms.DockStyle.Left || dock.Dock == System.Windows.Forms.DockStyle.Right
                ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            if (strip.Parent != dock) dock.Controls.Add(strip);
        }

        private void Fill()
        {
            foreach (var l in ItemLinks) l.Item.RemoveViews(this);
            // Removed items are disposed here (Mono's finalizer of a control host would touch the UI thread).
            foreach (var old in strip.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            strip.Items.Clear();
            foreach (var l in ItemLinks)
            {
                if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(l.Item.CreateToolStripItem(l, this, false));
            }
        }
    }

    // Its item links shown as a ContextMenuStrip.
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void BeginInit() { }
        public void EndInit() { }

        // Shows the menu at a screen point.
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var l in ItemLinks)
            {
                if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(l.Item.CreateToolStripItem(l, menu, true));
            }
            menu.Closed += (s, e) =>
            {
                foreach (var l in ItemLinks) l.Item.RemoveViews(menu);
                var m = (ContextMenuStrip)s;
                m.BeginInvoke(new Action(m.Dispose));
            };
            var owner = Ribbon?.FindForm() ?? Manager?.Form;
            if (owner != null && owner.RightToLeft == RightToLeft.Yes) menu.RightToLeft = RightToLeft.Yes;
            menu.Show(screenPoint);
        }
    }
}
