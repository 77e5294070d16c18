// Stand-in for small DevExpress.Utils types: enums, FormatInfo (value formatting), KeyShortcut, OptionsLayoutGrid,
// and DevExpress.Utils.Drawing.GraphicsCache (a Graphics wrapper custom-draw handlers paint through).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum GroupStyle { Inherited, Card, Title, Light }
    public enum SvgImageColorizationMode { Default, Full, CommonPalette, None }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    // How a value is turned into text: FormatString is either a composite format ("{0:n2}") or a plain one ("n2").
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            string fs = FormatString ?? "";
            if (FormatType == FormatType.None || fs.Length == 0) return Convert.ToString(value);
            try
            {
                if (FormatType == FormatType.Numeric && value is string s && decimal.TryParse(s, out var d)) value = d;
                if (FormatType == FormatType.DateTime && value is string t && DateTime.TryParse(t, out var dt)) value = dt;
                return fs.Contains("{") ? string.Format(fs, value) : value is IFormattable f ? f.ToString(fs, null) : Convert.ToString(value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    // Which parts of a grid's layout are saved and restored.
    public class OptionsLayoutGrid
    {
        public bool StoreAppearance { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreDataSettings { get; set; } = true;
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void DrawImage(Image image, int x, int y) { if (image != null) Graphics.DrawImage(image, x, y); }
    }
}
