// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (with its options, appearances, event args and the
// ViewInfo/Drawing info objects custom-draw handlers get): a table of rows under column headers, with group rows
// (collapsed until expanded), a focused row and cell, an in-place editor, a footer with column summaries, a find
// panel and a new-item row. It paints itself and prints its rows on pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, None, CellFocus, RowFocus, RowFullFocus }

    public enum NewItemRowPosition { None, Top, Bottom }

    // Options whose change repaints the view.
    public class ViewOptionsBase
    {
        internal Action changed;

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            changed?.Invoke();
        }
    }

    public class GridOptionsView : ViewOptionsBase
    {
        private bool showGroupPanel = true, showIndicator = true, columnAutoWidth = true, rowAutoHeight, enableOdd, enableEven, showFooter,
            showViewCaption, showGroupExpandCollapseButtons = true;
        private DefaultBoolean showVerticalLines = DefaultBoolean.Default, showHorizontalLines = DefaultBoolean.Default,
            showPreviewRowLines = DefaultBoolean.Default, columnHeaderAutoHeight = DefaultBoolean.Default;
        private NewItemRowPosition newItemRowPosition;
        private ShowFilterPanelMode showFilterPanelMode;

        /// <summary>
        /// The stub keeps this flag, but the layout reserves no group panel, so nothing is drawn
        /// for it. In DevExpress, true (the default) shows a panel above the column headers, and
        /// columns are dragged there to group by them.
        /// </summary>
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool RowAutoHeight { get => rowAutoHeight; set => Set(ref rowAutoHeight, value); }
        public bool EnableAppearanceOddRow { get => enableOdd; set => Set(ref enableOdd, value); }
        public bool EnableAppearanceEvenRow { get => enableEven; set => Set(ref enableEven, value); }
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ShowViewCaption { get => showViewCaption; set => Set(ref showViewCaption, value); }
        public bool ShowGroupExpandCollapseButtons { get => showGroupExpandCollapseButtons; set => Set(ref showGroupExpandCollapseButtons, value); }
        public DefaultBoolean ShowVerticalLines { get => showVerticalLines; set => Set(ref showVerticalLines, value); }
        public DefaultBoolean ShowHorizontalLines { get => showHorizontalLines; set => Set(ref showHorizontalLines, value); }
        /// <summary>
        /// The stub has no preview rows and sizes column headers from the font alone, so these two
        /// values are stored but never read. In DevExpress, they control lines around preview
        /// sections and whether headers grow to fit wrapped captions.
        /// </summary>
        public DefaultBoolean ShowPreviewRowLines { get => showPreviewRowLines; set => Set(ref showPreviewRowLines, value); }
        public DefaultBoolean ColumnHeaderAutoHeight { get => columnHeaderAutoHeight; set => Set(ref columnHeaderAutoHeight, value); }
        public string ViewCaption { get; set; } = "";
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set => Set(ref newItemRowPosition, value); }
        /// <summary>
        /// The stub never lays out or draws a filter panel, so this value has no effect. In
        /// DevExpress, it decides whether the filter panel appears only while a filter is applied,
        /// always, or never.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get => showFilterPanelMode; set => Set(ref showFilterPanelMode, value); }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public DefaultBoolean IgnoreGroupDrawMode { get; set; } = DefaultBoolean.Default;
        /// <summary>
        /// PrintRows in this stub never reads this text, so no report header is printed. In
        /// DevExpress, this RTF text is printed above the grid.
        /// </summary>
        public string RtfReportHeader { get; set; } = "";
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        /// <summary>
        /// OnKeyDown here has no Ctrl+C case, so these values are never read and nothing is copied.
        /// In DevExpress, Ctrl+C copies the selected rows, with or without column headers, as these
        /// options allow.
        /// </summary>
        public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// The stub shows no context menus for headers or group rows, so this flag is never read.
        /// In DevExpress, it adds group, sort and summary items to the column header menu.
        /// </summary>
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        private const int NewItemRow = int.MinValue + 1;
        private int rowHeight = -1;
        private int columnPanelRowHeight = -1;
        private int groupCount;
        private string groupFormat = "{0}: [#image]{1} {2}";
        private readonly List<GroupInfoBase> groups = new List<GroupInfoBase>();
        private readonly Dictionary<int, GroupInfoBase> groupByHandle = new Dictionary<int, GroupInfoBase>();
        private readonly Dictionary<string, bool> expandedKeys = new Dictionary<string, bool>();
        private List<int> visibleRows = new List<int>();
        private int topIndex;
        private ViewLayout layout;

        public GridView()
        {
            OptionsView.changed = Invalidate;
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();

        public int RowHeight { get => rowHeight; set { rowHeight = value; Invalidate(); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; Invalidate(); } }
        public int ViewCaptionHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        /// <summary>
        /// The stub never reads this value: each group level is always indented by IndentWidth (18
        /// pixels). In DevExpress, a positive value sets the indent width per level.
        /// </summary>
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FixedLineWidth { get; set; } = 2;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.Default;

        // The first GroupCount columns of SortInfo are the grouped columns.
        public int GroupCount
        {
            get => Initializing ? groupCount : GroupedColumnsInternal.Count;
            set
            {
                groupCount = value;
                if (!Initializing) ApplyGroupCount();
            }
        }

        private void ApplyGroupCount()
        {
            for (int i = 0; i < SortInfo.Count && i < groupCount; i++)
                if (SortInfo[i].Column != null) SortInfo[i].Column.GroupIndex = i;
        }

        internal override void OnEndInit()
        {
            if (groupCount > 0) ApplyGroupCount();
            base.OnEndInit();
        }

        public string GroupFormat { get => groupFormat; set { groupFormat = value ?? ""; Invalidate(); } }

        public ReadOnlyCollection<GridColumn> GroupedColumns => GroupedColumnsInternal.AsReadOnly();

        public event RowClickEventHandler RowClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowEventHandler GroupRowCollapsed;

        // ---------------- groups and visible rows ----------------

        internal override void OnDataReset()
        {
            expandedKeys.Clear();
            topIndex = 0;
        }

        internal override void BuildGroups()
        {
            groups.Clear();
            groupByHandle.Clear();
            var gcols = GroupedColumnsInternal;
            int next = -1;
            if (gcols.Count > 0) BuildLevel(null, 0, dataRows.Count, 0, gcols, ref next, "");
            RebuildVisibleRows();
        }

        private void BuildLevel(GroupInfoBase parent, int start, int end, int level, List<GridColumn> gcols, ref int next, string parentKey)
        {
            var col = gcols[level];
            int i = start;
            while (i < end)
            {
                object v = GetListValue(dataRows[i], col);
                int j = i + 1;
                while (j < end && ValueComparer.Instance.Compare(GetListValue(dataRows[j], col), v) == 0) j++;
                string key = parentKey + "\u0001" + Convert.ToString(v);
                var g = new GroupInfoBase
                {
                    Handle = next--, Level = level, Column = col, Value = v, Start = i, Count = j - i, Parent = parent, Key = key,
                    Expanded = expandedKeys.TryGetValue(key, out bool ex) && ex
                };
                groupByHandle[g.Handle] = g;
                if (parent == null) groups.Add(g);
                else parent.Children.Add(g);
                if (level + 1 < gcols.Count) BuildLevel(g, i, j, level + 1, gcols, ref next, key);
                i = j;
            }
        }

        private void RebuildVisibleRows()
        {
            var rows = new List<int>();
            if (groups.Count == 0)
                for (int h = 0; h < dataRows.Count; h++) rows.Add(h);
            else
                foreach (var g in groups) AddVisible(g, rows, false);
            visibleRows = rows;
            if (topIndex > Math.Max(0, rows.Count - 1)) topIndex = Math.Max(0, rows.Count - 1);
        }

        private static void AddVisible(GroupInfoBase g, List<int> rows, bool expandAll)
        {
            rows.Add(g.Handle);
            if (!g.Expanded && !expandAll) return;
            if (g.Children.Count > 0)
                foreach (var c in g.Children) AddVisible(c, rows, expandAll);
            else
                for (int h = g.Start; h < g.Start + g.Count; h++) rows.Add(h);
        }

        internal override GroupInfoBase FindGroup(int rowHandle) => groupByHandle.TryGetValue(rowHandle, out var g) ? g : null;

        internal override int FirstFocusableHandle() => visibleRows.Count > 0 ? visibleRows[0] : InvalidRowHandle;

        public override int RowCount => groups.Count > 0 ? visibleRows.Count : dataRows.Count;

        public bool IsGroupRow(int rowHandle) => FindGroup(rowHandle) != null;

        public object GetGroupRowValue(int rowHandle, GridColumn column)
        {
            var g = FindGroup(rowHandle);
            if (g == null) return null;
            if (column == null || column == g.Column) return g.Value;
            return g.Count > 0 ? GetListValue(dataRows[g.Start], column) : null;
        }

        public void ExpandAllGroups() => SetAllExpanded(true);

        public void CollapseAllGroups() => SetAllExpanded(false);

        private void SetAllExpanded(bool expanded)
        {
            foreach (var g in groupByHandle.Values)
            {
                g.Expanded = expanded;
                expandedKeys[g.Key] = expanded;
            }
            RebuildVisibleRows();
            if (focusedRowHandle != InvalidRowHandle && !visibleRows.Contains(focusedRowHandle))
            {
                var g = focusedRowHandle >= 0 ? groups.Select(x => Outer(x, focusedRowHandle)).FirstOrDefault(x => x != null) : null;
                SetFocusedRow(g?.Handle ?? FirstFocusableHandle(), false);
            }
            Invalidate();
        }

        private static GroupInfoBase Outer(GroupInfoBase g, int dataHandle)
            => dataHandle >= g.Start && dataHandle < g.Start + g.Count ? g : null;

        private void SetExpanded(GroupInfoBase g, bool expanded, bool fromUser)
        {
            if (g.Expanded == expanded) return;
            g.Expanded = expanded;
            expandedKeys[g.Key] = expanded;
            RebuildVisibleRows();
            Invalidate();
            if (!expanded && fromUser) GroupRowCollapsed?.Invoke(this, new RowEventArgs(g.Handle));
        }

        public void MoveLastVisible()
        {
            if (visibleRows.Count > 0) SetFocusedRow(visibleRows[visibleRows.Count - 1], false);
        }

        // Widens each column to its widest header or cell text.
        public void BestFitColumns()
        {
            if (GridControl == null) return;
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                foreach (var c in DisplayColumns)
                {
                    float w = g.MeasureString(c.HeaderText, HeaderFont(false)).Width;
                    // Only the first 1000 data rows are measured here. DevExpress measures all
                    // rows by default and limits the count only when
                    // OptionsView.BestFitMaxRowCount is set.
                    for (int h = 0; h < dataRows.Count && h < 1000; h++)
                        w = Math.Max(w, g.MeasureString(GetDisplayText(h, c, GetRowCellValue(h, c)), RowFont(false, c)).Width);
                    c.Width = Math.Max(c.MinWidth, (int)Math.Ceiling(w) + 12);
                }
            }
        }

        internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null || rowHandle < 0) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        // ---------------- layout (left-to-right; mirrored when the control is right-to-left) ----------------

        private sealed class ViewLayout
        {
            public Rectangle Bounds, Caption, Header, Rows, Footer;
            public int Indicator, Indent;
            public List<(GridColumn Col, int X, int W)> Cols = new List<(GridColumn, int, int)>();
            public List<(int Handle, Rectangle Rect)> RowRects = new List<(int, Rectangle)>();
            public Rectangle NewRow;
            public bool Rtl;
            public int FittingRows;

            public Rectangle M(Rectangle r) => Rtl ? new Rectangle(Bounds.Left + Bounds.Right - r.Right, r.Y, r.Width, r.Height) : r;
            public Point M(Point p) => Rtl ? new Point(Bounds.Left + Bounds.Right - p.X - 1, p.Y) : p;
        }

        private const int IndentWidth = 18;

        private bool Rtl => GridControl != null && GridControl.RightToLeft == RightToLeft.Yes;

        private Font ControlFont => GridControl?.Font ?? Control.DefaultFont;

        private static bool Has(AppearanceObject a) => a != null && a.Options.UseFont;

        private Font RowFont(bool print, GridColumn c)
        {
            if (c != null && Has(c.AppearanceCell)) return c.AppearanceCell.Font;
            if (print && Has(AppearancePrint.Row)) return AppearancePrint.Row.Font;
            return Has(Appearance.Row) ? Appearance.Row.Font : ControlFont;
        }

        private Font HeaderFont(bool print)
        {
            if (print && Has(AppearancePrint.HeaderPanel)) return AppearancePrint.HeaderPanel.Font;
            return Has(Appearance.HeaderPanel) ? Appearance.HeaderPanel.Font : ControlFont;
        }

        private Font GroupFont(bool print)
        {
            if (print && Has(AppearancePrint.GroupRow)) return AppearancePrint.GroupRow.Font;
            var f = Has(Appearance.GroupRow) ? Appearance.GroupRow.Font : ControlFont;
            return f;
        }

        private int DefaultRowHeight(Graphics g) => rowHeight > 0 ? rowHeight : (int)Math.Ceiling(RowFont(false, null).GetHeight(g)) + 8;

        private int GroupRowHeightOf(Graphics g, bool print)
            => GroupRowHeight > 0 && !print ? GroupRowHeight : Math.Max((int)Math.Ceiling(GroupFont(print).GetHeight(g)) + 10, print ? 0 : Math.Min(DefaultRowHeight(g), 40));

        private int HeaderHeight(Graphics g, bool print)
            => columnPanelRowHeight > 0 && !print ? columnPanelRowHeight : (int)Math.Ceiling(HeaderFont(print).GetHeight(g)) + 10;

        private int RowHeightOf(Graphics g, int handle, List<(GridColumn Col, int X, int W)> cols, bool print)
        {
            if (handle < 0) return GroupRowHeightOf(g, print);
            int h = print ? (int)Math.Ceiling(RowFont(true, null).GetHeight(g)) + 8 : DefaultRowHeight(g);
            if (!OptionsView.RowAutoHeight) return h;
            foreach (var c in cols)
            {
                object v = GetRowCellValue(handle, c.Col);
                if (v is byte[] || v is Image) continue;
                string t = GetDisplayText(handle, c.Col, v);
                if (t.Length == 0) continue;
                var sz = g.MeasureString(t, RowFont(print, c.Col), Math.Max(1, c.W - 6));
                h = Math.Max(h, (int)Math.Ceiling(sz.Height) + 8);
            }
            return h;
        }

        private bool ShowNewItemRow
            => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly
               && OptionsBehavior.AllowAddRows != DefaultBoolean.False && list is System.ComponentModel.IBindingList bl && bl.AllowNew;

        private ViewLayout BuildLayout(Graphics g, Rectangle bounds)
        {
            var vs = GridControl.vScroll;
            var hs = GridControl.hScroll;
            var L = new ViewLayout { Rtl = Rtl };
            int levels = GroupedColumnsInternal.Count;
            L.Indicator = OptionsView.ShowIndicator ? (IndicatorWidth > 0 ? IndicatorWidth : 24) : 0;
            L.Indent = levels * IndentWidth;

            bool needV = false, needH = false;
            for (int pass = 0; pass < 2; pass++)
            {
                var b = bounds;
                if (needV) { b.Width -= vs.Width; if (L.Rtl) b.X += vs.Width; }
                if (needH) b.Height -= hs.Height;
                L.Bounds = b;
                int y = b.Top;
                L.Caption = Rectangle.Empty;
                if (OptionsView.ShowViewCaption)
                {
                    int ch = ViewCaptionHeight > 0 ? ViewCaptionHeight : (int)Math.Ceiling(ControlFont.GetHeight(g)) + 10;
                    L.Caption = new Rectangle(b.Left, y, b.Width, ch);
                    y += ch;
                }
                int hh = HeaderHeight(g, false);
                L.Header = new Rectangle(b.Left, y, b.Width, hh);
                y += hh;
                int fh = OptionsView.ShowFooter ? (FooterPanelHeight > 0 ? FooterPanelHeight : DefaultRowHeight(g)) : 0;
                L.Footer = new Rectangle(b.Left, b.Bottom - fh, b.Width, fh);
                L.Rows = new Rectangle(b.Left, y, b.Width, Math.Max(0, L.Footer.Top - y));

                // columns
                L.Cols.Clear();
                var cols = DisplayColumns;
                int avail = Math.Max(0, L.Rows.Width - L.Indicator - L.Indent);
                int total = cols.Sum(c => c.Width);
                int x0 = L.Rows.Left + L.Indicator + L.Indent - (needH ? hs.Value : 0);
                if (OptionsView.ColumnAutoWidth && total > 0)
                {
                    int x = x0, used = 0;
                    for (int i = 0; i < cols.Count; i++)
                    {
                        int w = i == cols.Count - 1 ? avail - used : (int)Math.Round((double)cols[i].Width * avail / total);
                        L.Cols.Add((cols[i], x, Math.Max(1, w)));
                        x += w;
                        used += w;
                    }
                }
                else
                {
                    int x = x0;
                    foreach (var c in cols) { L.Cols.Add((c, x, c.Width)); x += c.Width; }
                }
                bool h2 = !OptionsView.ColumnAutoWidth && total > avail;
                // rows that fit
                int sumH = 0, fit = 0;
                for (int vi = 0; vi < visibleRows.Count; vi++)
                {
                    sumH += RowHeightOf(g, visibleRows[vi], L.Cols, false);
                    if (sumH > L.Rows.Height) break;
                    fit++;
                }
                bool v2 = fit < visibleRows.Count;
                if (v2 == needV && h2 == needH) break;
                needV = v2;
                needH = h2;
            }

            // scroll bars
            var vb = new Rectangle(L.Rtl ? bounds.Left : bounds.Right - vs.Width, bounds.Top, vs.Width, bounds.Height - (needH ? hs.Height : 0));
            if (vs.Visible != needV) vs.Visible = needV;
            if (needV && vs.Bounds != vb) vs.Bounds = vb;
            var hb = new Rectangle(bounds.Left + (L.Rtl && needV ? vs.Width : 0), bounds.Bottom - hs.Height, bounds.Width - (needV ? vs.Width : 0), hs.Height);
            if (hs.Visible != needH) hs.Visible = needH;
            if (needH && hs.Bounds != hb) hs.Bounds = hb;
            if (needH)
            {
                int total = DisplayColumns.Sum(c => c.Width);
                int avail = Math.Max(1, L.Rows.Width - L.Indicator - L.Indent);
                hs.Minimum = 0;
                hs.Maximum = total;
                hs.LargeChange = avail;
                hs.SmallChange = 20;
            }
            return L;
        }

        private void UpdateVScroll(int fitting)
        {
            var vs = GridControl.vScroll;
            if (!vs.Visible) { topIndex = 0; return; }
            vs.Minimum = 0;
            vs.LargeChange = Math.Max(1, fitting);
            vs.SmallChange = 1;
            vs.Maximum = Math.Max(0, visibleRows.Count - 1);
            int max = Math.Max(0, visibleRows.Count - fitting);
            if (topIndex > max) topIndex = max;
            if (vs.Value != topIndex) vs.Value = Math.Min(topIndex, vs.Maximum);
        }

        internal override void OnScroll()
        {
            topIndex = GridControl.vScroll.Visible ? GridControl.vScroll.Value : 0;
            CloseEditorCore(true);
            GridControl.Invalidate();
        }

        internal override void MakeRowVisible(int rowHandle)
        {
            int vi = visibleRows.IndexOf(rowHandle);
            if (vi < 0) return;
            if (vi < topIndex) { topIndex = vi; return; }
            if (GridControl == null || layout == null) return;
            using (var g = GridControl.CreateGraphics())
            {
                int avail = layout.Rows.Height - (ShowNewItemRow ? DefaultRowHeight(g) : 0);
                while (topIndex < vi)
                {
                    int sum = 0;
                    for (int i = topIndex; i <= vi; i++) sum += RowHeightOf(g, visibleRows[i], layout.Cols, false);
                    if (sum <= avail) break;
                    topIndex++;
                }
            }
        }

        // ---------------- painting ----------------

        private static readonly Color LineColor = Color.FromArgb(218, 218, 218);
        private static readonly Color DefaultGroupBack = Color.FromArgb(236, 236, 236);

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            var L = layout = BuildLayout(g, bounds);
            var cache = new GraphicsCache(g);
            {
                using (var b = new SolidBrush(Color.White)) g.FillRectangle(b, bounds);
                if (!L.Caption.IsEmpty) DrawCaption(g, L);
                DrawHeader(g, L, L.Header, HeaderFont(false), Appearance.HeaderPanel, null);

                int y = L.Rows.Top;
                L.RowRects.Clear();
                var oldClip = g.Clip;
                g.SetClip(L.M(L.Rows));
                int fit = 0;
                for (int vi = topIndex; vi < visibleRows.Count && y < L.Rows.Bottom; vi++)
                {
                    int handle = visibleRows[vi];
                    int h = RowHeightOf(g, handle, L.Cols, false);
                    var r = new Rectangle(L.Rows.Left, y, L.Rows.Width, h);
                    L.RowRects.Add((handle, r));
                    if (handle < 0) DrawGroupRow(g, cache, L, handle, r, false);
                    else DrawDataRow(g, cache, L, handle, r, false);
                    if (y + h <= L.Rows.Bottom) fit++;
                    y += h;
                }
                L.NewRow = Rectangle.Empty;
                if (ShowNewItemRow && y < L.Rows.Bottom)
                {
                    L.NewRow = new Rectangle(L.Rows.Left, y, L.Rows.Width, DefaultRowHeight(g));
                    DrawNewItemRow(g, L);
                }
                g.Clip = oldClip;
                L.FittingRows = Math.Max(1, fit);
                if (L.Footer.Height > 0) DrawFooter(g, cache, L, false);
                using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
            UpdateVScroll(L.FittingRows);
        }

        private void DrawCaption(Graphics g, ViewLayout L)
        {
            var a = Appearance.ViewCaption;
            Color back = a.BackColor.IsEmpty ? SystemColors.Control : a.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, L.M(L.Caption));
            DrawText(g, ViewCaption.Length > 0 ? ViewCaption : OptionsView.ViewCaption, Has(a) ? a.Font : ControlFont, a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor,
                L.M(L.Caption), HorzAlignment.Center, VertAlignment.Center, false, L.Rtl);
        }

        private void DrawHeader(Graphics g, ViewLayout L, Rectangle header, Font font, AppearanceObject panel, AppearanceObject printPanel)
        {
            Color back = printPanel != null && !printPanel.BackColor.IsEmpty ? printPanel.BackColor
                : panel.BackColor.IsEmpty ? SystemColors.Control : panel.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, L.M(header));
            using (var pen = new Pen(Color.FromArgb(190, 190, 190)))
            {
                foreach (var c in L.Cols)
                {
                    var r = new Rectangle(c.X, header.Y, c.W, header.Height);
                    var ah = c.Col.AppearanceHeader;
                    if (!ah.BackColor.IsEmpty && printPanel == null) using (var b = new SolidBrush(ah.BackColor)) g.FillRectangle(b, L.M(r));
                    Color fore = !ah.ForeColor.IsEmpty ? ah.ForeColor : !panel.ForeColor.IsEmpty ? panel.ForeColor : SystemColors.ControlText;
                    var f = Has(ah) && printPanel == null ? ah.Font : font;
                    var ha = ah.TextOptions.HAlignment != HorzAlignment.Default ? ah.TextOptions.HAlignment
                        : (printPanel ?? panel).TextOptions.HAlignment;
                    DrawText(g, c.Col.HeaderText, f, fore, Inflate(L.M(r)), ha, VertAlignment.Center,
                        ah.TextOptions.WordWrap == WordWrap.Wrap, L.Rtl);
                    var mr = L.M(r);
                    g.DrawRectangle(pen, mr.X, mr.Y, mr.Width - 1, mr.Height - 1);
                }
                if (L.Indicator + L.Indent > 0)
                {
                    var r = L.M(new Rectangle(header.Left, header.Y, L.Indicator + L.Indent, header.Height));
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
        }

        private static Rectangle Inflate(Rectangle r) => new Rectangle(r.X + 3, r.Y + 2, Math.Max(1, r.Width - 6), Math.Max(1, r.Height - 4));

        // Merges appearances: later ones override what they set.
        private static AppearanceObject Merge(params AppearanceObject[] chain)
        {
            var m = new AppearanceObject();
            foreach (var a in chain)
            {
                if (a == null) continue;
                if (!a.BackColor.IsEmpty) m.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) m.ForeColor = a.ForeColor;
                if (a.Options.UseFont) { m.Font = a.Font; m.Options.UseFont = true; }
                if (a.TextOptions.HAlignment != HorzAlignment.Default) m.TextOptions.HAlignment = a.TextOptions.HAlignment;
                if (a.TextOptions.VAlignment != VertAlignment.Default) m.TextOptions.VAlignment = a.TextOptions.VAlignment;
                if (a.TextOptions.WordWrap != WordWrap.Default) m.TextOptions.WordWrap = a.TextOptions.WordWrap;
            }
            return m;
        }

        private bool IsRowSelected(int handle) => handle == focusedRowHandle || (OptionsSelection.MultiSelect && selectedRows.Contains(handle));

        private void DrawDataRow(Graphics g, GraphicsCache cache, ViewLayout L, int handle, Rectangle r, bool print)
        {
            bool selected = !print && IsRowSelected(handle);
            bool hasFocus = GridControl != null && GridControl.ContainsFocus;
            AppearanceObject oddEven = null;
            if (print) oddEven = handle % 2 == 1 ? AppearancePrint.OddRow : AppearancePrint.EvenRow;
            else if (handle % 2 == 1 && OptionsView.EnableAppearanceOddRow)
                oddEven = Appearance.OddRow.BackColor.IsEmpty ? new AppearanceObject { BackColor = Color.FromArgb(246, 246, 246) } : Appearance.OddRow;
            else if (handle % 2 == 0 && OptionsView.EnableAppearanceEvenRow) oddEven = Appearance.EvenRow;
            AppearanceObject focusedA = null;
            if (selected)
                focusedA = Merge(new AppearanceObject
                {
                    BackColor = hasFocus ? SystemColors.Highlight : Color.FromArgb(214, 226, 242),
                    ForeColor = hasFocus ? SystemColors.HighlightText : SystemColors.ControlText
                }, Appearance.FocusedRow);
            var rowA = Merge(new AppearanceObject { BackColor = Color.White, ForeColor = Color.Black }, Appearance.Row,
                print ? AppearancePrint.Row : null, oddEven, focusedA);

            using (var b = new SolidBrush(rowA.BackColor)) g.FillRectangle(b, L.M(new Rectangle(r.Left + L.Indicator + L.Indent, r.Y, r.Width - L.Indicator - L.Indent, r.Height)));
            if (L.Indent > 0)
            {
                var ga = print ? AppearancePrint.GroupRow : Appearance.GroupRow;
                using (var b = new SolidBrush(ga.BackColor.IsEmpty ? DefaultGroupBack : ga.BackColor))
                    g.FillRectangle(b, L.M(new Rectangle(r.Left + L.Indicator, r.Y, L.Indent, r.Height)));
            }
            bool vLines = print ? OptionsPrint.PrintVertLines : OptionsView.ShowVerticalLines != DefaultBoolean.False;
            bool hLines = print ? OptionsPrint.PrintHorzLines : OptionsView.ShowHorizontalLines != DefaultBoolean.False;
            using (var pen = new Pen(LineColor))
            {
                foreach (var c in L.Cols)
                {
                    var cell = new Rectangle(c.X, r.Y, c.W, r.Height);
                    var mcell = L.M(cell);
                    object value = GetRowCellValue(handle, c.Col);
                    string text = GetDisplayText(handle, c.Col, value);
                    var a = Merge(rowA, c.Col.AppearanceCell, focusedA);
                    if (selected && focusedA != null && !c.Col.AppearanceCell.BackColor.IsEmpty) a.BackColor = focusedA.BackColor;
                    CheckState? check = IsCheckCell(handle, c.Col, value) ? CheckItem(handle, c.Col).StateOf(value) : (CheckState?)null;
                    Action<RowCellCustomDrawEventArgs> draw = ea => DrawCell(ea.Cache.Graphics, ea.Bounds, ea.Appearance, ea.CellValue, ea.DisplayText, check, L.Rtl, ea.Column);
                    var e = new RowCellCustomDrawEventArgs(cache, mcell, a, handle, c.Col, value, text, draw);
                    if (!print) CustomDrawCell?.Invoke(this, e);
                    if (!e.Handled) draw(e);
                    if (!print && handle == focusedRowHandle && c.Col == focusedColumn && OptionsSelection.EnableAppearanceFocusedCell
                        && FocusRectStyle != DrawFocusRectStyle.RowFocus && FocusRectStyle != DrawFocusRectStyle.None && hasFocus)
                        ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(mcell, -1, -1));
                    if (!print && handle == focusedRowHandle && !string.IsNullOrEmpty(c.Col.error))
                        using (var ep = new Pen(Color.Red, 2)) g.DrawRectangle(ep, mcell.X + 1, mcell.Y + 1, mcell.Width - 3, mcell.Height - 3);
                    if (vLines) g.DrawLine(pen, mcell.Right - 1, mcell.Top, mcell.Right - 1, mcell.Bottom - 1);
                }
                if (hLines)
                {
                    var line = L.M(new Rectangle(r.Left + L.Indicator + L.Indent, r.Bottom - 1, r.Width - L.Indicator - L.Indent, 1));
                    g.DrawLine(pen, line.Left, line.Top, line.Right, line.Top);
                }
            }
            if (L.Indicator > 0) DrawIndicator(g, cache, L, handle, r);
        }

        private void DrawCell(Graphics g, Rectangle cell, AppearanceObject a, object value, string text, CheckState? check, bool rtl, GridColumn col)
        {
            using (var b = new SolidBrush(a.BackColor.IsEmpty ? Color.White : a.BackColor)) g.FillRectangle(b, cell);
            if (check.HasValue)
            {
                int s = Math.Min(14, Math.Min(cell.Width, cell.Height) - 2), x = cell.X + (cell.Width - s) / 2, y = cell.Y + (cell.Height - s) / 2;
                var state = check == CheckState.Unchecked ? ButtonState.Flat : ButtonState.Checked | ButtonState.Flat;
                if (s <= 2) return;
                if (check == CheckState.Indeterminate) ControlPaint.DrawMixedCheckBox(g, x, y, s, s, state);
                else ControlPaint.DrawCheckBox(g, x, y, s, s, state);
                return;
            }
            var img = AsImage(value);
            if (img != null)
            {
                DrawImageFit(g, img, Rectangle.Inflate(cell, -2, -2));
                return;
            }
            var ha = a.TextOptions.HAlignment;
            if (ha == HorzAlignment.Default) ha = IsNumeric(value) ? HorzAlignment.Far : HorzAlignment.Near;
            bool wrap = a.TextOptions.WordWrap == WordWrap.Wrap || (a.TextOptions.WordWrap == WordWrap.Default && (OptionsView.RowAutoHeight || col.ColumnEdit is RepositoryItemMemoEdit));
            DrawText(g, text, a.Options.UseFont ? a.Font : RowFont(false, col), a.ForeColor.IsEmpty ? Color.Black : a.ForeColor,
                Inflate(cell), ha, a.TextOptions.VAlignment, wrap, rtl);
        }

        internal static bool IsNumeric(object v) => v is int || v is long || v is short || v is decimal || v is double || v is float || v is byte;

        internal static Image AsImage(object value)
        {
            if (value is Image i) return i;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new MemoryStream(bytes)); }
                catch (Exception) { return null; }
            }
            return null;
        }

        internal static void DrawImageFit(Graphics g, Image img, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            float scale = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
            if (scale > 1) scale = 1;
            int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
            g.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }

        internal static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, HorzAlignment ha, VertAlignment va, bool wrap, bool rtl)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            using (var sf = new StringFormat())
            using (var b = new SolidBrush(color))
            {
                var near = rtl ? StringAlignment.Far : StringAlignment.Near;
                var far = rtl ? StringAlignment.Near : StringAlignment.Far;
                sf.Alignment = ha == HorzAlignment.Center ? StringAlignment.Center : ha == HorzAlignment.Far ? far : near;
                sf.LineAlignment = va == VertAlignment.Top ? StringAlignment.Near : va == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
                if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, b, r, sf);
            }
        }

        private void DrawIndicator(Graphics g, GraphicsCache cache, ViewLayout L, int handle, Rectangle r)
        {
            var ir = L.M(new Rectangle(r.Left, r.Y, L.Indicator, r.Height));
            g.FillRectangle(SystemBrushes.Control, ir);
            using (var p = new Pen(Color.FromArgb(190, 190, 190))) g.DrawRectangle(p, ir.X, ir.Y, ir.Width - 1, ir.Height - 1);
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = true, DisplayText = "" };
            var e = new RowIndicatorCustomDrawEventArgs(cache, ir, handle, info);
            CustomDrawRowIndicator?.Invoke(this, e);
            if (e.Handled) return;
            if (!string.IsNullOrEmpty(info.DisplayText))
                DrawText(g, info.DisplayText, ControlFont, SystemColors.ControlText, ir, HorzAlignment.Center, VertAlignment.Center, false, false);
            else if (handle == focusedRowHandle)
            {
                int cx = ir.X + ir.Width / 2, cy = ir.Y + ir.Height / 2;
                var pts = L.Rtl ? new[] { new Point(cx + 3, cy - 5), new Point(cx + 3, cy + 5), new Point(cx - 3, cy) }
                                : new[] { new Point(cx - 3, cy - 5), new Point(cx - 3, cy + 5), new Point(cx + 3, cy) };
                g.FillPolygon(Brushes.Black, pts);
            }
        }

        internal string GroupText(GroupInfoBase grp)
        {
            int li = grp.Count > 0 ? dataRows[grp.Start] : -1;
            string valueText = GetDisplayText(grp.Count > 0 ? grp.Start : InvalidRowHandle, grp.Column, grp.Value);
            // The [#image] placeholder is dropped and {2} always gets an empty string, so group
            // rows show neither an image nor group summary text. In DevExpress, {2} holds the
            // group summary text and [#image] an image for the group value.
            string fmt = (groupFormat ?? "").Replace("[#image]", "");
            try { return string.Format(fmt, grp.Column.HeaderText, valueText, "").Trim(); }
            catch (FormatException) { return grp.Column.HeaderText + ": " + valueText; }
        }

        private void DrawGroupRow(Graphics g, GraphicsCache cache, ViewLayout L, int handle, Rectangle r, bool print)
        {
            var grp = FindGroup(handle);
            var baseA = print ? Merge(Appearance.GroupRow, AppearancePrint.GroupRow) : Appearance.GroupRow;
            var a = Merge(new AppearanceObject { BackColor = DefaultGroupBack, ForeColor = Color.Black }, baseA);
            if (!print && handle == focusedRowHandle)
                a = Merge(a, new AppearanceObject
                {
                    BackColor = GridControl.ContainsFocus ? SystemColors.Highlight : Color.FromArgb(214, 226, 242),
                    ForeColor = GridControl.ContainsFocus ? SystemColors.HighlightText : SystemColors.ControlText
                });
            int x = r.Left + L.Indicator + grp.Level * IndentWidth;
            var rowRect = new Rectangle(x, r.Y, r.Right - x, r.Height);
            var button = new Rectangle(x + (IndentWidth - 11) / 2, r.Y + (r.Height - 11) / 2, 11, 11);
            bool showButton = !print && OptionsView.ShowGroupExpandCollapseButtons;
            var info = new GridGroupRowInfo(cache, L.M(rowRect), showButton ? L.M(button) : Rectangle.Empty, GroupText(grp), handle, grp.Level, grp.Value);
            Action defaultDraw = () =>
            {
                using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, L.M(rowRect));
                if (showButton)
                {
                    var mb = L.M(button);
                    g.FillRectangle(Brushes.White, mb);
                    g.DrawRectangle(Pens.Gray, mb.X, mb.Y, mb.Width - 1, mb.Height - 1);
                    g.DrawLine(Pens.Black, mb.X + 2, mb.Y + 5, mb.Right - 3, mb.Y + 5);
                    if (!grp.Expanded) g.DrawLine(Pens.Black, mb.X + 5, mb.Y + 2, mb.X + 5, mb.Bottom - 3);
                }
                var textRect = new Rectangle(x + (showButton ? IndentWidth + 2 : 4), r.Y, Math.Max(1, r.Right - x - IndentWidth - 6), r.Height);
                var ha = a.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Near : a.TextOptions.HAlignment;
                if (ha == HorzAlignment.Center) textRect = new Rectangle(r.Left + L.Indicator, r.Y, r.Width - L.Indicator, r.Height);
                DrawText(g, info.GroupText, a.Options.UseFont ? a.Font : GroupFont(print), a.ForeColor, L.M(textRect), ha, VertAlignment.Center, false, L.Rtl);
            };
            var e = new RowObjectCustomDrawEventArgs(cache, L.M(rowRect), a, handle, info, defaultDraw);
            if (!print) CustomDrawGroupRow?.Invoke(this, e);
            if (!e.Handled) defaultDraw();
            bool hLines = print ? OptionsPrint.PrintHorzLines : OptionsView.ShowHorizontalLines != DefaultBoolean.False;
            if (hLines)
                using (var pen = new Pen(LineColor))
                {
                    var line = L.M(new Rectangle(x, r.Bottom - 1, r.Right - x, 1));
                    g.DrawLine(pen, line.Left, line.Top, line.Right, line.Top);
                }
            if (L.Indicator > 0) DrawIndicator(g, cache, L, handle, r);
        }

        private void DrawNewItemRow(Graphics g, ViewLayout L)
        {
            var r = L.NewRow;
            var inner = L.M(new Rectangle(r.Left + L.Indicator, r.Y, r.Width - L.Indicator, r.Height));
            using (var b = new SolidBrush(Color.FromArgb(250, 250, 240))) g.FillRectangle(b, inner);
            using (var p = new Pen(LineColor)) g.DrawRectangle(p, inner.X, inner.Y, inner.Width - 1, inner.Height - 1);
            DrawText(g, "Click here to add a new row", ControlFont, Color.Gray, inner, HorzAlignment.Center, VertAlignment.Center, false, L.Rtl);
        }

        private void DrawFooter(Graphics g, GraphicsCache cache, ViewLayout L, bool print)
        {
            var fa = print ? Merge(Appearance.FooterPanel, AppearancePrint.FooterPanel) : Appearance.FooterPanel;
            using (var b = new SolidBrush(fa.BackColor.IsEmpty ? SystemColors.Control : fa.BackColor)) g.FillRectangle(b, L.M(L.Footer));
            foreach (var c in L.Cols)
            {
                if (c.Col.Summary.Count == 0) continue;
                // Only a column's first summary item is shown in the footer. DevExpress can show
                // several total summary items for one column, one below the other.
                var item = c.Col.Summary[0];
                if (item.SummaryType == Data.SummaryItemType.None) continue;
                var cell = L.M(new Rectangle(c.X, L.Footer.Y, c.W, L.Footer.Height));
                var a = Merge(new AppearanceObject { ForeColor = Color.Black }, fa);
                var info = new FooterCellInfoArgs { DisplayText = item.GetDisplayText() };
                var e = new FooterCellCustomDrawEventArgs(cache, cell, a, c.Col, info);
                if (!print) CustomDrawFooterCell?.Invoke(this, e);
                if (e.Handled) continue;
                var ha = a.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Far : a.TextOptions.HAlignment;
                DrawText(g, info.DisplayText, a.Options.UseFont ? a.Font : ControlFont, a.ForeColor, Inflate(cell), ha, VertAlignment.Center, false, L.Rtl);
                using (var p = new Pen(Color.FromArgb(190, 190, 190))) g.DrawRectangle(p, cell.X + 1, cell.Y + 1, cell.Width - 3, cell.Height - 3);
            }
        }

        // ---------------- mouse and keyboard ----------------

        private enum HitKind { None, Row, GroupRow, GroupButton, NewRow, Header, Footer }

        private (HitKind Kind, int Handle, GridColumn Col, Rectangle Cell) HitTest(Point pt)
        {
            var L = layout;
            if (L == null) return (HitKind.None, InvalidRowHandle, null, Rectangle.Empty);
            var p = L.M(pt);
            if (L.Header.Contains(p)) return (HitKind.Header, InvalidRowHandle, ColumnAt(L, p.X), Rectangle.Empty);
            if (L.Footer.Height > 0 && L.Footer.Contains(p)) return (HitKind.Footer, InvalidRowHandle, ColumnAt(L, p.X), Rectangle.Empty);
            if (!L.NewRow.IsEmpty && L.NewRow.Contains(p))
            {
                var col = ColumnAt(L, p.X);
                return (HitKind.NewRow, InvalidRowHandle, col, Rectangle.Empty);
            }
            foreach (var (handle, rect) in L.RowRects)
            {
                if (!rect.Contains(p) || p.Y >= L.Rows.Bottom) continue;
                if (handle < 0)
                {
                    var grp = FindGroup(handle);
                    int x = rect.Left + L.Indicator + grp.Level * IndentWidth;
                    bool onButton = p.X >= x && p.X < x + IndentWidth;
                    return (onButton ? HitKind.GroupButton : HitKind.GroupRow, handle, null, Rectangle.Empty);
                }
                var c = L.Cols.FirstOrDefault(k => p.X >= k.X && p.X < k.X + k.W);
                var cell = c.Col == null ? Rectangle.Empty : L.M(new Rectangle(c.X, rect.Y, c.W, Math.Min(rect.Height, L.Rows.Bottom - rect.Y)));
                return (HitKind.Row, handle, c.Col, cell);
            }
            return (HitKind.None, InvalidRowHandle, null, Rectangle.Empty);
        }

        private static GridColumn ColumnAt(ViewLayout L, int x) => L.Cols.FirstOrDefault(k => x >= k.X && x < k.X + k.W).Col;

        private Rectangle CellBounds(int handle, GridColumn col)
        {
            var L = layout;
            if (L == null) return Rectangle.Empty;
            var row = L.RowRects.FirstOrDefault(r => r.Handle == handle);
            var c = L.Cols.FirstOrDefault(k => k.Col == col);
            if (row.Rect.IsEmpty || c.Col == null) return Rectangle.Empty;
            return L.M(new Rectangle(c.X, row.Rect.Y, c.W, Math.Min(row.Rect.Height, L.Rows.Bottom - row.Rect.Y)));
        }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.Location);
            bool ctrl = (Control.ModifierKeys & Keys.Control) != 0, shift = (Control.ModifierKeys & Keys.Shift) != 0;
            // Header and footer hits fall through this switch with no action, so clicking a column
            // header neither sorts nor selects. In DevExpress, a header click sorts by that column
            // when OptionsCustomization.AllowSort is true.
            switch (hit.Kind)
            {
                case HitKind.Row:
                    if (OptionsSelection.MultiSelect && ctrl)
                    {
                        var keep = new HashSet<int>(GetSelectedRows());
                        if (!SetFocusedRow(hit.Handle, true)) return;
                        if (keep.Contains(hit.Handle)) keep.Remove(hit.Handle); else keep.Add(hit.Handle);
                        selectedRows.UnionWith(keep);
                        Invalidate();
                    }
                    else if (OptionsSelection.MultiSelect && shift && focusedRowHandle >= 0)
                    {
                        int a = visibleRows.IndexOf(focusedRowHandle), b = visibleRows.IndexOf(hit.Handle);
                        var range = visibleRows.Skip(Math.Min(a, b)).Take(Math.Abs(a - b) + 1).Where(h => h >= 0).ToList();
                        if (!SetFocusedRow(hit.Handle, true)) return;
                        selectedRows.UnionWith(range);
                        Invalidate();
                    }
                    else if (!SetFocusedRow(hit.Handle, true)) return;
                    if (hit.Col != null && hit.Col.OptionsColumn.AllowFocus) { focusedColumn = hit.Col; Invalidate(); }
                    var rc = new RowClickEventArgs(e, hit.Handle);
                    RowClick?.Invoke(this, rc);
                    if (e.Button == MouseButtons.Left && !ctrl && !shift && e.Clicks == 1 && hit.Col != null)
                        ShowEditorAt(hit.Handle, hit.Col, hit.Cell, RowFont(false, hit.Col), null);
                    break;
                case HitKind.GroupRow:
                case HitKind.GroupButton:
                    if (!SetFocusedRow(hit.Handle, true)) return;
                    var grp = FindGroup(hit.Handle);
                    if (grp != null && e.Button == MouseButtons.Left && (hit.Kind == HitKind.GroupButton || e.Clicks == 2))
                        SetExpanded(grp, !grp.Expanded, true);
                    RowClick?.Invoke(this, new RowClickEventArgs(e, hit.Handle));
                    break;
                case HitKind.NewRow:
                    AddNewRow();
                    var col = hit.Col ?? DisplayColumns.FirstOrDefault();
                    if (col != null && focusedRowHandle >= 0)
                    {
                        focusedColumn = col;
                        MakeRowVisible(focusedRowHandle);
                        GridControl.Invalidate();
                        GridControl.Update();
                        ShowEditorAt(focusedRowHandle, col, CellBounds(focusedRowHandle, col), RowFont(false, col), null);
                    }
                    break;
            }
        }

        internal override void OnMouseWheel(MouseEventArgs e)
        {
            int max = Math.Max(0, visibleRows.Count - (layout?.FittingRows ?? 1));
            int t = Math.Max(0, Math.Min(max, topIndex - Math.Sign(e.Delta) * 3));
            if (t == topIndex) return;
            CloseEditorCore(true);
            topIndex = t;
            Invalidate();
        }

        internal override bool OnKeyDown(KeyEventArgs e)
        {
            int vi = visibleRows.IndexOf(focusedRowHandle);
            int page = Math.Max(1, (layout?.FittingRows ?? 10) - 1);
            var grp = FindGroup(focusedRowHandle);
            bool rtl = Rtl;
            switch (e.KeyCode)
            {
                case Keys.Up: return MoveTo(vi - 1);
                case Keys.Down:
                    if (vi == visibleRows.Count - 1 && ShowNewItemRow) { AddNewRow(); return true; }
                    return MoveTo(vi + 1);
                case Keys.PageUp: return MoveTo(Math.Max(0, vi - page));
                case Keys.PageDown: return MoveTo(Math.Min(visibleRows.Count - 1, vi + page));
                case Keys.Home when e.Control: return MoveTo(0);
                case Keys.End when e.Control: return MoveTo(visibleRows.Count - 1);
                case Keys.Add:
                    if (grp != null) { SetExpanded(grp, true, true); return true; }
                    return false;
                case Keys.Subtract:
                    if (grp != null) { SetExpanded(grp, false, true); return true; }
                    return false;
                case Keys.Left:
                case Keys.Right:
                    bool forward = (e.KeyCode == Keys.Right) != rtl;
                    if (grp != null) { SetExpanded(grp, forward, true); return true; }
                    MoveFocusedColumn(focusedColumn, forward ? 1 : -1, false);
                    return true;
                case Keys.Enter:
                    if (grp != null) { SetExpanded(grp, !grp.Expanded, true); return true; }
                    if (OptionsNavigation.EnterMoveNextColumn) { MoveFocusedColumn(focusedColumn, 1, true); return true; }
                    OpenFocusedEditor(null);
                    return true;
                case Keys.F2:
                    OpenFocusedEditor(null);
                    return true;
                case Keys.Space:
                    if (focusedColumn != null && focusedRowHandle >= 0 && IsCheckCell(focusedRowHandle, focusedColumn, GetRowCellValue(focusedRowHandle, focusedColumn)))
                    {
                        OpenFocusedEditor(null);
                        return true;
                    }
                    return false;
            }
            return false;
        }

        internal override void OnKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || e.KeyChar == ' ') return;
            if (focusedRowHandle < 0 || activeEditor != null) return;
            OpenFocusedEditor(e.KeyChar);
            if (activeEditor != null) e.Handled = true;
        }

        private void OpenFocusedEditor(char? first)
        {
            if (focusedRowHandle < 0) return;
            if (focusedColumn == null) focusedColumn = DisplayColumns.FirstOrDefault(c => CanEdit(focusedRowHandle, c));
            if (focusedColumn == null) return;
            MakeRowVisible(focusedRowHandle);
            GridControl.Invalidate();
            GridControl.Update();
            var cell = CellBounds(focusedRowHandle, focusedColumn);
            if (cell.IsEmpty) return;
            ShowEditorAt(focusedRowHandle, focusedColumn, cell, RowFont(false, focusedColumn), first);
        }

        private bool MoveTo(int visibleIndex)
        {
            if (visibleRows.Count == 0) return true;
            visibleIndex = Math.Max(0, Math.Min(visibleRows.Count - 1, visibleIndex));
            SetFocusedRow(visibleRows[visibleIndex], true);
            return true;
        }

        internal override void OnEditorEnter(GridColumn column)
        {
            if (OptionsNavigation.EnterMoveNextColumn) MoveFocusedColumn(column, 1, true);
        }

        internal override void MoveFocusedColumn(GridColumn from, int delta) => MoveFocusedColumn(from, delta, true);

        // Moves the focused cell to the next/previous focusable column; past the last one, to the next row.
        private void MoveFocusedColumn(GridColumn from, int delta, bool wrapRows)
        {
            var cols = DisplayColumns.Where(c => c.OptionsColumn.AllowFocus).ToList();
            if (cols.Count == 0) return;
            int i = from == null ? -1 : cols.IndexOf(from);
            int n = i + delta;
            if (n >= 0 && n < cols.Count) { focusedColumn = cols[n]; Invalidate(); return; }
            if (!wrapRows) return;
            int vi = visibleRows.IndexOf(focusedRowHandle) + (delta > 0 ? 1 : -1);
            if (vi < 0 || vi >= visibleRows.Count) return;
            if (SetFocusedRow(visibleRows[vi], true)) focusedColumn = delta > 0 ? cols[0] : cols[cols.Count - 1];
            Invalidate();
        }

        // ---------------- printing ----------------

        private List<int> PrintRowList()
        {
            if (groups.Count == 0 || !OptionsPrint.ExpandAllGroups) return new List<int>(visibleRows);
            var rows = new List<int>();
            foreach (var g in groups) AddVisible(g, rows, true);
            return rows;
        }

        internal override int PrintRows(Graphics g, RectangleF area, int firstRow)
        {
            var rows = PrintRowList();
            var bounds = Rectangle.Round(area);
            var L = new ViewLayout { Rtl = Rtl, Bounds = bounds, Indicator = 0, Indent = GroupedColumnsInternal.Count * IndentWidth };
            var cols = DisplayColumns.Where(c => c.OptionsColumn.Printable != DefaultBoolean.False).ToList();
            int avail = Math.Max(1, bounds.Width - L.Indent);
            int total = Math.Max(1, cols.Sum(c => c.Width));
            int x = bounds.Left + L.Indent;
            for (int i = 0; i < cols.Count; i++)
            {
                int w = OptionsPrint.AutoWidth ? (i == cols.Count - 1 ? bounds.Left + L.Indent + avail - x : (int)Math.Round((double)cols[i].Width * avail / total)) : cols[i].Width;
                L.Cols.Add((cols[i], x, w));
                x += w;
            }
            var cache = new GraphicsCache(g);
            int y = bounds.Top;
            if (OptionsPrint.PrintHeader)
            {
                int hh = HeaderHeight(g, true);
                DrawHeader(g, L, new Rectangle(bounds.Left, y, bounds.Width, hh), HeaderFont(true), Appearance.HeaderPanel, AppearancePrint.HeaderPanel);
                y += hh;
            }
            int idx = firstRow;
            for (; idx < rows.Count; idx++)
            {
                int handle = rows[idx];
                int h = RowHeightOf(g, handle, L.Cols, true);
                if (y + h > bounds.Bottom && idx > firstRow) return idx;
                var r = new Rectangle(bounds.Left, y, bounds.Width, h);
                if (handle < 0) DrawGroupRow(g, cache, L, handle, r, true);
                else DrawDataRow(g, cache, L, handle, r, true);
                y += h;
            }
            if (OptionsView.ShowFooter && OptionsPrint.PrintFooter)
            {
                int fh = (int)Math.Ceiling(ControlFont.GetHeight(g)) + 10;
                if (y + fh > bounds.Bottom && idx > firstRow) return rows.Count;
                L.Footer = new Rectangle(bounds.Left, y, bounds.Width, fh);
                DrawFooter(g, cache, L, true);
            }
            return -1;
        }

        // ---------------- layout in the registry ----------------

        public override void SaveLayoutToRegistry(string path, OptionsLayoutGrid options)
        {
            // Only each column's visible index and width are written, under the column's Name or
            // FieldName, and the options argument is ignored. DevExpress stores the whole view
            // layout, including sorting, grouping, filtering and appearance, as selected by the
            // options.
            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey(@"Software\" + path))
                {
                    if (key == null) return;
                    foreach (var c in Columns)
                        key.SetValue(c.Name.Length > 0 ? c.Name : c.FieldName, c.VisibleIndex + ";" + c.Width);
                }
            }
            catch (Exception) { }
        }

        public override void RestoreLayoutFromRegistry(string path, OptionsLayoutGrid options)
        {
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(@"Software\" + path))
                {
                    if (key == null) return;
                    var order = new List<(GridColumn Col, int Index)>();
                    foreach (var c in Columns)
                    {
                        // Restoring reads back only the index;width pairs that
                        // SaveLayoutToRegistry writes here, again ignoring options. Entries that
                        // do not have exactly two integer parts are skipped.
                        var parts = Convert.ToString(key.GetValue(c.Name.Length > 0 ? c.Name : c.FieldName) ?? "").Split(';');
                        if (parts.Length != 2 || !int.TryParse(parts[0], out int vi) || !int.TryParse(parts[1], out int w)) continue;
                        c.Width = w;
                        order.Add((c, vi));
                    }
                    foreach (var o in order.Where(o => o.Index < 0)) o.Col.Visible = false;
                    foreach (var o in order.Where(o => o.Index >= 0).OrderBy(o => o.Index)) o.Col.VisibleIndex = o.Index;
                }
            }
            catch (Exception) { }
        }
    }

    // ---------------- event args and handlers ----------------

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        internal FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column, FooterCellInfoArgs info)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            Column = column;
            Info = info;
        }

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Column is internal in this stub, so handlers cannot tell which column's footer cell is
        /// being drawn. In DevExpress, Column is public on these arguments.
        /// </summary>
        internal GridColumn Column { get; }
        public FooterCellInfoArgs Info { get; }
        public bool Handled { get; set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info)
        {
            Cache = cache;
            Bounds = bounds;
            RowHandle = rowHandle;
            Info = info;
        }

        /// <summary>
        /// Cache, Bounds and Handled are internal here. A handler cannot draw into the indicator
        /// cell's bounds or set Handled, so the default painting always runs after it. In
        /// DevExpress, these members are public, and setting Handled suppresses the default
        /// drawing.
        /// </summary>
        internal GraphicsCache Cache { get; }
        internal Rectangle Bounds { get; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        internal bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // What a group row looks like while it is drawn (CustomDrawGroupRow's Info).
    public class GridGroupRowInfo
    {
        internal GridGroupRowInfo(GraphicsCache cache, Rectangle bounds, Rectangle buttonBounds, string groupText, int rowHandle, int level, object editValue)
        {
            Cache = cache;
            Bounds = bounds;
            ButtonBounds = buttonBounds;
            GroupText = groupText;
            RowHandle = rowHandle;
            Level = level;
            EditValue = editValue;
        }

        public GraphicsCache Cache { get; }
        /// <summary>
        /// Bounds, GroupText, RowHandle, Level and EditValue are internal in this stub, so a
        /// CustomDrawGroupRow handler sees only Cache and ButtonBounds through Info. In DevExpress,
        /// these members are public.
        /// </summary>
        internal Rectangle Bounds { get; }
        public Rectangle ButtonBounds { get; }
        internal string GroupText { get; }
        internal int RowHandle { get; }
        internal int Level { get; }
        internal object EditValue { get; }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    // A footer cell while it is drawn (CustomDrawFooterCell's Info).
    public class FooterCellInfoArgs
    {
        public string DisplayText { get; set; }
    }

    // A row indicator cell while it is drawn (CustomDrawRowIndicator's Info).
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }
}
