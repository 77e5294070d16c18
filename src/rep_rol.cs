/*
 * Builds a roll-paper receipt laid out in tenths of a millimetre at 254 dpi. It holds a header
 * picture, a six-row caption/value table, a Code 128 barcode beside an optional QR code, and a
 * container that prints a grid control, followed by a sub-band with total, paid and balance labels
 * and a multiline note. The layout is designed for an 800-unit (80 mm) page. At print time the
 * BeforePrint handler loads the picture, rescales every control to the configured paper width,
 * attaches the caller's GridControl and decides whether the QR code shows, so GridControl must be
 * set before printing or previewing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic.CompilerServices;
using QuaveRen.My;

namespace QuaveRen
{
    // The roll receipt (printeRool): header picture (ImageBill), the patient's details, the report
    // number as a barcode, the entry grid the caller hands in, total / paid / balance and the
    // invoice note (memo_invoce), on paper rool_wedth millimetres wide; the report's web address as a QR
    // code when qr_show is set and the report was sent (web_qr).
    [DesignerGenerated]
    public class rep_rol : XtraReport
    {
        private IContainer components = null;

        public rep_rol()
        {
            // Subscribing before InitializeComponent does no harm, because the handler only runs
            // at print time, when every control it touches already exists.
            BeforePrint += rep_rol_BeforePrint;
            InitializeComponent();
        }

        // The grid the receipt prints.
        public GridControl GridControl { get; set; }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every full-width control is 760 wide, the 800-unit page less the 20-unit left and right
        /// margins, and all horizontal positions are laid out against that width, which the
        /// BeforePrint rescaling relies on. Vertically the Detail band is 650 high: picture 0-180,
        /// table 190-490, barcodes 500-620 and grid container 630-650, with SubBand1 printing after
        /// it.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SubBand1 = new DevExpress.XtraReports.UI.SubBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PrintableComponentContainer1 = new DevExpress.XtraReports.UI.PrintableComponentContainer();
            this.XrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.XrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)this.XrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrPictureBox1, this.XrTable1, this.XrBarCode1, this.XrBarCode2, this.PrintableComponentContainer1 });
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 650F;
            this.Detail.Name = "Detail";
            this.Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] { this.SubBand1 });
            //
            // XrPictureBox1 (header picture)
            //
            this.XrPictureBox1.Dpi = 254F;
            this.XrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrPictureBox1.Name = "XrPictureBox1";
            this.XrPictureBox1.SizeF = new System.Drawing.SizeF(760F, 180F);
            this.XrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // XrTable1 (caption cell, value cell)
            //
            this.XrTable1.Dpi = 254F;
            this.XrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.XrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190F);
            this.XrTable1.Name = "XrTable1";
            this.XrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XrTableRow1, this.XrTableRow2, this.XrTableRow3, this.XrTableRow4, this.XrTableRow5, this.XrTableRow6 });
            this.XrTable1.SizeF = new System.Drawing.SizeF(760F, 300F);
            this.XrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell2, this.XrTableCell14 });
            this.XrTableRow1.Dpi = 254F;
            this.XrTableRow1.Weight = 1D;
            this.XrTableRow1.Name = "XrTableRow1";
            this.XrTableCell2.Dpi = 254F;
            this.XrTableCell2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTableCell2.Name = "XrTableCell2";
            this.XrTableCell2.Text = "Name";
            this.XrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell2.Weight = 1D;
            this.XrTableCell14.Dpi = 254F;
            this.XrTableCell14.Name = "XrTableCell14";
            this.XrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell14.Weight = 2.5D;
            this.XrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell5, this.XrTableCell13 });
            this.XrTableRow2.Dpi = 254F;
            this.XrTableRow2.Weight = 1D;
            this.XrTableRow2.Name = "XrTableRow2";
            this.XrTableCell5.Dpi = 254F;
            this.XrTableCell5.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTableCell5.Name = "XrTableCell5";
            this.XrTableCell5.Text = "Nom.";
            this.XrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell5.Weight = 1D;
            this.XrTableCell13.Dpi = 254F;
            this.XrTableCell13.Name = "XrTableCell13";
            this.XrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell13.Weight = 2.5D;
            this.XrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell6, this.XrTableCell1 });
            this.XrTableRow3.Dpi = 254F;
            this.XrTableRow3.Weight = 1D;
            this.XrTableRow3.Name = "XrTableRow3";
            this.XrTableCell6.Dpi = 254F;
            this.XrTableCell6.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTableCell6.Name = "XrTableCell6";
            this.XrTableCell6.Text = "Date";
            this.XrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell6.Weight = 1D;
            this.XrTableCell1.Dpi = 254F;
            this.XrTableCell1.Name = "XrTableCell1";
            this.XrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell1.Weight = 2.5D;
            this.XrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell7, this.XrTableCell10 });
            this.XrTableRow4.Dpi = 254F;
            this.XrTableRow4.Weight = 1D;
            this.XrTableRow4.Name = "XrTableRow4";
            this.XrTableCell7.Dpi = 254F;
            this.XrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTableCell7.Name = "XrTableCell7";
            this.XrTableCell7.Text = "Age";
            this.XrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell7.Weight = 1D;
            this.XrTableCell10.Dpi = 254F;
            this.XrTableCell10.Name = "XrTableCell10";
            this.XrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell10.Weight = 2.5D;
            this.XrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell8, this.XrTableCell4 });
            this.XrTableRow5.Dpi = 254F;
            this.XrTableRow5.Weight = 1D;
            this.XrTableRow5.Name = "XrTableRow5";
            this.XrTableCell8.Dpi = 254F;
            this.XrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTableCell8.Name = "XrTableCell8";
            this.XrTableCell8.Text = "DR.";
            this.XrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell8.Weight = 1D;
            this.XrTableCell4.Dpi = 254F;
            this.XrTableCell4.Name = "XrTableCell4";
            this.XrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell4.Weight = 2.5D;
            this.XrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell9, this.XrTableCell3 });
            this.XrTableRow6.Dpi = 254F;
            this.XrTableRow6.Weight = 1D;
            this.XrTableRow6.Name = "XrTableRow6";
            this.XrTableCell9.Dpi = 254F;
            this.XrTableCell9.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTableCell9.Name = "XrTableCell9";
            this.XrTableCell9.Text = "Password";
            this.XrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell9.Weight = 1D;
            this.XrTableCell3.Dpi = 254F;
            this.XrTableCell3.Name = "XrTableCell3";
            this.XrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell3.Weight = 2.5D;
            //
            // XrBarCode1 (report number)
            //
            this.XrBarCode1.AutoModule = true;
            this.XrBarCode1.Dpi = 254F;
            this.XrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 500F);
            this.XrBarCode1.Name = "XrBarCode1";
            this.XrBarCode1.SizeF = new System.Drawing.SizeF(500F, 120F);
            this.XrBarCode1.Symbology = code128Generator1;
            this.XrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            //
            // XrBarCode2 (QR code of the report's web address)
            //
            this.XrBarCode2.AutoModule = true;
            this.XrBarCode2.Dpi = 254F;
            this.XrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(640F, 500F);
            this.XrBarCode2.Name = "XrBarCode2";
            this.XrBarCode2.ShowText = false;
            this.XrBarCode2.SizeF = new System.Drawing.SizeF(120F, 120F);
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            this.XrBarCode2.Symbology = qrCodeGenerator1;
            //
            // PrintableComponentContainer1 (the grid)
            //
            this.PrintableComponentContainer1.Dpi = 254F;
            this.PrintableComponentContainer1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 630F);
            this.PrintableComponentContainer1.Name = "PrintableComponentContainer1";
            this.PrintableComponentContainer1.SizeF = new System.Drawing.SizeF(760F, 20F);
            //
            // SubBand1 (total, paid, balance, note)
            //
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrLabel1, this.XrLabel5, this.XrLabel2, this.XrLabel6, this.XrLabel3, this.XrLabel7, this.XrLabel8 });
            this.SubBand1.Dpi = 254F;
            this.SubBand1.HeightF = 260F;
            this.SubBand1.Name = "SubBand1";
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.XrLabel1.Text = "Total";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrLabel5.Dpi = 254F;
            this.XrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.XrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(300F, 10F);
            this.XrLabel5.Name = "XrLabel5";
            this.XrLabel5.SizeF = new System.Drawing.SizeF(460F, 50F);
            this.XrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.XrLabel2.Text = "Paid";
            this.XrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrLabel6.Dpi = 254F;
            this.XrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(300F, 60F);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.SizeF = new System.Drawing.SizeF(460F, 50F);
            this.XrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 110F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.XrLabel3.Text = "Balance";
            this.XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrLabel7.Dpi = 254F;
            this.XrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(300F, 110F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.SizeF = new System.Drawing.SizeF(460F, 50F);
            this.XrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XrLabel8.Dpi = 254F;
            this.XrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
            this.XrLabel8.Multiline = true;
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.SizeF = new System.Drawing.SizeF(760F, 80F);
            this.XrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XrLabel8.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            //
            // BottomMargin
            //
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            //
            // rep_rol
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 2000;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RollPaper = true;
            this.ShowPreviewMarginLines = false;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)this.XrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        // The paper's width comes from rool_wedth (mm); the controls keep their share of it. The
        // page is as long as the receipt (roll paper).
        private void rep_rol_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Any failure loading the ImageBill file, such as a missing path, is caught and
                // ignored, so the receipt prints without a header picture instead of stopping.
                XrPictureBox1.Image = Image.FromFile(MySettingsProperty.Settings.ImageBill);
            }
            catch (Exception ex)
            {
            }
            // rool_wedth is in millimetres and the report unit is tenths of a millimetre, so 80 mm
            // gives 800. In the checked context an integer overflow throws instead of wrapping.
            PageWidth = checked(MySettingsProperty.Settings.rool_wedth * 10);
            // The scale factor is the new printable width (the page less the 20 + 20 margins)
            // divided by the current width of XrTable1, which spans the whole printable area. For
            // example, rool_wedth 58 gives PageWidth 580 and k = 540 / 760 ≈ 0.71. Because k is
            // measured against the table's current width, a second BeforePrint on the same
            // instance gives k = 540 / 540 = 1. This holds only while XrTable1 stays exactly as
            // wide as the printable area.
            float k = (PageWidth - 40) / XrTable1.WidthF;
            foreach (XRControl c in Detail.Controls.Concat(SubBand1.Controls))
            {
                // Only left edges and widths scale, while tops, heights and font sizes stay as
                // designed. On 58 mm paper the QR code moves from 640 to about 455 and narrows
                // from 120 to about 85 while staying 120 tall.
                c.LeftF *= k;
                c.WidthF *= k;
            }
            // The grid is attached here rather than at construction, so whatever GridControl holds
            // when printing starts is what prints.
            PrintableComponentContainer1.PrintableComponent = GridControl;
            // The QR code holds the report's web address, as the result report's does, once the report was sent
            // (read from report entry only then, so a receipt of the older entry form makes no report entry form).
            XrBarCode2.Visible = MySettingsProperty.Settings.qr_show && connect.web_qr > 0;
            if (XrBarCode2.Visible) XrBarCode2.Text = MySettingsProperty.Settings.web + "/?id=" + MyProject.Forms.bee.TextEdit8.Text;
        }

        /// <summary>
        /// Each band and control is exposed through an internal virtual property with a
        /// synchronized setter. InitializeComponent assigns them once and BeforePrint reads them.
        /// </summary>
        [field: AccessedThroughProperty("TopMargin")]
        internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("Detail")]
        internal virtual DevExpress.XtraReports.UI.DetailBand Detail { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("SubBand1")]
        internal virtual DevExpress.XtraReports.UI.SubBand SubBand1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("BottomMargin")]
        internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrPictureBox1")]
        internal virtual DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("PrintableComponentContainer1")]
        internal virtual DevExpress.XtraReports.UI.PrintableComponentContainer PrintableComponentContainer1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTable1")]
        internal virtual DevExpress.XtraReports.UI.XRTable XrTable1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow1")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow2")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow3")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow4")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow5")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow6")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow6 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell2")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell14")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell14 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell5")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell13")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell13 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell6")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell6 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell1")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell7")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell7 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell10")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell10 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell8")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell8 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell4")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell9")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell9 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell3")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrBarCode1")]
        internal virtual DevExpress.XtraReports.UI.XRBarCode XrBarCode1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrBarCode2")]
        internal virtual DevExpress.XtraReports.UI.XRBarCode XrBarCode2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel1")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel5")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel2")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel6")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel6 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel3")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel7")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel7 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel8")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel8 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}
