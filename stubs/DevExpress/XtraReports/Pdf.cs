// Stand-in for DevExpress.Pdf (PdfDocumentProcessor, from DevExpress.Docs): loads a PDF and renders its pages as
// bitmaps through PDFium (the Docnet.Core package, with native PDFium for Linux x64 and arm64).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;

namespace DevExpress.Pdf
{
    public class PdfPage
    {
    }

    public class PdfDocument
    {
        internal PdfDocument(int pageCount)
        {
            var pages = new List<PdfPage>();
            for (int i = 0; i < pageCount; i++) pages.Add(new PdfPage());
            Pages = pages.AsReadOnly();
        }

        public IList<PdfPage> Pages { get; }
    }

    public class PdfDocumentProcessor : IDisposable
    {
        private byte[] data;

        public PdfDocument Document { get; private set; }

        public void LoadDocument(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                data = ms.ToArray();
            }
            using (var reader = DocLib.Instance.GetDocReader(data, new PageDimensions(1.0)))
                Document = new PdfDocument(reader.GetPageCount());
        }

        // The page (numbered from 1) on white, scaled so that its longer side is largestEdgeLength pixels.
        public Bitmap CreateBitmap(int pageNumber, int largestEdgeLength)
        {
            using (var reader = DocLib.Instance.GetDocReader(data, new PageDimensions(largestEdgeLength, largestEdgeLength)))
            using (var page = reader.GetPageReader(pageNumber - 1))
            {
                int w = page.GetPageWidth(), h = page.GetPageHeight();
                byte[] bgra = page.GetImage();
                using (var raw = new Bitmap(w, h, PixelFormat.Format32bppArgb))
                {
                    BitmapData bits = raw.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    for (int y = 0; y < h; y++)
                        Marshal.Copy(bgra, y * w * 4, bits.Scan0 + y * bits.Stride, w * 4);
                    raw.UnlockBits(bits);
                    var result = new Bitmap(w, h, PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(result))
                    {
                        g.Clear(Color.White);
                        g.DrawImageUnscaled(raw, 0, 0);
                    }
                    return result;
                }
            }
        }

        public void Dispose() { data = null; }
    }
}

namespace DevExpress.Docs
{
    internal static class __NamespaceMarker_DevExpress_Docs { }
}

namespace DevExpress.XtraPdfViewer
{
    internal static class __NamespaceMarker_DevExpress_XtraPdfViewer { }
}
