// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager and DevExpress.XtraWaitForm.WaitForm:
// shows a wait form (caption, description, marquee bar) over its owner while the caller works, and closes it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label caption = new Label();
        private readonly Label description = new Label();

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(260, 90);
            caption.Text = "Please Wait";
            caption.Font = new Font(Font, FontStyle.Bold);
            caption.SetBounds(12, 10, 236, 20);
            description.Text = "Loading ...";
            description.SetBounds(12, 32, 236, 34);
            var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
            bar.SetBounds(12, 68, 236, 12);
            Controls.AddRange(new Control[] { caption, description, bar });
        }

        public virtual void SetCaption(string text) { caption.Text = text; caption.Refresh(); }
        public virtual void SetDescription(string text) { description.Text = text; description.Refresh(); }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        private readonly Form form;
        private SplashScreenManager(Form form) { this.form = form; }

        // The manager of the wait form being shown (null when none is shown).
        public static SplashScreenManager Default { get; private set; }

        /// <summary>
        /// The form runs on the calling thread, so it repaints only on the Refresh calls here or
        /// when the caller pumps messages; DevExpress shows it on a thread of its own. useFadeIn
        /// and useFadeOut are ignored here, where DevExpress fades the form in and out.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened = true)
        {
            if (Default != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been displayed");
                return;
            }
            var f = (Form)Activator.CreateInstance(splashFormType);
            f.ShowInTaskbar = false;
            f.TopMost = true;
            f.StartPosition = FormStartPosition.Manual;
            Rectangle area = parentForm != null && !parentForm.IsDisposed && parentForm.Visible
                ? parentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(area.X + (area.Width - f.Width) / 2, area.Y + (area.Height - f.Height) / 2);
            Default = new SplashScreenManager(f);
            f.Show();
            f.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed = true)
        {
            var m = Default;
            if (m == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form is not displayed");
                return;
            }
            Default = null;
            m.form.Close();
            m.form.Dispose();
        }

        public void SetWaitFormCaption(string caption)
        {
            if (form is DevExpress.XtraWaitForm.WaitForm w) w.SetCaption(caption); else form.Text = caption;
            form.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            if (form is DevExpress.XtraWaitForm.WaitForm w) w.SetDescription(description);
            form.Refresh();
        }
    }
}
