// Stand-in for DevExpress.XtraReports.UI XtraReport, its bands and ReportPrintTool: CreateDocument lays the bands
// out on pages (margin bands and the page footer on every page, group headers when a group value changes, the
// detail band once per data row, a new page when one is full); preview, print and export draw those pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public Band() { SubBands = new SubBandCollection(this); }

        public SubBandCollection SubBands { get; }

        // Bands span the page between the margins and draw no borders of their own.
        internal override void Print(PrintContext ctx, float x, float y)
        {
            var r = new RectangleF(x, y, WidthF, PrintHeight(ctx));
            DrawBackground(ctx, r);
            foreach (XRControl c in Controls) c.Print(ctx, r.X, r.Y);
        }
    }

    public class SubBand : Band
    {
    }

    public class SubBandCollection : Collection<SubBand>
    {
        private readonly Band owner;
        internal SubBandCollection(Band owner) { this.owner = owner; }

        public void AddRange(SubBand[] bands) { foreach (var b in bands) Add(b); }

        protected override void InsertItem(int index, SubBand item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class DetailBand : Band
    {
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }

        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    // Printed before the first row and whenever the value of one of its fields changes; higher levels are outer groups.
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport owner;
        internal BandCollection(XtraReport owner) { this.owner = owner; }

        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XtraReport : XRControl
    {
        private float pageWidth = 850, pageHeight = 1100;
        private bool landscape;
        private PaperKind paperKind = PaperKind.Letter;
        private bool documentCreated;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Font = new DXFont("Arial", 9.75f);
            Margins = new DXMargins(100, 100, 100, 100);
        }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public DXMargins Margins { get; set; }
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        // One page as long as the content, for roll paper.
        public bool RollPaper { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public XRWatermark Watermark { get; } = new XRWatermark();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public PageList Pages => PrintingSystem.Pages;
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        // Units of every size and location: hundredths of an inch (Dpi 100) or tenths of a millimetre (Dpi 254).
        public ReportUnit ReportUnit
        {
            get => Dpi == 254f ? ReportUnit.TenthsOfAMillimeter : ReportUnit.HundredthsOfAnInch;
            set => Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : 100f;
        }

        public int PageWidth { get => (int)Math.Round(pageWidth); set => pageWidth = value; }
        public int PageHeight { get => (int)Math.Round(pageHeight); set => pageHeight = value; }

        public PaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                if (value == PaperKind.Custom) return;
                // The paper's size in hundredths of an inch, portrait.
                var size = value == PaperKind.A4 ? new SizeF(826.77f, 1169.29f) : value == PaperKind.A5 ? new SizeF(582.68f, 826.77f)
                    : value == PaperKind.A3 ? new SizeF(1169.29f, 1653.54f) : value == PaperKind.Legal ? new SizeF(850, 1400) : new SizeF(850, 1100);
                float k = Dpi / 100f;
                pageWidth = (float)Math.Round((landscape ? size.Height : size.Width) * k);
                pageHeight = (float)Math.Round((landscape ? size.Width : size.Height) * k);
            }
        }

        public bool Landscape
        {
            get => landscape;
            set
            {
                if (landscape == value) return;
                landscape = value;
                float w = pageWidth;
                pageWidth = pageHeight;
                pageHeight = w;
            }
        }

        internal override IEnumerable<XRControl> Children => Bands;

        public XRControl FindControl(string name, bool ignoreCase) =>
            AllControls().FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        // Raises BeforePrint, lays the report out on pages, then raises the printing system's AfterBuildPages.
        public void CreateDocument()
        {
            OnBeforePrint(new CancelEventArgs());
            Pages.Clear();
            new ReportLayout(this).Build();
            documentCreated = true;
            PrintingSystem.RaiseAfterBuildPages();
        }

        internal void EnsureDocument()
        {
            if (!documentCreated) CreateDocument();
        }

        public void ExportToPdf(string path, PdfExportOptions options = null)
        {
            EnsureDocument();
            using (var fs = File.Create(path)) PageRender.WritePdf(Pages, fs);
        }

        // All pages one below the other in one picture, at screen resolution.
        public void ExportToImage(string path, ImageExportOptions options = null)
        {
            EnsureDocument();
            options = options ?? ExportOptions.Image;
            var bitmaps = Pages.Select(p => PageRender.ToBitmap(p, 96)).ToList();
            try
            {
                using (var all = new Bitmap(Math.Max(1, bitmaps.Select(b => b.Width).DefaultIfEmpty(1).Max()), Math.Max(1, bitmaps.Sum(b => b.Height))))
                {
                    using (Graphics g = Graphics.FromImage(all))
                    {
                        g.Clear(Color.White);
                        int y = 0;
                        foreach (Bitmap b in bitmaps) { g.DrawImageUnscaled(b, 0, y); y += b.Height; }
                    }
                    all.Save(path, options.Format?.Format ?? ImageFormat.Png);
                }
            }
            finally { bitmaps.ForEach(b => b.Dispose()); }
        }

        // The rows the detail band repeats over; null when there is no data source.
        internal IList<object> Rows()
        {
            object ds = DataSource;
            if (ds == null) return null;
            if (ds is DataSet set) ds = string.IsNullOrEmpty(DataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[DataMember];
            if (ds is DataTable table) ds = table.DefaultView;
            if (ds is IListSource source) ds = source.GetList();
            return ds is IEnumerable items ? items.Cast<object>().ToList() : new List<object> { ds };
        }
    }

    // Puts the bands of a report on pages.
    internal sealed class ReportLayout
    {
        private readonly XtraReport report;
        private readonly PrintContext ctx;
        private readonly float width, contentTop, left, bottomMargin;
        private float contentBottom;
        private float y, footerHeight;

        public ReportLayout(XtraReport report)
        {
            this.report = report;
            ctx = new PrintContext { Dpi = report.Dpi };
            DXMargins m = report.Margins ?? new DXMargins(0, 0, 0, 0);
            left = m.Left;
            width = Math.Max(0, report.PageWidth - m.Left - m.Right);
            contentTop = m.Top;
            contentBottom = report.RollPaper ? float.MaxValue : report.PageHeight - m.Bottom;
            bottomMargin = m.Bottom;
        }

        private T Band<T>() where T : Band => report.Bands.OfType<T>().FirstOrDefault(b => b.Visible);

        public void Build()
        {
            foreach (Band b in report.Bands) { b.WidthF = width; foreach (SubBand s in b.SubBands) s.WidthF = width; }
            PageFooterBand footer = Band<PageFooterBand>();
            ctx.PageNumber = 1;
            if (footer != null)
            {
                footer.ApplyBindings(null);
                footerHeight = footer.PrintHeight(ctx) + footer.SubBands.Where(s => s.Visible).Sum(s => s.PrintHeight(ctx));
            }
            NewPage();

            // Outer groups (higher Level) first.
            List<GroupHeaderBand> groups = report.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            DetailBand detail = report.Bands.OfType<DetailBand>().FirstOrDefault();
            IList<object> rows = report.Rows();
            if (rows == null)
            {
                foreach (GroupHeaderBand g in groups) Place(g, null);
                if (detail != null) Place(detail, null);
            }
            else
            {
                rows = Sort(rows, groups);
                object[][] last = new object[groups.Count][];
                bool first = true;
                foreach (object row in rows)
                {
                    bool changed = first;
                    for (int i = 0; i < groups.Count; i++)
                    {
                        object[] key = groups[i].GroupFields.Select(f => ReportExpression.Field(row, f.FieldName)).ToArray();
                        if (!changed && !key.SequenceEqual(last[i])) changed = true;
                        last[i] = key;
                        if (changed) Place(groups[i], row);
                    }
                    if (detail != null) Place(detail, row);
                    first = false;
                }
            }

            // Roll paper ends below the content.
            if (report.RollPaper)
            {
                contentBottom = y + footerHeight;
                report.Pages[0].Height = contentBottom + bottomMargin;
            }

            // Bands on every page: margins and the page footer.
            TopMarginBand top = Band<TopMarginBand>();
            BottomMarginBand bottom = Band<BottomMarginBand>();
            for (int i = 0; i < report.Pages.Count; i++)
            {
                ctx.Page = report.Pages[i];
                ctx.PageNumber = i + 1;
                if (top != null) { top.ApplyBindings(null); top.Print(ctx, left, 0); }
                if (bottom != null) { bottom.ApplyBindings(null); bottom.Print(ctx, left, contentBottom); }
                if (footer != null)
                {
                    float fy = contentBottom - footerHeight;
                    footer.ApplyBindings(null);
                    footer.Print(ctx, left, fy);
                    fy += footer.PrintHeight(ctx);
                    foreach (SubBand s in footer.SubBands.Where(s => s.Visible))
                    {
                        s.ApplyBindings(null);
                        s.Print(ctx, left, fy);
                        fy += s.PrintHeight(ctx);
                    }
                }
            }
        }

        private static IList<object> Sort(IList<object> rows, List<GroupHeaderBand> groups)
        {
            var fields = groups.SelectMany(g => g.GroupFields).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            if (fields.Count == 0) return rows;
            var indexed = rows.Select((r, i) => (r, i)).ToList();
            indexed.Sort((a, b) =>
            {
                foreach (GroupField f in fields)
                {
                    int c = Comparer.Default.Compare(ReportExpression.Field(a.r, f.FieldName), ReportExpression.Field(b.r, f.FieldName));
                    if (c != 0) return f.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                }
                return a.i.CompareTo(b.i);
            });
            return indexed.Select(x => x.r).ToList();
        }

        private void NewPage()
        {
            var page = new Page(report.PageWidth, report.PageHeight, report.Dpi);
            report.Pages.Add(page);
            ctx.Page = page;
            ctx.PageNumber = report.Pages.Count;
            y = contentTop;
            XRWatermark w = report.Watermark;
            if (string.IsNullOrEmpty(w.Text)) return;
            double diagonal = Math.Atan2(page.Height, page.Width) * 180 / Math.PI;
            float angle = w.TextDirection == DirectionMode.BackwardDiagonal ? (float)diagonal
                : w.TextDirection == DirectionMode.ForwardDiagonal ? (float)-diagonal : w.TextDirection == DirectionMode.Vertical ? -90f : 0f;
            page.Items.Add(new TextItem
            {
                Text = w.Text, FontName = w.Font.Name, Size = w.Font.Size, Style = (FontStyle)(int)w.Font.Style,
                Color = Color.FromArgb(Math.Max(0, 255 - w.TextTransparency), w.ForeColor), Rect = new RectangleF(0, 0, page.Width, page.Height),
                Horizontal = StringAlignment.Center, Vertical = StringAlignment.Center, Wrap = false, Angle = angle,
            });
        }

        // A body band and its sub-bands for one row, on a new page when it does not fit on this one.
        private void Place(Band band, object row)
        {
            if (!band.Visible) return;
            foreach (Band b in new[] { band }.Concat(band.SubBands))
            {
                if (!b.Visible) continue;
                b.ApplyBindings(row);
                float h = b.PrintHeight(ctx);
                if (y + h > contentBottom - footerHeight && y > contentTop) NewPage();
                b.Print(ctx, left, y);
                y += h;
            }
        }
    }

    // Shows the report's pages, prints them to a printer.
    public class ReportPrintTool : Component
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report) : this(report, true) { }
        public ReportPrintTool(XtraReport report, bool createDocument) { this.report = report; }

        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();

        public void ShowRibbonPreviewDialog()
        {
            report.EnsureDocument();
            using (var form = new ReportPreviewForm(report.Pages, PrinterSettings))
                form.ShowDialog();
        }

        public void Print()
        {
            report.EnsureDocument();
            // Where the machine has no such printer (Mono without printers), the pages are previewed instead.
            if (!PrinterSettings.IsValid) { ShowRibbonPreviewDialog(); return; }
            PagePrinter.Print(report.Pages, PrinterSettings);
        }
    }

    public class ReportDesignTool
    {
        private readonly XtraReport report;

        public ReportDesignTool(XtraReport report) { this.report = report; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    internal static class __NamespaceMarker_DevExpress_XtraReports_Parameters { }
}
