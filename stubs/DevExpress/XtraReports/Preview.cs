// Stand-in for the DevExpress print preview and printing: a window that shows a document's pages one below the
// other (zoom, print, export to PDF), and printing of the pages through System.Drawing.Printing.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Native
{
    internal static class PagePrinter
    {
        private const float PrintDpi = 300f;

        // Each page goes to the printer as its own paper size, drawn at 300 dpi.
        public static void Print(PageList pages, PrinterSettings settings)
        {
            if (pages.Count == 0) return;
            using (var doc = new PrintDocument())
            {
                doc.PrinterSettings = settings;
                doc.DocumentName = "Report";
                int index = 0;
                doc.QueryPageSettings += (s, e) =>
                {
                    Page p = pages[index];
                    e.PageSettings.Landscape = false;
                    e.PageSettings.Margins = new Margins(0, 0, 0, 0);
                    e.PageSettings.PaperSize = new PaperSize("Custom", (int)Math.Round(p.Width / p.Dpi * 100), (int)Math.Round(p.Height / p.Dpi * 100));
                };
                doc.PrintPage += (s, e) =>
                {
                    Page p = pages[index];
                    using (Bitmap bmp = PageRender.ToBitmap(p, PrintDpi))
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Display;
                        e.Graphics.DrawImage(bmp, new RectangleF(0, 0, p.Width / p.Dpi * 100, p.Height / p.Dpi * 100));
                    }
                    index++;
                    e.HasMorePages = index < pages.Count;
                };
                doc.Print();
            }
        }
    }

    internal sealed class ReportPreviewForm : Form
    {
        private readonly PageList pages;
        private readonly PrinterSettings settings;
        private readonly FlowLayoutPanel view;
        private float zoom = 1f;

        public ReportPreviewForm(PageList pages, PrinterSettings settings)
        {
            this.pages = pages;
            this.settings = settings;
            Text = "Print Preview";
            Size = new Size(900, Math.Min(1000, Screen.PrimaryScreen.WorkingArea.Height));
            StartPosition = FormStartPosition.CenterScreen;
            view = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false,
                BackColor = Color.DimGray, Padding = new Padding(10),
            };
            var tools = new ToolStrip { Dock = DockStyle.Top };
            tools.Items.Add(new ToolStripButton("Print...", null, (s, e) => PrintPages()));
            tools.Items.Add(new ToolStripButton("Export to PDF...", null, (s, e) => ExportPdf()));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripButton("Zoom In", null, (s, e) => SetZoom(zoom * 1.25f)));
            tools.Items.Add(new ToolStripButton("Zoom Out", null, (s, e) => SetZoom(zoom / 1.25f)));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripLabel(pages.Count + (pages.Count == 1 ? " page" : " pages")));
            Controls.Add(view);
            Controls.Add(tools);
            ShowPages();
        }

        private void SetZoom(float value)
        {
            zoom = Math.Max(0.25f, Math.Min(4f, value));
            ShowPages();
        }

        private void ShowPages()
        {
            view.SuspendLayout();
            // The old pictures are disposed with their boxes, after they are taken off the view (a box still on it
            // may be painted once more).
            var old = view.Controls.OfType<PictureBox>().ToList();
            view.Controls.Clear();
            foreach (PictureBox box in old) { box.Image?.Dispose(); box.Dispose(); }
            foreach (Page p in pages)
            {
                Bitmap bmp = PageRender.ToBitmap(p, 96f * zoom);
                view.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(0, 0, 0, 10) });
            }
            view.ResumeLayout();
        }

        private void PrintPages()
        {
            try
            {
                using (var dlg = new PrintDialog { PrinterSettings = settings, UseEXDialog = true })
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                PagePrinter.Print(pages, settings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExportPdf()
        {
            using (var dlg = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = "Report.pdf" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                using (var fs = File.Create(dlg.FileName)) PageRender.WritePdf(pages, fs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (Control c in view.Controls) (c as PictureBox)?.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
