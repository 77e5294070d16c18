/*
 * A report whose header picture is reloaded from the image path in the settings each time before
 * it prints.
 */
using QuaveRen.My;
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace QuaveRen
{
    public partial class Analyze_Report : DevExpress.XtraReports.UI.XtraReport
    {
        public Analyze_Report()
        {
            BeforePrint += Analyze_Report_BeforePrint;
            InitializeComponent();

        }

        private void Analyze_Report_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                Image previous = XrPictureBox1.Image;
                // Copying into a new Bitmap lets the file-backed image be disposed at once. If
                // loading fails, the exception is discarded and the old image stays in place.
                using (Image loaded = Image.FromFile(MySettingsProperty.Settings.path_image))
                {
                    XrPictureBox1.Image = new Bitmap(loaded);
                }
                if (previous != null)
                {
                    previous.Dispose();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
