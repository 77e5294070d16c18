// Stand-in for DevExpress.XtraEditors.XtraForm and WindowsFormsSettings: a plain WinForms form that takes the default font.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        // Font new forms and editors start with (null: the WinForms default).
        public static Font DefaultFont { get; set; }
    }

    // The form's icons (kept; the window icon stays the WinForms one).
    public class FormIconOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class XtraForm : Form
    {
        private Font startFont;

        public FormIconOptions IconOptions { get; } = new FormIconOptions();

        // The form's look: colours and font set here apply to the form.
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        public XtraForm()
        {
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
                if (Appearance.Options.UseFont) Font = Appearance.Font;
            };
            if (WindowsFormsSettings.DefaultFont != null) Font = WindowsFormsSettings.DefaultFont;
            startFont = Font;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A font left as the form started takes the default font set since (e.g. by the main form's settings).
            var f = WindowsFormsSettings.DefaultFont;
            if (f != null && !f.Equals(Font) && (Font.Equals(startFont) || Font.Equals(Control.DefaultFont))) Font = f;
            base.OnLoad(e);
        }

        // Mono's Application.Exit raises Closing again when a Closing handler calls it (as .NET's guard
        // does not let happen), which would recurse without end: a form already closing is not asked twice.
        private bool closing;

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (closing) return;
            closing = true;
            try { base.OnClosing(e); }
            finally { closing = false; }
        }
    }
}
