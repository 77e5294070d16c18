using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic.CompilerServices;
using QuaveRen.My;

namespace QuaveRen
{
    // The invoice: the bill's header picture (ImageBill) over the entry grid the caller hands in,
    // printed as the grid draws itself (its groups collapsed by the caller).
    [DesignerGenerated]
    public class rep_bill : XtraReport
    {
        private IContainer components = null;

        public rep_bill()
        {
            BeforePrint += rep_bill_BeforePrint;
            InitializeComponent();
        }

        // The grid the invoice prints.
        public GridControl GridControl { get; set; }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrPictureBox1 });
            this.TopMargin.HeightF = 170F;
            this.TopMargin.Name = "TopMargin";
            //
            // XrPictureBox1 (header picture)
            //
            this.XrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.XrPictureBox1.Name = "XrPictureBox1";
            this.XrPictureBox1.SizeF = new System.Drawing.SizeF(767F, 150F);
            this.XrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrPictureBox2 });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            //
            // XrPictureBox2 (the grid)
            //
            this.XrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopCenter;
            this.XrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrPictureBox2.Name = "XrPictureBox2";
            this.XrPictureBox2.SizeF = new System.Drawing.SizeF(767F, 20F);
            this.XrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            //
            // rep_bill
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(30F, 30F, 170F, 40F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        private void rep_bill_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                XrPictureBox1.Image = Image.FromFile(MySettingsProperty.Settings.ImageBill);
            }
            catch (Exception ex)
            {
            }
            if (GridControl == null || GridControl.Width <= 0 || GridControl.Height <= 0)
                return;
            var bmp = new Bitmap(GridControl.Width, GridControl.Height);
            GridControl.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            bmp.SetResolution(96f, 96f);
            XrPictureBox2.Image = bmp;
            // As tall as the picture is at the band's width, at most a page.
            XrPictureBox2.HeightF = Math.Min(XrPictureBox2.WidthF * bmp.Height / bmp.Width, 900F);
        }

        [field: AccessedThroughProperty("TopMargin")]
        internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("Detail")]
        internal virtual DevExpress.XtraReports.UI.DetailBand Detail { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("BottomMargin")]
        internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrPictureBox1")]
        internal virtual DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrPictureBox2")]
        internal virtual DevExpress.XtraReports.UI.XRPictureBox XrPictureBox2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}
