// Stand-in for DevExpress.Drawing (DXFont, DXFontStyle, DXMargins, DXImageFormat) and DevExpress.Utils.PointFloat:
// report geometry and fonts, convertible to their System.Drawing counterparts.
using System.Drawing;
using System.Drawing.Imaging;

namespace DevExpress.Drawing
{
    [System.Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public class DXFont
    {
        public DXFont(string familyName, float size) : this(familyName, size, DXFontStyle.Regular) { }
        public DXFont(string familyName, float size, DXFontStyle style) { Name = familyName; Size = size; Style = style; }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }

        public static implicit operator Font(DXFont f) => f == null ? null : new Font(f.Name, f.Size, (FontStyle)(int)f.Style);
        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.Size, (DXFontStyle)(int)f.Style);
    }

    // Page margins in report units (hundredths of an inch): left, right, top, bottom.
    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public static implicit operator DXMargins(System.Drawing.Printing.Margins m) => m == null ? null : new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }

    public sealed class DXImageFormat
    {
        private DXImageFormat(ImageFormat format) { Format = format; }
        public ImageFormat Format { get; }
        public static implicit operator DXImageFormat(ImageFormat format) => new DXImageFormat(format);
    }
}

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
    }
}
