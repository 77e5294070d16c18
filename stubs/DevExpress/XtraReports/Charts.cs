// Stand-in for DevExpress.XtraCharts: ChartControl draws its bar and line series itself (value axis with grid lines,
// argument labels, optional legend). Mono's System.Windows.Forms.DataVisualization cannot hold series (its
// collections throw NotImplementedException), so the chart is not handed on to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Only bar and line views exist in this stub, while DevExpress's ViewType also names many
    /// other views, such as Pie, Area and Point.
    /// </summary>
    public enum ViewType { Bar, Line }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members) { foreach (var m in members) Add(m); }
    }

    // Points are its own, or one per row of the chart's DataSource (ArgumentDataMember, first of ValueDataMembers).
    public class Series
    {
        public Series(string name, ViewType viewType) { Name = name; View = viewType; }

        public string Name { get; }
        internal ViewType View { get; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();

        internal IEnumerable<(string argument, double value)> Data(object dataSource)
        {
            if (Points.Count > 0 || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0 || dataSource == null)
                return Points.Select(p => (ArgumentText(p.Argument), p.Values.Length > 0 ? p.Values[0] : 0));
            object ds = dataSource is DataTable t ? t.DefaultView : dataSource is IListSource ls ? ls.GetList() : dataSource;
            return ((IEnumerable)ds).Cast<object>().Select(row =>
            {
                object v = ReportExpression.Field(row, ValueDataMembers[0]);
                return (ArgumentText(ReportExpression.Field(row, ArgumentDataMember)), v == null ? 0 : Convert.ToDouble(v));
            }).ToList();
        }

        // A date argument (a day, no time) is labelled with the date alone, as a date-time axis labels days.
        private static string ArgumentText(object argument)
            => argument is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : Convert.ToString(argument);
    }

    public class SeriesCollection : Collection<Series>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class BorderOptions
    {
        public Color Color { get; set; } = Color.FromArgb(200, 200, 200);
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(112, 173, 71), Color.FromArgb(255, 192, 0),
            Color.FromArgb(68, 114, 196), Color.FromArgb(165, 165, 165), Color.FromArgb(158, 72, 14), Color.FromArgb(99, 99, 99),
        };

        private object dataSource;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series.Changed += (s, e) => Invalidate();
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Legend Legend { get; } = new Legend();
        public BorderOptions BorderOptions { get; } = new BorderOptions();

        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.Clear(); foreach (var s in value ?? new Series[0]) Series.Add(s); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            if (BorderOptions.Visibility != DefaultBoolean.False)
                using (var pen = new Pen(BorderOptions.Color)) g.DrawRectangle(pen, bounds);

            var data = Series.Select(s => (series: s, points: s.Data(dataSource).ToList())).Where(d => d.points.Count > 0).ToList();
            if (data.Count == 0) return;
            List<string> arguments = data.SelectMany(d => d.points.Select(p => p.argument)).Distinct().ToList();
            double max = Math.Max(0, data.SelectMany(d => d.points.Select(p => p.value)).Max());
            double min = Math.Min(0, data.SelectMany(d => d.points.Select(p => p.value)).Min());
            double step = NiceStep((max - min) / 5);
            max = Math.Ceiling(max / step) * step;
            min = Math.Floor(min / step) * step;
            if (max <= min) max = min + step;

            Font font = Font;
            bool legend = Legend.Visibility != DefaultBoolean.False && data.Count > 0;
            int legendHeight = legend ? font.Height + 8 : 0;
            float labelWidth = Enumerable.Range(0, (int)Math.Round((max - min) / step) + 1).Max(i => g.MeasureString((min + i * step).ToString("0.##"), font).Width);
            var plot = new RectangleF(labelWidth + 10, 10 + legendHeight, Width - labelWidth - 25, Height - 20 - legendHeight - font.Height - 8);
            if (plot.Width <= 10 || plot.Height <= 10) return;
            float Y(double v) => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);

            // Value axis with grid lines.
            using (var grid = new Pen(Color.FromArgb(225, 225, 225)))
            using (var text = new SolidBrush(ForeColor))
            {
                for (double v = min; v <= max + step / 2; v += step)
                {
                    float y = Y(v);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    string s = v.ToString("0.##");
                    g.DrawString(s, font, text, plot.Left - 5 - g.MeasureString(s, font).Width, y - font.Height / 2f);
                }
                g.DrawLine(Pens.Gray, plot.Left, Y(0), plot.Right, Y(0));

                // Argument labels, as many as fit.
                float slot = plot.Width / arguments.Count;
                int every = Math.Max(1, (int)Math.Ceiling(arguments.Max(a => g.MeasureString(a, font).Width) / Math.Max(1, slot)));
                using (var format = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                    for (int i = 0; i < arguments.Count; i += every)
                        g.DrawString(arguments[i], font, text, new RectangleF(plot.Left + i * slot - slot * (every - 1) / 2f, plot.Bottom + 4, slot * every, font.Height + 2), format);

                // Series: bars side by side in each argument's slot, lines through the slot centres.
                var bars = data.Where(d => d.series.View == ViewType.Bar).ToList();
                for (int si = 0; si < data.Count; si++)
                {
                    var (series, points) = data[si];
                    Color color = Palette[si % Palette.Length];
                    using (var brush = new SolidBrush(color))
                    using (var pen = new Pen(color, 2))
                    {
                        if (series.View == ViewType.Bar)
                        {
                            int bi = bars.FindIndex(b => b.series == series);
                            float barWidth = slot * 0.7f / bars.Count;
                            foreach (var p in points)
                            {
                                float x = plot.Left + arguments.IndexOf(p.argument) * slot + slot * 0.15f + bi * barWidth;
                                float y0 = Y(0), y1 = Y(p.value);
                                g.FillRectangle(brush, x, Math.Min(y0, y1), Math.Max(1, barWidth - 1), Math.Abs(y1 - y0));
                            }
                        }
                        else
                        {
                            PointF[] line = points.Select(p => new PointF(plot.Left + (arguments.IndexOf(p.argument) + 0.5f) * slot, Y(p.value))).ToArray();
                            if (line.Length > 1) g.DrawLines(pen, line);
                            foreach (PointF pt in line) g.FillEllipse(brush, pt.X - 3, pt.Y - 3, 6, 6);
                        }
                    }
                }

                if (legend)
                {
                    float x = plot.Right;
                    for (int si = data.Count - 1; si >= 0; si--)
                    {
                        string name = data[si].series.Name ?? "";
                        x -= g.MeasureString(name, font).Width + 22;
                        using (var brush = new SolidBrush(Palette[si % Palette.Length])) g.FillRectangle(brush, x, 6, 12, 12);
                        g.DrawString(name, font, text, x + 15, 5);
                    }
                }
            }
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }
    }
}
