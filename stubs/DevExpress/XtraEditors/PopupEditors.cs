// Stand-in for the DevExpress drop-down editors (ComboBoxEdit, FontEdit, LookUpEdit, SearchLookUpEdit, CheckedComboBoxEdit,
// DateEdit, ColorPickEdit): a ButtonEdit whose drop-down button opens a popup (list, grid of rows, calendar) under it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        internal bool IsPopupOpen => dropDown != null && dropDown.Visible;

        // The control the popup shows, made anew each time it opens.
        protected abstract Control CreatePopupControl();

        protected virtual void OnPopupClosed(Control popup) { }

        /// <summary>
        /// ShowPopup is internal here, while DevExpress exposes ShowPopup on popup editors
        /// publicly, so outside code cannot open the popup of this stub.
        /// </summary>
        internal void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var content = CreatePopupControl();
            if (content == null) return;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(host);
            var dd = dropDown;
            dd.Closed += (s, e) =>
            {
                OnPopupClosed(content);
                if (dropDown == dd) dropDown = null;
                BeginInvokeDispose(dd);
            };
            dd.Show(this, new Point(0, Height));
            content.Focus();
        }

        private void BeginInvokeDispose(ToolStripDropDown dd)
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => { ReleaseCapture(dd); dd.Dispose(); })); else { ReleaseCapture(dd); dd.Dispose(); }
        }

        // Mono's message loop sends clicks and keys through the tool strip holding the keyboard capture; a picked
        // item can leave the closed popup holding it, and a disposed holder ends the program at the next click.
        private static void ReleaseCapture(ToolStripDropDown dd)
        {
            var capture = typeof(Application).GetProperty("KeyboardCapture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            if (capture != null && capture.GetValue(null) == dd) capture.SetValue(null, null);
        }

        internal void ClosePopup() => dropDown?.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { var dd = dropDown; dropDown = null; dd.Close(); dd.Dispose(); }
            base.Dispose(disposing);
        }

        protected override IEnumerable<EditorButton> ShownButtons()
        {
            bool any = false;
            foreach (var b in base.ShownButtons()) { any = true; yield return b; }
            if (!any) yield return new EditorButton(ButtonPredefines.Combo);
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
            else base.OnEditorButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) { ShowPopup(); e.Handled = true; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !IsPopupOpen) ShowPopup();
        }

        // Width of the popup: the editor's, at least minWidth.
        protected int PopupWidth(int minWidth) => Math.Max(Width, minWidth);
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                var items = Properties.Items;
                for (int i = 0; i < items.Count; i++) if (RepositoryItem.SameValue(items[i], EditValue)) return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = Font };
            foreach (var item in Properties.Items) list.Items.Add(Convert.ToString(item));
            list.Size = new Size(PopupWidth(80), Math.Min(Math.Max(list.ItemHeight * Properties.Items.Count + 4, 24), 260));
            list.SelectedIndex = SelectedIndex;
            void pick()
            {
                if (list.SelectedIndex >= 0) SetEditValue(Properties.Items[list.SelectedIndex], true);
                ClosePopup();
            }
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) pick(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || e.Alt || Properties.Items.Count == 0 || Properties.ReadOnly) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) SetEditValue(Properties.Items[i], true);
                e.Handled = true;
            }
        }
    }

    public class FontEdit : ComboBoxEdit
    {
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();

        protected override Control CreatePopupControl()
        {
            if (Properties.Items.Count == 0)
                foreach (var f in FontFamily.Families) Properties.Items.Add(f.Name);
            return base.CreatePopupControl();
        }
    }

    // Rows of a data source in a popup grid; picking a row sets EditValue to its ValueMember value.
    public abstract class LookUpEditBase : PopupBaseEdit
    {
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        // Text of the box is the display text (also while editing); typed text is matched against it when committed.
        protected override string GetEditText() => DisplayText;
        protected override bool CommitWhileTyping => false;

        protected override object ParseEditText(string text)
        {
            if (text.Trim().Length == 0) return null;
            var list = Properties.List;
            if (list == null) return EditValue;
            foreach (var row in list)
                if (string.Equals(Properties.RowText(row), text.Trim(), StringComparison.CurrentCultureIgnoreCase)) return Properties.RowValue(row);
            foreach (var row in list)
                if (Properties.RowText(row).StartsWith(text.Trim(), StringComparison.CurrentCultureIgnoreCase)) return Properties.RowValue(row);
            return EditValue;
        }

        // Columns the popup shows: (field, caption) pairs.
        protected virtual List<KeyValuePair<string, string>> PopupColumns()
        {
            var cols = new List<KeyValuePair<string, string>>();
            var list = Properties.List;
            if (list is ITypedList typed)
                foreach (System.ComponentModel.PropertyDescriptor p in typed.GetItemProperties(null)) cols.Add(new KeyValuePair<string, string>(p.Name, p.DisplayName));
            // A list of simple values (strings, numbers) shows the values themselves.
            else if (list != null && list.Count > 0 && !(list[0] is IConvertible))
                foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(list[0])) cols.Add(new KeyValuePair<string, string>(p.Name, p.DisplayName));
            if (cols.Count == 0) cols.Add(new KeyValuePair<string, string>(Properties.DisplayMember, Properties.DisplayMember));
            return cols;
        }

        protected virtual bool ShowSearchBox => false;

        protected override Control CreatePopupControl()
        {
            var cols = PopupColumns();
            var grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window,
                Dock = DockStyle.Fill, Font = Font, BorderStyle = BorderStyle.None,
                ColumnHeadersVisible = cols.Count > 1 || !string.IsNullOrEmpty(cols[0].Value) && cols[0].Value != Properties.DisplayMember,
            };
            foreach (var c in cols) grid.Columns.Add(c.Key, string.IsNullOrEmpty(c.Value) ? c.Key : c.Value);
            var rows = new List<object>();
            void fill(string filter)
            {
                grid.Rows.Clear();
                rows.Clear();
                var list = Properties.List;
                if (list == null) return;
                foreach (var item in list)
                {
                    var cells = new object[cols.Count];
                    bool match = string.IsNullOrEmpty(filter);
                    for (int i = 0; i < cols.Count; i++)
                    {
                        var v = RepositoryItemLookUpEditBase.Field(item, cols[i].Key);
                        string s = v == null || v is DBNull ? "" : Convert.ToString(v);
                        cells[i] = s;
                        if (!match && s.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0) match = true;
                    }
                    if (!match) continue;
                    rows.Add(item);
                    int r = grid.Rows.Add(cells);
                    if (RepositoryItem.SameValue(Properties.RowValue(item), EditValue)) grid.CurrentCell = grid.Rows[r].Cells[0];
                }
            }
            void pick()
            {
                var cell = grid.CurrentCell;
                if (cell != null && cell.RowIndex >= 0 && cell.RowIndex < rows.Count) SetEditValue(Properties.RowValue(rows[cell.RowIndex]), true);
                ClosePopup();
            }
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) { grid.CurrentCell = grid.Rows[e.RowIndex].Cells[Math.Max(0, e.ColumnIndex)]; pick(); } };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; pick(); } else if (e.KeyCode == Keys.Escape) ClosePopup(); };

            var panel = new Panel { Size = new Size(PopupWidth(Math.Min(120 * cols.Count, 600)), 240), BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(grid);
            if (ShowSearchBox)
            {
                var search = new TextBox { Dock = DockStyle.Top };
                search.TextChanged += (s, e) => fill(search.Text);
                search.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Down) { grid.Focus(); e.Handled = true; }
                    else if (e.KeyCode == Keys.Enter) { e.Handled = true; if (grid.CurrentCell == null && grid.Rows.Count > 0) grid.CurrentCell = grid.Rows[0].Cells[0]; pick(); }
                    else if (e.KeyCode == Keys.Escape) ClosePopup();
                };
                panel.Controls.Add(search);
                panel.GotFocus += (s, e) => search.Focus();
            }
            else panel.GotFocus += (s, e) => grid.Focus();
            fill(null);
            return panel;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();

        protected override List<KeyValuePair<string, string>> PopupColumns()
        {
            var cols = new List<KeyValuePair<string, string>>();
            foreach (var c in Properties.Columns) if (c.Visible) cols.Add(new KeyValuePair<string, string>(c.FieldName, c.Caption));
            return cols.Count > 0 ? cols : base.PopupColumns();
        }
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        protected override bool ShowSearchBox => true;
    }

    // EditValue is the checked rows' values joined by ", ".
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        protected override string GetEditText() => DisplayText;
        protected override bool CommitWhileTyping => false;
        protected override object ParseEditText(string text) => EditValue;

        protected override Control CreatePopupControl()
        {
            var box = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false, Font = Font };
            var list = Properties.List;
            var values = new List<object>();
            var chosen = RepositoryItemCheckedComboBoxEdit.SplitValues(EditValue, Properties.SeparatorChar);
            if (list != null)
                foreach (var row in list)
                {
                    var v = Properties.RowValue(row);
                    values.Add(v);
                    bool on = Array.Exists(chosen, c => RepositoryItem.SameValue(c, v));
                    box.Items.Add(Properties.RowText(row), on);
                }
            box.Tag = values;
            box.Size = new Size(PopupWidth(120), Math.Min(Math.Max(box.ItemHeight * box.Items.Count + 6, 24), 260));
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) ClosePopup(); };
            return box;
        }

        protected override void OnPopupClosed(Control popup)
        {
            var box = (CheckedListBox)popup;
            var values = (List<object>)box.Tag;
            var parts = new List<string>();
            for (int i = 0; i < box.Items.Count; i++)
                if (box.GetItemChecked(i)) parts.Add(Convert.ToString(values[i]));
            SetEditValue(string.Join(Properties.SeparatorChar + " ", parts), true);
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        protected override bool CommitWhileTyping => false;

        protected override object NormalizeValue(object value)
        {
            if (value is string s)
            {
                if (s.Trim().Length == 0) return null;
                return DateTime.TryParse(s, out var d) ? (object)d : EditValue;
            }
            return value;
        }

        protected override object ParseEditText(string text) => NormalizeValue(text);
        protected override string GetEditText() => DisplayText;

        /// <summary>
        /// The popup is a bare MonthCalendar, without the Today and Clear buttons that the
        /// DevExpress DateEdit popup can show.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) =>
            {
                var old = EditValue is DateTime t ? t : DateTime.MinValue;
                SetEditValue(e.Start.Date + old.TimeOfDay, true);
                ClosePopup();
            };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            cal.Size = cal.SingleMonthSize;
            return cal;
        }
    }

    // EditValue is a Color; the drop-down button opens the colour dialog.
    public class ColorPickEdit : PopupBaseEdit
    {
        private readonly Panel swatch = new Panel { Dock = DockStyle.Left, Width = 18, BorderStyle = BorderStyle.FixedSingle };

        public ColorPickEdit()
        {
            Controls.Add(swatch);
            box.BringToFront();
            EditValue = Color.Empty;
        }

        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        protected override bool CommitWhileTyping => false;

        private Color Color => EditValue is Color c ? c : Color.Empty;

        protected override object NormalizeValue(object value)
        {
            if (value is string s)
            {
                try { return s.Trim().Length == 0 ? Color.Empty : ColorTranslator.FromHtml(s.Trim()); }
                catch (Exception) { return EditValue; }
            }
            return value;
        }

        protected override object ParseEditText(string text) => NormalizeValue(text);
        protected override string GetEditText() => DisplayText;

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            swatch.BackColor = Color.IsEmpty ? Properties.AutomaticColor : Color;
        }

        /// <summary>
        /// Opens a modal WinForms ColorDialog and returns null so that no drop-down appears, unlike
        /// DevExpress, where ColorPickEdit drops down its own colour palette under the editor.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            using (var dlg = new ColorDialog { Color = Color.IsEmpty ? Properties.AutomaticColor : Color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SetEditValue(dlg.Color, true);
            return null;
        }
    }
}
