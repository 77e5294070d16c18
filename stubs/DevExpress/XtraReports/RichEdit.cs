// Stand-in for DevExpress.XtraRichEdit: RichEditControl is a WinForms RichTextBox; RichEditDocumentServer reads the
// text of an RTF document without a window; the rich-edit bar items act on the control their RichEditBarController
// is given (clipboard, font, case, lists, indent, alignment, find).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.Native;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public string RtfText { get => Rtf; set => Rtf = value; }
        /// <summary>
        /// Each read builds a new snapshot of the control's text, and nothing written to it reaches
        /// the control, whereas the DevExpress control's Document is the live document and edits
        /// made through it change the control.
        /// </summary>
        public Document Document => new Document(Text);
    }

    public class RichEditDocumentServer : IDisposable
    {
        public string RtfText { get; set; } = "";
        public Document Document => new Document(DevExpress.XtraReports.Native.RtfText.ToPlain(RtfText));

        public void Dispose() { }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    // The text of a document at the time it was asked for.
    public class Document
    {
        internal Document(string text) { Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n"); }

        public string Text { get; }
        public DocumentRange Range => new DocumentRange(0, Text.Length);

        public string GetText(DocumentRange range) => Text.Substring(range.Start, range.Length);
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = start; Length = length; }
        internal int Start { get; }
        public int Length { get; }
    }
}

namespace DevExpress.XtraRichEdit.Export.Rtf
{
    internal static class __NamespaceMarker_DevExpress_XtraRichEdit_Export_Rtf { }
}

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditStyleEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }

    public class RepositoryItemRichEditFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.UI
{
    // Items enabled and acting on RichEditControl once the controller has one.
    public class RichEditBarController : Component, ISupportInitialize
    {
        private RichEditControl control;

        public RichEditBarController() { }
        public RichEditBarController(IContainer container) { container?.Add(this); }

        public Collection<BarItem> BarItems { get; } = new Collection<BarItem>();

        public RichEditControl RichEditControl
        {
            get => control;
            set
            {
                control = value;
                foreach (BarItem item in BarItems)
                {
                    if (!(item is IRichEditCommand command)) continue;
                    command.Control = value;
                    item.Enabled = value != null;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    internal interface IRichEditCommand
    {
        RichEditControl Control { get; set; }
    }

    public class FontBar : DevExpress.XtraBars.Bar
    {
        public RichEditControl Control { get; set; }
    }

    // A button that runs Execute on the controller's control.
    public abstract class RichEditCommandItem : BarButtonItem, IRichEditCommand
    {
        protected RichEditCommandItem() { ItemClick += (s, e) => { if (Control != null) Execute(Control); }; }
        public RichEditControl Control { get; set; }
        internal abstract void Execute(RichEditControl c);

        internal static void ChangeFont(RichEditControl c, Func<Font, Font> change)
        {
            Font f = c.SelectionFont ?? c.Font;
            c.SelectionFont = change(f);
        }

        internal static void ChangeCase(RichEditControl c, Func<string, string> change)
        {
            int start = c.SelectionStart, length = c.SelectionLength;
            if (length == 0) return;
            c.SelectedText = change(c.SelectedText);
            c.Select(start, length);
        }
    }

    // A check button whose state is applied to the selection.
    public abstract class RichEditCheckItem : BarCheckItem, IRichEditCommand
    {
        protected RichEditCheckItem() { ItemClick += (s, e) => { if (Control != null) Apply(Control, Checked); }; }
        public RichEditControl Control { get; set; }
        internal abstract void Apply(RichEditControl c, bool on);

        internal static void Style(RichEditControl c, FontStyle style, bool on)
        {
            RichEditCommandItem.ChangeFont(c, f => new Font(f, on ? f.Style | style : f.Style & ~style));
        }
    }

    // An editor (font name, size, style) whose value is applied to the selection.
    public abstract class RichEditEditItem : BarEditItem, IRichEditCommand
    {
        protected RichEditEditItem() { EditValueChanged += (s, e) => { if (Control != null && EditValue != null) Apply(Control, EditValue); }; }
        public RichEditControl Control { get; set; }
        internal abstract void Apply(RichEditControl c, object value);
    }

    public class PasteItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => c.Paste(); }
    /// <summary>
    /// Pastes the clipboard's plain text at once, where the DevExpress command opens a Paste
    /// Special form to pick the format.
    /// </summary>
    public class PasteSpecialItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => c.Paste(DataFormats.GetFormat(DataFormats.Text)); }
    public class CutItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => c.Cut(); }
    public class CopyItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => c.Copy(); }

