using System.Diagnostics;
using DevExpress.XtraWaitForm;

namespace QuaveRen
{
    // The wait form SplashScreenManager.ShowForm(…, typeof(wait), …) shows; its caption and
    // description are set through SplashScreenManager.Default.SetWaitFormCaption/Description.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class wait : WaitForm
    {
        public wait()
        {
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            //
            //wait
            //
            Name = "wait";
            Text = "Please Wait";
            ResumeLayout(false);
        }
    }
}
