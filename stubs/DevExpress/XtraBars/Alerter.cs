// Stand-in for DevExpress.XtraBars.Alerter (AlertControl, AlertInfo): Show pops a small window with the caption, text
// and image at the bottom-right of the owner's screen; it closes by itself after AutoFormDelay milliseconds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public int AutoFormDelay { get; set; } = 7000;
        public object Images { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void Show(Form owner, AlertInfo info) => Show(owner, info.Caption, info.Text, "", info.Image);

        /// <summary>
        /// Every window opens at the same corner spot, so several shown at once overlap; DevExpress
        /// stacks its alert windows and gives them close and pin buttons. A click on the text only
        /// closes the window here, where DevExpress raises AlertClick. Images, LookAndFeel and
        /// AppearanceHotTrackedText do not affect the window.
        /// </summary>
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image)
        {
            var rtl = owner != null && owner.RightToLeft == RightToLeft.Yes ? RightToLeft.Yes : RightToLeft.No;
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(340, 130),
                Text = caption ?? "",
                RightToLeft = rtl,
            };
            var title = new Label
            {
                Dock = DockStyle.Top, Height = 26, Text = caption ?? "",
                Font = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : new Font(form.Font, FontStyle.Bold),
                TextAlign = Align(AppearanceCaption),
            };
            var body = new Label
            {
                Dock = DockStyle.Fill, Text = string.IsNullOrEmpty(hotTrackedText) ? text ?? "" : (text ?? "") + Environment.NewLine + hotTrackedText,
                Font = AppearanceText.Options.UseFont ? AppearanceText.Font : form.Font,
                TextAlign = Align(AppearanceText),
            };
            form.Controls.Add(body);
            if (image != null) form.Controls.Add(new PictureBox { Dock = DockStyle.Left, Width = 48, Image = image, SizeMode = PictureBoxSizeMode.CenterImage });
            form.Controls.Add(title);
            var screen = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(screen.Right - form.Width - 8, screen.Bottom - form.Height - 8);
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            form.FormClosed += (s, e) => { timer.Dispose(); form.Dispose(); };
            body.Click += (s, e) => form.Close();
            form.Show();
            timer.Start();
        }

        private static ContentAlignment Align(AppearanceObject a)
        {
            if (!a.Options.UseTextOptions) return ContentAlignment.MiddleLeft;
            switch (a.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return ContentAlignment.MiddleRight;
                default: return ContentAlignment.MiddleLeft;
            }
        }
    }
}