    public class ChangeFontNameItem : RichEditEditItem
    {
        internal override void Apply(RichEditControl c, object value) =>
            RichEditCommandItem.ChangeFont(c, f => new Font(Convert.ToString(value), f.Size, f.Style));
    }

    public class ChangeFontSizeItem : RichEditEditItem
    {
        internal override void Apply(RichEditControl c, object value)
        {
            if (float.TryParse(Convert.ToString(value), out float size) && size > 0)
                RichEditCommandItem.ChangeFont(c, f => new Font(f.FontFamily, size, f.Style));
        }
    }

    // Paragraph styles are not kept by a RichTextBox: the chosen name is only remembered as the edit value.
    public class ChangeStyleItem : RichEditEditItem
    {
        internal override void Apply(RichEditControl c, object value) { }
    }

    public class FontSizeIncreaseItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c) => ChangeFont(c, f => new Font(f.FontFamily, f.Size + 1, f.Style));
    }

    public class FontSizeDecreaseItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c) => ChangeFont(c, f => new Font(f.FontFamily, Math.Max(1, f.Size - 1), f.Style));
    }

    public class ToggleFontBoldItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => Style(c, FontStyle.Bold, on); }
    public class ToggleFontItalicItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => Style(c, FontStyle.Italic, on); }
    public class ToggleFontUnderlineItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => Style(c, FontStyle.Underline, on); }
    /// <summary>
    /// Applies the same single underline as ToggleFontUnderlineItem, where DevExpress sets a double
    /// underline.
    /// </summary>
    public class ToggleFontDoubleUnderlineItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => Style(c, FontStyle.Underline, on); }
    public class ToggleFontStrikeoutItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => Style(c, FontStyle.Strikeout, on); }
    /// <summary>
    /// Applies the same single strikeout as ToggleFontStrikeoutItem, where DevExpress draws a
    /// double line.
    /// </summary>
    public class ToggleFontDoubleStrikeoutItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => Style(c, FontStyle.Strikeout, on); }

    public class ToggleFontSuperscriptItem : RichEditCheckItem
    {
        /// <summary>
        /// Only shifts the characters up by a third of the control's base font height and keeps
        /// their size, whereas DevExpress superscript also makes the text smaller.
        /// </summary>
        internal override void Apply(RichEditControl c, bool on) => c.SelectionCharOffset = on ? (int)(c.Font.Height / 3) : 0;
    }

    public class ToggleFontSubscriptItem : RichEditCheckItem
    {
        /// <summary>
        /// Shifts the characters down by the same third of the base font height without shrinking
        /// them, unlike DevExpress subscript.
        /// </summary>
        internal override void Apply(RichEditControl c, bool on) => c.SelectionCharOffset = on ? -(int)(c.Font.Height / 3) : 0;
    }

    public class ChangeFontColorItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c)
        {
            using (var dlg = new ColorDialog { Color = c.SelectionColor })
                if (dlg.ShowDialog() == DialogResult.OK) c.SelectionColor = dlg.Color;
        }
    }

    public class ChangeFontBackColorItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c)
        {
            using (var dlg = new ColorDialog { Color = c.SelectionBackColor })
                if (dlg.ShowDialog() == DialogResult.OK) c.SelectionBackColor = dlg.Color;
        }
    }

    /// <summary>
    /// Colors the background of the selected characters only, where DevExpress shades the whole
    /// paragraph.
    /// </summary>
    public class ChangeParagraphBackColorItem : ChangeFontBackColorItem { }

    // Drop-downs of other rich-edit items.
    public class ChangeTextCaseItem : BarSubItem, IRichEditCommand
    {
        public RichEditControl Control { get; set; }
    }

    public class ChangeParagraphLineSpacingItem : BarSubItem, IRichEditCommand
    {
        public RichEditControl Control { get; set; }
    }

    public class MakeTextUpperCaseItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => ChangeCase(c, s => s.ToUpperInvariant()); }
    public class MakeTextLowerCaseItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => ChangeCase(c, s => s.ToLowerInvariant()); }

    public class ToggleTextCaseItem : RichEditCheckItem
    {
        internal override void Apply(RichEditControl c, bool on)
        {
            RichEditCommandItem.ChangeCase(c, s =>
            {
                var chars = s.ToCharArray();
                for (int i = 0; i < chars.Length; i++) chars[i] = char.IsUpper(chars[i]) ? char.ToLowerInvariant(chars[i]) : char.ToUpperInvariant(chars[i]);
                return new string(chars);
            });
        }
    }

    public class ClearFormattingItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c)
        {
            c.SelectionFont = c.Font;
            c.SelectionColor = c.ForeColor;
            c.SelectionCharOffset = 0;
        }
    }

    public class ShowFontFormItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c)
        {
            using (var dlg = new FontDialog { Font = c.SelectionFont ?? c.Font, ShowColor = true, Color = c.SelectionColor })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                c.SelectionFont = dlg.Font;
                c.SelectionColor = dlg.Color;
            }
        }
    }

    public class ToggleBulletedListItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => c.SelectionBullet = on; }
    /// <summary>
    /// This item and ToggleMultiLevelListItem below set the same plain bullets as
    /// ToggleBulletedListItem, so no numbers or list levels appear as they do in DevExpress.
    /// </summary>
    public class ToggleNumberingListItem : ToggleBulletedListItem { }
    public class ToggleMultiLevelListItem : ToggleBulletedListItem { }

    public class DecreaseIndentItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => c.SelectionIndent = Math.Max(0, c.SelectionIndent - 30); }
    public class IncreaseIndentItem : RichEditCommandItem { internal override void Execute(RichEditControl c) => c.SelectionIndent += 30; }

    public class ToggleParagraphAlignmentLeftItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => c.SelectionAlignment = HorizontalAlignment.Left; }
    public class ToggleParagraphAlignmentCenterItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => c.SelectionAlignment = HorizontalAlignment.Center; }
    public class ToggleParagraphAlignmentRightItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => c.SelectionAlignment = HorizontalAlignment.Right; }
    // A RichTextBox has no justified paragraphs; the nearest is left alignment.
    public class ToggleParagraphAlignmentJustifyItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) => c.SelectionAlignment = HorizontalAlignment.Left; }

    // Line and paragraph spacing, whitespace marks and style forms have no RichTextBox counterpart: these items
    // show and enable like the others but change nothing.
    public class ToggleShowWhitespaceItem : RichEditCheckItem { internal override void Apply(RichEditControl c, bool on) { } }
    public class SetSingleParagraphSpacingItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class SetSesquialteralParagraphSpacingItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class SetDoubleParagraphSpacingItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class ShowLineSpacingFormItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class AddSpacingBeforeParagraphItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class RemoveSpacingBeforeParagraphItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class AddSpacingAfterParagraphItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class RemoveSpacingAfterParagraphItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class ShowParagraphFormItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }
    public class ShowEditStyleFormItem : RichEditCommandItem { internal override void Execute(RichEditControl c) { } }

    // Finds the next occurrence of a text typed in a small prompt and selects it.
    public class FindItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c)
        {
            // A one-line prompt stands in for the DevExpress Find and Replace form; the search is
            // case-insensitive with no options, wraps to the start once, and RichTextBox.Find
            // itself selects the match.
            string what = Prompt.Ask("Find", "Find what:", c.SelectedText);
            if (what.Length == 0) return;
            int at = c.Find(what, Math.Min(c.TextLength, c.SelectionStart + c.SelectionLength), RichTextBoxFinds.None);
            if (at < 0) at = c.Find(what, 0, RichTextBoxFinds.None);
            if (at >= 0) c.Focus();
        }
    }

    // Replaces every occurrence of a text with another, both typed in small prompts.
    public class ReplaceItem : RichEditCommandItem
    {
        internal override void Execute(RichEditControl c)
        {
            string what = Prompt.Ask("Replace", "Find what:", c.SelectedText);
            if (what.Length == 0) return;
            string with = Prompt.Ask("Replace", "Replace with:", "");
            // Replaces every match at once with no confirmation, unlike the DevExpress form; each
            // next search starts just past the inserted text, so a replacement that contains the
            // search text is not found again.
            for (int at = c.Find(what, 0, RichTextBoxFinds.None); at >= 0; at = c.Find(what, Math.Min(c.TextLength, at + with.Length), RichTextBoxFinds.None))
                c.SelectedText = with;
        }
    }

    // A one-line question; empty when cancelled.
    internal static class Prompt
    {
        public static string Ask(string title, string question, string value)
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(320, 90), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var label = new Label { Text = question, Location = new Point(10, 10), AutoSize = true };
                var box = new TextBox { Text = value ?? "", Location = new Point(10, 30), Width = 300 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(154, 58) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(234, 58) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : "";
            }
        }
    }
}
