// Stand-in for DevExpress.XtraGrid.Views.Card.CardView: each row is drawn as a card (its visible columns stacked,
// pictures shown as images), cards flow left to right and wrap; a click focuses a card.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardOptionsView : ViewOptionsBase
    {
        private bool showCardCaption = true, showEmptyFields = true, showFieldCaptions = true, showLines = true, showQuickCustomizeButton = true;

        public bool ShowCardCaption { get => showCardCaption; set => Set(ref showCardCaption, value); }
        public bool ShowEmptyFields { get => showEmptyFields; set => Set(ref showEmptyFields, value); }
        public bool ShowFieldCaptions { get => showFieldCaptions; set => Set(ref showFieldCaptions, value); }
        public bool ShowLines { get => showLines; set => Set(ref showLines, value); }
        public bool ShowQuickCustomizeButton { get => showQuickCustomizeButton; set => Set(ref showQuickCustomizeButton, value); }
    }

    public class CardView : ColumnView
    {
        /// <summary>
        /// Card width is fixed by this constant here, whereas DevExpress CardView exposes a
        /// settable CardWidth property.
        /// </summary>
        private const int CardWidth = 200, Gap = 8, ImageHeight = 150;
        private int topRow;
        private readonly List<(int Handle, Rectangle Rect)> cardRects = new List<(int, Rectangle)>();
        private int cardsPerRow = 1, cardRowsFitting = 1;

        public CardView()
        {
            OptionsView.changed = Invalidate;
        }

        public CardOptionsView OptionsView { get; } = new CardOptionsView();

        private Font ViewFont => GridControl?.Font ?? Control.DefaultFont;

        private int CardHeight(Graphics g, int handle)
        {
            int lh = (int)Math.Ceiling(ViewFont.GetHeight(g)) + 6;
            int h = OptionsView.ShowCardCaption ? lh : 0;
            foreach (var c in DisplayColumns)
            {
                object v = GetRowCellValue(handle, c);
                if (!OptionsView.ShowEmptyFields && (v == null || v is DBNull)) continue;
                if (v is byte[] || v is Image) { h += ImageHeight; continue; }
                int th = lh;
                if (OptionsBehavior.FieldAutoHeight)
                    th = Math.Max(lh, (int)Math.Ceiling(g.MeasureString(GetDisplayText(handle, c, v), ViewFont, CardWidth - 12).Height) + 6);
                h += th;
            }
            return Math.Max(h, lh) + 4;
        }

        internal override void Draw(Graphics g, Rectangle bounds)
        {
            var vs = GridControl.vScroll;
            g.FillRectangle(SystemBrushes.Window, bounds);
            cardsPerRow = Math.Max(1, (bounds.Width - vs.Width - Gap) / (CardWidth + Gap));
            int rowsTotal = (DataRowCount + cardsPerRow - 1) / cardsPerRow;
            cardRects.Clear();
            int y = bounds.Top + Gap, fit = 0;
            for (int row = topRow; row < rowsTotal && y < bounds.Bottom; row++)
            {
                int rh = 0;
                for (int k = 0; k < cardsPerRow; k++)
                {
                    int handle = row * cardsPerRow + k;
                    if (handle >= DataRowCount) break;
                    int x = bounds.Left + Gap + k * (CardWidth + Gap);
                    if (GridControl.RightToLeft == RightToLeft.Yes) x = bounds.Right - vs.Width - Gap - (k + 1) * (CardWidth + Gap) + Gap;
                    var r = new Rectangle(x, y, CardWidth, CardHeight(g, handle));
                    DrawCard(g, handle, r);
                    cardRects.Add((handle, r));
                    rh = Math.Max(rh, r.Height);
                }
                y += rh + Gap;
                if (y <= bounds.Bottom) fit++;
            }
            cardRowsFitting = Math.Max(1, fit);
            bool needV = rowsTotal > cardRowsFitting || topRow > 0;
            if (vs.Visible != needV) vs.Visible = needV;
            if (needV)
            {
                var vb = new Rectangle(GridControl.RightToLeft == RightToLeft.Yes ? bounds.Left : bounds.Right - vs.Width, bounds.Top, vs.Width, bounds.Height);
                if (vs.Bounds != vb) vs.Bounds = vb;
                vs.Minimum = 0;
                vs.Maximum = Math.Max(0, rowsTotal - 1);
                vs.LargeChange = cardRowsFitting;
                if (vs.Value != Math.Min(topRow, vs.Maximum)) vs.Value = Math.Min(topRow, vs.Maximum);
            }
            using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        private void DrawCard(Graphics g, int handle, Rectangle r)
        {
            bool focused = handle == focusedRowHandle;
            g.FillRectangle(Brushes.White, r);
            using (var p = new Pen(focused ? SystemColors.Highlight : Color.FromArgb(190, 190, 190), focused ? 2 : 1))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            int lh = (int)Math.Ceiling(ViewFont.GetHeight(g)) + 6;
            int y = r.Y + 2;
            bool rtl = GridControl.RightToLeft == RightToLeft.Yes;
            if (OptionsView.ShowCardCaption)
            {
                var cr = new Rectangle(r.X + 1, y, r.Width - 2, lh);
                g.FillRectangle(focused ? SystemBrushes.Highlight : SystemBrushes.Control, cr);
                GridView.DrawText(g, "Card " + (handle + 1), ViewFont, focused ? SystemColors.HighlightText : SystemColors.ControlText, cr,
                    HorzAlignment.Near, VertAlignment.Center, false, rtl);
                y += lh;
            }
            foreach (var c in DisplayColumns)
            {
                object v = GetRowCellValue(handle, c);
                if (!OptionsView.ShowEmptyFields && (v == null || v is DBNull)) continue;
                var img = GridView.AsImage(v);
                if (img != null || v is byte[])
                {
                    if (img != null) GridView.DrawImageFit(g, img, new Rectangle(r.X + 4, y + 2, r.Width - 8, ImageHeight - 4));
                    y += ImageHeight;
                    continue;
                }
                string text = GetDisplayText(handle, c, v);
                if (OptionsView.ShowFieldCaptions) text = c.HeaderText + ": " + text;
                int th = lh;
                if (OptionsBehavior.FieldAutoHeight)
                    th = Math.Max(lh, (int)Math.Ceiling(g.MeasureString(text, ViewFont, CardWidth - 12).Height) + 6);
                GridView.DrawText(g, text, ViewFont, Color.Black, new Rectangle(r.X + 6, y, r.Width - 12, th), HorzAlignment.Near,
                    VertAlignment.Center, OptionsBehavior.FieldAutoHeight, rtl);
                y += th;
                if (OptionsView.ShowLines)
                    using (var p = new Pen(Color.FromArgb(230, 230, 230))) g.DrawLine(p, r.X + 4, y - 1, r.Right - 5, y - 1);
            }
        }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            foreach (var (handle, rect) in cardRects)
                if (rect.Contains(e.Location)) { SetFocusedRow(handle, true); return; }
        }

        internal override void OnScroll()
        {
            topRow = GridControl.vScroll.Visible ? GridControl.vScroll.Value : 0;
            GridControl.Invalidate();
        }

        internal override void OnMouseWheel(MouseEventArgs e)
        {
            int rowsTotal = (DataRowCount + cardsPerRow - 1) / cardsPerRow;
            topRow = Math.Max(0, Math.Min(Math.Max(0, rowsTotal - cardRowsFitting), topRow - Math.Sign(e.Delta)));
            Invalidate();
        }

        internal override void MakeRowVisible(int rowHandle)
        {
            if (rowHandle < 0) return;
            int row = rowHandle / cardsPerRow;
            if (row < topRow) topRow = row;
            else if (row >= topRow + cardRowsFitting) topRow = row - cardRowsFitting + 1;
        }

        internal override bool OnKeyDown(KeyEventArgs e)
        {
            int h = focusedRowHandle;
            bool rtl = GridControl.RightToLeft == RightToLeft.Yes;
            switch (e.KeyCode)
            {
                case Keys.Left: h += rtl ? 1 : -1; break;
                case Keys.Right: h += rtl ? -1 : 1; break;
                case Keys.Up: h -= cardsPerRow; break;
                case Keys.Down: h += cardsPerRow; break;
                default: return false;
            }
            if (h >= 0 && h < DataRowCount) SetFocusedRow(h, true);
            return true;
        }
    }
}
