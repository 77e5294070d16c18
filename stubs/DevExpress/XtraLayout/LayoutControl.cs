// Stand-in for DevExpress.XtraLayout.LayoutControl and DevExpress.XtraDataLayout.DataLayoutControl: a Panel that
// places the controls of its Root group's items, with their captions, at the items' designed Location/Size
// (stretched to the panel's size, mirrored right-to-left); groups draw a frame with their caption, tabbed groups
// are TabControls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Holds only the stored form rectangle, and nothing in this stub reads it. The real
    /// LayoutControl lets the user rearrange items at runtime through a customization form; this
    /// stub offers no runtime customization.
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutOptionsView
    {
        private readonly LayoutControl owner;
        private DefaultBoolean isReadOnly = DefaultBoolean.Default;
        internal LayoutOptionsView(LayoutControl owner) { this.owner = owner; }

        // True makes every editor of the layout read-only.
        public DefaultBoolean IsReadOnly { get => isReadOnly; set { isReadOnly = value; owner.ApplyReadOnly(); } }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;
        private int initCount;
        private bool arranging;
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        private readonly Dictionary<TabbedControlGroup, TabControl> tabControls = new Dictionary<TabbedControlGroup, TabControl>();
        private readonly Dictionary<Control, List<Frame>> frames = new Dictionary<Control, List<Frame>>();
        private readonly HashSet<Control> paintHooked = new HashSet<Control>();
        private readonly HashSet<BaseEdit> madeReadOnly = new HashSet<BaseEdit>();
        // Height each control had before the layout first placed it (the designer's size).
        private readonly Dictionary<Control, int> designedHeights = new Dictionary<Control, int>();

        private class Frame
        {
            public Rectangle Bounds;
            public string Text;
            public bool Line;
            public Color Fore;
            public Color Border;
            public Font Font;
        }

        public LayoutControl()
        {
            OptionsView = new LayoutOptionsView(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutOptionsView OptionsView { get; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null) root.RootOf = null;
                root = value;
                if (root != null) root.RootOf = this;
                RequestLayout();
            }
        }

        public void BeginInit() { initCount++; }

        internal bool Initializing => initCount > 0;

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RequestLayout();
        }

        internal void RequestLayout()
        {
            if (initCount > 0 || arranging) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initCount > 0 || arranging || root == null) return;
            arranging = true;
            try
            {
                foreach (var list in frames.Values) list.Clear();
                // The layout stretches to the panel; below 3/4 of its designed size (as the form's scaling
                // scaled it) it scrolls instead of shrinking.
                var design = new Size((int)(root.Size.Width * scale.Width), (int)(root.Size.Height * scale.Height));
                int w = Math.Max(ClientSize.Width, design.Width * 3 / 4), h = Math.Max(ClientSize.Height, design.Height * 3 / 4);
                var min = w > ClientSize.Width || h > ClientSize.Height ? new Size(w, h) : Size.Empty;
                if (AutoScrollMinSize != min) AutoScrollMinSize = min;
                Arrange(root, this, new Rectangle(AutoScrollPosition, new Size(w, h)), false);
                ApplyReadOnly();
            }
            finally { arranging = false; }
        }

        // The form's auto-scaling (its font against the designer's) scales the designed sizes too.
        private SizeF scale = new SizeF(1, 1);

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            RequestLayout();
        }

        private bool Rtl => RightToLeft == RightToLeft.Yes;

        // Places a group's items inside target (host coordinates): the designed group size maps onto target.
        private void Arrange(LayoutControlGroup group, Control host, Rectangle target, bool hidden)
        {
            hidden |= group.IsHidden;
            var items = group.Items.ToList();
            int contentW = 0, contentH = 0;
            foreach (var i in items)
            {
                contentW = Math.Max(contentW, i.Location.X + i.Size.Width);
                contentH = Math.Max(contentH, i.Location.Y + i.Size.Height);
            }
            Size design = group.Size;
            int inL, inT;
            if (design.Width <= 0 || design.Height <= 0 || design.Width < contentW || design.Height < contentH)
            {
                // No usable designed size: items sit as designed, with a caption row for a bordered group.
                inL = group.GroupBordersVisible ? 4 : 0;
                inT = group.GroupBordersVisible && group.TextVisible ? 22 : inL;
                design = new Size(Math.Max(1, contentW + 2 * inL), Math.Max(1, contentH + inT + inL));
            }
            else
            {
                // Even side indents; a captioned frame keeps the rest of the height above its items.
                inL = (design.Width - contentW) / 2;
                inT = Math.Min(inL, design.Height - contentH);
                if (group.GroupBordersVisible && group.TextVisible && group.ParentTabbed == null)
                    inT = Math.Max(inT, design.Height - contentH - inL);
            }
            double sx = target.Width / (double)design.Width, sy = target.Height / (double)design.Height;
            // Captions beside their controls share one width in a group (the widest), unless sized by hand.
            int captionWidth = 0;
            foreach (var li in items.OfType<LayoutControlItem>())
                if (li.TextVisible && li.Text.Length > 0 && li.TextLocation != Locations.Top && li.TextAlignMode != TextAlignModeItem.CustomSize)
                    captionWidth = Math.Max(captionWidth, TextRenderer.MeasureText(li.Text, li.AppearanceItemCaption.Options.UseFont ? li.AppearanceItemCaption.Font : Font).Width + 2);

            foreach (var item in items)
            {
                var d = new Rectangle(inL + item.Location.X, inT + item.Location.Y, item.Size.Width, item.Size.Height);
                var r = new Rectangle(target.X + (int)Math.Round(d.X * sx), target.Y + (int)Math.Round(d.Y * sy), 0, 0);
                r.Width = target.X + (int)Math.Round(d.Right * sx) - r.X;
                r.Height = target.Y + (int)Math.Round(d.Bottom * sy) - r.Y;
                if (Rtl) r.X = target.Right - (r.X - target.X) - r.Width;
                PlaceItem(item, host, r, d.Height, hidden || item.IsHidden, captionWidth);
            }
        }

        private void PlaceItem(BaseLayoutItem item, Control host, Rectangle r, int designHeight, bool hidden, int captionWidth)
        {
            // EmptySpaceItem and SplitterItem match no case here, so they only occupy their
            // designed area. In the real LayoutControl a splitter can be dragged to resize its
            // neighbouring items; in this stub it cannot.
            switch (item)
            {
                case LayoutControlItem li:
                    PlaceControlItem(li, host, r, designHeight, hidden, captionWidth);
                    break;
                case LayoutControlGroup g:
                    if (!hidden && g.GroupBordersVisible)
                    {
                        AddFrame(host, new Frame
                        {
                            Bounds = r,
                            Text = g.TextVisible ? g.Text : null,
                            Fore = g.AppearanceGroup.Options.UseForeColor ? g.AppearanceGroup.ForeColor : SystemColors.ControlText,
                            Border = g.AppearanceGroup.Options.UseBorderColor ? g.AppearanceGroup.BorderColor : SystemColors.ControlDark,
                            Font = g.AppearanceGroup.Options.UseFont ? g.AppearanceGroup.Font : Font,
                        });
                    }
                    Arrange(g, host, r, hidden);
                    break;
                case TabbedControlGroup t:
                    PlaceTabbed(t, host, r, hidden);
                    break;
                case SimpleLabelItem s:
                    bool hide = hidden || !s.TextVisible;
                    var label = Caption(s, host, hide);
                    if (!hide) label.Bounds = r;
                    break;
                case SimpleSeparator _:
                    if (!hidden) AddFrame(host, new Frame { Bounds = r, Line = true, Border = SystemColors.ControlDark });
                    break;
            }
        }

        private void PlaceControlItem(LayoutControlItem li, Control host, Rectangle r, int designHeight, bool hidden, int captionWidth)
        {
            var c = li.Control;
            bool showText = li.TextVisible && li.Text.Length > 0;
            var label = showText || captions.ContainsKey(li) ? Caption(li, host, hidden || !showText) : null;
            if (c != null)
            {
                if (!designedHeights.ContainsKey(c)) designedHeights[c] = c.Height;
                if (c.Parent != host) host.Controls.Add(c);
                if (li.AppliedHidden != hidden) { c.Visible = !hidden; li.AppliedHidden = hidden; }
                if (li.AppliedEnabled != li.Enabled) { c.Enabled = li.Enabled; li.AppliedEnabled = li.Enabled; }
            }
            if (hidden) return;

            var cell = Rectangle.Inflate(r, -2, -2);
            if (showText)
            {
                var font = label.Font;
                bool top = li.TextLocation == Locations.Top;
                int gap = li.TextToControlDistance;
                if (li.ParentGroup != null && li.ParentGroup.OptionsItemText.TextToControlDistance != 5)
                    gap = li.ParentGroup.OptionsItemText.TextToControlDistance;
                if (top)
                {
                    int h = li.TextSize.Height > 0 ? li.TextSize.Height : font.Height + 2;
                    label.Bounds = new Rectangle(cell.X, cell.Y, cell.Width, h);
                    cell = new Rectangle(cell.X, cell.Y + h + gap, cell.Width, Math.Max(0, cell.Height - h - gap));
                }
                else
                {
                    int w = li.TextAlignMode == TextAlignModeItem.CustomSize && li.TextSize.Width > 0 ? li.TextSize.Width : captionWidth;
                    w = Math.Min(w, cell.Width / 2);
                    if (Rtl)
                    {
                        label.Bounds = new Rectangle(cell.Right - w, cell.Y, w, cell.Height);
                        cell = new Rectangle(cell.X, cell.Y, Math.Max(0, cell.Width - w - gap), cell.Height);
                    }
                    else
                    {
                        label.Bounds = new Rectangle(cell.X, cell.Y, w, cell.Height);
                        cell = new Rectangle(cell.X + w + gap, cell.Y, Math.Max(0, cell.Width - w - gap), cell.Height);
                    }
                }
            }
            if (c == null) return;
            // A one-line editor designed lower than its item keeps its height, centred in the item; other controls fill it.
            int own = designedHeights[c];
            bool oneLine = c is TextEdit && !(c is MemoEdit) || c is CheckEdit;
            if (oneLine && own > 0 && own + 10 < designHeight && cell.Height > own)
                cell = new Rectangle(cell.X, cell.Y + (cell.Height - own) / 2, cell.Width, own);
            c.Bounds = cell;
        }

        // The caption label of an item, made on first use.
        private Label Caption(BaseLayoutItem item, Control host, bool hidden)
        {
            if (!captions.TryGetValue(item, out var label))
            {
                label = new Label { AutoSize = false, AutoEllipsis = true, BackColor = Color.Transparent };
                captions[item] = label;
            }
            if (label.Parent != host) host.Controls.Add(label);
            var a = item.AppearanceItemCaption;
            label.Text = item.Text;
            label.Font = a.Options.UseFont ? a.Font : Font;
            label.ForeColor = a.Options.UseForeColor ? a.ForeColor : ForeColor;
            // Near is the reading start: the right side when right-to-left (set explicitly, Mono does not mirror it).
            var h = a.Options.UseTextOptions ? a.TextOptions.HAlignment : HorzAlignment.Near;
            label.TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : (h == HorzAlignment.Far) != Rtl ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            label.RightToLeft = Rtl ? RightToLeft.Yes : RightToLeft.No;
            label.Visible = !hidden;
            return label;
        }

        private void PlaceTabbed(TabbedControlGroup t, Control host, Rectangle r, bool hidden)
        {
            if (!tabControls.TryGetValue(t, out var tabs))
            {
                tabs = new TabControl();
                tabControls[t] = tabs;
                tabs.Selecting += (s, e) =>
                {
                    if (arranging || e.TabPage == null) return;
                    if (!t.Select((LayoutControlGroup)e.TabPage.Tag, true)) e.Cancel = true;
                };
            }
            if (tabs.Parent != host) host.Controls.Add(tabs);
            tabs.Visible = !hidden;
            tabs.RightToLeftLayout = Rtl;
            tabs.RightToLeft = Rtl ? RightToLeft.Yes : RightToLeft.No;
            tabs.Bounds = r;

            var shown = t.TabPages.Where(p => !p.IsHidden).ToList();
            var existing = tabs.TabPages.Cast<TabPage>().ToList();
            if (!existing.Select(p => p.Tag).SequenceEqual(shown.Cast<object>()))
            {
                var byPage = existing.ToDictionary(p => (LayoutControlGroup)p.Tag);
                tabs.TabPages.Clear();
                foreach (var page in shown)
                {
                    if (!byPage.TryGetValue(page, out var tp))
                    {
                        tp = new TabPage { Tag = page, UseVisualStyleBackColor = true };
                        tp.Resize += (s, e) => RequestLayout();
                    }
                    tabs.TabPages.Add(tp);
                }
            }
            foreach (TabPage tp in tabs.TabPages)
            {
                var page = (LayoutControlGroup)tp.Tag;
                tp.Text = page.Text;
                tp.ForeColor = page.AppearanceTabPage.HeaderActive.Options.UseForeColor || page.AppearanceTabPage.HeaderActive.ForeColor != Color.Empty
                    ? page.AppearanceTabPage.HeaderActive.ForeColor : SystemColors.ControlText;
                HookPaint(tp);
                if (frames.TryGetValue(tp, out var list)) list.Clear();
                var area = new Rectangle(0, 0, Math.Max(1, tabs.DisplayRectangle.Width), Math.Max(1, tabs.DisplayRectangle.Height));
                Arrange(page, tp, area, hidden);
                tp.Invalidate();
            }
            var sel = t.SelectedTabPage;
            foreach (TabPage tp in tabs.TabPages)
                if (tp.Tag == sel && tabs.SelectedTab != tp) tabs.SelectedTab = tp;
        }

        private void AddFrame(Control host, Frame f)
        {
            if (host == this) f.Bounds.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            if (!frames.TryGetValue(host, out var list)) frames[host] = list = new List<Frame>();
            list.Add(f);
            if (host != this) HookPaint(host);
        }

        private void HookPaint(Control host)
        {
            if (paintHooked.Add(host)) host.Paint += (s, e) => PaintFrames(host, e.Graphics);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintFrames(this, e.Graphics);
        }

        private void PaintFrames(Control host, Graphics g)
        {
            if (!frames.TryGetValue(host, out var list)) return;
            var scroll = host == this ? AutoScrollPosition : Point.Empty;
            foreach (var stored in list)
            {
                var f = new Frame { Bounds = stored.Bounds, Text = stored.Text, Line = stored.Line, Fore = stored.Fore, Border = stored.Border, Font = stored.Font };
                f.Bounds.Offset(scroll);
                using (var pen = new Pen(f.Border))
                {
                    if (f.Line)
                    {
                        var b = f.Bounds;
                        if (b.Width >= b.Height) g.DrawLine(pen, b.Left, b.Top + b.Height / 2, b.Right, b.Top + b.Height / 2);
                        else g.DrawLine(pen, b.Left + b.Width / 2, b.Top, b.Left + b.Width / 2, b.Bottom);
                        continue;
                    }
                    var rect = new Rectangle(f.Bounds.X, f.Bounds.Y, f.Bounds.Width - 1, f.Bounds.Height - 1);
                    g.DrawRectangle(pen, rect);
                    if (!string.IsNullOrEmpty(f.Text))
                    {
                        var head = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, Math.Min(rect.Height - 1, f.Font.Height + 6));
                        using (var back = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(back, head);
                        g.DrawLine(pen, head.Left, head.Bottom, head.Right, head.Bottom);
                        var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left;
                        if (Rtl) flags |= TextFormatFlags.RightToLeft | TextFormatFlags.Right;
                        TextRenderer.DrawText(g, f.Text, f.Font, Rectangle.Inflate(head, -4, 0), f.Fore, flags);
                    }
                }
            }
        }

        // OptionsView.IsReadOnly: editors placed by this layout become read-only (and writable again when it is turned off).
        internal void ApplyReadOnly()
        {
            if (root == null) return;
            bool ro = OptionsView.IsReadOnly == DefaultBoolean.True;
            foreach (var edit in Editors(root))
            {
                if (ro && !edit.Properties.ReadOnly) { edit.Properties.ReadOnly = true; madeReadOnly.Add(edit); }
                else if (!ro && madeReadOnly.Remove(edit)) edit.Properties.ReadOnly = false;
            }
        }

        private static IEnumerable<BaseEdit> Editors(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li && li.Control is BaseEdit e) yield return e;
            if (item is LayoutControlGroup g)
                foreach (var i in g.Items) foreach (var x in Editors(i)) yield return x;
            if (item is TabbedControlGroup t)
                foreach (var p in t.TabPages) foreach (var x in Editors(p)) yield return x;
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>
    /// Adds nothing to LayoutControl in this stub. The real DataLayoutControl can generate layout
    /// items from a bound DataSource; here there is no DataSource, and only items built in code are
    /// arranged.
    /// </summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
