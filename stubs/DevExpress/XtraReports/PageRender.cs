// Stand-in for the DevExpress printing engine: what a laid-out page holds (filled boxes, lines, text, images) and
// how it is drawn: through System.Drawing onto a bitmap or a printer page, or through PDFsharp into a PDF.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace DevExpress.XtraReports.Native
{
    // Everything below is in the page's own units (Page.Dpi per inch); font sizes are in points.
    internal abstract class PageItem { }

    internal sealed class FillItem : PageItem
    {
        public RectangleF Rect; public Color Color;
    }

    internal sealed class LineItem : PageItem
    {
        public PointF From, To; public Color Color; public float Width; public DashStyle Dash;
    }

    internal sealed class ImageItem : PageItem
    {
        public Image Image; public RectangleF Rect;
    }

    internal sealed class TextItem : PageItem
    {
        public string Text; public string FontName; public float Size; public FontStyle Style; public Color Color;
        public RectangleF Rect; public StringAlignment Horizontal, Vertical; public bool Wrap = true; public bool RightToLeft;
        public float Angle; // degrees clockwise about the rectangle's centre

        public TextItem Clone() => (TextItem)MemberwiseClone();
    }

    internal static class PageRender
    {
        // Draws a page with the Graphics in pixels, 'dpi' device pixels per inch.
        public static void Draw(Graphics g, Page page, float dpi)
        {
            float k = dpi / page.Dpi;
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (PageItem item in page.Items)
            {
                switch (item)
                {
                    case FillItem f:
                        using (var b = new SolidBrush(f.Color)) g.FillRectangle(b, Scale(f.Rect, k));
                        break;
                    case LineItem l:
                        using (var pen = new Pen(l.Color, Math.Max(1f, l.Width * k)) { DashStyle = l.Dash })
                            g.DrawLine(pen, l.From.X * k, l.From.Y * k, l.To.X * k, l.To.Y * k);
                        break;
                    case ImageItem i:
                        g.DrawImage(i.Image, Scale(i.Rect, k));
                        break;
                    case TextItem t:
                        DrawText(g, t, k, dpi / 72f);
                        break;
                }
            }
        }

        private static RectangleF Scale(RectangleF r, float k) => new RectangleF(r.X * k, r.Y * k, r.Width * k, r.Height * k);

        private static void DrawText(Graphics g, TextItem t, float k, float pxPerPoint)
        {
            if (string.IsNullOrEmpty(t.Text) || t.Size <= 0) return;
            RectangleF r = Scale(t.Rect, k);
            using (var font = new Font(t.FontName, t.Size * pxPerPoint, t.Style, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(t.Color))
            using (var format = Format(t))
            {
                if (t.Angle == 0)
                {
                    g.DrawString(t.Text, font, brush, r, format);
                    return;
                }
                GraphicsState state = g.Save();
                g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                g.RotateTransform(t.Angle);
                SizeF size = g.MeasureString(t.Text, font);
                g.DrawString(t.Text, font, brush, -size.Width / 2, -size.Height / 2);
                g.Restore(state);
            }
        }

        private static StringFormat Format(TextItem t)
        {
            var format = new StringFormat { Alignment = t.Horizontal, LineAlignment = t.Vertical, Trimming = StringTrimming.None };
            if (!t.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            if (t.RightToLeft) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            return format;
        }

        public static Bitmap ToBitmap(Page page, float dpi)
        {
            var bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(page.Width / page.Dpi * dpi)), Math.Max(1, (int)Math.Ceiling(page.Height / page.Dpi * dpi)));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, page, dpi);
            }
            return bmp;
        }

        // Text size in page units for a font and a wrapping width (page units), as System.Drawing lays it out.
        private static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        private const float MeasureDpi = 300f;

        public static SizeF MeasureText(string text, string fontName, float sizePt, FontStyle style, float width, float pageDpi)
        {
            if (string.IsNullOrEmpty(text)) return SizeF.Empty;
            lock (measure)
            {
                measure.PageUnit = GraphicsUnit.Pixel;
                float k = MeasureDpi / pageDpi;
                using (var font = new Font(fontName, sizePt * MeasureDpi / 72f, style, GraphicsUnit.Pixel))
                {
                    SizeF s = width > 0 ? measure.MeasureString(text, font, (int)Math.Max(1, width * k)) : measure.MeasureString(text, font);
                    return new SizeF(s.Width / k, s.Height / k);
                }
            }
        }

        // Writes pages to a PDF file with PDFsharp: shapes, images and text stay vector; text in right-to-left
        // scripts is drawn by System.Drawing (which shapes it) and placed as an image, as PDFsharp does not shape it.
        public static void WritePdf(IEnumerable<Page> pages, Stream stream)
        {
            PdfFonts.Install();
            var doc = new PdfSharp.Pdf.PdfDocument();
            var images = new Dictionary<Image, XImage>();
            foreach (Page page in pages)
            {
                PdfSharp.Pdf.PdfPage pdfPage = doc.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width / page.Dpi * 72);
                pdfPage.Height = XUnit.FromPoint(page.Height / page.Dpi * 72);
                using (XGraphics gfx = XGraphics.FromPdfPage(pdfPage))
                {
                    float k = 72f / page.Dpi;
                    foreach (PageItem item in page.Items)
                    {
                        switch (item)
                        {
                            case FillItem f:
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(f.Color.ToArgb())), XRect(f.Rect, k));
                                break;
                            case LineItem l:
                                var pen = new XPen(XColor.FromArgb(l.Color.ToArgb()), Math.Max(0.5, l.Width * k)) { DashStyle = (XDashStyle)(int)l.Dash };
                                gfx.DrawLine(pen, l.From.X * k, l.From.Y * k, l.To.X * k, l.To.Y * k);
                                break;
                            case ImageItem i:
                                if (!images.TryGetValue(i.Image, out XImage xi)) images[i.Image] = xi = ToXImage(i.Image);
                                gfx.DrawImage(xi, XRect(i.Rect, k));
                                break;
                            case TextItem t:
                                PdfText(gfx, t, k, page.Dpi);
                                break;
                        }
                    }
                }
            }
            doc.Save(stream, false);
        }

        private static XRect XRect(RectangleF r, float k) => new XRect(r.X * k, r.Y * k, r.Width * k, r.Height * k);

        private static XImage ToXImage(Image image)
        {
            var ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            return XImage.FromStream(ms);
        }

        private static bool NeedsShaping(string text) =>
            text.Any(c => (c >= '\u0590' && c <= '\u08FF') || (c >= '\uFB1D' && c <= '\uFEFC'));

        private static void PdfText(XGraphics gfx, TextItem t, float k, float pageDpi)
        {
            if (string.IsNullOrEmpty(t.Text) || t.Size <= 0 || t.Rect.Width <= 0 || t.Rect.Height <= 0) return;
            // Rotated text, and text with a character in U+0590–U+08FF or U+FB1D–U+FEFC, becomes a
            // bitmap in the PDF, so it cannot be selected or searched there. DevExpress PDF export
            // writes text as text.
            if (NeedsShaping(t.Text) || t.Angle != 0)
            {
                // 300 dpi picture of just this text, transparent around it.
                var page = new Page(t.Rect.Width, t.Rect.Height, pageDpi);
                TextItem copy = t.Clone();
                copy.Rect = new RectangleF(0, 0, t.Rect.Width, t.Rect.Height);
                page.Items.Add(copy);
                using (var bmp = new Bitmap(Math.Max(1, (int)(t.Rect.Width / pageDpi * 300)), Math.Max(1, (int)(t.Rect.Height / pageDpi * 300))))
                {
                    bmp.SetResolution(300, 300);
                    using (Graphics g = Graphics.FromImage(bmp)) Draw(g, page, 300);
                    gfx.DrawImage(ToXImage(bmp), XRect(t.Rect, k));
                }
                return;
            }
            var style = XFontStyleEx.Regular;
            if ((t.Style & FontStyle.Bold) != 0) style |= XFontStyleEx.Bold;
            if ((t.Style & FontStyle.Italic) != 0) style |= XFontStyleEx.Italic;
            if ((t.Style & FontStyle.Underline) != 0) style |= XFontStyleEx.Underline;
            if ((t.Style & FontStyle.Strikeout) != 0) style |= XFontStyleEx.Strikeout;
            var font = new XFont(t.FontName, t.Size, style);
            XRect r = XRect(t.Rect, k);
            List<string> lines = t.Wrap ? Wrap(gfx, font, t.Text, r.Width) : new List<string>(t.Text.Replace("\r\n", "\n").Split('\n'));
            double lineHeight = font.GetHeight();
            double top = r.Y;
            if (t.Vertical == StringAlignment.Center) top += (r.Height - lines.Count * lineHeight) / 2;
            else if (t.Vertical == StringAlignment.Far) top += r.Height - lines.Count * lineHeight;
            var brush = new XSolidBrush(XColor.FromArgb(t.Color.ToArgb()));
            XGraphicsState state = gfx.Save();
            gfx.IntersectClip(r);
            foreach (string line in lines)
            {
                double w = gfx.MeasureString(line, font).Width;
                double x = t.Horizontal == StringAlignment.Center ? r.X + (r.Width - w) / 2 : t.Horizontal == StringAlignment.Far ? r.Right - w : r.X;
                gfx.DrawString(line, font, brush, new XPoint(x, top), XStringFormats.TopLeft);
                top += lineHeight;
            }
            gfx.Restore(state);
        }

        private static List<string> Wrap(XGraphics gfx, XFont font, string text, double width)
        {
            var lines = new List<string>();
            foreach (string para in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = "";
                foreach (string word in para.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && gfx.MeasureString(next, font).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else line = next;
                }
                lines.Add(line);
            }
            return lines;
        }
    }

    // Font files for PDFsharp: the file fontconfig chooses for a family (fc-match), as System.Drawing does here;
    // without fc-match, a DejaVu or any other TrueType file under /usr/share/fonts.
    internal sealed class PdfFonts : IFontResolver
    {
        private static bool installed;
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();

        public static void Install()
        {
            lock (typeof(PdfFonts))
            {
                if (installed) return;
                GlobalFontSettings.FontResolver = new PdfFonts();
                installed = true;
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string pattern = familyName + ":" + (bold ? "bold" : "regular") + (italic ? ":italic" : "");
            string file;
            lock (files)
            {
                if (!files.TryGetValue(pattern, out file))
                    files[pattern] = file = Match(pattern) ?? Fallback(bold, italic);
            }
            string name = Path.GetFileNameWithoutExtension(file);
            return new FontResolverInfo(file, bold && name.IndexOf("Bold", StringComparison.OrdinalIgnoreCase) < 0,
                italic && name.IndexOf("Italic", StringComparison.OrdinalIgnoreCase) < 0 && name.IndexOf("Oblique", StringComparison.OrdinalIgnoreCase) < 0);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName);

        private static string Match(string pattern)
        {
            try
            {
                var psi = new ProcessStartInfo("fc-match", "-f %{file} \"" + pattern.Replace("\"", "") + "\"")
                {
                    UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true
                };
                using (Process p = Process.Start(psi))
                {
                    string file = p.StandardOutput.ReadToEnd().Trim();
                    p.WaitForExit();
                    return File.Exists(file) ? file : null;
                }
            }
            catch (Exception) { return null; }
        }

        private static string Fallback(bool bold, bool italic)
        {
            string[] all = Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories);
            string wanted = "DejaVuSans" + (bold && italic ? "-BoldOblique" : bold ? "-Bold" : italic ? "-Oblique" : "") + ".ttf";
            return all.FirstOrDefault(f => Path.GetFileName(f) == wanted) ?? all.FirstOrDefault(f => Path.GetFileName(f) == "DejaVuSans.ttf") ?? all.First();
        }
    }
}
