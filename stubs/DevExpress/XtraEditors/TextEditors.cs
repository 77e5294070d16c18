// Stand-in for the DevExpress text editors (TextEdit, MemoEdit, ButtonEdit, SpinEdit): a WinForms TextBox inside the
// editor control, editor buttons beside it; typing sets EditValue, EditValue shows formatted when the box is not focused.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox box = new TextBox();
        private bool updatingBox, fromBox, editing;

        public TextEdit()
        {
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Forward(box);
            box.TextChanged += Box_TextChanged;
            box.Enter += (s, e) => { editing = true; UpdateDisplay(); };
            box.Leave += (s, e) => { CommitText(); editing = false; UpdateDisplay(); };
            box.KeyPress += Box_KeyPress;
            RefreshFromProperties();
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control InnerControl => box;

        public override string Text
        {
            get => box.Text;
            set => EditValue = value;
        }

        public void SelectAll() => box.SelectAll();

        protected override void OnPropertiesChanged()
        {
            box.ReadOnly = Properties.ReadOnly;
            // In this stub a set UseSystemPasswordChar masks the text with '*', whereas the
            // WinForms TextBox property of that name shows the system's password character.
            box.PasswordChar = Properties.UseSystemPasswordChar ? '*' : '\0';
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            var t = Properties.Appearance.TextOptions;
            if (Properties.Appearance.Options.UseTextOptions)
                box.TextAlign = t.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : t.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        // Text while the user edits the value (unformatted).
        protected virtual string GetEditText()
        {
            var v = EditValue;
            if (v == null || v is DBNull) return "";
            if (Properties.EditFormat.FormatType != FormatType.None) return Properties.EditFormat.GetDisplayText(v);
            return Convert.ToString(v);
        }

        protected override void UpdateDisplay()
        {
            if (fromBox) return;
            string t = editing ? GetEditText() : DisplayText;
            if (box.Text != t)
            {
                updatingBox = true;
                try { box.Text = t; } finally { updatingBox = false; }
            }
        }

        // The value the typed text stands for; null when it is not (yet) a valid value.
        protected virtual object ParseEditText(string text)
        {
            if (Properties.IsNumericMask)
            {
                if (text.Trim().Length == 0) return null;
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? (object)d : EditValue;
            }
            return text;
        }

        // Whether typing sets EditValue at once (else it is taken when the box is left or Enter is pressed).
        protected virtual bool CommitWhileTyping => true;

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (!updatingBox && CommitWhileTyping) CommitText();
            base.OnTextChanged(e);
        }

        // Takes the typed text as the new EditValue.
        protected void CommitText()
        {
            if (updatingBox || box.ReadOnly) return;
            if (box.Text == (editing ? GetEditText() : DisplayText)) return;
            fromBox = true;
            try { SetEditValue(ParseEditText(box.Text), true); } finally { fromBox = false; }
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Mask support in this stub is only this key filter for numeric masks and the decimal
            // parsing in ParseEditText. Masks of any other type are not applied at all, unlike the
            // DevExpress mask managers.
            if (e.Handled || char.IsControl(e.KeyChar) || !Properties.IsNumericMask) return;
            string mask = Properties.MaskFormat ?? "";
            bool integral = mask == "d" || mask == "n0" || mask == "D" || mask == "N0";
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool ok = char.IsDigit(e.KeyChar) || e.KeyChar == '-' || (!integral && sep.IndexOf(e.KeyChar) >= 0);
            if (!ok) e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && !CommitWhileTyping) CommitText();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            box.Multiline = true;
            box.AutoSize = false;
            box.AcceptsReturn = true;
            box.WordWrap = true;
            box.ScrollBars = ScrollBars.Vertical;
            OnResize(EventArgs.Empty);
        }

        // Mono keeps a docked text box at its single-line height: the memo's box is sized to fill by hand.
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            box.Height = ClientSize.Height;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        protected override Size DefaultSize => new Size(100, 96);

        public void Clear() => EditValue = "";
    }

    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonControls = new List<Button>();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.TextEditStyle != TextEditStyles.Standard) box.ReadOnly = true;
            box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            RebuildButtons();
        }

        // The buttons shown beside the text box.
        protected virtual IEnumerable<EditorButton> ShownButtons()
        {
            foreach (var b in Properties.Buttons) if (b.Visible) yield return b;
        }

        private void RebuildButtons()
        {
            SuspendLayout();
            foreach (var c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            foreach (var b in ShownButtons())
            {
                var button = b;
                var c = new Button
                {
                    Text = ButtonText(b),
                    Image = b.ImageOptions?.Image ?? b.ImageOptions?.SvgImage?.Image,
                    Width = b.Width > 0 ? b.Width : 20,
                    Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Enabled = b.Enabled,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Padding = Padding.Empty,
                    Margin = Padding.Empty,
                };
                c.FlatAppearance.BorderSize = 1;
                c.Click += (s, e) => { if (!Properties.ReadOnly || b.Kind == ButtonPredefines.Glyph) OnEditorButtonClick(button); };
                buttonControls.Add(c);
                Controls.Add(c);
            }
            box.BringToFront();
            ResumeLayout();
        }

        private static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            if (b.ImageOptions?.Image != null || b.ImageOptions?.SvgImage?.Image != null) return "";
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◀";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▶";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Search: return "🔍";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                default: return "...";
            }
        }

        // A click on an editor button raises ButtonClick (on the editor and on its Properties).
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        private decimal Value => EditValue == null || EditValue is DBNull ? 0m : (decimal)EditValue;

        protected override object NormalizeValue(object value)
        {
            if (value == null || value is DBNull || value is decimal) return value;
            if (value is string s) return s.Trim().Length == 0 ? null : decimal.TryParse(s, out var d) ? (object)d : EditValue;
            try { return Convert.ToDecimal(value); } catch (Exception) { return EditValue; }
        }

        protected override object ParseEditText(string text) => NormalizeValue(text);

        // Always an up and a down button; the designer's spin button is drawn as these.
        protected override IEnumerable<EditorButton> ShownButtons()
        {
            yield return new EditorButton(ButtonPredefines.SpinDown);
            yield return new EditorButton(ButtonPredefines.SpinUp);
            foreach (var b in base.ShownButtons())
                if (b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.Ellipsis && b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown) yield return b;
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp) Spin(1);
            else if (button.Kind == ButtonPredefines.SpinDown) Spin(-1);
            else base.OnEditorButtonClick(button);
        }

        private void Spin(int direction)
        {
            if (Properties.ReadOnly) return;
            SetEditValue(Value + direction * Properties.Increment, true);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { Spin(1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Spin(-1); e.Handled = true; }
        }
    }
}
