// Stand-in for DevExpress.XtraPrintingLinks (PrintableComponentLink, CompositeLink) and their base LinkBase:
// a control (grid, chart) is printed as the picture Control.DrawToBitmap makes of it, scaled to the page width;
// a composite link puts its links' pictures one below the other, on a new page when one is full.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraPrinting
{
    public class LinkBase : Component
    {
        public LinkBase(PrintingSystem ps) { PrintingSystem = ps ?? new PrintingSystem(); }

        public PrintingSystem PrintingSystem { get; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        // The pictures this link prints, in hundredths of an inch.
        internal virtual IEnumerable<Image> Pictures() { yield break; }

        // Lays the pictures out on pages of PaperKind (hundredths of an inch).
        public void CreateDocument()
        {
            // Any PaperKind but Letter, A3 or Legal is given the A4 size here, while DevExpress
            // uses the chosen paper's own size.
            SizeF paper = PaperKind == PaperKind.Letter ? new SizeF(850, 1100) : PaperKind == PaperKind.A3 ? new SizeF(1169.29f, 1653.54f)
                : PaperKind == PaperKind.Legal ? new SizeF(850, 1400) : new SizeF(826.77f, 1169.29f);
            if (Landscape) paper = new SizeF(paper.Height, paper.Width);
            float width = paper.Width - Margins.Left - Margins.Right, bottom = paper.Height - Margins.Bottom;
            PrintingSystem.Pages.Clear();
            Page page = null;
            float y = 0;
            foreach (Image picture in Pictures())
            {
                var size = new SizeF(picture.Width * 100f / 96f, picture.Height * 100f / 96f);
                float k = Math.Min(1f, Math.Min(width / size.Width, (bottom - Margins.Top) / size.Height));
                size = new SizeF(size.Width * k, size.Height * k);
                if (page == null || y + size.Height > bottom)
                {
                    page = new Page(paper.Width, paper.Height, 100);
                    PrintingSystem.Pages.Add(page);
                    y = Margins.Top;
                }
                page.Items.Add(new ImageItem { Image = picture, Rect = new RectangleF(Margins.Left, y, size.Width, size.Height) });
                y += size.Height + 10;
            }
            if (PrintingSystem.Pages.Count == 0) PrintingSystem.Pages.Add(new Page(paper.Width, paper.Height, 100));
            PrintingSystem.RaiseAfterBuildPages();
        }

        public void ShowPreviewDialog()
        {
            if (PrintingSystem.Pages.Count == 0) CreateDocument();
            using (var form = new ReportPreviewForm(PrintingSystem.Pages, new PrinterSettings()))
                form.ShowDialog();
        }

        /// <summary>
        /// lookAndFeel is ignored and a plain non-modal form opens, not the DevExpress ribbon
        /// preview.
        /// </summary>
        public void ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            if (PrintingSystem.Pages.Count == 0) CreateDocument();
            new ReportPreviewForm(PrintingSystem.Pages, new PrinterSettings()).Show();
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    public class PrintableComponentLink : LinkBase
    {
        public PrintableComponentLink(PrintingSystem ps) : base(ps) { }

        public IComponent Component { get; set; }

        /// <summary>
        /// This prints a picture of the control's visible area, not the content DevExpress builds
        /// through IPrintable, so rows scrolled out of view are left out.
        /// </summary>
        internal override IEnumerable<Image> Pictures()
        {
            if (!(Component is Control c) || c.Width <= 0 || c.Height <= 0) yield break;
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            yield return bmp;
        }
    }

    public class CompositeLink : LinkBase
    {
        public CompositeLink(PrintingSystem ps) : base(ps) { }

        public Collection<LinkBase> Links { get; } = new Collection<LinkBase>();

        internal override IEnumerable<Image> Pictures()
        {
            foreach (LinkBase link in Links)
                foreach (Image picture in link.Pictures())
                    yield return picture;
        }
    }
}
