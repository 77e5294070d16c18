using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    [DesignerGenerated()]
    public partial class Analyze_Report : DevExpress.XtraReports.UI.XtraReport
    {

        // XtraReport overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // Required by the Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Designer
        // It can be modified using the Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrAIResult = new DevExpress.XtraReports.UI.XRLabel();
            XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrLabel2, XrLine1, XrPictureBox1 });
            TopMargin.HeightF = 212.4585F;
            TopMargin.Name = "TopMargin";
            // 
            // XrPictureBox1
            // 
            XrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            XrPictureBox1.Name = "XrPictureBox1";
            XrPictureBox1.SizeF = new System.Drawing.SizeF(761.8122F, 145.7057F);
            XrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrAIResult });
            Detail.HeightF = 72.43735F;
            Detail.Name = "Detail";
            // 
            // xrAIResult
            // 
            xrAIResult.Font = new DevExpress.Drawing.DXFont("Arial", 12F);
            xrAIResult.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            xrAIResult.Multiline = true;
            xrAIResult.Name = "xrAIResult";
            xrAIResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrAIResult.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            xrAIResult.SizeF = new System.Drawing.SizeF(761.8123F, 33.85412F);
            xrAIResult.StylePriority.UseFont = false;
            xrAIResult.Text = "xrAIResult";
            // 
            // XrLine1
            // 
            XrLine1.LineWidth = 3f;
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 200.4793F);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new System.Drawing.SizeF(761.8122F, 11.97916F);
            // 
            // XrLabel2
            // 
            XrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(328.3125F, 176.5418F);
            XrLabel2.Multiline = true;
            XrLabel2.Name = "XrLabel2";
            XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            XrLabel2.SizeF = new System.Drawing.SizeF(131.25F, 23.93755F);
            XrLabel2.StylePriority.UseFont = false;
            XrLabel2.Text = "Analyze Report";
            // 
            // Analyze_Report
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(17F, 23F, 212.4585F, 0F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TopMargin;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TopMargin = value;
            }
        }
        private DevExpress.XtraReports.UI.TopMarginBand _TopMargin;
        internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BottomMargin;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BottomMargin = value;
            }
        }
        private DevExpress.XtraReports.UI.BottomMarginBand _BottomMargin;
        internal virtual DevExpress.XtraReports.UI.DetailBand Detail
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Detail;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Detail = value;
            }
        }
        private DevExpress.XtraReports.UI.DetailBand _Detail;
        internal virtual DevExpress.XtraReports.UI.XRLabel xrAIResult
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _xrAIResult;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _xrAIResult = value;
            }
        }
        private DevExpress.XtraReports.UI.XRLabel _xrAIResult;
        internal virtual DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _XrPictureBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _XrPictureBox1 = value;
            }
        }
        private DevExpress.XtraReports.UI.XRPictureBox _XrPictureBox1;
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _XrLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _XrLabel2 = value;
            }
        }
        private DevExpress.XtraReports.UI.XRLabel _XrLabel2;
        internal virtual DevExpress.XtraReports.UI.XRLine XrLine1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _XrLine1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _XrLine1 = value;
            }
        }
        private DevExpress.XtraReports.UI.XRLine _XrLine1;
    }
}
