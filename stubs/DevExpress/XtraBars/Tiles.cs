// Stand-in for the tile types of DevExpress.XtraEditors (TileControl, TileGroup, TileItem, TileItemElement,
// TileItemEventArgs) and DevExpress.XtraBars.Navigation.TileBar*: each tile is a painted button showing its elements'
// texts and images at their alignments; pressing it raises ItemPress, clicking it ItemClick (on the item and the control).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates tiles as painted controls laid out by TileControl. LayoutMode, ScrollMode and
    /// ContentAnimation are only stored and change nothing shown, whereas DevExpress switches to
    /// list or adaptive layout, scrolls with buttons or touch, and animates tile content.
    /// </summary>
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlLayoutMode { Default, Adaptive, List }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons, Touch }
    public enum TileItemBorderVisibility { Auto, Always, Never }
    public enum TileItemContentAnimationType { Default, Fade, ScrollTop, ScrollDown, ScrollLeft, ScrollRight, SegmentedFade, RandomSegmentedFade }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions
    {
        internal event EventHandler Changed;
        private Image image;
        private TileItemContentAlignment alignment;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public TileItemContentAlignment ImageAlignment { get => alignment; set { alignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class TileItemElement
    {
        internal event EventHandler Changed;
        private string text = "";
        private TileItemContentAlignment textAlignment;

        public TileItemElement() { ImageOptions.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }

        public string Text { get => text; set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public TileItemContentAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public class TileItemElementCollection : System.Collections.ObjectModel.Collection<TileItemElement>
    {
        private readonly TileItem item;
        internal TileItemElementCollection(TileItem item) { this.item = item; }

        protected override void InsertItem(int index, TileItemElement element)
        {
            element.Changed += (s, e) => item.Repaint();
            base.InsertItem(index, element);
            item.Repaint();
        }
    }

    public class TileItem : Component
    {
        internal event EventHandler Changed;

        public TileItem() { Elements = new TileItemElementCollection(this); }

        public string Name { get; set; }
        public int Id { get; set; }
        public TileItemElementCollection Elements { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemBorderVisibility BorderVisibility { get; set; }
        public TileItemContentAnimationType ContentAnimation { get; set; }
        public TileItemSize ItemSize { get; set; }
        public Padding Padding { get; set; }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemPress;

        internal void Repaint() => Changed?.Invoke(this, EventArgs.Empty);
        internal void RaiseItemPress(object sender) => ItemPress?.Invoke(sender, new TileItemEventArgs(this));
        internal void RaiseItemClick(object sender) => ItemClick?.Invoke(sender, new TileItemEventArgs(this));
    }

    public class TileItemCollection : System.Collections.ObjectModel.Collection<TileItem>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, TileItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class TileGroup : Component
    {
        public string Name { get; set; }
        public TileItemCollection Items { get; } = new TileItemCollection();
    }

    public class TileGroupCollection : System.Collections.ObjectModel.Collection<TileGroup>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only insertion is handled, so a removed group's tiles stay on screen until some later
        /// rebuild, whereas DevExpress takes them off.
        /// </summary>
        protected override void InsertItem(int index, TileGroup group)
        {
            group.Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            base.InsertItem(index, group);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    // Lays the groups' tiles out in a row (wrapping where RowCount allows), each as a clickable painted tile.
    public class TileControl : Panel
    {
        private readonly List<TileView> views = new List<TileView>();

        public TileControl()
        {
            AutoScroll = true;
            Padding = new Padding(8);
            Groups.Changed += (s, e) => Rebuild();
        }

        public TileGroupCollection Groups { get; } = new TileGroupCollection();
        public TileControlLayoutMode LayoutMode { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public int MaxId { get; set; }
        public int RowCount { get; set; } = 1;

        public event TileItemClickEventHandler ItemClick;

        internal void OnItemPress(TileItem item) => item.RaiseItemPress(item);
        internal void OnItemClick(TileItem item) { item.RaiseItemClick(item); ItemClick?.Invoke(this, new TileItemEventArgs(item)); }

        private void Rebuild()
        {
            foreach (var v in views) v.Dispose();
            views.Clear();
            foreach (var g in Groups)
                foreach (var item in g.Items)
                {
                    var v = new TileView(this, item);
                    views.Add(v);
                    Controls.Add(v);
                }
            PerformLayout();
        }

        // Tile height for this control's height (inside its Padding, 8 between rows).
        internal virtual int TileHeight
            => Math.Max(40, Math.Min(150, (ClientSize.Height - Padding.Vertical - 8 * (Math.Max(1, RowCount) - 1)) / Math.Max(1, RowCount)));

        internal int TileWidth(TileItem item)
        {
            int h = TileHeight;
            switch (item.ItemSize)
            {
                // Small tiles here are half as wide but full height, and Large tiles are the same
                // as Wide; in DevExpress a small tile is a quarter of a medium one and a large
                // tile is twice as tall as a wide one.
                case TileItemSize.Small: return h / 2;
                case TileItemSize.Wide:
                case TileItemSize.Large: return 2 * h + 8;
                default: return h;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int h = TileHeight, x = Padding.Left, y = Padding.Top, row = 0;
            bool rtl = RightToLeft == RightToLeft.Yes;
            TileGroup lastGroup = null;
            foreach (var v in views)
            {
                var group = Groups.FirstOrDefault(g => g.Items.Contains(v.Item));
                if (lastGroup != null && group != lastGroup) x += 16;
                lastGroup = group;
                int w = TileWidth(v.Item);
                if (x + w > ClientSize.Width && x > Padding.Left && row + 1 < RowCount) { row++; x = Padding.Left; y += h + 8; }
                var r = new Rectangle(x + AutoScrollPosition.X, y + AutoScrollPosition.Y, w, h);
                if (rtl) r.X = ClientSize.Width - r.Right;
                v.Bounds = r;
                x += w + 8;
            }
        }

        protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); PerformLayout(); }
    }

    // One painted tile.
    internal class TileView : Control
    {
        private readonly TileControl owner;
        private bool hot;

        internal TileView(TileControl owner, TileItem item)
        {
            this.owner = owner;
            Item = item;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Cursor = Cursors.Hand;
            EventHandler changed = (s, e) => Invalidate();
            item.Changed += changed;
            Disposed += (s, e) => item.Changed -= changed;
        }

        internal TileItem Item { get; }

        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) owner.OnItemPress(Item);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            owner.OnItemClick(Item);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            // Only the Normal appearance is read, so the Hovered, Pressed, Selected and Disabled
            // sets never show (hover just lightens the color and a disabled tile greys its text),
            // whereas DevExpress paints each state with its own appearance.
            var a = Item.AppearanceItem.Normal;
            var back = a.Options.UseBackColor && a.BackColor != Color.Empty ? a.BackColor : SystemColors.Highlight;
            if (hot) back = ControlPaint.Light(back, 0.3f);
            using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
            if (Item.BorderVisibility != TileItemBorderVisibility.Never)
                using (var pen = new Pen(a.Options.UseBorderColor && a.BorderColor != Color.Empty ? a.BorderColor : ControlPaint.Dark(back)))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            // The item's Padding, when set, is the whole indent of its content.
            var pad = Item.Padding == Padding.Empty ? new Padding(6, 4, 6, 4) : Item.Padding;
            var area = new Rectangle(pad.Left, pad.Top, Width - pad.Horizontal, Height - pad.Vertical);
            var fore = a.Options.UseForeColor && a.ForeColor != Color.Empty ? a.ForeColor : SystemColors.HighlightText;
            if (!Enabled) fore = SystemColors.GrayText;
            foreach (var el in Item.Elements)
            {
                if (el.ImageOptions.Image != null)
                {
                    var img = el.ImageOptions.Image;
                    var size = img.Size;
                    if (size.Width > area.Width || size.Height > area.Height)
                    {
                        double k = Math.Min(area.Width / (double)size.Width, area.Height / (double)size.Height);
                        size = new Size((int)(size.Width * k), (int)(size.Height * k));
                    }
                    var align = el.ImageOptions.ImageAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.MiddleCenter : el.ImageOptions.ImageAlignment;
                    g.DrawImage(img, Place(area, size, align));
                }
                if (el.Text.Length > 0)
                {
                    var ea = el.Appearance.Normal;
                    var font = ea.Options.UseFont ? ea.Font : a.Options.UseFont ? a.Font : Font;
                    var align = el.TextAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.TopLeft : el.TextAlignment;
                    TextRenderer.DrawText(g, el.Text, font, area, fore, Flags(align) | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
            }
        }

        private static Rectangle Place(Rectangle area, Size size, TileItemContentAlignment align)
        {
            string n = align.ToString();
            int x = n.EndsWith("Left") ? area.X : n.EndsWith("Right") ? area.Right - size.Width : area.X + (area.Width - size.Width) / 2;
            int y = n.StartsWith("Top") ? area.Y : n.StartsWith("Bottom") ? area.Bottom - size.Height : area.Y + (area.Height - size.Height) / 2;
            return new Rectangle(x, y, size.Width, size.Height);
        }

        private static TextFormatFlags Flags(TileItemContentAlignment align)
        {
            string n = align.ToString();
            var f = n.EndsWith("Left") ? TextFormatFlags.Left : n.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            f |= n.StartsWith("Top") ? TextFormatFlags.Top : n.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            return f;
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Small, Medium, Wide, Large }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBar : DevExpress.XtraEditors.TileControl
    {
        /// <summary>
        /// The drop-down options are only stored: no tile bar here opens a drop-down, so BeakColor
        /// is never drawn.
        /// </summary>
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        internal override int TileHeight => Math.Max(30, ClientSize.Height - 20);
    }

    public class TileBarGroup : DevExpress.XtraEditors.TileGroup
    {
    }

    public class TileBarItem : DevExpress.XtraEditors.TileItem
    {
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();

        public new TileBarItemSize ItemSize
        {
            get => (TileBarItemSize)(int)base.ItemSize;
            set => base.ItemSize = (DevExpress.XtraEditors.TileItemSize)(int)value;
        }
    }
}
