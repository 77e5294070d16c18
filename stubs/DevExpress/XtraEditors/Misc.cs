// Stand-in for DevExpress.XtraEditors controls and helpers: SimpleButton, LabelControl, SplitContainerControl, XtraUserControl,
// DataNavigator / ControlNavigator, XtraOpenFileDialog, XtraMessageBox, XtraInputBox — built on the WinForms equivalents.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton owner;
        private Image image;
        private ImageAlignToText toText;

        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }

        public Image Image { get => image; set { image = value; owner.Image = value; } }

        public ImageAlignToText ImageToTextAlignment
        {
            get => toText;
            set
            {
                toText = value;
                string s = value.ToString();
                owner.TextImageRelation = value == ImageAlignToText.None ? TextImageRelation.Overlay
                    : s.StartsWith("Left") ? TextImageRelation.ImageBeforeText : s.StartsWith("Right") ? TextImageRelation.TextBeforeImage
                    : s.StartsWith("Top") ? TextImageRelation.ImageAboveText : TextImageRelation.TextAboveImage;
            }
        }
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip toolTips = new ToolTip();
        private string toolTip;

        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }

        public SimpleButtonImageOptions ImageOptions { get; }
        /// <summary>
        /// Appearance is kept but never used for drawing in this stub, unlike DevExpress, where the
        /// button paints its font, colours and alignment from Appearance.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// StyleController and AutoWidthInLayoutControl are only stored here; in DevExpress a style
        /// controller supplies the button's look and AutoWidthInLayoutControl lets a layout control
        /// size the button to its content.
        /// </summary>
        public object StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }

        public bool AllowFocus
        {
            get => GetStyle(ControlStyles.Selectable);
            set { SetStyle(ControlStyles.Selectable, value); TabStop = value; }
        }

        public string ToolTip { get => toolTip; set { toolTip = value; toolTips.SetToolTip(this, value); } }
    }

    // A label that draws its text with its Appearance (font, colours, alignment).
    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnPaint(PaintEventArgs e)
        {
            var a = Appearance;
            if (a.Options.UseBackColor && a.BackColor.A > 0)
                using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            var font = a.Options.UseFont ? a.Font : Font;
            var color = a.Options.UseForeColor ? a.ForeColor : ForeColor;
            if (!Enabled) color = SystemColors.GrayText;
            using (var brush = new SolidBrush(color))
            using (var f = new StringFormat())
            {
                f.Alignment = a.Options.UseTextOptions ? AppearanceObject.ToAlign(a.TextOptions.HAlignment, StringAlignment.Near) : StringAlignment.Near;
                f.LineAlignment = a.Options.UseTextOptions && a.TextOptions.VAlignment == VertAlignment.Center ? StringAlignment.Center
                    : a.Options.UseTextOptions && a.TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near;
                if (RightToLeft == RightToLeft.Yes) f.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(Text, font, brush, ClientRectangle, f);
            }
        }
    }

    // A panel of SplitContainerControl (Panel1 / Panel2), filling its half of the split.
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer
    {
        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }

        // True: the panels stand side by side.
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        public int SplitterPosition
        {
            get => SplitterDistance;
            set { splitterPosition = value; ApplySplitterPosition(); }
        }

        private void ApplySplitterPosition()
        {
            int extent = Orientation == Orientation.Vertical ? Width : Height;
            if (splitterPosition < 0 || extent <= 0) return;
            int max = extent - Panel2MinSize - SplitterWidth;
            int v = Math.Max(Panel1MinSize, Math.Min(splitterPosition, max));
            if (v >= Panel1MinSize && v <= max && v != SplitterDistance) SplitterDistance = v;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }
    }

    /// <summary>
    /// Shows the standard WinForms OpenFileDialog and carries only FileName and Filter, unlike
    /// DevExpress, which draws its own skinned dialog with many more options.
    /// </summary>
    public class XtraOpenFileDialog : Component
    {
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }

        public string FileName { get; set; } = "";
        public string Filter { get; set; } = "";

        public DialogResult ShowDialog()
        {
            using (var d = new OpenFileDialog { FileName = FileName, Filter = Filter })
            {
                var r = d.ShowDialog();
                if (r == DialogResult.OK) FileName = d.FileName;
                return r;
            }
        }
    }

    /// <summary>
    /// Each overload passes straight to the WinForms MessageBox, so no skin is applied, unlike
    /// DevExpress, which shows its own skinned message form.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Prompt { get; set; } = "";
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
    }

    // A dialog asking for one value; returns the editor's EditValue, or null when cancelled.
    public static class XtraInputBox
    {
        public static object Show(XtraInputBoxArgs args)
        {
            using (var form = new XtraForm())
            {
                form.Text = args.Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(380, 120);
                var prompt = new Label { Text = args.Prompt, AutoSize = false };
                prompt.SetBounds(12, 10, 356, 36);
                var editor = args.Editor ?? new TextEdit();
                editor.SetBounds(12, 48, 356, 22);
                editor.EditValue = args.DefaultResponse;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                ok.SetBounds(212, 84, 75, 26);
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                cancel.SetBounds(293, 84, 75, 26);
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Shown += (s, e) => editor.Focus();
                var r = form.ShowDialog();
                form.Controls.Remove(editor);
                if (r != DialogResult.OK) return null;
                return editor.EditValue;
            }
        }
    }

    // Buttons moving through records: first, previous, next, last, with "n of m".
    public class NavigatorBase : Control
    {
        private readonly Label info = new Label { TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };

        public NavigatorBase()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            foreach (var (text, step) in new[] { ("|◀", -2), ("◀", -1), ("▶", 1), ("▶|", 2) })
            {
                var b = new Button { Text = text, Width = 28, Height = 22, Margin = new Padding(1), TabStop = false, FlatStyle = FlatStyle.Flat };
                int st = step;
                b.Click += (s, e) => Move(st);
                bar.Controls.Add(b);
            }
            Controls.Add(info);
            Controls.Add(bar);
        }

        protected override Size DefaultSize => new Size(232, 25);

        /// <summary>
        /// These tooltip and text settings are only stored; the stub shows no tooltip and no button
        /// text, which DevExpress navigators can show.
        /// </summary>
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }

        // The records moved through (null: none).
        protected virtual BindingManagerBase Manager => null;

        private void Move(int step)
        {
            var m = Manager;
            if (m == null || m.Count == 0) return;
            m.Position = step == -2 ? 0 : step == 2 ? m.Count - 1 : Math.Max(0, Math.Min(m.Count - 1, m.Position + step));
            UpdateInfo();
        }

        protected void UpdateInfo()
        {
            var m = Manager;
            info.Text = m == null ? "" : (m.Count == 0 ? 0 : m.Position + 1) + " / " + m.Count;
        }
    }

    /// <summary>
    /// Keeps the base Manager of null, so its buttons do nothing, unlike DevExpress, where
    /// ControlNavigator moves through the control set as its NavigatableControl.
    /// </summary>
    public class ControlNavigator : NavigatorBase
    {
    }

    /// <summary>
    /// Only the four move buttons exist here, unlike the DevExpress DataNavigator, which also
    /// offers append, remove, edit and similar buttons.
    /// </summary>
    public class DataNavigator : NavigatorBase
    {
        private object dataSource;
        private BindingManagerBase manager;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Attach(); }
        }

        // Position in the data source's current-record list (shared with controls bound to it in the same form).
        public int Position
        {
            get => Manager?.Position ?? -1;
            set { var m = Manager; if (m != null) { m.Position = value; UpdateInfo(); } }
        }

        protected override BindingManagerBase Manager => manager;

        private void Attach()
        {
            if (manager != null) { manager.PositionChanged -= Changed; manager.CurrentChanged -= Changed; }
            manager = dataSource == null || BindingContext == null ? null : BindingContext[dataSource];
            if (manager != null) { manager.PositionChanged += Changed; manager.CurrentChanged += Changed; }
            UpdateInfo();
        }

        private void Changed(object sender, EventArgs e) => UpdateInfo();

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Attach();
        }
    }
}
