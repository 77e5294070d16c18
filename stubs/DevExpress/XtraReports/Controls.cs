// Stand-in for DevExpress.XtraReports.UI report controls (XRControl, XRLabel, XRTable/Row/Cell, XRPanel, XRLine,
// XRPictureBox, XRBarCode, XRRichText, XRPageInfo) and their expression bindings. Controls sit at their location
// and size in report units inside their band; printing puts boxes, lines, text and images on the page.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public enum RightToLeft { No, Yes, Inherit }

    public enum TextFitMode { None, GrowOnly, ShrinkOnly, ShrinkAndGrow }

    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class XRControlStylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    // Sets a control property from an expression over the current data row when the control prints.
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }

        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    // What printing a band needs: the page being filled, its number, the current data row and the report's units.
    internal sealed class PrintContext
    {
        public Page Page;
        public int PageNumber;
        public object Row;
        public float Dpi;
    }

    public class XRControl : Component, ISupportInitialize
    {
        private float left, top, width = 100, height = 25;
        private DXFont font;
        private Color foreColor = Color.Empty, borderColor = Color.Empty;
        private BorderSide? borders;
        private float? borderWidth;
        private BorderDashStyle? borderDashStyle;
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;

        public XRControl() { Controls = new XRControlCollection(this); }

        internal XRControl Parent { get; set; }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public float Dpi { get; set; } = 100f;
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        /// <summary>
        /// CanShrink is only stored and never read here, so a control never prints lower than its
        /// HeightF; in DevExpress a control with CanShrink set shrinks to fit smaller or empty
        /// content.
        /// </summary>
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public XRControlCollection Controls { get; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlStylePriority StylePriority { get; } = new XRControlStylePriority();

        public event BeforePrintEventHandler BeforePrint;

        internal void OnBeforePrint(CancelEventArgs e) => BeforePrint?.Invoke(this, e);

        // Location and size, in report units.
        public virtual float LeftF { get => left; set => left = value; }
        public float TopF { get => top; set => top = value; }
        public virtual float WidthF { get => width; set => width = value; }
        public virtual float HeightF { get => height; set => height = value; }
        public float RightF => LeftF + WidthF;
        public float BottomF => TopF + HeightF;

        public PointFloat LocationFloat { get => new PointFloat(LeftF, TopF); set { LeftF = value.X; TopF = value.Y; } }
        public PointF LocationF { get => new PointF(LeftF, TopF); set { LeftF = value.X; TopF = value.Y; } }
        public Point Location { get => Point.Round(LocationF); set { LeftF = value.X; TopF = value.Y; } }
        public SizeF SizeF { get => new SizeF(WidthF, HeightF); set { WidthF = value.Width; HeightF = value.Height; } }

        // Appearance; what is not set comes from the parent, as in the designer.
        public DXFont Font { get => font ?? Parent?.Font ?? new DXFont("Arial", 9.75f); set => font = value; }
        public Color ForeColor { get => !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black; set => foreColor = value; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get => !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? Parent?.Borders ?? BorderSide.None; set => borders = value; }
        public float BorderWidth { get => borderWidth ?? Parent?.BorderWidth ?? 1f; set => borderWidth = value; }
        public BorderDashStyle BorderDashStyle { get => borderDashStyle ?? Parent?.BorderDashStyle ?? BorderDashStyle.Solid; set => borderDashStyle = value; }
        public PaddingInfo Padding { get => padding ?? Parent?.Padding ?? new PaddingInfo(0, 0, 0, 0, 100f); set => padding = value; }
        public TextAlignment TextAlignment { get => textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => textAlignment = value; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        internal IEnumerable<XRControl> AllControls()
        {
            foreach (XRControl c in Children)
            {
                yield return c;
                foreach (XRControl d in c.AllControls()) yield return d;
            }
        }

        internal virtual IEnumerable<XRControl> Children => Controls;

        // Applies the expression bindings of this control and those inside it for the current row.
        internal void ApplyBindings(object row)
        {
            // Only bindings on the BeforePrint event are applied, and any other event name is
            // skipped; DevExpress also evaluates bindings on its PrintOnPage event once the page
            // is known, for example to show page numbers.
            foreach (ExpressionBinding b in ExpressionBindings)
                if (string.Equals(b.EventName, "BeforePrint", StringComparison.OrdinalIgnoreCase))
                    ReportExpression.Assign(this, b.PropertyName, ReportExpression.Evaluate(b.Expression, row));
            foreach (XRControl c in Children) c.ApplyBindings(row);
        }

        // The height the control takes when printed: its own, grown to its content where it may grow.
        internal virtual float PrintHeight(PrintContext ctx)
        {
            float h = HeightF;
            foreach (XRControl c in Children)
                if (c.Visible) h = Math.Max(h, c.TopF + c.PrintHeight(ctx));
            return h;
        }

        // Prints the control with its top-left corner at (x, y) + its location, and the controls inside it.
        internal virtual void Print(PrintContext ctx, float x, float y)
        {
            if (!Visible) return;
            var r = new RectangleF(x + LeftF, y + TopF, WidthF, PrintHeight(ctx));
            DrawBackground(ctx, r);
            DrawContent(ctx, r);
            foreach (XRControl c in Children) c.Print(ctx, r.X, r.Y);
            if (DrawsBorders) DrawBorders(ctx, r);
        }

        // Tables and rows leave their borders to the cells.
        internal virtual bool DrawsBorders => true;

        internal virtual void DrawContent(PrintContext ctx, RectangleF r) { }

        internal void DrawBackground(PrintContext ctx, RectangleF r)
        {
            if (!BackColor.IsEmpty && BackColor.A > 0)
                ctx.Page.Items.Add(new FillItem { Rect = r, Color = BackColor });
        }

        internal void DrawBorders(PrintContext ctx, RectangleF r)
        {
            BorderSide sides = Borders;
            if (sides == BorderSide.None) return;
            float w = BorderWidth * ctx.Dpi / 96f, h = w / 2;
            DashStyle dash = BorderDashStyle == BorderDashStyle.Dash ? DashStyle.Dash : BorderDashStyle == BorderDashStyle.Dot ? DashStyle.Dot
                : BorderDashStyle == BorderDashStyle.DashDot ? DashStyle.DashDot : BorderDashStyle == BorderDashStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid;
            void Line(float x1, float y1, float x2, float y2) =>
                ctx.Page.Items.Add(new LineItem { From = new PointF(x1, y1), To = new PointF(x2, y2), Color = BorderColor, Width = w, Dash = dash });
            if ((sides & BorderSide.Top) != 0) Line(r.Left, r.Top + h, r.Right, r.Top + h);
            if ((sides & BorderSide.Bottom) != 0) Line(r.Left, r.Bottom - h, r.Right, r.Bottom - h);
            if ((sides & BorderSide.Left) != 0) Line(r.Left + h, r.Top, r.Left + h, r.Bottom);
            if ((sides & BorderSide.Right) != 0) Line(r.Right - h, r.Top, r.Right - h, r.Bottom);
        }

        // The box inside the padding.
        internal RectangleF Inner(PrintContext ctx, RectangleF r)
        {
            PaddingInfo p = Padding;
            float k = ctx.Dpi / (p.Dpi > 0 ? p.Dpi : 100f);
            return new RectangleF(r.X + p.Left * k, r.Y + p.Top * k, Math.Max(0, r.Width - (p.Left + p.Right) * k), Math.Max(0, r.Height - (p.Top + p.Bottom) * k));
        }

        internal static StringAlignment Horizontal(TextAlignment a)
        {
            string s = a.ToString();
            return s.EndsWith("Center") ? StringAlignment.Center : s.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
        }

        internal static StringAlignment Vertical(TextAlignment a)
        {
            string s = a.ToString();
            return s.StartsWith("Middle") ? StringAlignment.Center : s.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        /// <summary>
        /// AutoWidth is only stored here and the label keeps its WidthF; in DevExpress a label with
        /// AutoWidth set widens to fit its text.
        /// </summary>
        public bool AutoWidth { get; set; }
        public TextFitMode TextFitMode { get; set; }
        public RightToLeft RightToLeft { get; set; } = RightToLeft.Inherit;

        // The text printed; a page-info label prints the page number.
        internal virtual string PrintText(PrintContext ctx) => Text;

        internal override float PrintHeight(PrintContext ctx)
        {
            float h = base.PrintHeight(ctx);
            if (!CanGrow || TextFitMode == TextFitMode.ShrinkOnly) return h;
            RectangleF inner = Inner(ctx, new RectangleF(0, 0, WidthF, HeightF));
            DXFont f = Font;
            float textHeight = PageRender.MeasureText(PrintText(ctx), f.Name, f.Size, (FontStyle)(int)f.Style, WordWrap ? inner.Width : 0, ctx.Dpi).Height;
            return Math.Max(h, textHeight + (HeightF - inner.Height));
        }

        internal override void DrawContent(PrintContext ctx, RectangleF r)
        {
            string text = PrintText(ctx);
            if (string.IsNullOrEmpty(text)) return;
            RectangleF inner = Inner(ctx, r);
            DXFont f = Font;
            float size = f.Size;
            if (TextFitMode == TextFitMode.ShrinkOnly || TextFitMode == TextFitMode.ShrinkAndGrow)
            {
                while (size > 4f)
                {
                    SizeF s = PageRender.MeasureText(text, f.Name, size, (FontStyle)(int)f.Style, WordWrap ? inner.Width : 0, ctx.Dpi);
                    if (s.Height <= inner.Height + 0.5f && s.Width <= inner.Width + 0.5f) break;
                    size -= 0.5f;
                }
            }
            // Inherit counts as left-to-right here, whereas in DevExpress Inherit takes the
            // direction from the parent control or the report.
            ctx.Page.Items.Add(new TextItem
            {
                Text = text, FontName = f.Name, Size = size, Style = (FontStyle)(int)f.Style, Color = ForeColor, Rect = inner,
                Horizontal = Horizontal(TextAlignment), Vertical = Vertical(TextAlignment), Wrap = WordWrap,
                RightToLeft = RightToLeft == RightToLeft.Yes,
            });
        }
    }

    public class XRPageInfo : XRLabel
    {
        /// <summary>
        /// The page number is always printed, with no format applied; DevExpress's XRPageInfo
        /// prints whatever its PageInfo property selects, such as the page number, the page count
        /// or the date and time.
        /// </summary>
        internal override string PrintText(PrintContext ctx) => ctx.PageNumber.ToString();
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;

        private XRTableRow Row => Parent as XRTableRow;
        private XRTable Table => Row?.Parent as XRTable;

        // A cell's width is its share (by weight) of the table's width; setting it changes the weight and the
        // table's width so that the other cells keep theirs.
        public override float WidthF
        {
            get => Table == null ? base.WidthF : (float)(Table.WidthF * Weight / Row.Cells.Sum(c => c.Weight));
            set
            {
                if (Table == null) { base.WidthF = value; return; }
                double scale = Table.WidthF / Row.Cells.Sum(c => c.Weight);
                float delta = value - WidthF;
                Weight += delta / scale;
                Table.WidthF += delta;
            }
        }

        public override float LeftF
        {
            get => Table == null ? base.LeftF : Row.Cells.TakeWhile(c => c != this).Sum(c => c.WidthF);
            set { if (Table == null) base.LeftF = value; }
        }

        public override float HeightF { get => Row?.HeightF ?? base.HeightF; set { if (Row == null) base.HeightF = value; } }

        internal override float PrintHeight(PrintContext ctx) => HeightF;
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }

        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }

        protected override void InsertItem(int index, XRTableCell item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }

        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;

        private XRTable Table => Parent as XRTable;

        internal override IEnumerable<XRControl> Children => Cells;

        public override float LeftF { get => 0; set { } }
        public override float WidthF { get => Table?.WidthF ?? base.WidthF; set { } }
        public override float HeightF
        {
            get => Table == null ? base.HeightF : (float)(Table.HeightF * Weight / Table.Rows.Sum(r => r.Weight));
            set { if (Table == null) base.HeightF = value; }
        }

        internal float Top => Table == null ? 0 : Table.Rows.TakeWhile(r => r != this).Sum(r => r.HeightF);

        internal override float PrintHeight(PrintContext ctx) => HeightF;

        internal override void Print(PrintContext ctx, float x, float y)
        {
            if (!Visible) return;
            var r = new RectangleF(x, y + Top, WidthF, HeightF);
            DrawBackground(ctx, r);
            foreach (XRControl c in Cells) c.Print(ctx, r.X, r.Y);
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }

        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }

        protected override void InsertItem(int index, XRTableRow item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    // Rows share the table's height by weight, cells share a row's width by weight.
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }

        public XRTableRowCollection Rows { get; }

        internal override IEnumerable<XRControl> Children => Rows;

        internal override bool DrawsBorders => false;

        internal override float PrintHeight(PrintContext ctx) => HeightF;
    }

    public class XRPanel : XRControl
    {
    }

    // A horizontal line across the middle of its box.
    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1f;

        /// <summary>
        /// DevExpress's XRLine can also run vertically or diagonally by its LineDirection and be
        /// dashed by its LineStyle; this one is always a solid horizontal line whose thickness
        /// comes from LineWidth.
        /// </summary>
        internal override void DrawContent(PrintContext ctx, RectangleF r)
        {
            float y = r.Top + r.Height / 2;
            ctx.Page.Items.Add(new LineItem { From = new PointF(r.Left, y), To = new PointF(r.Right, y), Color = ForeColor, Width = LineWidth * ctx.Dpi / 96f, Dash = DashStyle.Solid });
        }
    }

    public class XRPictureBox : XRControl
    {
        private Image image;
        private ImageSource source;

        public Image Image { get => image; set => image = value; }
        public ImageSource ImageSource { get => source; set { source = value; image = value?.Image; } }
        public ImageSizeMode Sizing { get; set; } = ImageSizeMode.Normal;
        public ImageAlignment ImageAlignment { get; set; }

        internal override void DrawContent(PrintContext ctx, RectangleF r)
        {
            if (image == null) return;
            RectangleF box = Inner(ctx, r);
            // Mono gives a new Bitmap a resolution of 0: such a picture counts as 96 dpi, as a screen picture.
            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96f, dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96f;
            var natural = new SizeF(image.Width / dpiX * ctx.Dpi, image.Height / dpiY * ctx.Dpi);
            SizeF size = natural;
            // Tile stretches one copy over the box here, as StretchImage does, whereas DevExpress
            // repeats the picture across the box; AutoSize draws at the natural size but leaves
            // the control's size as it is, while DevExpress resizes the control to the picture.
            if (Sizing == ImageSizeMode.StretchImage || Sizing == ImageSizeMode.Tile) size = box.Size;
            else if (Sizing == ImageSizeMode.ZoomImage || (Sizing == ImageSizeMode.Squeeze && (natural.Width > box.Width || natural.Height > box.Height)))
            {
                float k = Math.Min(box.Width / natural.Width, box.Height / natural.Height);
                size = new SizeF(natural.Width * k, natural.Height * k);
            }
            TextAlignment a = ImageAlignment == ImageAlignment.Default
                ? (Sizing == ImageSizeMode.Normal || Sizing == ImageSizeMode.AutoSize ? TextAlignment.TopLeft : TextAlignment.MiddleCenter)
                : (TextAlignment)Enum.Parse(typeof(TextAlignment), ImageAlignment.ToString());
            float x = Horizontal(a) == StringAlignment.Center ? box.X + (box.Width - size.Width) / 2 : Horizontal(a) == StringAlignment.Far ? box.Right - size.Width : box.X;
            float y = Vertical(a) == StringAlignment.Center ? box.Y + (box.Height - size.Height) / 2 : Vertical(a) == StringAlignment.Far ? box.Bottom - size.Height : box.Y;
            ctx.Page.Items.Add(new ImageItem { Image = image, Rect = new RectangleF(x, y, size.Width, size.Height) });
        }
    }

    // A control printed inside a report, at the container's width: a grid prints its rows as its print options say
    // (GridControl.PrintRows), any other control as Control.DrawToBitmap pictures it. The box grows to the picture.
    public class PrintableComponentContainer : XRControl
    {
        private const float PictureDpi = 200f, MaxHeight = 3000f; // hundredths of an inch
        private PrintContext pictureFor;
        private Image picture;

        public object PrintableComponent { get; set; }

        private Image Picture(PrintContext ctx)
        {
            if (pictureFor == ctx) return picture;
            pictureFor = ctx;
            picture = null;
            float width = WidthF / ctx.Dpi * 100f;
            if (PrintableComponent is DevExpress.XtraGrid.GridControl grid)
            {
                // The grid is drawn into a single bitmap at most MaxHeight tall, 3000 hundredths
                // of an inch, which at 200 dpi is 6000 pixels, so rows below that are lost; in
                // DevExpress, a long component can run on to further pages.
                using (var all = new Bitmap(Math.Max(1, (int)(width * PictureDpi / 100)), (int)(MaxHeight * PictureDpi / 100)))
                {
                    using (Graphics g = Graphics.FromImage(all))
                    {
                        g.Clear(Color.White);
                        g.PageUnit = GraphicsUnit.Pixel;
                        g.ScaleTransform(PictureDpi / 100, PictureDpi / 100);
                        grid.PrintRows(g, new RectangleF(0, 0, width, MaxHeight), 0);
                    }
                    int used = UsedHeight(all);
                    if (used == 0) return null;
                    Bitmap rows = all.Clone(new Rectangle(0, 0, all.Width, used), all.PixelFormat);
                    rows.SetResolution(PictureDpi, PictureDpi);
                    picture = rows;
                }
            }
            else if (PrintableComponent is System.Windows.Forms.Control c && c.Width > 0 && c.Height > 0)
            {
                var bmp = new Bitmap(c.Width, c.Height);
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                picture = bmp;
            }
            return picture;
        }

        // Rows down to the last one that is not white.
        private static int UsedHeight(Bitmap bmp)
        {
            var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            try
            {
                var row = new int[bmp.Width];
                for (int y = bmp.Height - 1; y >= 0; y--)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    if (row.Any(p => p != -1)) return y + 1;
                }
                return 0;
            }
            finally { bmp.UnlockBits(data); }
        }

        // A picture at its own size, scaled down to the container's width when wider.
        private SizeF PictureSize(PrintContext ctx)
        {
            Image p = Picture(ctx);
            if (p == null) return SizeF.Empty;
            float dpiX = p.HorizontalResolution > 0 ? p.HorizontalResolution : 96f, dpiY = p.VerticalResolution > 0 ? p.VerticalResolution : 96f;
            var size = new SizeF(p.Width / dpiX * ctx.Dpi, p.Height / dpiY * ctx.Dpi);
            float k = size.Width > WidthF ? WidthF / size.Width : 1f;
            return new SizeF(size.Width * k, size.Height * k);
        }

        internal override float PrintHeight(PrintContext ctx) => Math.Max(HeightF, PictureSize(ctx).Height);

        internal override void DrawContent(PrintContext ctx, RectangleF r)
        {
            SizeF size = PictureSize(ctx);
            if (size.IsEmpty) return;
            ctx.Page.Items.Add(new ImageItem { Image = Picture(ctx), Rect = new RectangleF(r.X, r.Y, size.Width, size.Height) });
        }
    }

    // Bars or modules from ZXing.Net, drawn as filled boxes so they stay sharp at any scale.
    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public bool ShowText { get; set; } = true;
        public float Module { get; set; } = 2f;
        public bool AutoModule { get; set; }
        public TextAlignment Alignment { get; set; } = TextAlignment.TopLeft;

        internal override void DrawContent(PrintContext ctx, RectangleF r)
        {
            if (string.IsNullOrEmpty(Text) || Symbology == null) return;
            ZXing.Common.BitMatrix m;
            try
            {
                var hints = Symbology.Hints;
                hints[ZXing.EncodeHintType.MARGIN] = 0;
                m = new ZXing.MultiFormatWriter().encode(Text, Symbology.Format, 0, 0, hints);
            }
            catch (Exception) { return; }
            RectangleF box = Inner(ctx, r);
            DXFont f = Font;
            if (ShowText)
            {
                float th = PageRender.MeasureText(Text, f.Name, f.Size, (FontStyle)(int)f.Style, box.Width, ctx.Dpi).Height;
                var textRect = new RectangleF(box.X, box.Bottom - th, box.Width, th);
                ctx.Page.Items.Add(new TextItem { Text = Text, FontName = f.Name, Size = f.Size, Style = (FontStyle)(int)f.Style, Color = ForeColor, Rect = textRect, Horizontal = Horizontal(TextAlignment), Vertical = StringAlignment.Near });
                box.Height -= th;
            }
            bool twoD = Symbology is QRCodeGenerator;
            float module = twoD ? Math.Min(box.Width / m.Width, box.Height / m.Height) : box.Width / m.Width;
            if (!AutoModule) module = Math.Min(module, Module);
            float w = module * m.Width, h = twoD ? module * m.Height : box.Height;
            float x = Horizontal(Alignment) == StringAlignment.Center ? box.X + (box.Width - w) / 2 : Horizontal(Alignment) == StringAlignment.Far ? box.Right - w : box.X;
            float y = Vertical(Alignment) == StringAlignment.Center ? box.Y + (box.Height - h) / 2 : Vertical(Alignment) == StringAlignment.Far ? box.Bottom - h : box.Y;
            int rows = twoD ? m.Height : 1;
            float rowHeight = twoD ? module : h;
            for (int j = 0; j < rows; j++)
            {
                for (int i = 0; i < m.Width; i++)
                {
                    if (!m[i, j]) continue;
                    int start = i;
                    while (i + 1 < m.Width && m[i + 1, j]) i++;
                    ctx.Page.Items.Add(new FillItem { Rect = new RectangleF(x + start * module, y + j * rowHeight, (i - start + 1) * module, rowHeight), Color = ForeColor });
                }
            }
        }
    }

    // Rich text printed as its plain text in the control's font.
    public class XRRichText : XRLabel
    {
        /// <summary>
        /// Only the plain text is printed, so fonts, colours and paragraph layout inside the RTF
        /// are lost; DevExpress's XRRichText prints the formatted content.
        /// </summary>
        private string rtf = "";

        public string Rtf { get => rtf; set => rtf = value ?? ""; }

        public override string Text { get => RtfText.ToPlain(rtf); set => rtf = value ?? ""; }

        // The designer's copy of the content: RTF, plain or base64-encoded.
        public string SerializableRtfString
        {
            get => rtf;
            set
            {
                string s = value ?? "";
                if (!s.TrimStart().StartsWith("{"))
                {
                    try { s = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(s)); }
                    catch (FormatException) { }
                }
                rtf = s;
            }
        }
    }

    public class XRWatermark
    {
        public string Text { get; set; } = "";
        public DXFont Font { get; set; } = new DXFont("Verdana", 72f);
        public Color ForeColor { get; set; } = Color.Red;
        public bool ImageTiling { get; set; }
        public DirectionMode TextDirection { get; set; } = DirectionMode.ForwardDiagonal;
        public int TextTransparency { get; set; } = 50;
    }
}
