// Stand-in for DevExpress.Utils appearance types: stored look settings (font, colours, text alignment) that controls read when they paint.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;
        private Color foreColor, backColor, backColor2, borderColor;
        private Font deltaFont;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;

        // Setting a value also sets its Use option, as the designer code expects.
        // The font is enlarged by FontSizeDelta and has FontStyleDelta added.
        public Font Font
        {
            get
            {
                var f = font ?? DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont ?? System.Windows.Forms.Control.DefaultFont;
                if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular) return f;
                if (deltaFont == null || deltaFont.Name != f.Name || deltaFont.Size != f.Size + fontSizeDelta || deltaFont.Style != (f.Style | fontStyleDelta))
                    deltaFont = new Font(f.FontFamily, System.Math.Max(1, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
                return deltaFont;
            }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }

        // Raised when a look setting changes, so a control showing this appearance can apply it.
        public event System.EventHandler Changed;
        private void OnChanged() => Changed?.Invoke(this, System.EventArgs.Empty);

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        // String format for the text options (used by controls that paint text).
        internal StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = ToAlign(TextOptions.HAlignment, StringAlignment.Near);
            f.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near
                : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            // Trimming is always an ellipsis in this stub, while the DevExpress TextOptions class
            // has its own Trimming setting that callers can change.
            f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor))
            using (var format = GetStringFormat())
                cache.Graphics.DrawString(text ?? "", Font, brush, bounds, format);
        }

        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0 || BackColor.IsEmpty) return;
            using (Brush brush = BackColor2.IsEmpty ? (Brush)new SolidBrush(BackColor)
                : new System.Drawing.Drawing2D.LinearGradientBrush(bounds, BackColor, BackColor2, 90f))
                cache.Graphics.FillRectangle(brush, bounds);
        }

        internal static StringAlignment ToAlign(HorzAlignment h, StringAlignment dflt)
            => h == HorzAlignment.Near ? StringAlignment.Near : h == HorzAlignment.Center ? StringAlignment.Center
             : h == HorzAlignment.Far ? StringAlignment.Far : dflt;
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
